// The event providers' and sink helpers' other parts: each provider's Dispose calls a Finalize() that
// unadvises the sinks still advised, and two sink helpers implement the out-bool methods of their source interfaces
// by forwarding to their ref-bool methods (the caller's flag stays as it is when no handler sets it).
namespace CrystalAnalysisCommonControlsLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal static class EventProviderRelease
    {
        /// <summary>Unadvises every sink helper still in the list and lets go of the connection point.</summary>
        internal static void UnadviseAll(object objProvider, ref IConnectionPoint objConnectionPoint, ref ArrayList aEventSinkHelpers, Func<object, int> fnCookie)
        {
            // Same lock object as the add and remove methods, so no handler is attached or
            // detached while the list is walked.
            lock (objProvider)
            {
                // The point is null when nothing was ever attached or everything is already
                // released. That makes a repeated Dispose a no-op.
                if (objConnectionPoint == null) return;
                if (aEventSinkHelpers != null)
                {
                    // The list is untyped, so each provider passes fnCookie to read its own helper
                    // type's cookie.
                    foreach (object objHelper in aEventSinkHelpers)
                        objConnectionPoint.Unadvise(fnCookie(objHelper));
                }
                // ReleaseComObject throws ArgumentException for an object that is not a COM
                // object.
                if (Marshal.IsComObject(objConnectionPoint))
                    Marshal.ReleaseComObject(objConnectionPoint);
                // The fields are passed by ref, so these lines clear the provider's own fields,
                // and a later add calls Init again.
                objConnectionPoint = null;
                aEventSinkHelpers = null;
            }
        }
    }

#pragma warning disable CS0465 // Finalize is the name Dispose calls; it is not the destructor.
    internal sealed partial class _CrystalGridEvents_EventProvider
    {
        /// <summary>
        /// This public method hides Object.Finalize rather than overriding it. The runtime never
        /// calls it; only Dispose does.
        /// </summary>
        public void Finalize()
        {
            EventProviderRelease.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((_CrystalGridEvents_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class _IItemEditEvents_EventProvider
    {
        public void Finalize()
        {
            EventProviderRelease.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((_IItemEditEvents_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class _ILinkEditorEvents_EventProvider
    {
        public void Finalize()
        {
            EventProviderRelease.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((_ILinkEditorEvents_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class _IRecentFilesEvents_EventProvider
    {
        public void Finalize()
        {
            EventProviderRelease.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((_IRecentFilesEvents_SinkHelper)h).m_dwCookie);
        }
    }

    internal sealed partial class _ISAValueGridControlEvents_EventProvider
    {
        public void Finalize()
        {
            EventProviderRelease.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((_ISAValueGridControlEvents_SinkHelper)h).m_dwCookie);
        }
    }
#pragma warning restore CS0465

    public sealed partial class _CrystalGridEvents_SinkHelper
    {
        void _CrystalGridEvents.KeyDown(short KeyCode, short Shift, out bool CancelDefault)
        {
            // SkipInit satisfies definite assignment without writing anything. When no handler is
            // attached, the flag keeps whatever the caller's storage held.
            Unsafe.SkipInit(out CancelDefault);
            KeyDown(KeyCode, Shift, ref CancelDefault);
        }
    }

    public sealed partial class _ISAValueGridControlEvents_SinkHelper
    {
        /// <summary>
        /// Same forwarding as KeyDown. The ref overload writes pvbOverridden only when a handler is
        /// attached.
        /// </summary>
        void _ISAValueGridControlEvents.OnContextMenu(int x, int y, CaValueGridControlContext eContext, out bool pvbOverridden)
        {
            Unsafe.SkipInit(out pvbOverridden);
            OnContextMenu(x, y, eContext, ref pvbOverridden);
        }

        void _ISAValueGridControlEvents.OnToolbarButtonClicked(CaValueGridToolbarButtonIDEnum eButtonID, out bool pvbOverridden)
        {
            Unsafe.SkipInit(out pvbOverridden);
            OnToolbarButtonClicked(eButtonID, ref pvbOverridden);
        }
    }
}
