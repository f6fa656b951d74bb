/*
 * Lets .NET code subscribe to the recent-files COM OnListChanged event. Each add creates and
 * advises its own sink helper. Each remove unadvises the first helper whose handler equals the one
 * given. Init finds the connection point lazily on the first add, and it is released when the last
 * helper is removed, so a later add looks it up again. A lock on the provider instance serializes
 * add and remove.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IRecentFilesEvents_EventProvider : _IRecentFilesEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised helpers; null before the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point is not looked up or already released, which makes the
        /// next add call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint RetVal = null;
            Guid TempGUID = new Guid(new byte[] { 
                0x43, 0x1b, 0x65, 0xdc, 0x9a, 0x0e, 0xd4, 0x11, 0x8c, 0xf0, 0x00, 0xa0, 0xc9, 0xe7, 0x19, 0x19
             });
            // The interface ID selects the connection point; on failure an exception propagates
            // and neither field is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out RetVal);
            m_ConnectionPoint = RetVal;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _IRecentFilesEvents_OnListChangedEventHandler OnListChanged
        {
            add
            {
                // Exit in finally releases the lock even if Init or Advise throws.
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IRecentFilesEvents_SinkHelper helper = new _IRecentFilesEvents_SinkHelper();
                    int Cookie = 0;
                    // One Advise per handler: two handlers mean two connections with separate
                    // cookies, and the cookie is what Unadvise needs later.
                    m_ConnectionPoint.Advise(helper, out Cookie);
                    helper.m_dwCookie = Cookie;
                    helper.m_OnListChangedDelegate = (_IRecentFilesEvents_OnListChangedEventHandler)Delegate.Combine(helper.m_OnListChangedDelegate, value);
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // Removing before any add or after the last remove does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        int Count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < Count)
                        {
                            do
                            {
                                _IRecentFilesEvents_SinkHelper helper = (_IRecentFilesEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Only the first helper whose handler equals the given delegate is
                                // removed; an unknown handler changes nothing.
                                if ((helper.m_OnListChangedDelegate != null) && helper.m_OnListChangedDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Count is the size before RemoveAt, so 1 means the list is
                                    // now empty. The connection point is then released and both
                                    // fields are cleared, so the next add runs Init.
                                    if (Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public _IRecentFilesEvents_EventProvider(object a)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)a;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
