/*
 * COM-side sink for the link editor events. When the control calls OnContextMenu,
 * OnSelectionChange or OnDoubleClick, the call is forwarded to the matching delegate field. A call
 * for an event whose delegate is unset does nothing. The event provider fills in one delegate and
 * the cookie for each helper.
 */
namespace CrystalAnalysisCommonControlsLib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ILinkEditorEvents_SinkHelper : _ILinkEditorEvents
    {
        // Fields
        public _ILinkEditorEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;
        public _ILinkEditorEvents_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        public _ILinkEditorEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        /// <summary>
        /// This is the Advise cookie stored by the provider, and it is used to Unadvise this
        /// helper.
        /// </summary>
        public int m_dwCookie;

        // Methods
        public void OnContextMenu(int x, int y, LinkEditorContext eContext)
        {
            if (m_OnContextMenuDelegate != null)
            {
                m_OnContextMenuDelegate(x, y, eContext);
            }
        }

        public void OnSelectionChange()
        {
            if (m_OnSelectionChangeDelegate != null)
            {
                m_OnSelectionChangeDelegate();
            }
        }

        public void OnDoubleClick(LinkEditorContext eContext)
        {
            if (m_OnDoubleClickDelegate != null)
            {
                m_OnDoubleClickDelegate(eContext);
            }
        }

        internal _ILinkEditorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnContextMenuDelegate = null;
            m_OnSelectionChangeDelegate = null;
            m_OnDoubleClickDelegate = null;
        }
    }
}
