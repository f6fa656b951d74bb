/*
 * Declares the COM-facing contracts that the common controls' connection points use to raise
 * events to managed code. There are six dispatch-only event interfaces, one per event source, and
 * a matching delegate type for each of their methods. Event calls arrive through IDispatch::Invoke
 * and are routed by DispId, never by method name or declaration order, so each DispId must stay as
 * it is. Values written to ref or out parameters travel back to the control that raised the event.
 * The file also holds the sequential interop structs and the restricted enums that list DispIds of
 * other dispatch members.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Guid: 70CDC001-43A8-11D4-9E0D-00902741EE80
    [GuidAttribute("70CDC001-43A8-11D4-9E0D-00902741EE80"), ComImport, InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch), TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _ISAValueGridControlEvents
    {
        /// <summary>
        /// The handler must assign pvbOverridden before returning, because C# requires every out
        /// parameter to be set. Its value is then passed back to the grid control that raised the
        /// menu request.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
        void OnContextMenu([In] int x, [In] int y, [In] CaValueGridControlContext eContext, out bool pvbOverridden);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(2)]
        void OnSelectionChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(3)]
        void OnDoubleClicked([In] CaValueGridControlContext eContext);
        
        /// <summary>
        /// The same out-flag pattern as OnContextMenu: whatever the handler writes to pvbOverridden
        /// is returned to the control after the toolbar click.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(4)]
        void OnToolbarButtonClicked([In] CaValueGridToolbarButtonIDEnum eButtonID, out bool pvbOverridden);
        
        /// <summary>
        /// DispIds -605, -606 and -607 are the standard stock mouse event ids. Containers that
        /// understand stock events can deliver MouseDown, MouseMove and MouseUp here without
        /// knowing this interface. The x and y values are aliased to pixel coordinates.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);
        
        /// <summary>
        /// -602, -603 and -604 are the stock KeyDown, KeyPress and KeyUp ids. KeyCode is marshaled
        /// as a 16-bit In/Out value, so a handler can replace the key and the new value goes back
        /// to the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyCode, [In] short Shift);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyAscii);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyCode, [In] short Shift);
    }

    // Guid: 5B4933CF-BBBF-458F-983A-91540C9450CC
    [GuidAttribute("5B4933CF-BBBF-458F-983A-91540C9450CC"), ComImport, InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch), TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _IItemEditModelEvents
    {
        /// <summary>
        /// The first three events give a run of items as a start index and a count. For example,
        /// (4, 2) names the items at positions 4 and 5.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
        void OnItemsChanged([In] int nIndex, [In] int nCount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(2)]
        void OnItemsAdded([In] int nIndex, [In] int nCount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(3)]
        void OnItemsRemoved([In] int nIndex, [In] int nCount);
        
        /// <summary>
        /// The count sits between the two positions here, unlike the (index, count) pairs above, so
        /// a handler that reads arguments by position must use the order from, count, to.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(4)]
        void OnItemsMoved([In] int nFrom, [In] int nCount, [In] int nTo);
    }

    // Guid: A097F07E-7B80-11D3-9176-00902741EE7C
    [GuidAttribute("A097F07E-7B80-11D3-9176-00902741EE7C"), ComImport, InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch), TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _ILinkEditorModelEvents
    {
        /// <summary>
        /// Unlike the item-edit events, these events report model changes by passing the affected
        /// objects rather than index ranges.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
        void OnDataChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(2)]
        void OnAddTable([In, MarshalAs(UnmanagedType.Interface)] IVLTable pTable);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(3)]
        void OnRemoveTable([In, MarshalAs(UnmanagedType.Interface)] IVLTable pTable);
        
        /// <summary>
        /// Links arrive only as a raw IUnknown object, while tables come typed as IVLTable. A
        /// handler has to cast pLink to whatever interface it needs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(4)]
        void OnAddLink([In, MarshalAs(UnmanagedType.IUnknown)] object pLink);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(5)]
        void OnRemoveLink([In, MarshalAs(UnmanagedType.IUnknown)] object pLink);
        
        /// <summary>
        /// Both table ids are marshaled as BSTRs, so they reach the handler as managed strings. The
        /// links between the two tables come in a VLCollection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(6)]
        void OnModifyLinksBetweenTables([In, MarshalAs(UnmanagedType.BStr)] string bsSourceTableId, [In, MarshalAs(UnmanagedType.BStr)] string bsTargetTableId, [In, MarshalAs(UnmanagedType.Interface)] VLCollection pLinkCollection);
    }

    // Guid: F82E5841-87F1-11D3-9DB1-00902741EE80
    [GuidAttribute("F82E5841-87F1-11D3-9DB1-00902741EE80"), ComImport, InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch), TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _ILinkEditorEvents
    {
        /// <summary>
        /// Unlike the value grid's OnContextMenu, this one has no out flag, so the handler has no
        /// way to return a result to the link editor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
        void OnContextMenu([In] int x, [In] int y, [In] LinkEditorContext eContext);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(2)]
        void OnSelectionChange();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(3)]
        void OnDoubleClick([In] LinkEditorContext eContext);
    }

    // Guid: DC651B43-0E9A-11D4-8CF0-00A0C9E71919
    [GuidAttribute("DC651B43-0E9A-11D4-8CF0-00A0C9E71919"), ComImport, InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch), TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _IRecentFilesEvents
    {
        /// <summary>
        /// This is the only event the recent-files source raises. It carries no arguments, so a
        /// handler has to query the list again to see what changed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
        void OnListChanged();
    }

    // Guid: 857F86E2-6D4C-11D2-A0E2-00A0C9E71419
    [GuidAttribute("857F86E2-6D4C-11D2-A0E2-00A0C9E71419"), ComImport, InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch), TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _CrystalGridEvents
    {
        /// <summary>
        /// The object is marshaled as a VARIANT that goes in and comes back out. Any value the
        /// handler stores in value is returned to the grid for the given row and column.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2000)]
        void RequestDeferredValue([In] int row, [In] int col, [MarshalAs(UnmanagedType.Struct), In, Out] ref object value);
        
        /// <summary>
        /// The cell rectangle arrives as left, top, right and bottom, and the device context
        /// arrives as a 32-bit int. Any value the handler writes to drawn is returned to the grid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2002)]
        void DrawCell([In] int row, [In] int col, [In] int hDC, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] int drawValueOptions, [In, Out] ref bool drawn);
        
        /// <summary>
        /// The meaning of notification is not defined in this file. As in DrawCell, processed is
        /// In/Out, so the handler's value is returned to the grid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2003)]
        void CellNotify([In] int row, [In] int col, [In] int notification, [In, Out] ref bool processed);
        
        /// <summary>
        /// The grid's DispIds run from 2000 to 2008 but are declared out of numeric order. Because
        /// dispatch goes by DispId, the declaration order has no effect on which method receives a
        /// call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2001)]
        void PaintingNotify([In] bool finishedPainting);
        
        /// <summary>
        /// The selection is given as a top-left cell plus a size. For example, (2, 3, 4, 1) covers
        /// rows 2 through 5 in column 3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2004)]
        void SelectNotify([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In] bool interactive);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2005)]
        void FocusNotify([In] int row, [In] int col, [In] bool interactive);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2006)]
        void ScrollNotify([In] int eScrollBar, [In] int lScrollRange, [In] int lScrollPos);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2007)]
        void CellDimensionChanged([In] int lRow, [In] int lCol, [In] int lNewLenght);
        
        /// <summary>
        /// These mouse and key events reuse the stock DispIds -605 to -603, just as the value grid
        /// does.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyAscii);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyCode, [In] short Shift);
        
        /// <summary>
        /// KeyDown uses the custom DispId 2008 instead of the stock -602. It takes KeyCode by value
        /// and adds an out flag that the handler must set, so its signature differs from the value
        /// grid's KeyDown and from this grid's KeyUp.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2008)]
        void KeyDown([MarshalAs(UnmanagedType.I2), In] short KeyCode, [In] short Shift, out bool pvbOverridden);
    }

    /// <summary>
    /// The fields are laid out in declaration order, each aligned to no more than 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), ComConversionLoss]
    public struct _FLAGGED_BYTE_BLOB
    {
        public uint fFlags;

        public uint clSize;

        /// <summary>
        /// The data comes only as a raw pointer. Its bytes must be copied by hand, for example with
        /// Marshal.Copy, and nothing in this struct ties that copy to clSize automatically.
        /// </summary>
        [ComConversionLoss]
        public System.IntPtr abData;
    }

    /// <summary>
    /// A 64-bit Windows FILETIME value split into two 32-bit halves.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        /// <summary>
        /// To rebuild the full value, compute ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime.
        /// For example, high 1 and low 0 give 4294967296, and the result can be passed to
        /// DateTime.FromFileTime after a cast to long.
        /// </summary>
        public uint dwLowDateTime;

        public uint dwHighDateTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _STGMEDIUM_UNION
    {
        /// <summary>
        /// In the Windows STGMEDIUM layout, tymed tells which member of the union u is in use. Read
        /// u only through the member that tymed selects.
        /// </summary>
        public uint tymed;

        public CrystalAnalysisCommonControlsLib.__MIDL_IAdviseSink_0003 u;
    }

    /// <summary>
    /// Pack=8 keeps the single 64-bit field 8-byte aligned when this struct is embedded in another
    /// one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// This is the signed twin of _ULARGE_INTEGER, with the same 8-byte layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _GDI_OBJECT
    {
        /// <summary>
        /// ObjectType tells which member of the union u holds the GDI object. Read u only through
        /// that member.
        /// </summary>
        public uint ObjectType;

        public CrystalAnalysisCommonControlsLib.__MIDL_IAdviseSink_0002 u;
    }

    /// <summary>
    /// The FRestricted flag marks these enums as hidden from macro and scripting environments.
    /// Their values are DispIds of members on other dispatch interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public enum __MIDL___MIDL_itf_sacommoncontrols_0389_0001
    {
        DISPID_FREC_BASE = 10000,
        DISPID_FREC_COUNT = 10001,
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, so the member with this id acts as the default
        /// member.
        /// </summary>
        DISPID_FREC_ITEM = 0,
        /// <summary>
        /// -4 is the standard DISPID_NEWENUM, which lets scripting clients enumerate the collection
        /// with For Each.
        /// </summary>
        DISPID_FREC__NEWENUM = -4,
    }

    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public enum __MIDL___MIDL_itf_sacommoncontrols_0392_0001
    {
        /// <summary>
        /// This low range has gaps, with 201 unused, so the ids cannot be computed from one
        /// another.
        /// </summary>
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
        /// <summary>
        /// DISPID_VL_BASE is followed by consecutive ids. For example, 4000 + 1 = 4001 gives
        /// TABLES, and the run ends at 4025 with ICON.
        /// </summary>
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
        DISPID_VL_ICON = 4025,
    }

    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public enum __MIDL___MIDL_itf_sacommoncontrols_0392_0002
    {
        /// <summary>
        /// The collection ids follow a base of 10000 in steps of one. Here the enumerator id is
        /// 10003, not the standard -4 used by the FREC set.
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
        DISPID_VLC_INSERT = 10009,
    }

    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public enum __MIDL___MIDL_itf_sacommoncontrols_0389_0002
    {
        /// <summary>
        /// This set places 21 consecutive ids, 1001 through 1021, after the base of 1000.
        /// </summary>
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
        DISPID_FRE_CLEANUP = 1021,
    }

    /// <summary>
    /// Each delegate copies one event-interface method's parameter list, including its marshaling
    /// attributes, so a handler of this type can receive exactly the arguments that method gets.
    /// ComVisible(false) keeps the delegates out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_KeyDownEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_KeyPressEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_KeyUpEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);

    /// <summary>
    /// Any handler attached through this type must assign pvbOverridden before returning, as the
    /// out parameter requires.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_OnContextMenuEventHandler([In] int x, [In] int y, [In] CaValueGridControlContext eContext, out bool pvbOverridden);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_OnDoubleClickedEventHandler([In] CaValueGridControlContext eContext);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_OnSelectionChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_OnToolbarButtonClickedEventHandler([In] CaValueGridToolbarButtonIDEnum eButtonID, out bool pvbOverridden);

    [ComVisible(false)]
    public delegate void _IItemEditModelEvents_OnItemsChangedEventHandler([In] int nIndex, [In] int nCount);

    [ComVisible(false)]
    public delegate void _IItemEditModelEvents_OnItemsAddedEventHandler([In] int nIndex, [In] int nCount);

    [ComVisible(false)]
    public delegate void _IItemEditModelEvents_OnItemsRemovedEventHandler([In] int nIndex, [In] int nCount);

    /// <summary>
    /// The parameters are in the order from, count, to, matching OnItemsMoved on the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IItemEditModelEvents_OnItemsMovedEventHandler([In] int nFrom, [In] int nCount, [In] int nTo);

    [ComVisible(false)]
    public delegate void _ILinkEditorModelEvents_OnDataChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ILinkEditorModelEvents_OnAddTableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IVLTable pTable);

    [ComVisible(false)]
    public delegate void _ILinkEditorModelEvents_OnRemoveTableEventHandler([In, MarshalAs(UnmanagedType.Interface)] IVLTable pTable);

    /// <summary>
    /// The link is untyped here too, as on the interface, so the handler must cast it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILinkEditorModelEvents_OnAddLinkEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object pLink);

    [ComVisible(false)]
    public delegate void _ILinkEditorModelEvents_OnRemoveLinkEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object pLink);

    [ComVisible(false)]
    public delegate void _ILinkEditorModelEvents_OnModifyLinksBetweenTablesEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bsSourceTableId, [In, MarshalAs(UnmanagedType.BStr)] string bsTargetTableId, [In, MarshalAs(UnmanagedType.Interface)] VLCollection pLinkCollection);

    [ComVisible(false)]
    public delegate void _ILinkEditorEvents_OnContextMenuEventHandler([In] int x, [In] int y, [In] LinkEditorContext eContext);

    [ComVisible(false)]
    public delegate void _ILinkEditorEvents_OnSelectionChangeEventHandler();

    [ComVisible(false)]
    public delegate void _ILinkEditorEvents_OnDoubleClickEventHandler([In] LinkEditorContext eContext);

    [ComVisible(false)]
    public delegate void _IRecentFilesEvents_OnListChangedEventHandler();

    /// <summary>
    /// The ref object lets a handler send a value back, matching the VARIANT In/Out parameter of
    /// RequestDeferredValue.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_RequestDeferredValueEventHandler([In] int row, [In] int col, [MarshalAs(UnmanagedType.Struct), In, Out] ref object value);

    /// <summary>
    /// drawn is a ref bool, so a handler's assignment reaches the grid through the event call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_DrawCellEventHandler([In] int row, [In] int col, [In] int hDC, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] int drawValueOptions, [In, Out] ref bool drawn);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_CellNotifyEventHandler([In] int row, [In] int col, [In] int notification, [In, Out] ref bool processed);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_PaintingNotifyEventHandler([In] bool finishedPainting);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_SelectNotifyEventHandler([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In] bool interactive);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_FocusNotifyEventHandler([In] int row, [In] int col, [In] bool interactive);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_ScrollNotifyEventHandler([In] int eScrollBar, [In] int lScrollRange, [In] int lScrollPos);

    /// <summary>
    /// The parameter name lNewLenght is kept exactly as on the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_CellDimensionChangedEventHandler([In] int lRow, [In] int lCol, [In] int lNewLenght);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int y);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_KeyPressEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_KeyUpEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short KeyCode, [In] short Shift);

    /// <summary>
    /// This delegate keeps the by-value KeyCode and the out flag of the grid's KeyDown. A handler
    /// cannot change the key code, but it must set pvbOverridden.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_KeyDownEventHandler([In] short KeyCode, [In] short Shift, out bool pvbOverridden);
}
