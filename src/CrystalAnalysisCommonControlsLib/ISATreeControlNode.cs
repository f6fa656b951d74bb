/*
 * Declares a dual COM interface for one tree node, exposing its name, a read-only child flag,
 * integer type and display settings, and two object slots. Because it is dual, vtable callers
 * depend on member order and late-bound callers depend on the DispId values, so neither may change
 * without breaking existing callers.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E66BB370-81AA-11D3-B289-00A0C9C8464C"), TypeLibType((short) 0x1040)]
    public interface ISATreeControlNode
    {
        /// <summary>
        /// The value is marshaled as an IDispatch pointer in both directions, so what is stored
        /// here crosses COM as a late-bound object.
        /// </summary>
        [DispId(1)]
        object data
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1)]
            [param: In]
            set;
        }

        /// <summary>
        /// AuxData uses the same IDispatch marshaling as data, under DispId 8.
        /// </summary>
        [DispId(8)]
        object AuxData
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Name crosses as a BSTR, which the interop layer converts to and from a managed string on
        /// each get and set.
        /// </summary>
        [DispId(2)]
        string Name
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            [param: In]
            set;
        }

        /// <summary>
        /// HasChildren has only a getter, so callers can read it through this interface but cannot
        /// set it; fetching the children themselves goes through the model's GetChildren, which
        /// takes a parent node.
        /// </summary>
        [DispId(3)]
        bool HasChildren { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(4)]
        int type
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(4)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [DispId(5)]
        int ControlNodeData
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [DispId(5)]
            set;
        }

        [DispId(7)]
        int DisplayType
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            [param: In]
            set;
        }
    }
}
