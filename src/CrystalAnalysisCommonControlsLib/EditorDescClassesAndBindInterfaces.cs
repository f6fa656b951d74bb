/*
 * Declares managed bindings so .NET code can call COM objects and interfaces. The enums and the
 * struct give named values and a fixed memory layout for arguments. Each ComImport class lets
 * `new` create the COM object registered under that class's Guid. Every extern method in those
 * classes has no managed body, and the runtime forwards each call to the COM object using the
 * listed DispId and marshaling. IAdviseSink and IBindCtx are IUnknown-based interfaces, so their
 * calls go through vtable slots in declaration order. The bindings keep no managed state of their
 * own.
 */
namespace CrystalAnalysisCommonControlsLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Several names share a value, so a switch statement cannot list both names of a pair, and
    /// converting a value to text gives only one of its names.
    /// </summary>
    [Guid("186FD110-0290-11D3-BADD-00A0C9B82A37")]
    public enum EnumShowWindowCommand {
        SWC_HIDE = 0,
        SWC_SHOWNORMAL = 1,
        /// <summary>
        /// Same value as SWC_SHOWNORMAL (1).
        /// </summary>
        SWC_NORMAL = 1,
        SWC_SHOWMINIMIZED = 2,
        SWC_SHOWMAXIMIZED = 3,
        /// <summary>
        /// Same value as SWC_SHOWMAXIMIZED (3).
        /// </summary>
        SWC_MAXIMIZE = 3,
        SWC_SHOWNOACTIVATE = 4,
        SWC_SHOW = 5,
        SWC_MINIMIZE = 6,
        SWC_SHOWMINNOACTIVE = 7,
        SWC_SHOWNA = 8,
        SWC_RESTORE = 9,
        SWC_SHOWDEFAULT = 10,
        SWC_FORCEMINIMIZE = 11,
        /// <summary>
        /// Same value as SWC_FORCEMINIMIZE (11), so a range check such as value &lt;= SWC_MAX
        /// includes the last real command.
        /// </summary>
        SWC_MAX = 11
    }

    /// <summary>
    /// Creating this with new activates the COM class whose CLSID is the Guid above, and
    /// construction throws a COMException if that class is not registered.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D589512F-FEFF-4FDF-995C-AABD4BE6C098")]
    public class ExcelOpenerObjClass : IExcelOpenerObj, ExcelOpenerObj {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool StartExcel();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void StartSystemClipboard();


        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void EndSystemClipboard();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void AddSystemClipboardData([In] int format, [In, MarshalAs(UnmanagedType.BStr)] string data);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern uint StartReadingOLEDocumentSummaryInfo([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadOLEDocumentSummaryString([In] uint id, [In] int propId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool ReadOLEDocumentSummaryThumbNail([In] uint id, [In, Out] ref int pWidth, [In, Out] ref int pHeight, [In, Out] ref uint pBuffer);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void EndReadingOLEDocumentSummaryInfo([In] uint id);

        /// <summary>
        /// FRestricted and FHidden hide this entry from type-library browsers and from
        /// macro-language callers, but it can still be called from .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLocaleSetting([In] int lLocaleSetting);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(16)]
        public virtual extern void setCursor([In] int lCursorStyle, [In, MarshalAs(UnmanagedType.BStr)] string bstrWindowTitlePrefix);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOpenReportName([In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrInitialPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilters, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExecuteCommand([In] bool bSetOwnerWindow, [In, MarshalAs(UnmanagedType.BStr)] string bstrVerb, [In, MarshalAs(UnmanagedType.BStr)] string bstrFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrParameters, [In, MarshalAs(UnmanagedType.BStr)] string bstrDirectory, [In] int lShowCmd);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOpenReportNameEx([In] uint hwndParent, [In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrInitialPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilters, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In] uint reserved);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern bool StartExcelEx([In, MarshalAs(UnmanagedType.IDispatch)] object pdispWorkbook, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSWorksheet, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSRange);
    }


    [Guid("9EC89824-4625-11D4-9E0F-00902741EE80")]
    public enum FRRelationCategory {
        FRCAT_NO,
        FRCAT_SINGLE,
        FRCAT_MULTIPLE,
        FRCAT_RANGE,
        FRCAT_SELECTION
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("93809AFA-2475-4650-A2CA-A076A51A7909")]
    public class FieldRangeEditorClass : IFieldRangeEditor, FieldRangeEditor {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void Accept([In] bool notifyError, [In] bool vbFocusFailedControl);


        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        public virtual extern void RefreshFieldName();
    }

    [ComImport, Guid("E16BAE71-66B0-4D1F-BEA6-6F9DCAC81D47"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class FontDescClass : IFontDesc, FontDesc {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FontDesc Duplicate();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9999)]
        public virtual extern void ZZZ([Out] out int pop, [In] int pid);
    }


    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("5AAF9772-CCE2-45DF-9682-0865EE0DB9CE"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FormatDescClass : IFormatDesc, FormatDesc {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FontDesc GetFont([Optional, In, MarshalAs(UnmanagedType.Struct)] object Duplicate);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        public virtual extern void SetFont([In, MarshalAs(UnmanagedType.Interface)] FontDesc pFont);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FormatDesc Duplicate();

        /// <summary>
        /// Shares DispId 9999 with the method of the same name in FontDescClass, but each class
        /// dispatches it on its own COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9999)]
        public virtual extern void ZZZ([Out] out int pop, [In] int pid);
    }


    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("1E8C4BF7-63E2-11D4-9E1A-00902741EE80")]
    public struct HelpEntry {
        public uint m_nIDD;
        public uint m_nHID;
    }

    [ComImport, ComConversionLoss, Guid("0000010F-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdviseSink {  
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteOnDataChange([In] ref tagFORMATETC pformatetc, [ComAliasName("CrystalAnalysisCommonControlsLib.wireASYNC_STGMEDIUM"), In] IntPtr pStgmed);
    
       [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteOnViewChange([In] uint dwAspect, [In] int lindex);
    
       [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteOnRename([In, MarshalAs(UnmanagedType.Interface)] IMoniker pmk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteOnSave();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteOnClose();
    }

    [ComImport, Guid("0000000E-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBindCtx {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterObjectBound([In, MarshalAs(UnmanagedType.IUnknown)] object punk);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeObjectBound([In, MarshalAs(UnmanagedType.IUnknown)] object punk);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseBoundObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSetBindOptions([In] ref tagBIND_OPTS2 pbindopts);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteGetBindOptions([In, Out] ref tagBIND_OPTS2 pbindopts);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunningObjectTable([MarshalAs(UnmanagedType.Interface)] out IRunningObjectTable pprot);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey, [In, MarshalAs(UnmanagedType.IUnknown)] object punk);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey, [MarshalAs(UnmanagedType.IUnknown)] out object ppunk);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumObjectParam([MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
    
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeObjectParam([In, MarshalAs(UnmanagedType.LPWStr)] string pszKey);
    }

}
