namespace CrystalAnalysisCommonControlsLib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _ISAValueGridControlEvents_SinkHelper : _ISAValueGridControlEvents
    {
        // Fields
        public _ISAValueGridControlEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;
        public _ISAValueGridControlEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
        public _ISAValueGridControlEvents_OnDoubleClickedEventHandler m_OnDoubleClickedDelegate;
        public _ISAValueGridControlEvents_OnToolbarButtonClickedEventHandler m_OnToolbarButtonClickedDelegate;
        public _ISAValueGridControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _ISAValueGridControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _ISAValueGridControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _ISAValueGridControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _ISAValueGridControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _ISAValueGridControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        public int m_dwCookie;

        // Methods
        public void OnContextMenu(int a, int b, CaValueGridControlContext c, ref bool d)
        {
            if (m_OnContextMenuDelegate != null)
            {
                m_OnContextMenuDelegate(a, b, c, out d);
            }
        }

        public void OnSelectionChanged()
        {
            if (m_OnSelectionChangedDelegate != null)
            {
                m_OnSelectionChangedDelegate();
            }
        }

        public void OnDoubleClicked(CaValueGridControlContext a)
        {
            if (m_OnDoubleClickedDelegate != null)
            {
                m_OnDoubleClickedDelegate(a);
            }
        }

        public void OnToolbarButtonClicked(CaValueGridToolbarButtonIDEnum a, ref bool b)
        {
            if (m_OnToolbarButtonClickedDelegate != null)
            {
                m_OnToolbarButtonClickedDelegate(a, out b);
            }
        }

        public void MouseDown(short a, short b, int c, int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a, b, c, d);
            }
        }

        public void MouseMove(short a, short b, int c, int d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(a, b, c, d);
            }
        }

        public void MouseUp(short a, short b, int c, int d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(a, b, c, d);
            }
        }

        public void KeyDown(ref short a, short b)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref a, b);
            }
        }

        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref a);
            }
        }

        public void KeyUp(ref short a, short b)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref a, b);
            }
        }

        internal _ISAValueGridControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnContextMenuDelegate = null;
            m_OnSelectionChangedDelegate = null;
            m_OnDoubleClickedDelegate = null;
            m_OnToolbarButtonClickedDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
        }
    }
}
