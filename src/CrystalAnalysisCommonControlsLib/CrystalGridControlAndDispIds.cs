/*
 * Declares COM interop for a group of native controls: coclass wrappers whose extern methods the
 * runtime forwards to a registered COM object, and enums holding the dispatch ids and option
 * values those objects use. CrystalGridControlClass is the largest wrapper, and every DispId on
 * its methods equals a DISPID_CG_ constant in DISPIDCGGrid, so late-bound callers and the enum
 * agree. The other classes expose their interfaces without explicit ids. The remaining enums give
 * id ranges per interface, a status code and flag sets that callers pass through these interfaces.
 */
namespace CrystalAnalysisCommonControlsLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the grid
	/// through the interfaces it implements. The ComSourceInterfaces string names the event
	/// interface, with null characters serving as list separator and terminator.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("271D6606-EE44-494B-A87A-BB55D27C36E1")]
	[ComSourceInterfaces("CrystalAnalysisCommonControlsLib._CrystalGridEvents\0\0")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CrystalGridControlClass : ICrystalGridControl, CrystalGridControl, _CrystalGridEvents_Event
	{
		/// <summary>
		/// Sets row, column, fixed-row and fixed-column counts in one call rather than one at a
		/// time; sizeEffect picks how the resize is applied. Id 508 equals DISPID_CG_RESIZE_GRID.
		/// </summary>
		[DispId(508)]
		public extern virtual void ResizeGrid([In] int nRows,[In] int nCols,[In] int nFixedRows,[In] int nFixedCols,[In] bool setFaceStyle,[In] CGResizeSideEffect sizeEffect);
		/// <summary>
		/// setDeferred is marshaled as a VARIANT and is optional; InsertCols takes the same shape
		/// with columns.
		/// </summary>
		[DispId(504)]
		public extern virtual void InsertRows([In] int row,[In] int nRows,[Optional, In, MarshalAs(UnmanagedType.Struct)] object setDeferred);
		[DispId(505)]
		public extern virtual void InsertCols([In] int col,[In] int nCols,[Optional, In, MarshalAs(UnmanagedType.Struct)] object setDeferred);
		[DispId(506)]
		public extern virtual void DeleteRows([In] int row,[In] int nRows);
		[DispId(507)]
		public extern virtual void DeleteCols([In] int col,[In] int nCols);
		/// <summary>
		/// The value crosses as a VARIANT, so it can hold any type a VARIANT can carry;
		/// GetCellValue hands back the same kind of VARIANT as an object.
		/// </summary>
		[DispId(500)]
		public extern virtual void SetCellValue([In] int row,[In] int col,[In, MarshalAs(UnmanagedType.Struct)] object value);
		[DispId(501)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetCellValue([In] int row,[In] int col);
		/// <summary>
		/// bitmapKey is a string key of the kind RegisterBitmap associates with a handle and
		/// DeregisterBitmap removes; pictureFlags is an optional VARIANT.
		/// </summary>
		[DispId(511)]
		public extern virtual void SetCellPicture([In] int row,[In] int col,[In, MarshalAs(UnmanagedType.BStr)] string bitmapKey,[Optional, In, MarshalAs(UnmanagedType.Struct)] object pictureFlags);
		/// <summary>
		/// Takes two keys, bitmapKey and downBitmapKey, plus optional button flags as a VARIANT.
		/// </summary>
		[DispId(512)]
		public extern virtual void SetCellButton([In] int row,[In] int col,[In, MarshalAs(UnmanagedType.BStr)] string bitmapKey,[In, MarshalAs(UnmanagedType.BStr)] string downBitmapKey,[Optional, In, MarshalAs(UnmanagedType.Struct)] object buttonFlags);
		[DispId(513)]
		public extern virtual void RecalcHeights([In] int row,[In] int nRows,[Optional, In, MarshalAs(UnmanagedType.Struct)] object ensureValues);
		/// <summary>
		/// Both width limits are optional VARIANTs, so either bound can be omitted independently.
		/// </summary>
		[DispId(514)]
		public extern virtual void RecalcWidths([In] int col,[In] int nCols,[Optional, In, MarshalAs(UnmanagedType.Struct)] object minWidthTwips,[Optional, In, MarshalAs(UnmanagedType.Struct)] object maxWidthTwips);
		[DispId(502)]
		public extern virtual void Invalidate([In] CGInvalidateAction invalidateAction);
		/// <summary>
		/// Works on a block of nRows by nCols cells starting at row and col, whereas Invalidate
		/// takes only the action and no cell range.
		/// </summary>
		[DispId(503)]
		public extern virtual void InvalidateBlock([In] int row,[In] int col,[In] int nRows,[In] int nCols,[In] CGInvalidateAction invalidateAction);
		[DispId(515)]
		public extern virtual void SetSelected([In] int row,[In] int col);
		/// <summary>
		/// Same arguments as SetSelected plus a block size, under its own id 519.
		/// </summary>
		[DispId(519)]
		public extern virtual void SetSelectedEx([In] int row,[In] int col,[In] int nRows,[In] int nCols);
		/// <summary>
		/// Returns both coordinates through out parameters, which the COM call writes, rather than
		/// through a return value.
		/// </summary>
		[DispId(517)]
		public extern virtual void GetFocusedCell(out int pRow,out int pCol);
		[DispId(518)]
		public extern virtual void SetFocusedCell([In] int row,[In] int col);
		[DispId(516)]
		public extern virtual void EnsureVisibility([In] int row,[In] int col);
		[DispId(520)]
		public extern virtual void SetScrolledRows([In] int scrolledRows);
		[DispId(521)]
		public extern virtual void SetScrolledCols([In] int scrolledCols);
		/// <summary>
		/// FindRow and FindCol each map one coordinate to an int; note FindCol has the lower id,
		/// 600, and FindRow 601.
		/// </summary>
		[DispId(601)]
		public extern virtual int FindRow([In] int y);

		[DispId(600)]
		public extern virtual int FindCol([In] int x);
		/// <summary>
		/// Duplicate is an optional VARIANT. The result is a FormatDesc interface pointer, the same
		/// type SetCellBlockFormat accepts to apply one format to an nRows by nCols block.
		/// </summary>
		[DispId(509)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual FormatDesc GetCellFormat([In] int row,[In] int col,[Optional, In, MarshalAs(UnmanagedType.Struct)] object Duplicate);
		[DispId(510)]
		public extern virtual void SetCellBlockFormat([In] int row,[In] int col,[In] int nRows,[In] int nCols,[In, MarshalAs(UnmanagedType.Interface)] FormatDesc pCellFormat);
		/// <summary>
		/// Associates an int handle with a string key; SetCellPicture, SetCellButton and
		/// RemapBitmapColor refer to bitmaps by that key.
		/// </summary>
		[DispId(700)]
		public extern virtual void RegisterBitmap([In] int bitmapHandle,[In, MarshalAs(UnmanagedType.BStr)] string bitmapKey);
		[DispId(701)]
		public extern virtual void DeregisterBitmap([In, MarshalAs(UnmanagedType.BStr)] string bitmapKey);
		/// <summary>
		/// The color is an OLE_COLOR carried as UInt32; xRef and yRef are passed as plain ints.
		/// </summary>
		[DispId(702)]
		public extern virtual void RemapBitmapColor([In, MarshalAs(UnmanagedType.BStr)] string bitmapKey,[In] int xRef,[In] int yRef,[In, ComAliasName("stdole.OLE_COLOR")] System.UInt32 color);
		/// <summary>
		/// get_ColFormat and set_ColFormat share id 116 (DISPID_CG_COLUMN_FORMAT); SpecialName
		/// marks them as the get and put accessors of one indexed property keyed by lCol, which C#
		/// can only declare as a pair of methods.
		/// </summary>
		[SpecialName]
		[DispId(116)]
		public extern virtual int get_ColFormat([In] int lCol);
		[SpecialName]
		[DispId(116)]
		public extern virtual void set_ColFormat([In] int lCol,[In] int pVal);
		/// <summary>
		/// Takes eight CG enum types as parameters under id 9999, outside every other id range in
		/// this class.
		/// </summary>
		[DispId(9999)]
		public extern virtual void ZZZDummy([In] CGGridWindowFlags windowFlags,[In] CGCellNotification cellNotification,[In] CGFormatCode FormatCode,[In] CGPictureFlags pictureFlags,[In] CGButtonFlags buttonFlags,[In] CGDrawValueOptions drawValueOptions,[In] CGWindowsEventMask WindowsEventMask,[In] CGOptions Options);
	}

	/// <summary>
	/// Collects grid, format, font and event ids in one enum. Numbers repeat between groups: 100 is
	/// DISPID_CG_GRID_WINDOW_FLAGS, DISPID_CGFMD_BACKGROUND_COLOR and DISPID_CGFTD_NAME. Converting
	/// 100 back to a name can therefore yield any of them, so compare by value.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPIDCGGrid
	{
		DISPID_CG_GRID_WINDOW_FLAGS = 100,
		DISPID_CG_ROWS = 101,
		DISPID_CG_COLS = 102,
		DISPID_CG_FIXED_ROWS = 103,
		DISPID_CG_FIXED_COLS = 104,
		DISPID_CG_SELECT_MODE = 105,
		DISPID_CG_FOCUS_MODE = 106,
		DISPID_CG_SELECTED_ROW = 107,
		DISPID_CG_SELECTED_COL = 108,
		DISPID_CG_NUM_SELECTED_ROWS = 109,
		DISPID_CG_NUM_SELECTED_COLS = 110,
		DISPID_CG_WINDOWS_EVENT_MASK = 111,
		DISPID_CG_OPTIONS = 112,
		DISPID_CG_GRID_VALUE_MODEL = 113,
		DISPID_CG_COLUMN_WIDTH = 114,
		DISPID_CG_VISIBLE_ROW_COUNT = 115,
		DISPID_CG_COLUMN_FORMAT = 116,
		DISPID_CG_CUSTOM_DRAW_ENABLE = 200,
		DISPID_CG_CELL_NOTIFY_ENABLE = 201,
		/// <summary>
		/// Ids 500 through 521 match the DispId attributes on CrystalGridControlClass one for one;
		/// for example, 517 is GetFocusedCell.
		/// </summary>
		DISPID_CG_SET_CELL_VALUE = 500,
		DISPID_CG_GET_CELL_VALUE = 501,
		DISPID_CG_INVALIDATE = 502,
		DISPID_CG_INVALIDATE_BLOCK = 503,
		DISPID_CG_INSERT_ROWS = 504,
		DISPID_CG_INSERT_COLS = 505,
		DISPID_CG_DELETE_ROWS = 506,
		DISPID_CG_DELETE_COLS = 507,
		DISPID_CG_RESIZE_GRID = 508,
		DISPID_CG_GET_CELL_FORMAT = 509,
		DISPID_CG_SET_CELL_BLOCK_FORMAT = 510,
		DISPID_CG_SET_CELL_PICTURE = 511,
		DISPID_CG_SET_CELL_BUTTON = 512,
		DISPID_CG_RECALC_HEIGHTS = 513,
		DISPID_CG_RECALC_WIDTHS = 514,
		DISPID_CG_SET_SELECTED = 515,
		DISPID_CG_ENSURE_VISIBILITY = 516,
		DISPID_CG_GET_FOCUSED_CELL = 517,
		DISPID_CG_SET_FOCUSED_CELL = 518,
		DISPID_CG_SET_SELECTEDEX = 519,
		DISPID_CG_SET_SCROLLED_ROWS = 520,
		DISPID_CG_SET_SCROLLED_COLS = 521,
		/// <summary>
		/// The find ids 600 and 601 and the bitmap ids 700 to 702 likewise match the class
		/// attributes.
		/// </summary>
		DISPID_CG_FIND_COL = 600,
		DISPID_CG_FIND_ROW = 601,
		DISPID_CG_REGISTER_BITMAP = 700,
		DISPID_CG_DEREGISTER_BITMAP = 701,
		DISPID_CG_REMAP_BITMAP_COLOR = 702,
		DISPID_CGFMD_BACKGROUND_COLOR = 100,
		DISPID_CGFMD_FOREGROUND_COLOR = 101,
		DISPID_CGFMD_SELECTED_BACK_COLOR = 102,
		DISPID_CGFMD_SELECTED_FORE_COLOR = 103,
		DISPID_CGFMD_FORMAT_CODE = 104,
		DISPID_CGFMD_FORMAT_STRING = 105,
		DISPID_CGFMD_DUPLICATE = 200,
		DISPID_CGFMD_GET_FONT = 201,
		DISPID_CGFMD_SET_FONT = 202,
		DISPID_CGFTD_NAME = 100,
		DISPID_CGFTD_SIZE = 101,
		DISPID_CGFTD_ITALIC = 102,
		DIPSID_CGFTD_BOLD = 103,
		DISPID_CGFTD_DUPLICATE = 200,
		/// <summary>
		/// Event ids run 2000 to 2008, apart from the method and property ranges.
		/// </summary>
		EVENTID_CG_REQUESTDEFERREDVALUE = 2000,
		EVENTID_CG_PAINTING_NOTIFY = 2001,
		EVENTID_CG_DRAWCELL = 2002,
		EVENTID_CG_CELL_NOTIFY = 2003,
		EVENTID_CG_SELECT_NOTIFY = 2004,
		EVENTID_CG_FOCUS_NOTIFY = 2005,
		EVENTID_CG_SCROLL_NOTIFY = 2006,
		EVENTID_CG_CELL_DIMENSION_CHANGE = 2007,
		EVENTID_CG_KEYDOWN = 2008
	}

	/// <summary>
	/// Each member past the base is DISPID_FRE_BASE plus an offset: GETFIELDNAME is 1000 + 1 = 1001
	/// and CLEANUP is 1000 + 21 = 1021.
	/// </summary>
	[Guid("F82E583C-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_FRE
	{
		DISPID_FRE_BASE = 1000,
		DISPID_FRE_GETFIELDNAME = 1001,
		DISPID_FRE_GETNUMRELATIONS = 1002,
		DISPID_FRE_GETRELATIONCATEGORY = 1003,
		DISPID_FRE_GETRELATIONNAME = 1004,
		DISPID_FRE_GETRELATION = 1005,
		DISPID_FRE_SETRELATION = 1006,
		DISPID_FRE_GETBROWSEVALUETEXTS = 1007,
		DISPID_FRE_GETNUMSELECTIONS = 1008,
		DISPID_FRE_GETSELECTIONNAME = 1009,
		DISPID_FRE_GETSELECTION = 1010,
		DISPID_FRE_SETSELECTION = 1011,
		DISPID_FRE_GETVALUETEXT = 1012,
		DISPID_FRE_SETVALUETEXT = 1013,
		DISPID_FRE_GETVALUE2TEXT = 1014,
		DISPID_FRE_SETVALUE2TEXT = 1015,
		DISPID_FRE_GETMULTIPLEVALUETEXTS = 1016,
		DISPID_FRE_ADDMULTIPLEVALUETEXT = 1017,
		DISPID_FRE_REMOVEMULTIPLEVALUETEXT = 1018,
		DISPID_FRE_RESETVALUES = 1019,
		DISPID_FRE_BROWSEVALUETEXTHAVECHANGED = 1020,
		DISPID_FRE_CLEANUP = 1021
	}

	[Guid("F82E583B-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_FREC
	{
		DISPID_FREC_BASE = 10000,
		DISPID_FREC_COUNT = 10001,
		/// <summary>
		/// ITEM at 0 and _NEWENUM at -4 are the standard COM ids for the default member and the
		/// enumerator. They let late-bound clients index the collection directly and iterate it;
		/// COUNT follows the 10000 base.
		/// </summary>
		DISPID_FREC_ITEM = 0,
		DISPID_FREC__NEWENUM = -4
	}

	[Guid("92C87B28-B8EC-11D3-9DD1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_IItemEditModelEventsEnum
	{
		DISPID_OnItemsChanged = 1,
		DISPID_OnItemsAdded = 2,
		DISPID_OnItemsRemoved = 3,
		DISPID_OnItemsMoved = 4
	}

	[Guid("F82E5842-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_ILinkEditorEvents
	{
		DISPID_ILinkEditorEventsOnContextMenu = 1,
		DISPID_ILinkEditorEventsOnSelectionChange = 2,
		DISPID_ILinkEditorEventsOnDoubleClick = 3
	}

	[Guid("60374873-7B8C-11D3-9176-00902741EE7C")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_ILinkEditorModelEvents
	{
		DISPID_ILinkEditorModelEventsOnDataChanged = 1,
		DISPID_ILinkEditorModelEventsOnAddTable = 2,
		DISPID_ILinkEditorModelEventsOnRemoveTable = 3,
		DISPID_ILinkEditorModelEventsOnAddLink = 4,
		DISPID_ILinkEditorModelEventsOnRemoveLink = 5,
		DISPID_ILinkEditorModelEventsOnModifyLinksBetweenTables = 6
	}

	[Guid("9EC89834-4625-11D4-9E0F-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_ISAValueGridControlEventsEnum
	{
		DISPID_ISAValueGridControlEvents_OnContextMenu = 1,
		DISPID_ISAValueGridControlEvents_OnSelectionChanged = 2,
		DISPID_ISAValueGridControlEvents_OnDoubleClicked = 3,
		DISPID_ISAValueGridControlEvents_OnToolbarButtonClicked = 4
	}

	/// <summary>
	/// Ids below 4000 sit outside the BASE range. From DISPID_VL_TABLES on, each id is 4000 plus an
	/// offset, up to ICON at 4025.
	/// </summary>
	[Guid("F82E5835-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_VL
	{
		DISPID_VL_MODEL = 200,
		DISPID_VL_UNDO_MANAGER = 202,
		DISPID_VL_ADD_TABLE = 300,
		DISPID_VL_REMOVE_TABLE = 301,
		DISPID_VL_REMOVE_LINK = 302,
		DISPID_VL_AUTO_ARRANGE = 400,
		DISPID_VL_SMART_LINKING = 401,
		DISPID_VL_PROMPT_LOCATE_TABLE = 410,
		DISPID_VL_NO_MODEL_MSG = 2000,
		DISPID_VL_NO_TABLE_MSG = 2001,
		DISPID_VL_BASE = 4000,
		DISPID_VL_TABLES = 4001,
		DISPID_VL_LINKS = 4002,
		DISPID_VL_QUERYADDTABLE = 4003,
		DISPID_VL_ADDTABLE = 4004,
		DISPID_VL_QUERYREMOVETABLE = 4005,
		DISPID_VL_REMOVETABLE = 4006,
		DISPID_VL_QUERYADDLINK = 4007,
		DISPID_VL_ADDLINK = 4008,
		DISPID_VL_QUERYREMOVELINK = 4009,
		DISPID_VL_REMOVELINK = 4010,
		DISPID_VL_CREATETABLEDATAOBJECT = 4011,
		DISPID_VL_CREATEFIELDDATAOBJECT = 4012,
		DISPID_VL_GETTABLEIDOFDATAOBJECT = 4013,
		DISPID_VL_GETFIELDIDOFDATAOBJECT = 4014,
		DISPID_VL_SELECTEDTABLE = 4015,
		DISPID_VL_SELECTEDFIELDS = 4016,
		DISPID_VL_ADDTABLEOBJECT = 4017,
		DISPID_VL_SELECTEDLINK = 4018,
		DISPID_VL_CLEANUP = 4019,
		DISPID_VL_REFRESH_NAMES = 4020,
		DISPID_VL_SORT_FIELDS = 4021,
		DISPID_VL_OPTIONS = 4022,
		DISPID_VL_RENDERER = 4023,
		DISPID_VL_SHOWVIEW = 4024,
		DISPID_VL_ICON = 4025
	}

	[Guid("F82E5836-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_VLC
	{
		/// <summary>
		/// Unlike DISPID_FREC, item and enumerator here are BASE + 2 and BASE + 3 (10002, 10003)
		/// rather than 0 and -4.
		/// </summary>
		DISPID_VLC_BASE = 10000,
		DISPID_VLC_COUNT = 10001,
		DISPID_VLC_ITEM = 10002,
		DISPID_VLC__NEWENUM = 10003,
		DISPID_VLC_ADD = 10004,
		DISPID_VLC_FINDINDEXOF = 10005,
		DISPID_VLC_FINDINDEXOFBYID = 10006,
		DISPID_VLC_REMOVE = 10007,
		DISPID_VLC_REMOVEALL = 10008,
		DISPID_VLC_INSERT = 10009
	}

	[Guid("F82E5837-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_VLF
	{
		/// <summary>
		/// Shares base 1000 with DISPID_FRE; dispatch ids only need to be unique within one
		/// interface.
		/// </summary>
		DISPID_VLF_BASE = 1000,
		DISPID_VLF_FIELDID = 1001,
		DISPID_VLF_FIELDNAME = 1002
	}

	[Guid("7434AF9B-3ABA-4D8F-A366-DC2AA3D3072E")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_VLI
	{
		DISPID_VLI_BASE = 5000,
		DISPID_VLI_GETLIST = 5001,
		DISPID_VLI_GETIMAGE = 5002
	}

	[Guid("F82E5839-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_VLL
	{
		/// <summary>
		/// Link members follow base 3000: FROMFIELD is 3001 up to TOTABLE at 3005.
		/// </summary>
		DISPID_VLL_BASE = 3000,
		DISPID_VLL_FROMFIELD = 3001,
		DISPID_VLL_TOFIELD = 3002,
		DISPID_VLL_ARROWDIRECTION = 3003,
		DISPID_VLL_FROMTABLE = 3004,
		DISPID_VLL_TOTABLE = 3005
	}

	[Guid("F82E5838-87F1-11D3-9DB1-00902741EE80")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public enum DISPID_VLT
	{
		DISPID_VLT_BASE = 2000,
		DISPID_VLT_TABLEID = 2001,
		DISPID_VLT_TABLENAME = 2002,
		DISPID_VLT_TABLEFIELDS = 2003,
		DISPID_VLT_TABLEDIM = 2004
	}

	/// <summary>
	/// These members carry no DispId attributes, so their ids come from the interface declarations.
	/// get_value, marked SpecialName, is the getter of a value property indexed by row and column;
	/// Advise and Unadvise add and remove an ISAValueGridListener.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("088A045A-1DED-4B78-B21A-B90B4F51756C")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DummyValueGridClass : ISAValueGrid, DummyValueGrid
	{
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_value([In] int iRow,[In] int iCol);
		public extern virtual void Refresh();
		public extern virtual void Advise([In, MarshalAs(UnmanagedType.Interface)] ISAValueGridListener Listener);
		public extern virtual void Unadvise([In, MarshalAs(UnmanagedType.Interface)] ISAValueGridListener Listener);
	}

	/// <summary>
	/// Values run 0 to 3, so default(EI_STATUS) is IES_UNKNOWN.
	/// </summary>
	[Guid("97B01A27-B91D-44C0-BD47-B9BCF041F74D")]
	public enum EI_STATUS
	{
		IES_UNKNOWN = 0,
		IES_RESOLVED = 1,
		IES_MULTICHIOCES = 2,
		IES_LASTCHIOCE = 3
	}

	/// <summary>
	/// Exposes a count, indexed read by nIndex and Add over IEditItem pointers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8A9028B5-ECBC-4A0D-8951-2F7B0DFBF2DA")]
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class EditItemsClass : IEditItems, EditItems
	{
		public extern virtual int GetCount();
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IEditItem GetItem([In] int nIndex);
		public extern virtual void Add([In, MarshalAs(UnmanagedType.Interface)] IEditItem pItem);
	}

	[Guid("3A9D1F00-F81E-11D2-B1F1-00A0C9C8464C")]
	public enum EnumCBFormat
	{
		eCBF_TEXT = 0,
		eCBF_HTML = 1
	}

	/// <summary>
	/// Nonzero members are distinct powers of two, so they combine with bitwise OR: SHOWPREVIEW |
	/// OVERWRITEPROMPT is 2 + 32 = 34, and (flags &amp; FILEDIALOG_SAVEDIALOG) != 0 tests one bit.
	/// FILEDIALOG_DEFAULT is 0 and sets none. Without a Flags attribute, ToString on 34 prints the
	/// number rather than member names.
	/// </summary>
	[Guid("1CA9F730-FDAD-11D2-BAC4-00A0C9B82A37")]
	public enum EnumFileDialogFlag
	{
		FILEDIALOG_DEFAULT = 0,
		FILEDIALOG_SHOWPROPERTY = 1,
		FILEDIALOG_SHOWPREVIEW = 2,
		FILEDIALOG_CHECKPREVIEW = 4096,
		FILEDIALOG_CHECKPROPERTY = 8192,
		FILEDIALOG_SAVEDIALOG = 16,
		FILEDIALOG_OVERWRITEPROMPT = 32
	}
}
