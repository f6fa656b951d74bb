/*
 * Declares managed views of COM interfaces so .NET code can drive a native grid control, edit-item
 * collections and an editable multi-item editor model, and can use several OLE data-transfer and
 * enumeration interfaces, all through runtime callable wrappers. Each interface is marked
 * ComImport with a fixed GUID. The runtime asks the native object for that interface identity and
 * sends each early-bound call through the vtable slot matching the member's position in the
 * declaration. Several interfaces hand out others: IDataObject returns IEnumFORMATETC and
 * IEnumSTATDATA enumerators, and IEditItems returns IEditItem objects. No member sets PreserveSig,
 * so a failing HRESULT surfaces as an exception, while every success code is discarded, including
 * an enumerator's end-of-sequence result.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface for the grid. Late-bound callers reach each member through IDispatch by its
    /// DispId, and early-bound calls go through the vtable. Both the member order and every DispId
    /// must stay as they are, or the native control receives the wrong call. A ComImport interface
    /// with no InterfaceType attribute is treated as dual, which agrees with the FDual flag here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8A198B05-6D4B-11D2-A0E2-00A0C9E71419")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ICrystalGridControl
    {
        /// <summary>
        /// Sets the overall row and column counts and the fixed row and column counts in one call.
        /// The setFaceStyle flag and the CGResizeSideEffect value are passed straight through for
        /// the native control to interpret.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResizeGrid([System.Runtime.InteropServices.InAttribute()] int nRows, [System.Runtime.InteropServices.InAttribute()] int nCols, [System.Runtime.InteropServices.InAttribute()] int nFixedRows, [System.Runtime.InteropServices.InAttribute()] int nFixedCols, [System.Runtime.InteropServices.InAttribute()] bool setFaceStyle, [System.Runtime.InteropServices.InAttribute()] CGResizeSideEffect sizeEffect);
        
        /// <summary>
        /// setDeferred is an optional VARIANT. Passing Type.Missing marshals it as a VARIANT that
        /// reports a missing parameter, which leaves the choice to the native default. Every
        /// optional object parameter in this interface follows the same convention.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertRows([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int nRows, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object setDeferred);
        
        /// <summary>
        /// Column counterpart of InsertRows: it takes a starting column, a count and the same
        /// optional deferral VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(505)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertCols([System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] int nCols, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object setDeferred);
        
        /// <summary>
        /// Removes nRows rows starting at row. Unlike the insert calls, it takes no deferral
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRows([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int nRows);
        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteCols([System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] int nCols);
        
        /// <summary>
        /// value is marshaled as a VARIANT (UnmanagedType.Struct on object), so a boxed int,
        /// double, string or bool arrives with its matching VARIANT type. A null reference becomes
        /// an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCellValue([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// The native slot returns an HRESULT and writes the VARIANT through a trailing pointer.
        /// Because PreserveSig is off, the runtime hides that and presents the converted VARIANT as
        /// the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetCellValue([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col);
        
        /// <summary>
        /// bitmapKey is marshaled as a BSTR and has the same parameter name as the key given to
        /// RegisterBitmap. pictureFlags is an optional VARIANT, and CGPictureFlags is one of the
        /// enumeration types ZZZDummy takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(511)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCellPicture([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bitmapKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object pictureFlags);
        
        /// <summary>
        /// Takes two BSTR keys and an optional flags VARIANT. CGButtonFlags is the matching
        /// enumeration type in ZZZDummy's parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCellButton([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bitmapKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string downBitmapKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object buttonFlags);
        
        /// <summary>
        /// Takes a starting row and a count. ensureValues is optional and falls to the native
        /// default when Type.Missing is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(513)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RecalcHeights([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int nRows, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object ensureValues);
        
        /// <summary>
        /// Both width limits are separate optional VARIANTs, so either one can be omitted on its
        /// own by passing Type.Missing for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RecalcWidths([System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] int nCols, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object minWidthTwips, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object maxWidthTwips);
        
        /// <summary>
        /// Invalidates the whole grid with one CGInvalidateAction. InvalidateBlock applies the same
        /// kind of action to a block given as a top-left cell plus a row count and a column count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Invalidate([System.Runtime.InteropServices.InAttribute()] CGInvalidateAction invalidateAction);
        
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InvalidateBlock([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] int nRows, [System.Runtime.InteropServices.InAttribute()] int nCols, [System.Runtime.InteropServices.InAttribute()] CGInvalidateAction invalidateAction);
        
        /// <summary>
        /// Selects by a single cell. SetSelectedEx below takes the same origin plus a size, the
        /// block shape also used by InvalidateBlock and SetCellBlockFormat.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(515)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSelected([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col);
        
        [System.Runtime.InteropServices.DispIdAttribute(519)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSelectedEx([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] int nRows, [System.Runtime.InteropServices.InAttribute()] int nCols);
        
        /// <summary>
        /// Both results are out parameters. The caller supplies no initial values and receives the
        /// row and column the native control writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(517)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFocusedCell(out int pRow, out int pCol);
        
        [System.Runtime.InteropServices.DispIdAttribute(518)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFocusedCell([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col);
        
        [System.Runtime.InteropServices.DispIdAttribute(516)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnsureVisibility([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col);
        
        /// <summary>
        /// Rows and columns are scrolled by separate calls, SetScrolledRows and SetScrolledCols,
        /// each taking a single count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(520)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScrolledRows([System.Runtime.InteropServices.InAttribute()] int scrolledRows);
        
        [System.Runtime.InteropServices.DispIdAttribute(521)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScrolledCols([System.Runtime.InteropServices.InAttribute()] int scrolledCols);
        
        /// <summary>
        /// Maps a y coordinate to a row index, and FindCol does the same for x. FindRow carries
        /// DispId 601 and FindCol 600, the reverse of their declaration order. DispIds and vtable
        /// order are independent, and each must be kept as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindRow([System.Runtime.InteropServices.InAttribute()] int y);
        
        [System.Runtime.InteropServices.DispIdAttribute(600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindCol([System.Runtime.InteropServices.InAttribute()] int x);
        
        /// <summary>
        /// Returns a FormatDesc interface pointer wrapped in a runtime callable wrapper. The
        /// optional Duplicate VARIANT is forwarded to the native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FormatDesc GetCellFormat([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object Duplicate);
        
        /// <summary>
        /// Hands one FormatDesc interface pointer to the native side together with a block given as
        /// an origin and a size. The argument is marshaled as a COM interface, so the native
        /// control receives a reference to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(510)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCellBlockFormat([System.Runtime.InteropServices.InAttribute()] int row, [System.Runtime.InteropServices.InAttribute()] int col, [System.Runtime.InteropServices.InAttribute()] int nRows, [System.Runtime.InteropServices.InAttribute()] int nCols, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] FormatDesc pCellFormat);
        
        /// <summary>
        /// bitmapHandle travels as a 32-bit int and bitmapKey as a BSTR. The same key parameter
        /// name appears in DeregisterBitmap, RemapBitmapColor, SetCellPicture and SetCellButton.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(700)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterBitmap([System.Runtime.InteropServices.InAttribute()] int bitmapHandle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bitmapKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(701)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeregisterBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bitmapKey);
        
        /// <summary>
        /// color is an OLE_COLOR held in a uint. For an RGB value the low three bytes are red,
        /// green and blue from the least significant byte up, so pure red is 0x000000FF and pure
        /// blue is 0x00FF0000. xRef and yRef are passed through as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(702)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemapBitmapColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bitmapKey, [System.Runtime.InteropServices.InAttribute()] int xRef, [System.Runtime.InteropServices.InAttribute()] int yRef, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color);
        
        /// <summary>
        /// get_ColFormat and set_ColFormat share DispId 116 and carry SpecialName, making them the
        /// get and put accessors of one indexed COM property keyed by column. Late-bound callers
        /// pick between them by the dispatch flags, not by the id. From C# they are called as
        /// ordinary methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_ColFormat([System.Runtime.InteropServices.InAttribute()] int lCol);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColFormat([System.Runtime.InteropServices.InAttribute()] int lCol, [System.Runtime.InteropServices.InAttribute()] int pVal);
        
        /// <summary>
        /// Takes one value of each of eight CG enumeration types and returns nothing. Its DispId of
        /// 9999 lies outside the 116 and 500 to 702 values used by the other grid members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9999)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ZZZDummy([System.Runtime.InteropServices.InAttribute()] CGGridWindowFlags windowFlags, [System.Runtime.InteropServices.InAttribute()] CGCellNotification cellNotification, [System.Runtime.InteropServices.InAttribute()] CGFormatCode FormatCode, [System.Runtime.InteropServices.InAttribute()] CGPictureFlags pictureFlags, [System.Runtime.InteropServices.InAttribute()] CGButtonFlags buttonFlags, [System.Runtime.InteropServices.InAttribute()] CGDrawValueOptions drawValueOptions, [System.Runtime.InteropServices.InAttribute()] CGWindowsEventMask WindowsEventMask, [System.Runtime.InteropServices.InAttribute()] CGOptions Options);
    }
    
    /// <summary>
    /// The GUID is the well-known IID of the OLE IDataObject interface. Because InterfaceIsIUnknown
    /// is set, the nine methods must keep this exact order after the three IUnknown slots.
    /// ComConversionLoss marks that some signatures could not be expressed exactly, which is why
    /// the wire storage mediums appear as raw IntPtr values.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0000010E-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public interface IDataObject
    {
        /// <summary>
        /// pformatetcIn is passed by reference, so the native side receives a pointer to the
        /// caller's tagFORMATETC. pRemoteMedium is an unmanaged pointer the runtime does not
        /// marshal, so allocating and releasing what it points to is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetData([In] ref tagFORMATETC pformatetcIn, [Out] [System.Runtime.InteropServices.ComAliasNameAttribute("CrystalAnalysisCommonControlsLib.wireSTGMEDIUM")] System.IntPtr pRemoteMedium);
        
        /// <summary>
        /// Works like RemoteGetData, except the medium pointer is marked both in and out: the
        /// caller supplies the storage and the data object writes into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetDataHere([In] ref tagFORMATETC pformatetc, [In] [Out] [System.Runtime.InteropServices.ComAliasNameAttribute("CrystalAnalysisCommonControlsLib.wireSTGMEDIUM")] System.IntPtr pRemoteMedium);
        
        /// <summary>
        /// Reports only through its HRESULT whether the described format can be provided. With
        /// PreserveSig off, a failure code throws and any success code returns normally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryGetData([In] ref tagFORMATETC pformatetc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCanonicalFormatEtc([In] ref tagFORMATETC pformatectIn, out tagFORMATETC pformatetcOut);
        
        /// <summary>
        /// fRelease is a Win32 BOOL carried as an int. By the OLE convention, nonzero hands
        /// ownership of the medium to the data object, and zero leaves the caller responsible for
        /// releasing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSetData([In] ref tagFORMATETC pformatetc, [In] [System.Runtime.InteropServices.ComAliasNameAttribute("CrystalAnalysisCommonControlsLib.wireFLAG_STGMEDIUM")] System.IntPtr pmedium, [In] int fRelease);
        
        /// <summary>
        /// dwDirection picks which formats are listed. In OLE, DATADIR_GET is 1 and DATADIR_SET is
        /// 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumFormatEtc([In] uint dwDirection, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumFORMATETC ppenumFormatEtc);
        
        /// <summary>
        /// advf carries the OLE advise flags. The returned pdwConnection token identifies this
        /// advise link and is the value later passed to DUnadvise to end it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DAdvise([In] ref tagFORMATETC pformatetc, [In] uint advf, [In] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAdviseSink pAdvSink, out uint pdwConnection);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DUnadvise([In] uint dwConnection);
        
        /// <summary>
        /// Returns an IEnumSTATDATA that walks the advise links set up through DAdvise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumDAdvise([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumSTATDATA ppenumAdvise);
    }
    
    /// <summary>
    /// An IUnknown-based interface whose GUID is not one of the standard OLE identities. The native
    /// object must answer QueryInterface for exactly this id, and the three methods keep their
    /// declared vtable order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("61BD5CC3-0A42-45F5-B4DA-CB3AC696BFB2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDummyValueGridOptions
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetColumnCount([System.Runtime.InteropServices.InAttribute()] int nColumnCount);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRowCount([System.Runtime.InteropServices.InAttribute()] int nRowCount);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Construct();
    }
    
    /// <summary>
    /// An IUnknown-based interface with name and status accessors for one item. Names cross as
    /// BSTRs, which the marshaler allocates and frees around each call, and the status crosses as
    /// an EI_STATUS value.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B3051DE0-4FB1-4A42-849F-1BFA4E729983")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditItem
    {
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// The native slot returns an HRESULT and writes the EI_STATUS through a trailing pointer.
        /// The runtime presents that value as the managed return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CrystalAnalysisCommonControlsLib.EI_STATUS GetStatus();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStatus([System.Runtime.InteropServices.InAttribute()] CrystalAnalysisCommonControlsLib.EI_STATUS nStatus);
    }
    
    /// <summary>
    /// A collection of IEditItem objects. GetCount gives the number of items, GetItem returns one
    /// wrapped interface by index, and Add passes an existing IEditItem interface pointer to the
    /// native collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5E7CDB5A-60DE-4448-8E0E-7D153D633639")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEditItems
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCount();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CrystalAnalysisCommonControlsLib.IEditItem GetItem([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CrystalAnalysisCommonControlsLib.IEditItem pItem);
    }
    
    /// <summary>
    /// A dual, automation-compatible interface deriving from IMultiFREditorModel. COM interop
    /// builds its vtable only from the members declared here, placed after the IDispatch slots, so
    /// these six methods must stay in this order. DefaultMember makes GetNumItems the member
    /// reached when a late-bound caller uses the object without naming a member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F6736F02-A2E2-11D3-909D-00A0C9E71419")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Reflection.DefaultMemberAttribute("GetNumItems")]
    public interface IEditableMultiFREditorModel : IMultiFREditorModel
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNumItems();
        
        /// <summary>
        /// Returns an IMultiFRItem interface wrapped for managed use. GetItemName takes the same
        /// itemIdx and returns the name as a BSTR converted to a managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CrystalAnalysisCommonControlsLib.IMultiFRItem GetItem([System.Runtime.InteropServices.InAttribute()] int itemIdx);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetItemName([System.Runtime.InteropServices.InAttribute()] int itemIdx);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsItemEmpty(int itemIdx);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NewItem();
        
        /// <summary>
        /// Takes the same itemIdx indexing as GetItem and GetItemName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveItem([System.Runtime.InteropServices.InAttribute()] int itemIdx);
    }
    
    /// <summary>
    /// A custom string enumerator with a non-OLE GUID. Its three methods, Next, Reset and Skip, sit
    /// in that vtable order after IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CF4FE98C-26AC-11D4-9E03-00902741EE80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumBSTR
    {
        /// <summary>
        /// Follows the IEnum pattern: celt asks for a count, pceltFetched reports how many arrived,
        /// and rgelt is a single BSTR passed by reference in both directions. An end-of-sequence
        /// success code raises no exception here, so a loop must stop when pceltFetched comes back
        /// smaller than celt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Next([In] uint celt, [In] [Out] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
    }
    
    /// <summary>
    /// The GUID is the standard IEnumFORMATETC IID. The wire form RemoteNext occupies the Next
    /// slot, and the four methods follow the standard vtable order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000103-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFORMATETC
    {
        /// <summary>
        /// rgelt is a single out tagFORMATETC, so each call returns at most one structure. With
        /// celt of 1, pceltFetched is 1 while formats remain and 0 at the end, and that end result
        /// comes back without an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint celt, out tagFORMATETC rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Returns a separate enumerator starting at the same position, as the IEnum convention
        /// defines. Reset and Skip on one do not move the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumFORMATETC ppenum);
    }
    
    /// <summary>
    /// The GUID is the standard IEnumMoniker IID. RemoteNext returns one IMoniker per call as a
    /// wrapped interface, and the end of the sequence is detected from pceltFetched as in the other
    /// enumerators.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000102-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumMoniker
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint celt, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMoniker rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumMoniker ppenum);
    }
    
    /// <summary>
    /// The GUID is the standard IEnumSTATDATA IID, the enumerator type that IDataObject.EnumDAdvise
    /// returns. Each tagSTATDATA describes one advise link.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000105-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSTATDATA
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint celt, out tagSTATDATA rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumSTATDATA ppenum);
    }
    
    /// <summary>
    /// The GUID is the standard IEnumString IID, with the same four-method layout as the other OLE
    /// enumerators.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00000101-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumString
    {
        /// <summary>
        /// rgelt is marshaled as LPWStr. The interop marshaler converts the returned wide string to
        /// a managed string and frees the native buffer with CoTaskMemFree, so the caller never
        /// handles that pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([In] uint celt, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumString ppenum);
    }
}
