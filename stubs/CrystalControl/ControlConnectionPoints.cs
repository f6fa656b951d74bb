// Stand-in for a Crystal control in its Windows COM host (the Crystal runtime is not rebuilt here): a managed
// IConnectionPointContainer with one IConnectionPoint per source interface id. Each connection point records the
// sinks advised on it and, when asked, calls them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CrystalControl
{
    public class ControlConnectionPoints : IConnectionPointContainer
    {
        // CONNECT_E_NOCONNECTION: no connection point for that interface, or no sink for that cookie.
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, SinkConnectionPoint> dictPoints = new Dictionary<Guid, SinkConnectionPoint>();

        public ControlConnectionPoints(params Type[] arrSourceInterfaces)
        {
            foreach (Type objInterface in arrSourceInterfaces)
                dictPoints[objInterface.GUID] = new SinkConnectionPoint(this, objInterface.GUID);
        }

        public SinkConnectionPoint PointOf(Type objSourceInterface)
        {
            return dictPoints[objSourceInterface.GUID];
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            SinkConnectionPoint objPoint;
            if (!dictPoints.TryGetValue(riid, out objPoint))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = objPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException("The stand-in does not enumerate its connection points");
        }
    }

    public class SinkConnectionPoint : IConnectionPoint
    {
        private readonly ControlConnectionPoints objContainer;
        private readonly Guid guidInterface;
        private readonly SortedDictionary<int, object> dictSinks = new SortedDictionary<int, object>();
        private int iLastCookie;

        internal SinkConnectionPoint(ControlConnectionPoints objContainerIN, Guid guidInterfaceIN)
        {
            objContainer = objContainerIN;
            guidInterface = guidInterfaceIN;
        }

        /// <summary>The advised sinks, in the order they were advised.</summary>
        public IList<object> Sinks { get { return new List<object>(dictSinks.Values); } }

        /// <summary>Calls every advised sink through the source interface, as the control raises an event.</summary>
        public void Raise<TSource>(Action<TSource> fnCall)
        {
            foreach (object objSink in Sinks)
                fnCall((TSource)objSink);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++iLastCookie;
            dictSinks[pdwCookie] = pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            if (!dictSinks.Remove(dwCookie))
                throw new COMException("No sink for cookie " + dwCookie, ControlConnectionPoints.CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = guidInterface;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = objContainer;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException("The stand-in does not enumerate its connections");
        }
    }
}
