// The client document interfaces, the coclass interfaces, and the client document's source interface that
// _ISCDClientDocumentEvents_SinkHelper implements, with only what their users need.
namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Empty interfaces that the coclass interfaces below combine with the document event
    /// interface.
    /// </summary>
    public interface ISCDClientDocument { }
    public interface ISCDAnalysisClientDocument { }
    public interface ISCRAdvancedReportSource { }

    // Coclass interfaces.
    public interface ClientDocument : ISCDClientDocument, _ISCDClientDocumentEvents_Event { }
    public interface AnalysisClientDocument : ISCDAnalysisClientDocument, _ISCDClientDocumentEvents_Event { }
    public interface ReportClientDocument : ISCDReportClientDocument, _ISCDClientDocumentEvents_Event { }
    public interface AdvancedReportSource : ISCRAdvancedReportSource { }
    public interface ReportAppFactory : ISReportAppFactory { }
    public interface ReportAppSession : ISReportAppSession { }

    // The documents' event interface; the document classes declare no events.
    public interface _ISCDClientDocumentEvents_Event { }

    // The document's source interface: what the document calls on each advised sink.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISCDClientDocumentEvents
    {
        /// <summary>
        /// PreClosing and PreSaving take cancel by ref, so a sink's answer travels back to the
        /// document.
        /// </summary>
        void PreClosing([In][MarshalAs(UnmanagedType.Interface)] ClientDocument document, ref bool cancel);
        void OnClosing([In][MarshalAs(UnmanagedType.Interface)] ClientDocument document);
        void OnClosed([In][MarshalAs(UnmanagedType.Interface)] ClientDocument document);
        void PreSaving([In][MarshalAs(UnmanagedType.Interface)] ClientDocument document, ref bool cancel);
        void OnSaving([In][MarshalAs(UnmanagedType.Interface)] ClientDocument document);
        void OnSaved([In][MarshalAs(UnmanagedType.Interface)] ClientDocument document);
        /// <summary>
        /// The property key and the new value arrive as an int and a BSTR, and are passed to the
        /// handler unchanged.
        /// </summary>
        void OnPropertyChanging([In] int propertyKey, [In][MarshalAs(UnmanagedType.BStr)] string newValue);
        void OnPropertyChanged([In] int propertyKey, [In][MarshalAs(UnmanagedType.BStr)] string newValue);
    }
}
