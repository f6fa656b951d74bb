/*
 * Declares a dual COM interface for driving a value grid control. It covers setting the font,
 * refreshing, copying all cells or only the selection to the clipboard or a workbook, and
 * selecting all. It also shows or hides toolbar buttons and reads or sets the selection as row,
 * column and counts.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("70CDBFFE-43A8-11D4-9E0D-00902741EE80"), TypeLibType((short) 0x1040)]
    public interface ISAValueGridControl
    {
        /// <summary>
        /// DispId -512 is the standard font property ID, and let_ with SpecialName marks a property
        /// put, so assigning an IFontDisp goes through this method instead of a C# property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void CopyToClipboard([In] bool vbSelectionOnly);
        /// <summary>
        /// The workbook is passed late-bound as IDispatch, while the worksheet and range names
        /// cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void CopyToExcel([In] bool vbSelectionOnly, [MarshalAs(UnmanagedType.IDispatch), In] object pdispWorkbook, [MarshalAs(UnmanagedType.BStr), In] string bstrXLSWorksheet, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSRange);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectAll();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowToolbarButton([In] CaValueGridToolbarButtonIDEnum buttonID, [In] bool vbShow);
        /// <summary>
        /// The four out values are in the same order as PutCurrentSelection's parameters, so a
        /// selection read here can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x15)]
        void GetCurrentSelection(out int plRow, out int plCol, out int plRowCount, out int plColCount);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutCurrentSelection([In] int lRow, [In] int lCol, [In] int lRowCount, [In] int lColCount);
    }
}
