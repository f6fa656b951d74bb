/*
 * Lets .NET code subscribe to the link editor's COM events. Each add of OnContextMenu,
 * OnSelectionChange or OnDoubleClick creates its own sink helper, advises it on the connection
 * point and keeps it in one list shared by all three events. Init looks up the connection point
 * lazily on the first add. The connection point is released once the last helper of any event is
 * removed, and the next add looks it up again. Every add and remove runs under a lock on the
 * provider instance, so the list and the connection point change for one caller at a time.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _ILinkEditorEvents_EventProvider : _ILinkEditorEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised helpers for all three events together; null before the first add and again after
        /// the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet looked up or already released, and that is what makes the next add
        /// call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint RetVal = null;
            Guid TempGUID = new Guid(new byte[] { 
                0x41, 0x58, 0x2e, 0xf8, 0xf1, 0x87, 0xd3, 0x11, 0x9d, 0xb1, 0x00, 0x90, 0x27, 0x41, 0xee, 0x80
             });
            // The interface ID chosen here selects which of the container's connection points is
            // used; a failed lookup raises an exception before either field below is set.
            m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out RetVal);
            m_ConnectionPoint = RetVal;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _ILinkEditorEvents_OnContextMenuEventHandler OnContextMenu
        {
            add
            {
                // The matching Exit in finally releases the lock even when Init or Advise throws.
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each handler gets its own helper and its own Advise call, so three
                    // subscribed handlers mean three connections with three cookies.
                    _ILinkEditorEvents_SinkHelper helper = new _ILinkEditorEvents_SinkHelper();
                    int Cookie = 0;
                    // Unadvise needs this cookie later, so it is stored on the helper before the
                    // helper is listed.
                    m_ConnectionPoint.Advise(helper, out Cookie);
                    helper.m_dwCookie = Cookie;
                    // The field is still null on a new helper, so the combination is just the
                    // given handler.
                    helper.m_OnContextMenuDelegate = (_ILinkEditorEvents_OnContextMenuEventHandler)Delegate.Combine(helper.m_OnContextMenuDelegate, value);
                    // The helper is added only after Advise succeeds; if Advise throws, the helper
                    // is not kept.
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
                    // A remove before any add, or after everything was removed, finds a null list
                    // and does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        int Count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < Count)
                        {
                            do
                            {
                                _ILinkEditorEvents_SinkHelper helper = (_ILinkEditorEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Matching uses delegate equality, so only helpers that carry an
                                // equal OnContextMenu handler qualify, even though helpers of
                                // other events share the list. Only the first match is removed, so
                                // a handler added twice needs two removes.
                                if ((helper.m_OnContextMenuDelegate != null) && helper.m_OnContextMenuDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Count is the size before RemoveAt. Example: with one
                                    // OnContextMenu helper and one OnDoubleClick helper, Count is
                                    // 2 and the connection stays open. A later remove then sees
                                    // Count 1, releases the connection point and clears both
                                    // fields.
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

        /// <summary>
        /// Same add and remove scheme as OnContextMenu, but each helper carries only an
        /// OnSelectionChange handler.
        /// </summary>
        public event _ILinkEditorEvents_OnSelectionChangeEventHandler OnSelectionChange
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ILinkEditorEvents_SinkHelper helper = new _ILinkEditorEvents_SinkHelper();
                    int Cookie = 0;
                    m_ConnectionPoint.Advise(helper, out Cookie);
                    helper.m_dwCookie = Cookie;
                    helper.m_OnSelectionChangeDelegate = (_ILinkEditorEvents_OnSelectionChangeEventHandler)Delegate.Combine(helper.m_OnSelectionChangeDelegate, value);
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
                    if (m_aEventSinkHelpers != null)
                    {
                        int Count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < Count)
                        {
                            do
                            {
                                _ILinkEditorEvents_SinkHelper helper = (_ILinkEditorEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((helper.m_OnSelectionChangeDelegate != null) && helper.m_OnSelectionChangeDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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

        /// <summary>
        /// Same scheme again, with the helper carrying only an OnDoubleClick handler.
        /// </summary>
        public event _ILinkEditorEvents_OnDoubleClickEventHandler OnDoubleClick
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ILinkEditorEvents_SinkHelper helper = new _ILinkEditorEvents_SinkHelper();
                    int Cookie = 0;
                    m_ConnectionPoint.Advise(helper, out Cookie);
                    helper.m_dwCookie = Cookie;
                    helper.m_OnDoubleClickDelegate = (_ILinkEditorEvents_OnDoubleClickEventHandler)Delegate.Combine(helper.m_OnDoubleClickDelegate, value);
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
                    if (m_aEventSinkHelpers != null)
                    {
                        int Count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < Count)
                        {
                            do
                            {
                                _ILinkEditorEvents_SinkHelper helper = (_ILinkEditorEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((helper.m_OnDoubleClickDelegate != null) && helper.m_OnDoubleClickDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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

        public _ILinkEditorEvents_EventProvider(object a)
        {
            // No lookup happens here; the cast throws InvalidCastException for an object that is
            // not a connection point container.
            m_ConnectionPointContainer = (IConnectionPointContainer)a;
        }

        public void Dispose()
        {
            Finalize();
            // Afterwards, the garbage collector does not call the finalizer again for this
            // instance.
            GC.SuppressFinalize(this);
        }
    }
}
