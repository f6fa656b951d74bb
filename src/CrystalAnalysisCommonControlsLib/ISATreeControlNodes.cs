/*
 * Declares a dual COM collection of tree nodes that C# code can walk with foreach, with calls to
 * add, insert, remove and find nodes by integer position. Member order and DispIds must stay as
 * declared for both vtable and late-bound callers.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D4A158D0-82B0-11D3-B28B-00A0C9C8464C"), TypeLibType((short) 0x1040)]
    public interface ISATreeControlNodes : IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM enumerator member, and the custom marshaler wraps the returned
        /// IEnumVARIANT as a managed IEnumerator; new hides IEnumerable.GetEnumerator so code typed
        /// as this interface binds to the marshaled version.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void AddUnique([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void Remove([In] int index);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Insert([In] int lindex, [MarshalAs(UnmanagedType.Interface), In] ISATreeControlNode pNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        int FindIndexOf([MarshalAs(UnmanagedType.Interface), In] ISATreeControlNode pNode);
    }
}
