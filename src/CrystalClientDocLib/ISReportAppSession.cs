/*
 * Declares the dual COM interface of a report application session. It offers setup through
 * Initialize or InitializeEx, and creates remote agents, connection directory managers and
 * services named by class. It also sends agent requests, reads registry settings, checks the
 * client version and plays back recorded request files. Every member except Initialize and
 * CreateService carries the hidden flag but stays callable.
 */
#pragma warning disable 1591

namespace CrystalClientDocLib
{
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("6D3B1E26-FBAF-11D4-9E4B-00902741EE80")]
    [TypeLibType(((short)(4160)))]
    public interface ISReportAppSession
    {
        
        [DispId(1)]
        void Initialize();
        
        /// <summary>
        /// Each factory method returns its object as an interface pointer that the runtime wraps
        /// for managed use.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalAnalysisCommLayerLib.RemoteAgent CreateRemoteAgent();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalReportsControllersLib.ConnectionDirManager CreateConnectionDirManager([In()] int DirectoryItemTypes);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(12)]
        void ReadRegistry([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] CrystalAnalysisCommonControlsLib.SRegistryKey pRegistryKey);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(22)]
        void PlayBackRequests([In()] [MarshalAs(UnmanagedType.BStr)] string bsFilePath, [In()] [MarshalAs(UnmanagedType.BStr)] string bsLogFilePath);
        
        [TypeLibFunc(((short)(64)))]
        [DispId(24)]
        void VerifyClientVersion();
        
        [TypeLibFunc(((short)(64)))]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalAnalysisCommLayerLib.PlayBack OpenPlayBack([In()] [MarshalAs(UnmanagedType.BStr)] string bsFilePath, [In()] [MarshalAs(UnmanagedType.BStr)] string bsLogFilePath);
        
        /// <summary>
        /// pDetail is marshaled as a raw IUnknown, so any COM object can be passed. The agent id
        /// goes as a BSTR, and the request id and options as plain integers.
        /// </summary>
        [DispId(26)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        CrystalReportsCommonObjectModelLib.ISAResultInfo Request([In()] [MarshalAs(UnmanagedType.BStr)] string sAgentId, [In()] int nRequestID, [In()] int nOptions, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pDetail);
        
        /// <summary>
        /// The service comes back only as an IDispatch object. Callers must cast it to the
        /// interface they expect, which performs a QueryInterface.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateService([In()] [MarshalAs(UnmanagedType.BStr)] string ClassName);
        
        [DispId(28)]
        [TypeLibFunc(((short)(64)))]
        void InitializeEx([MarshalAs(UnmanagedType.Interface)] CrystalAnalysisCommLayerLib.ISACommunicationAdapter pCommAdapter);
    }
}
