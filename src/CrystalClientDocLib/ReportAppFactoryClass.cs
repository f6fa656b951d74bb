/*
 * Declares the creatable COM class behind ISReportAppFactory. Constructing it with new makes the
 * runtime create the COM object registered under this class Guid. ClassInterface None means no
 * class interface is generated, so calls go through the implemented interfaces. Each extern method
 * has no managed body and is marked InternalCall, so the runtime routes it to the COM object.
 */
#pragma warning disable 1591

namespace CrystalClientDocLib {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("DA7E6052-FC09-404B-A3DF-F91E934E644D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReportAppFactoryClass : CrystalClientDocLib.ISReportAppFactory, ReportAppFactory {
        
        /// <summary>
        /// The DispId and MarshalAs attributes repeat those on ISReportAppFactory. They must stay
        /// in step, or calls made through the class would marshal differently from calls made
        /// through the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CrystalReportsControllersLib.ReportSource OpenReportSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DocID);
        
        /// <summary>
        /// Options becomes 0 when omitted, as on the interface declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ReportClientDocument OpenDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DocID, [System.Runtime.InteropServices.In()] int Options = 0);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(102)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ReportClientDocument NewDocument();
    }
}
