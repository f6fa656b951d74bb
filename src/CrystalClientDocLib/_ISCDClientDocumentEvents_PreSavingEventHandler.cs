/*
 * Pre-saving callback type; each handler must assign the out Cancel flag.
 */
namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Hidden from COM; ThisDocument marshals as an interface pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISCDClientDocumentEvents_PreSavingEventHandler([In][MarshalAs(UnmanagedType.Interface)] ClientDocument ThisDocument, out bool Cancel);
}
