/*
 * Declares an IUnknown-based COM interface for a value grid. get_value reads the cell at a row and
 * column as a VARIANT, and Refresh takes no arguments. Advise and Unadvise each take an
 * ISAValueGridListener.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("9ECFDA12-2CED-11D4-9E06-00902741EE80")]
    public interface ISAValueGrid
    {
        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of an indexed property, which
        /// C# exposes as a plain method; the VARIANT result arrives as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        object get_value([In] int iRow, [In] int iCol);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Advise([In, MarshalAs(UnmanagedType.Interface)] ISAValueGridListener Listener);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unadvise([MarshalAs(UnmanagedType.Interface), In] ISAValueGridListener Listener);
    }
}
