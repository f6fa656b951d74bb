/*
 * Receives the value grid control's COM event calls and forwards each one to the delegate stored
 * for it, doing nothing when that delegate is null. Besides the control's own events, it relays
 * mouse and key events. Several calls pass values by reference, so a handler's answer travels back
 * to the control.
 */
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
        /// <summary>
        /// Cookie from Advise, needed to Unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        // Methods
        public void OnContextMenu(int x, int y, CaValueGridControlContext eContext, ref bool pvbOverridden)
        {
            if (m_OnContextMenuDelegate != null)
            {
                // The delegate takes pvbOverridden as out, so a handler must assign it, and that
                // value goes back to the caller. With no handler set, the caller's value is left
                // as it came in.
                m_OnContextMenuDelegate(x, y, eContext, out pvbOverridden);
            }
        }

        public void OnSelectionChanged()
        {
            if (m_OnSelectionChangedDelegate != null)
            {
                m_OnSelectionChangedDelegate();
            }
        }

        public void OnDoubleClicked(CaValueGridControlContext eContext)
        {
            if (m_OnDoubleClickedDelegate != null)
            {
                m_OnDoubleClickedDelegate(eContext);
            }
        }

        public void OnToolbarButtonClicked(CaValueGridToolbarButtonIDEnum eButtonID, ref bool pvbOverridden)
        {
            if (m_OnToolbarButtonClickedDelegate != null)
            {
                // Same out-parameter pattern as OnContextMenu: the handler's answer returns to the
                // control through pvbOverridden.
                m_OnToolbarButtonClickedDelegate(eButtonID, out pvbOverridden);
            }
        }

        /// <summary>
        /// The mouse methods pass Button, Shift and the coordinates through unchanged.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(Button, Shift, x, y);
            }
        }

        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }

        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(Button, Shift, x, y);
            }
        }

        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                // KeyCode is passed by reference, so a handler that changes it changes the value
                // the control sees after the call returns; Shift is passed by value.
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }

        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                // KeyAscii is passed through by reference in the same way.
                m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// Every delegate starts null, so each event method is a no-op until the provider assigns
        /// its delegate.
        /// </summary>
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
