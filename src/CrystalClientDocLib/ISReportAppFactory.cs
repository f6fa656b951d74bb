/*
 * Declares the dual COM interface of a factory. Given a document identifier passed by value as a
 * VARIANT, it returns a ReportSource or an opened ReportClientDocument, or it creates a new empty
 * document. ReportAppFactoryClass implements it.
 */
#pragma warning disable 1591

namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("D1F3C84C-F817-4FB4-858F-A064DF05210A")]
    [TypeLibType(((short)(4160)))]
    public interface ISReportAppFactory
    {
        
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalReportsControllersLib.ReportSource OpenReportSource([In()] [MarshalAs(UnmanagedType.Struct)] object DocID);
        
        /// <summary>
        /// Options becomes 0 when the caller omits it.
        /// </summary>
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportClientDocument OpenDocument([In()] [MarshalAs(UnmanagedType.Struct)] object DocID, [In()] int Options = 0);
        
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportClientDocument NewDocument();
    }
}
