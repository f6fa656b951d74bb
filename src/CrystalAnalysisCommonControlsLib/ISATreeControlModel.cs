/*
 * Declares the COM interface a tree control uses to get content and drag-and-drop behaviour from a
 * model object. GetChildren receives a parent node, and CreateDataObject packages the dragged
 * nodes. CanAcceptDrop and AcceptDrop each take a data object, a flags value, the node under the
 * pointer and an in-out effect value. The interface is IUnknown-based, so calls go through vtable
 * slots in declaration order, and reordering members breaks callers.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("064E2B31-811E-11D3-B288-00A0C9C8464C"), InterfaceType((short) 1)]
    public interface ISATreeControlModel
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetChildren([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pParentItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataObject CreateDataObject([In, MarshalAs(UnmanagedType.Interface)] MultiSelectTreeNodes pNodesToDrag);
        /// <summary>
        /// pdwEffect is passed by reference in both directions, so the caller's value goes in and
        /// whatever the implementation writes comes back out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CanAcceptDrop([In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject, [In] uint grfKeyState, [In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pHitNode, [In, Out] ref uint pdwEffect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AcceptDrop([In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject, [In] uint grfKeyState, [In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pHitNode, [In, Out] ref uint pdwEffect);

        [DispId(7)]
        int ControlData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
