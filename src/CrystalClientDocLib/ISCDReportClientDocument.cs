#pragma warning disable 1591

namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid marks the interface as an existing COM interface, so a cast to it
    /// queries the object for that IID. TypeLibType 4160 is the dual (64) plus dispatchable (4096)
    /// flags, which allows both early and late binding.
    /// </summary>
    [ComImport()]
    [Guid("369D6214-71F0-11D3-9DA5-00902741EE80")]
    [TypeLibType(((short)(4160)))]
    public interface ISCDReportClientDocument : CrystalClientDocLib.ISCDClientDocument
    {
        
        [DispId(9)]
        void New();
        
        /// <summary>
        /// DocumentPath is passed by reference as a VARIANT, so callers must hold it in an object
        /// variable. Options becomes 0 when omitted.
        /// </summary>
        [DispId(10)]
        void Open([In()] [MarshalAs(UnmanagedType.Struct)] ref object DocumentPath, [In()] int Options = 0);
        
        [DispId(11)]
        void Close();
        
        [DispId(12)]
        void Save();
        
        /// <summary>
        /// DisplayName goes across as a BSTR, and ParentFolderPath goes by reference as a VARIANT,
        /// like Open's path.
        /// </summary>
        [DispId(13)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string DisplayName, [In()] [MarshalAs(UnmanagedType.Struct)] ref object ParentFolderPath, [In()] int Options = 0);
        
        /// <summary>
        /// TypeLibFunc 64 is the hidden flag. The reserved members still hold vtable slots, so
        /// deleting or reordering them would shift every later method onto the wrong slot.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(1610743831)]
        void reserved5();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(1610743832)]
        void reserved4();
        
        [DispId(1610743833)]
        [TypeLibFunc(((short)(64)))]
        void reserved3();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(1610743834)]
        void reserved2();
        
        [DispId(1610743835)]
        [TypeLibFunc(((short)(64)))]
        void reserved1();
        
        /// <summary>
        /// Hidden members such as Undo and Redo are left out of type-library browsing but remain
        /// callable.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(21)]
        void Undo();
        
        [DispId(22)]
        [TypeLibFunc(((short)(64)))]
        void Redo();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(110)]
        void BuildCube();
        
        [DispId(112)]
        void VerifyDatabase();
        
        /// <summary>
        /// The catalog is returned as an interface pointer and wrapped in a runtime callable
        /// wrapper on the managed side.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(120)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalReportsDataDefModelLib.FormulaFunctionCatalog GetFormulaFunctionCatalog();
        
        [DispId(121)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalReportsDataDefModelLib.SQLFunctionCatalog GetSQLFunctionCatalog();
        
        /// <summary>
        /// Takes a request file path and a log file path, both as BSTRs. ISReportAppSession
        /// declares the same signature.
        /// </summary>
        [DispId(126)]
        [TypeLibFunc(((short)(64)))]
        void PlayBackRequests([In()] [MarshalAs(UnmanagedType.BStr)] string bsFilePath, [In()] [MarshalAs(UnmanagedType.BStr)] string bsLogFilePath);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(130)]
        void CancelProcessing();
        
        [DispId(131)]
        [TypeLibFunc(((short)(64)))]
        void FlushRequests();
        
        [DispId(136)]
        [TypeLibFunc(((short)(64)))]
        void RefreshReportDocument();
        
        [DispId(139)]
        void ModifySummaryInfo([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.SummaryInfo newVal);
        
        [DispId(140)]
        void ModifyReportOptions([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsReportDefModelLib.ReportOptions newVal);
        
        /// <summary>
        /// A second pair of placeholder slots, under the same rule as reserved1 through reserved5.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(1610809392)]
        void reserved11();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(1610809393)]
        void reserved10();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(148)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalReportsReportDefModelLib.ExportOptionsList GetAvailableExportFormats();
        
        /// <summary>
        /// Vtable position comes from declaration order, but late binding uses the DispId. That is
        /// why ReadRecords (151) can precede EnableEvent (150) here.
        /// </summary>
        [DispId(151)]
        [TypeLibFunc(((short)(64)))]
        void ReadRecords();
        
        [DispId(150)]
        [TypeLibFunc(((short)(64)))]
        void EnableEvent([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.EnableEventData enableEventData);
        
        /// <summary>
        /// The callbacks come in add/remove pairs with consecutive DispIds, from 152/153 through
        /// 160/161. Each pair takes one callback interface type.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(152)]
        void AddFormatSectionEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRFormatSectionEventCallBack formatSectionEventCallBack);
        
        [DispId(153)]
        [TypeLibFunc(((short)(64)))]
        void RemoveFormatSectionEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRFormatSectionEventCallBack formatSectionEventCallBack);
        
        [DispId(154)]
        [TypeLibFunc(((short)(64)))]
        void AddFieldMappingEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRFieldMappingEventCallBack fieldMappingEventCallBack);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(155)]
        void RemoveFieldMappingEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRFieldMappingEventCallBack fieldMappingEventCallBack);
        
        [DispId(156)]
        [TypeLibFunc(((short)(64)))]
        void AddBeforeFormatPageEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRBeforeFormatPageEventCallBack formatPageEventCallBack);
        
        [DispId(157)]
        [TypeLibFunc(((short)(64)))]
        void RemoveBeforeFormatPageEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRBeforeFormatPageEventCallBack formatPageEventCallBack);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(158)]
        void AddAfterFormatPageEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRAfterFormatPageEventCallBack formatPageEventCallBack);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(159)]
        void RemoveAfterFormatPageEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRAfterFormatPageEventCallBack formatPageEventCallBack);
        
        [DispId(160)]
        [TypeLibFunc(((short)(64)))]
        void AddFormatPageNoDataEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRFormatPageNoDataEventCallBack formatPageEventCallBack);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(161)]
        void RemoveFormatPageNoDataEventCallBack([In()] [MarshalAs(UnmanagedType.Interface)] CrystalReportsDataDefModelLib.ISCRFormatPageNoDataEventCallBack formatPageEventCallBack);
    }
}
