/*
 * Declares managed views of native COM interfaces so that managed code can call them through
 * runtime-callable wrappers. The interfaces cover a field range editor and its model, a string
 * collection, font and format descriptors, a link editor, an item editor and its model, a grid
 * value model, and a helper object named IExcelOpenerObj. Interfaces marked InterfaceIsIUnknown
 * are bound only through the vtable, by declaration order. The others are dual and can also be
 * reached through IDispatch by each member's DispId. Strings cross as BSTRs, and parameters
 * marshalled as Struct cross as VARIANTs typed object.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface defaults to dual. Early-bound calls
    /// go through vtable slots after the IDispatch methods, in member order, so reordering members
    /// shifts every later slot; late-bound callers use the DispIds instead.
    /// </summary>
    [ComImport, Guid("59724DF5-76D2-11D3-9074-00A0C9E71419"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFieldRangeEditor
    {
        /// <summary>
        /// Each bool parameter or return in this file marshals as a COM VARIANT_BOOL, the default
        /// for COM interface methods.
        /// </summary>
        [DispId(10)]
        void Accept([In] bool notifyError, [In] bool vbFocusFailedControl);
        [DispId(100)]
        void RefreshFieldName();
    }

    /// <summary>
    /// An IUnknown-only interface has no DispIds, so each call is bound purely by slot position.
    /// Inserting, removing or reordering a member makes every later call reach the wrong native
    /// method.
    /// </summary>
    [ComImport, Guid("59724DF7-76D2-11D3-9074-00A0C9E71419"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldRangeEditorModel
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldName();
        /// <summary>
        /// Relation counts and the relationIdx arguments of the next members all use short, a
        /// 16-bit value.
        /// </summary>
        short GetNumRelations();
        FRRelationCategory GetRelationCategory([In] short relationIdx);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRelationName([In] short relationIdx);
        /// <summary>
        /// GetRelation returns a short of the same type SetRelation takes, so a value read here can
        /// be passed straight back.
        /// </summary>
        short GetRelation();
        void SetRelation([In] short relationIdx);
        [return: MarshalAs(UnmanagedType.Interface)]
        IFREStringCollection GetBrowseValueTexts();
        short GetNumSelections();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectionName([In] short selectionIdx);
        short GetSelection();
        void SetSelection([In] short selectionIdx);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValueText();
        /// <summary>
        /// SetValueText returns a BSTR rather than void, so the caller receives a string back from
        /// the model on every set; SetValue2Text does the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetValueText([MarshalAs(UnmanagedType.BStr), In] string valueText);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue2Text();
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetValue2Text([MarshalAs(UnmanagedType.BStr), In] string valueText);
        [return: MarshalAs(UnmanagedType.Interface)]
        IFREStringCollection GetMultipleValueTexts();
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddMultipleValueText([MarshalAs(UnmanagedType.BStr), In] string valueText);
        /// <summary>
        /// The value to remove is identified by its text, not by an index into the collection from
        /// GetMultipleValueTexts.
        /// </summary>
        void RemoveMultipleValueText([MarshalAs(UnmanagedType.BStr), In] string valueText);
        void ResetValues();
        bool NeedRefreshBrowseValueTexts();
        void Cleanup();
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for late-bound callers.
    /// </summary>
    [ComImport, Guid("B838F5D2-7712-11D3-9075-00A0C9E71419"), DefaultMember("Item"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFREStringCollection
    {
        [DispId(10001)]
        int Count { get; }
        [return: MarshalAs(UnmanagedType.BStr)]
        string Item([In] int index);
        /// <summary>
        /// EnumeratorToEnumVariantMarshaler wraps the native IEnumVARIANT as an IEnumerator.
        /// Because the method is named GetEnumerator, C# foreach can iterate the collection
        /// directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
    }

    [ComImport, Guid("8E1AB056-752C-11D2-89D2-98FA4F000000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFontDesc
    {
        [DispId(200)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FontDesc Duplicate();
        [DispId(9999)]
        void ZZZ(out int pop, int pid);
    }

    [ComImport, Guid("E9FF3959-72C6-11D2-A0E5-00A0C9E71419"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFormatDesc
    {
        /// <summary>
        /// The optional Duplicate argument crosses as a VARIANT.
        /// </summary>
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FontDesc GetFont([Optional, MarshalAs(UnmanagedType.Struct), In] object Duplicate);
        [DispId(202)]
        void SetFont([In, MarshalAs(UnmanagedType.Interface)] FontDesc pFont);
        [DispId(200)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FormatDesc Duplicate();
        [DispId(9999)]
        void ZZZ(out int pop, int pid);
    }

    [ComImport, Guid("ADA4C1AF-5ABE-11D3-9057-00A0C9E71419"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILinkEditor
    {
        /// <summary>
        /// DispId -512 is the standard DISPID_FONT. SpecialName with the let_ prefix marks this as
        /// a by-value property put, taking the font as stdole's IFontDisp.
        /// </summary>
        [SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        /// <summary>
        /// The table or link to remove crosses as a VARIANT typed object; the silent flag sits
        /// beside it in the same call, and RemoveLink has the same shape.
        /// </summary>
        [DispId(301)]
        void RemoveTable([MarshalAs(UnmanagedType.Struct), In] object table, [In] bool silent);
        [DispId(302)]
        void RemoveLink([MarshalAs(UnmanagedType.Struct), In] object link, [In] bool silent);
        [DispId(400)]
        void AutoArrange();
        [DispId(401)]
        void SmartLinking([Optional, MarshalAs(UnmanagedType.Struct), In] object drivingTable);
        [DispId(410)]
        void PromptLocateTable();
        [DispId(4020)]
        void RefreshNames();
        [DispId(4024)]
        void ShowViewOption([In] VLLinkViewOption showOption);
    }

    [ComImport, Guid("D81116B6-6388-4305-AA43-9B362CBBC12B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IItemEdit
    {
        [SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        /// <summary>
        /// Takes a width and returns an int height for it.
        /// </summary>
        [DispId(3)]
        int GetNaturalHeight([In] int nWidth);
        [DispId(4)]
        void ShowScrollBar([In] bool bShow);
        [DispId(6)]
        void GetSelPos(out int pnStartPos, out int pnEndPos);
        [DispId(7)]
        void RemoveSelectedItems();
        [DispId(8)]
        void DoCopy();
        [DispId(9)]
        void DoPaste();
        [DispId(10)]
        void SetSel([In] int nFirstItem, [In] int nCount);
        /// <summary>
        /// The out parameters come in the order left, right, top, bottom, which differs from a
        /// RECT's left, top, right, bottom. Callers must match this order.
        /// </summary>
        [DispId(11)]
        void GetItemRect([In] int index, out int pnLeft, out int pnRight, out int pnTop, out int pnBottom);
        [DispId(12)]
        void GetCursorIndex(out int pnCursorIndex);
    }

    /// <summary>
    /// Every method takes idCtl first, so each call names the control it concerns.
    /// </summary>
    [ComImport, Guid("22851841-0D78-4764-8326-370E8D8D8C5F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItemEditModel
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSeparator([In] int idCtl);
        int GetItemCount([In] int idCtl);
        [return: MarshalAs(UnmanagedType.Interface)]
        IEditItem GetItem([In] int idCtl, [In] int nIndex);
        void RemoveItems([In] int idCtl, [In] int nIndex, [In] int nItemCount);
        /// <summary>
        /// CanMove takes the same four arguments as MoveItems, so a caller can test a move with
        /// identical values before performing it.
        /// </summary>
        void MoveItems([In] int idCtl, [In] int nFrom, [In] int nItemCount, [In] int nTo);
        bool CanMove([In] int idCtl, [In] int nFrom, [In] int nItemCount, [In] int nTo);
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataObject Copy([In] int idCtl, [In] int nIndex, [In] int nItemCount);
        /// <summary>
        /// CanPaste and Paste take the same idCtl and data object; Paste also takes the index at
        /// which to insert.
        /// </summary>
        bool CanPaste([In] int idCtl, [In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject);
        void Paste([In] int idCtl, [In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject, [In] int nIndex);
        void OnContextMenu([In] int idCtl, [In] int x, [In] int y);
        void OnDoubleClick([In] int idCtl, [In] int x, [In] int y, [In] int index);
        void OnSelChange([In] int idCtl, [In] int nStartPos, [In] int nEndPos);
        void OnRequestResize([In] int idCtl, [In] int cx, [In] int cy);
    }

    [ComImport, Guid("EFD9574D-11B9-444C-A100-BBBA3C05EF5E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGridValueModel
    {
        /// <summary>
        /// The cell at lRow and lCol comes back as a VARIANT, so its managed type depends on what
        /// the native side stores there.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetGridValue([In] int lRow, [In] int lCol);
    }

    [ComImport, Guid("5B516C02-5D96-11D4-9E16-00902741EE80"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IExcelOpenerObj
    {
        [DispId(1)]
        bool StartExcel();
        [DispId(2)]
        void StartSystemClipboard();
        [DispId(3)]
        void EndSystemClipboard();
        [DispId(4)]
        void AddSystemClipboardData([In] int format, [In, MarshalAs(UnmanagedType.BStr)] string data);
        /// <summary>
        /// Returns a uint id that the next three members take as their first argument. Reading uses
        /// this id between the start call and EndReadingOLEDocumentSummaryInfo.
        /// </summary>
        [DispId(11)]
        uint StartReadingOLEDocumentSummaryInfo([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadOLEDocumentSummaryString([In] uint id, [In] int propId);
        /// <summary>
        /// The three ref arguments are [In, Out], so their values are sent to the native side and
        /// its changes are copied back after the call.
        /// </summary>
        [DispId(13)]
        bool ReadOLEDocumentSummaryThumbNail([In] uint id, [In, Out] ref int pWidth, [In, Out] ref int pHeight, [In, Out] ref uint pBuffer);
        [DispId(14)]
        void EndReadingOLEDocumentSummaryInfo([In] uint id);
        /// <summary>
        /// TypeLibFunc(65) is TypeLibFuncFlags.FRestricted (1) plus FHidden (64); setCursor carries
        /// the same flags.
        /// </summary>
        [DispId(15)]
        [TypeLibFunc(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLocaleSetting([In] int lLocaleSetting);
        [DispId(16)]
        [TypeLibFunc(65)]
        void setCursor([In] int lCursorStyle, [In, MarshalAs(UnmanagedType.BStr)] string bstrWindowTitlePrefix);
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOpenReportName([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrInitialPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilters, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle);
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExecuteCommand([In] bool bSetOwnerWindow, [In, MarshalAs(UnmanagedType.BStr)] string bstrVerb, [In, MarshalAs(UnmanagedType.BStr)] string bstrFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrParameters, [In, MarshalAs(UnmanagedType.BStr)] string bstrDirectory, [In] int lShowCmd);
        /// <summary>
        /// hwndParent is a 32-bit uint, so it carries a window handle as a 32-bit value.
        /// </summary>
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOpenReportNameEx([In] uint hwndParent, [In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrInitialPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilters, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In] uint reserved);
        /// <summary>
        /// The workbook is marshalled as an IDispatch pointer, so any object passed must be
        /// exposable to COM through IDispatch.
        /// </summary>
        [DispId(23)]
        bool StartExcelEx([In, MarshalAs(UnmanagedType.IDispatch)] object pdispWorkbook, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSWorksheet, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSRange);
    }
}
