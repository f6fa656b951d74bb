// Stand-ins for the other Crystal type libraries that the client document's interop declarations name:
// empty declarations of the types they use. The Crystal runtime (a Windows COM host) is not here.
namespace CrystalAnalysisCommLayerLib
{
    public interface ISACommunicationAdapter { }
    public interface PlayBack { }
    public interface RemoteAgent { }
}

namespace CrystalReportsCommonObjectModelLib
{
    public interface ISAResultInfo { }
}

namespace CrystalReportsControllersLib
{
    public interface ConnectionDirManager { }
    public interface ReportSource { }
}

namespace CrystalReportsCubeDefModelLib
{
    // The client document interop opens this namespace and uses none of its types; one declaration makes the namespace exist.
    public interface CrystalReportsCubeDefModelLibNamespace { }
}

namespace CrystalReportsDataDefModelLib
{
    public interface EnableEventData { }
    public interface FormulaFunctionCatalog { }
    public interface ISCRDestinationPageInfo { }
    public interface ISCRGroupPath { }
    public interface ISCRAfterFormatPageEventCallBack { }
    public interface ISCRBeforeFormatPageEventCallBack { }
    public interface ISCRFieldMappingEventCallBack { }
    public interface ISCRFormatPageNoDataEventCallBack { }
    public interface ISCRFormatSectionEventCallBack { }
    public interface SQLFunctionCatalog { }
    public interface SummaryInfo { }
}

namespace CrystalReportsReportDefModelLib
{
    public interface ExportOptionsList { }
    public interface ReportOptions { }
}
