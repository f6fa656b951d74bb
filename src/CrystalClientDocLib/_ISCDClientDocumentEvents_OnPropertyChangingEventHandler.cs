/*
 * Handler for OnPropertyChanging, given the property's integer key and its new value as a BStr
 * string.
 */
namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    [ComVisible(false)]
    public delegate void _ISCDClientDocumentEvents_OnPropertyChangingEventHandler([In] int PropertyKey, [In][MarshalAs(UnmanagedType.BStr)] string NewValue);
}
