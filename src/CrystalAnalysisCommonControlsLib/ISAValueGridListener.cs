/*
 * Declares the IUnknown-based callback interface handed to ISAValueGrid.Advise, with two pairs of
 * argument-less notifications: one pair around reading values and one around refreshing them.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType((short) 1), Guid("9EC89823-4625-11D4-9E0F-00902741EE80")]
    public interface ISAValueGridListener
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueReading();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueRead();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueRefreshing();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueRefreshed();
    }
}
