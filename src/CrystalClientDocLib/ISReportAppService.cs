/*
 * Declares a hidden COM interface bound only through the IUnknown vtable. Its single Initialize
 * call hands the service a ReportAppSession.
 */
#pragma warning disable 1591

namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("13068A2B-08A6-495A-A31F-A0D89E6F4CEA")]
    [TypeLibType(((short)(16)))]
    [InterfaceType(((short)(1)))]
    public interface ISReportAppService
    {
        
        void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] ReportAppSession newVal);
    }
}
