// The coclass interfaces, the event interfaces of the coclasses (which declare no events), _IItemEditEvents,
// ISAValueGridOnIRowset, the OLE structs and unions named in signatures, CrFieldValueTypeEnum and ISCRPropertyBag,
// with only what their users need.
namespace CrystalAnalysisCommonControlsLib
{
    using System.Runtime.InteropServices;

    // Coclass interfaces: the default interface of each coclass, and its event interface where it has one.
    public interface CAHelpManager : ISAHelpManager { }
    /// <summary>
    /// Each coclass interface joins the default interface with its event interface, where the
    /// control has one. One reference then serves for both calls and handlers.
    /// </summary>
    public interface CrystalGridControl : ICrystalGridControl, _CrystalGridEvents_Event { }
    public interface DummyValueGrid : ISAValueGrid { }
    public interface EditItems : IEditItems { }
    public interface ExcelOpenerObj : IExcelOpenerObj { }
    public interface FieldRangeEditor : IFieldRangeEditor { }
    public interface FontDesc : IFontDesc { }
    public interface FormatDesc : IFormatDesc { }
    public interface ItemEdit : IItemEdit, _IItemEditEvents_Event { }
    public interface LinkEditor : ILinkEditor, _ILinkEditorEvents_Event { }
    public interface MultiFieldRangeEditor : IMultiFieldRangeEditor { }
    public interface MultiSelectTreeNodes : ISATreeControlNodes { }
    public interface RecentFiles : IRecentFiles, _IRecentFilesEvents_Event { }
    public interface SRegistryKey : ISRegistryKey { }
    public interface ValueGridControl : ISAValueGridControl, _ISAValueGridControlEvents_Event { }
    public interface ValueGridOnIRowset : ISAValueGridOnIRowset { }
    public interface VLCollection : IVLCollection { }

    /// <summary>
    /// Derives from ISAValueGrid, so a ValueGridOnIRowset reference also converts to ISAValueGrid.
    /// </summary>
    public interface ISAValueGridOnIRowset : ISAValueGrid { }

    // The event interfaces of the coclasses; the event providers implement them.
    public interface _CrystalGridEvents_Event { }
    public interface _IItemEditEvents_Event { }
    public interface _ILinkEditorEvents_Event { }
    public interface _IRecentFilesEvents_Event { }
    public interface _ISAValueGridControlEvents_Event { }

    // The ItemEdit control's source interface, whose connection point _IItemEditEvents_EventProvider finds.
    [Guid("3DC5EDBF-A959-4CC9-9042-72449DCFC2DC"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IItemEditEvents { }

    // OLE structs and unions named in signatures.
    public struct tagFORMATETC { }
    public struct tagSTATDATA { }
    public struct tagSTATSTG { }
    public struct tagBIND_OPTS2 { }
    public struct __MIDL_IAdviseSink_0002 { }
    public struct __MIDL_IAdviseSink_0003 { }

    /// <summary>
    /// Has no named members. Values come only from casts, and default is 0.
    /// </summary>
    public enum CrFieldValueTypeEnum { }
    public interface ISCRPropertyBag { }
}
