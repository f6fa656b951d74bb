/*
 * Holds the COM object whose events are to be received. Init looks up that object's connection
 * point for one fixed event interface ID and starts an empty sink-helper list. The constructor
 * only stores the object, so Init must run before the connection point or the list is used.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IItemEditEvents_EventProvider : _IItemEditEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint RetVal = null;
            Guid TempGUID = new Guid(new byte[] { 
                0xbf, 0xed, 0xc5, 0x3d, 0x59, 0xa9, 0xc9, 0x4c, 0x90, 0x42, 0x72, 0x44, 0x9d, 0xcf, 0xc2, 0xdc
             });
            m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out RetVal);
            m_ConnectionPoint = RetVal;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _IItemEditEvents_EventProvider(object a)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container.
            m_ConnectionPointContainer = (IConnectionPointContainer)a;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
