/*
 * Handler signature for the document's OnSaving event, taking that document; hidden from COM.
 */
namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    [ComVisible(false)]
    public delegate void _ISCDClientDocumentEvents_OnSavingEventHandler([In][MarshalAs(UnmanagedType.Interface)] ClientDocument ThisDocument);
}
