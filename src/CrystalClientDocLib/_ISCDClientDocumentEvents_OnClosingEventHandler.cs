/*
 * Handler signature for the document's OnClosing event, taking that document; hidden from COM.
 */
namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    [ComVisible(false)]
    public delegate void _ISCDClientDocumentEvents_OnClosingEventHandler([In][MarshalAs(UnmanagedType.Interface)] ClientDocument ThisDocument);
}
