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
        public int m_dwCookie;

        // Methods
        public void OnContextMenu(int a, int b, LinkEditorContext c)
        {
            if (m_OnContextMenuDelegate != null)
            {
                m_OnContextMenuDelegate(a, b, c);
            }
        }

        public void OnSelectionChange()
        {
            if (m_OnSelectionChangeDelegate != null)
            {
                m_OnSelectionChangeDelegate();
            }
        }

        public void OnDoubleClick(LinkEditorContext a)
        {
            if (m_OnDoubleClickDelegate != null)
            {
                m_OnDoubleClickDelegate(a);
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
