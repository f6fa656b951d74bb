/*
 * Declares a hidden COM interface bound only through its IUnknown vtable, with no DispIds. It
 * attaches a file handle or creates a file from a path, overwrite flag and attribute mask, and
 * closes it.
 */
#pragma warning disable 1591

namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("6D3B1E30-FBAF-11D4-9E4B-00902741EE80")]
    [InterfaceType(((short)(1)))]
    [TypeLibType(((short)(16)))]
    public interface ISCDRequestRecorder
    {
        
        void AttachHandle([In()] uint hFileHandle);
        
        void Create([In()] [MarshalAs(UnmanagedType.LPWStr)] string posFilePath, [In()] bool fOverwriteExist, [In()] uint dwFileAttributes);
        
        void Close();
    }
}
