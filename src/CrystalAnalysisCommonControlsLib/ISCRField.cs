/*
 * Declares a dual COM interface for a field. It covers cloning, copying and comparing fields, plus
 * the field's name, value type, length, description, formula form, locale-dependent names, kind,
 * heading text, attribute bag and use count. Because it is dual, each member's vtable slot comes
 * from its position here and each late-bound call uses its DispId, so neither may change. The
 * reserved methods are hidden from type-library browsers but still occupy slots, which keeps later
 * members at their positions.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("86ACA0B9-3E06-11D3-9169-00902741EE7C"), TypeLibType((short) 0x1040)]
    public interface ISCRField
    {
        /// <summary>
        /// Clone returns an ISCRField through the COM interface; the DeepClone flag is passed
        /// straight to the implementation, which decides how much is duplicated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x3e9)]
        ISCRField Clone([In] bool DeepClone);
        /// <summary>
        /// CopyTo writes into a field the caller supplies rather than returning one, and takes its
        /// own deep-copy flag.
        /// </summary>
        [DispId(0x3ea)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyTo([MarshalAs(UnmanagedType.Interface), In] ISCRField Field, [In] bool DeepCopy);
        /// <summary>
        /// This Equals takes an ISCRField and so overloads, rather than overrides, object.Equals; a
        /// call whose argument is statically typed ISCRField binds here and crosses to COM.
        /// </summary>
        [DispId(0x3eb)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Equals([MarshalAs(UnmanagedType.Interface), In] ISCRField Field);
        [DispId(0x3ec)]
        string ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3ec)]
            get;
        }

        [DispId(3)]
        string Name
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [DispId(3)]
            set;
        }

        /// <summary>
        /// TypeLibFunc 0x40 is the hidden flag; these placeholder methods exist so that later
        /// members keep their vtable positions, and removing or reordering them would shift every
        /// slot after them.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        void reserved12();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        [DispId(0x60020007)]
        void reserved11();
        [DispId(0x60020008)]
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved10();
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        void reserved9();

        /// <summary>
        /// type holds a CrFieldValueTypeEnum and can be written, unlike Kind, which has only a
        /// getter.
        /// </summary>
        [DispId(6)]
        CrFieldValueTypeEnum type
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [DispId(6)]
            set;
        }

        [DispId(7)]
        int Length
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [DispId(7)]
            set;
        }

        [DispId(9)]
        string Description
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        /// <summary>
        /// IsRecurring and FormulaForm are read-only through this interface; FormulaForm crosses as
        /// a BSTR.
        /// </summary>
        [DispId(10)]
        bool IsRecurring { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(10)] get; }

        [DispId(11)]
        string FormulaForm { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// IndexerName makes this indexer appear as ShortName to languages that use named
        /// properties, and each read passes a CeLocale to the implementation, so the short name is
        /// fetched per locale.
        /// </summary>
        [IndexerName("ShortName")]
        [DispId(12)]
        string this[[In] CeLocale locale] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(12)] get; }
        /// <summary>
        /// C# cannot declare named properties with parameters, so LongName and DisplayName are
        /// declared as get_ methods marked SpecialName; C# calls them as methods, while late-bound
        /// callers reach them by DispIds 13 and 14.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_LongName([In] CeLocale locale);
        /// <summary>
        /// DisplayName takes a CrFieldDisplayNameTypeEnum before the locale, so each call names
        /// both the kind of display name wanted and its locale.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_DisplayName([In] CrFieldDisplayNameTypeEnum DisplayNameType, [In] CeLocale locale);

        [DispId(0x10)]
        CrFieldKindEnum Kind { [DispId(0x10)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x11)]
        string HeadingText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x11)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0x11)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Attributes is hidden by TypeLibFunc 0x40 on both accessors but stays callable from C#;
        /// the ISCRPropertyBag crosses as an interface pointer.
        /// </summary>
        [DispId(0x12)]
        ISCRPropertyBag Attributes
        {
            [TypeLibFunc(0x40)]
            [DispId(0x12)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [TypeLibFunc(0x40)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x12)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x13)]
        int UseCount
        {
            [DispId(0x13)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [DispId(0x13)]
            set;
        }

        /// <summary>
        /// Like reserved12 through reserved9, these six hidden methods hold vtable slots after
        /// UseCount, so nothing may be inserted, removed or reordered among them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001C)]
        [TypeLibFunc(0x40)]
        void reserved6();
        [DispId(0x6002001D)]
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved5();
        [TypeLibFunc(0x40)]
        [DispId(0x6002001E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved4();
        [DispId(0x6002001F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        void reserved3();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020020)]
        [TypeLibFunc(0x40)]
        void reserved2();
        [DispId(0x60020021)]
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved1();
    }
}
