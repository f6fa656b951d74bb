/*
 * Bridges COM client-document objects to .NET. A sink class receives the eight client-document
 * event callbacks and forwards each one to a delegate field, while two COM-imported classes expose
 * document and report-source methods whose bodies the runtime supplies by calling into the
 * underlying COM object. The enums name the option flags, processing states, dialog return values
 * and error codes that cross that boundary. The sink has no logic of its own: handlers are
 * attached by assigning its public delegate fields, and a field left null turns the matching
 * callback into a no-op. The option enums use distinct powers of two so they can be combined with
 * bitwise OR, while the return, state, error and event enums are plain codes.
 */
namespace CrystalClientDocLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CrystalAnalysisCommLayerLib;
    using CrystalAnalysisCommonControlsLib;
    using CrystalReportsControllersLib;
    using CrystalReportsCommonObjectModelLib;
    using CrystalReportsCubeDefModelLib;
    using CrystalReportsDataDefModelLib;
    using CrystalReportsReportDefModelLib;

    /// <summary>
    /// Implements the event interface method by method. With ClassInterfaceType.None, COM sees only
    /// that interface and no class interface generated from this type's public members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISCDClientDocumentEvents_SinkHelper : _ISCDClientDocumentEvents
    {
        /// <summary>
        /// Each delegate field starts null and is read at the moment its callback fires, so
        /// assigning or clearing a field takes effect on the next event without re-registering the
        /// sink.
        /// </summary>
        public _ISCDClientDocumentEvents_PreClosingEventHandler m_PreClosingDelegate = null;
        public _ISCDClientDocumentEvents_OnClosingEventHandler m_OnClosingDelegate = null;
        public _ISCDClientDocumentEvents_OnClosedEventHandler m_OnClosedDelegate = null;
        public _ISCDClientDocumentEvents_PreSavingEventHandler m_PreSavingDelegate = null;
        public _ISCDClientDocumentEvents_OnSavingEventHandler m_OnSavingDelegate = null;
        public _ISCDClientDocumentEvents_OnSavedEventHandler m_OnSavedDelegate = null;
        public _ISCDClientDocumentEvents_OnPropertyChangingEventHandler m_OnPropertyChangingDelegate = null;
        public _ISCDClientDocumentEvents_OnPropertyChangedEventHandler m_OnPropertyChangedDelegate = null;

        public int m_dwCookie = 0;

        /// <summary>
        /// The internal constructor means only code in this assembly can create a sink.
        /// </summary>
        internal _ISCDClientDocumentEvents_SinkHelper()
        {
        }

        /// <summary>
        /// The caller's cancel value is passed to the handler as an out argument, so the handler
        /// cannot read it and must assign it. Whatever the handler writes is what returns to the
        /// COM caller. With no handler attached, cancel comes back unchanged.
        /// </summary>
        public void PreClosing(ClientDocument document, ref bool cancel)
        {
            if (m_PreClosingDelegate != null)
            {
                m_PreClosingDelegate(document, out cancel);
            }
        }

        public void OnClosing(ClientDocument document)
        {
            if (m_OnClosingDelegate != null)
            {
                m_OnClosingDelegate(document);
            }
        }

        public void OnClosed(ClientDocument document)
        {
            if (m_OnClosedDelegate != null)
            {
                m_OnClosedDelegate(document);
            }
        }

        /// <summary>
        /// Follows the same cancel rule as PreClosing: an attached handler decides the value, and
        /// otherwise the caller's value passes through untouched.
        /// </summary>
        public void PreSaving(ClientDocument document, ref bool cancel)
        {
            if (m_PreSavingDelegate != null)
            {
                m_PreSavingDelegate(document, out cancel);
            }
        }

        public void OnSaving(ClientDocument document)
        {
            if (m_OnSavingDelegate != null)
            {
                m_OnSavingDelegate(document);
            }
        }

        public void OnSaved(ClientDocument document)
        {
            if (m_OnSavedDelegate != null)
            {
                m_OnSavedDelegate(document);
            }
        }

        /// <summary>
        /// Forwards the integer property key and the new value as a string without checking either,
        /// so a null string reaches the handler as null.
        /// </summary>
        public void OnPropertyChanging(int propertyKey, string newValue)
        {
            if (m_OnPropertyChangingDelegate != null)
            {
                m_OnPropertyChangingDelegate(propertyKey, newValue);
            }
        }

        public void OnPropertyChanged(int propertyKey, string newValue)
        {
            if (m_OnPropertyChangedDelegate != null)
            {
                m_OnPropertyChangedDelegate(propertyKey, newValue);
            }
        }
    }

    /// <summary>
    /// ComImport with this Guid makes creating the class create the COM object. ComSourceInterfaces
    /// ties the events declared through _ISCDClientDocumentEvents_Event to the
    /// _ISCDClientDocumentEvents callbacks.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("77FD48D8-A8EF-459B-A11B-97704AC071CF"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden), ComSourceInterfaces(typeof(_ISCDClientDocumentEvents))]
    public class AnalysisClientDocumentClass : ISCDAnalysisClientDocument, AnalysisClientDocument, _ISCDClientDocumentEvents_Event
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means no managed body exists. The runtime sends
        /// each call to the COM object through the member's DispId, so the DispIds must match the
        /// COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void New();
        /// <summary>
        /// DocumentPath is marshalled as a VARIANT by reference. Options defaults to 0, meaning no
        /// flag bits are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.Struct)] ref object DocumentPath, [In] int Options = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void Save();
        /// <summary>
        /// Options takes CdClientDocumentSaveAsOptionsEnum bits. For example, passing 1 sets
        /// cdClientDocumentSaveAsOverwriteExisting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string DisplayName, [In, MarshalAs(UnmanagedType.Struct)] ref object ParentFolderPath, [In] int Options = 0);
        /// <summary>
        /// TypeLibFunc 0x40 is TypeLibFuncFlags.FHidden, which marks these five placeholder members
        /// as hidden in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743831), TypeLibFunc((short) 0x40)]
        public virtual extern void reserved5();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743832), TypeLibFunc((short) 0x40)]
        public virtual extern void reserved4();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743833), TypeLibFunc((short) 0x40)]
        public virtual extern void reserved3();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743834), TypeLibFunc((short) 0x40)]
        public virtual extern void reserved2();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743835), TypeLibFunc((short) 0x40)]
        public virtual extern void reserved1();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("3D442E94-CC59-4DC8-AF8A-98AA7E681A5A")]
    public class AdvancedReportSourceClass : ISCRAdvancedReportSource, AdvancedReportSource
    {
        /// <summary>
        /// Takes group paths and a formula as COM interfaces and a BSTR, and returns page
        /// information as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISCRDestinationPageInfo MapRecordToPage([In, MarshalAs(UnmanagedType.Interface)] ISCRGroupPath GroupPath, [In] int recordKey, [In, MarshalAs(UnmanagedType.Interface)] ISCRGroupPath recordGroupPath, [In, MarshalAs(UnmanagedType.BStr)] string formula);
        /// <summary>
        /// loadState and saveState exchange the source's state as a single BSTR, so a string from
        /// saveState can be handed back to loadState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void loadState([In, MarshalAs(UnmanagedType.BStr)] string val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string saveState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDocument();
        /// <summary>
        /// MarshalAs Struct makes the property value a VARIANT, so GetProperty and SetProperty
        /// accept or return any type that VARIANT can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
    }

    /// <summary>
    /// The values are distinct powers of two and can be ORed together. For example, WithUI |
    /// LogFile = 1 | 4 = 5 selects both modes.
    /// </summary>
    [Guid("8F2AC45C-6D55-11D3-9DA2-00902741EE80"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum CdErrorReportModeEnum
    {
        cdErrorReportModeWithUI = 1,
        cdErrorReportModeNTEventLog = 2,
        cdErrorReportModeLogFile = 4
    }

    /// <summary>
    /// The values are bit flags from 1 to 0x40, so a mix such as Warning | Yes | No = 2 | 0x20 |
    /// 0x40 = 0x62 fits in one int.
    /// </summary>
    [Guid("8F2AC457-6D55-11D3-9DA2-00902741EE80"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum CdErrorReportOptionsEnum
    {
        cdErrorReportError = 1,
        cdErrorReportWarning = 2,
        cdErrorReportMessage = 4,
        cdErrorReportOK = 8,
        cdErrorReportCancel = 0x10,
        cdErrorReportYes = 0x20,
        cdErrorReportNo = 0x40
    }

    /// <summary>
    /// These are single return codes rather than flags. The gap between 2 and 6 means they cannot
    /// be treated as a contiguous range.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("CBDF1E87-8CDB-11D3-9DB5-00902741EE80")]
    public enum CdErrorReportReturnEnum
    {
        cdErrorReportReturnNull = 0,
        cdErrorReportReturnOK = 1,
        cdErrorReportReturnCancel = 2,
        cdErrorReportReturnYes = 6,
        cdErrorReportReturnNo = 7
    }

    [Guid("50A042B1-E687-11D4-9E43-00902741EE80")]
    public enum CdClientDocErrorCodeEnum
    {
        /// <summary>
        /// This code stands apart from the rest. The others rise by exactly one from
        /// cdErrFileExists to cdErrRptrDisabled.
        /// </summary>
        cdErrNotSupported = -2147467231,
        cdErrFileExists = -2147215359,
        cdErrInvalidFilePath = -2147215358,
        cdErrInternal = -2147215357,
        /// <summary>
        /// TypeLibVar 0x40 is TypeLibVarFlags.FHidden, which hides this member in the type library
        /// without changing its value.
        /// </summary>
        [TypeLibVar((short) 0x40)]
        cdErrFileNotOpened = -2147215356,
        cdErrFileAlreadyOpen = -2147215355,
        cdErrLicenseLimitExceeded = -2147215354,
        [TypeLibVar((short) 0x40)]
        cdErrBuildCube = -2147215353,
        [TypeLibVar((short) 0x40)]
        cdErrSessionInitialized = -2147215352,
        [TypeLibVar((short) 0x40)]
        cdErrSessionNotInitialized = -2147215351,
        cdErrChangeIdentity = -2147215350,
        cdErrDocNotReady = -2147215349,
        cdErrDocAlreadyOpened = -2147215348,
        cdErrDocNotCreated = -2147215347,
        cdErrChangeServer = -2147215346,
        cdErrDocIsReadOnly = -2147215345,
        cdErrInvalidExportOptions = -2147215344,
        cdErrUnsupportedOperation = -2147215343,
        cdErrRptrDisabled = -2147215342
    }

    [Guid("D2349C81-09C3-11D4-9DFA-00902741EE80")]
    public enum CdClientDocumentSaveAsOptionsEnum
    {
        cdClientDocumentSaveAsOverwriteExisting = 1,
        [TypeLibVar((short) 0x40)]
        cdClientDocumentSaveAsLastOptions = 0xffff
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("63DD4DD2-C20D-11D3-9DD2-00902741EE80")]
    public enum CdProcessingStateEnum
    {
        /// <summary>
        /// The three states are consecutive values 0 to 2 and are not flags.
        /// </summary>
        cdProcessingStateFree = 0,
        cdProcessingStateBusy = 1,
        cdProcessingStateBackgroundProcessing = 2
    }

    [Guid("B959F3CA-48A9-11D4-9E11-00902741EE80")]
    public enum CdReportClientDocumentOpenOptionsEnum
    {
        /// <summary>
        /// Every value here is a single bit at or above 0x10000, so any set of them can be ORed
        /// into Open's int Options argument. For example, OpenAsReadOnly | RetrievePictureImage =
        /// 0x180000.
        /// </summary>
        [TypeLibVar((short) 0x40)]
        cdOpenReportRetrieveNoReportDefinition = 0x10000,
        [TypeLibVar((short) 0x40)]
        cdOpenReportRetrieveMinimumReportDocument = 0x20000,
        [TypeLibVar((short) 0x40)]
        cdOpenReportNotRetrieveReportDocumentContents = 0x40000,
        cdReportClientDocumentOpenAsReadOnly = 0x80000,
        cdReportClientDocumentRetrievePictureImage = 0x100000,
        cdReportClientDocumentRefreshRepositoryObjects = 0x400000,
        [TypeLibVar((short) 0x40)]
        cdReportClientDocumentRetrieveTableJoins = 0x800000,
        cdReportClientDocumentNotReplaceDatasource = 0x2000000
    }

    [Guid("D2349C82-09C3-11D4-9DFA-00902741EE80")]
    public enum CdReportClientDocumentSaveAsOptionsEnum
    {
        /// <summary>
        /// A value of 1 combined with 0x10000 gives 0x10001, requesting both options in one Options
        /// argument.
        /// </summary>
        cdReportClientDocumentSaveAsOverwriteExisting = 1,
        [TypeLibVar((short) 0x40)]
        cdReportClientDocumentSaveAsCrystalReports7 = 0x10000
    }

    [Guid("11FDEFD9-A6C5-457B-ACDD-BB9137E2010D"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum CdReportEngineEventEnum
    {
        /// <summary>
        /// These are event identifiers rather than flags. The three format-page values are
        /// consecutive: 30, 0x1f (31) and 0x20 (32).
        /// </summary>
        cdReportEngineMappingFieldEvent = 0x17,
        cdReportEngineFormatSectionEvent = 0x1d,
        cdReportEngineBeforeFormatPageEvent = 30,
        cdReportEngineAfterFormatPageEvent = 0x1f,
        cdReportEngineFormatPageEvent = 0x20
    }
}
