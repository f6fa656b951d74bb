/*
 * Connects COM connection-point events to .NET delegates for two grid controls. The sink class
 * implements the grid's event interface and forwards each incoming call to the matching delegate
 * field when one is set, passing ref arguments through so a handler can change them. The provider
 * class wraps a control's connection point container. The first add_ call looks up the connection
 * point, and each add_ call then creates a new sink, advises it to get a cookie, stores the
 * handler on it and keeps it in a list. The matching remove_ call finds the first sink holding an
 * equal handler and unadvises it by cookie; once the list is emptied the connection point is
 * released, and the next add_ looks it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace CrystalAnalysisCommonControlsLib
{
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class _CrystalGridEvents_SinkHelper:  _CrystalGridEvents  
	{
		/// <summary>
		/// One delegate field per event of the interface. Each starts null and is assigned by
		/// whoever wires up this sink; any field left null turns its event into a no-op.
		/// </summary>
		public _CrystalGridEvents_RequestDeferredValueEventHandler m_RequestDeferredValueDelegate;
		public _CrystalGridEvents_DrawCellEventHandler m_DrawCellDelegate;
		public _CrystalGridEvents_CellNotifyEventHandler m_CellNotifyDelegate;
		public _CrystalGridEvents_PaintingNotifyEventHandler m_PaintingNotifyDelegate;
		public _CrystalGridEvents_SelectNotifyEventHandler m_SelectNotifyDelegate;
		public _CrystalGridEvents_FocusNotifyEventHandler m_FocusNotifyDelegate;
		public _CrystalGridEvents_ScrollNotifyEventHandler m_ScrollNotifyDelegate;
		public _CrystalGridEvents_CellDimensionChangedEventHandler m_CellDimensionChangedDelegate;
		public _CrystalGridEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _CrystalGridEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _CrystalGridEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _CrystalGridEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _CrystalGridEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _CrystalGridEvents_KeyDownEventHandler m_KeyDownDelegate;
		
		/// <summary>
		/// Cookie returned when this sink is advised on a connection point. It is needed later to
		/// unadvise exactly this sink, and it stays 0 until the code that advises the sink stores
		/// it.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Lets a handler supply a cell value on request by assigning rValue. With no handler set,
		/// rValue goes back to the caller exactly as it came in.
		/// </summary>
		public void RequestDeferredValue(System.Int32 lRow
		                                 , System.Int32 lCol
		                                 , ref System.Object rValue)
		{
			if(m_RequestDeferredValueDelegate != null) 
				m_RequestDeferredValueDelegate(lRow, lCol, ref rValue);
		}
		
		/// <summary>
		/// All eight coordinates are passed through untouched. A handler can set Cancelled to
		/// report back; without a handler, the caller's value is left as it was.
		/// </summary>
		public void DrawCell(System.Int32 cRow
		                     , System.Int32 cCol
		                     , System.Int32 cRight
		                     , System.Int32 cBottom
		                     , System.Int32 eRow
		                     , System.Int32 eCol
		                     , System.Int32 aRow
		                     , System.Int32 aCol
		                     , ref System.Boolean Cancelled)
		{
			if(m_DrawCellDelegate != null) 
				m_DrawCellDelegate(cRow, cCol, cRight, cBottom, eRow, eCol, aRow, aCol, ref Cancelled);
		}
		
		/// <summary>
		/// Forwards the cell position and key code. The ref Cancelled works the same way as in
		/// DrawCell: only a handler can change it.
		/// </summary>
		public void CellNotify(System.Int32 cRow
		                       , System.Int32 cCol
		                       , System.Int32 vKey
		                       , ref System.Boolean Cancelled)
		{
			if(m_CellNotifyDelegate != null) 
				m_CellNotifyDelegate(cRow, cCol, vKey, ref Cancelled);
		}
		
		/// <summary>
		/// Plain forward of the painting flag, dropped when no handler is set.
		/// </summary>
		public void PaintingNotify(System.Boolean Painting)
		{
			if(m_PaintingNotifyDelegate != null) 
				m_PaintingNotifyDelegate(Painting);
		}
		
		/// <summary>
		/// Passes the two row bounds and two column bounds in the order the interface gives them,
		/// plus the eof flag, without checking or reordering them.
		/// </summary>
		public void SelectNotify(System.Int32 olRow
		                         , System.Int32 ohRow
		                         , System.Int32 olCol
		                         , System.Int32 ohCol
		                         , System.Boolean eof)
		{
			if(m_SelectNotifyDelegate != null) 
				m_SelectNotifyDelegate(olRow, ohRow, olCol, ohCol, eof);
		}
		
		/// <summary>
		/// Forwards the focused row and column with the eof flag; nothing is returned to the
		/// caller.
		/// </summary>
		public void FocusNotify(System.Int32 lRow
		                        , System.Int32 lCol
		                        , System.Boolean eof)
		{
			if(m_FocusNotifyDelegate != null) 
				m_FocusNotifyDelegate(lRow, lCol, eof);
		}
		
		/// <summary>
		/// Forwards the three scroll arguments as received; the meaning of dir is left to the
		/// handler.
		/// </summary>
		public void ScrollNotify(System.Int32 tRow, System.Int32 tCol, System.Int32 dir)
		{
			if(m_ScrollNotifyDelegate != null) 
				m_ScrollNotifyDelegate(tRow, tCol, dir);
		}
		
		/// <summary>
		/// Reports a column's old and new width to the handler; the sink does not compare or
		/// validate the two widths.
		/// </summary>
		public void CellDimensionChanged(System.Int32 lCol, System.Int32 oldWidth, System.Int32 newWidth)
		{
			if(m_CellDimensionChangedDelegate != null) 
				m_CellDimensionChangedDelegate(lCol, oldWidth, newWidth);
		}
		
		/// <summary>
		/// The mouse forwards keep the Int16 button and shift values and the int coordinates
		/// unchanged, so handlers see the same types as the interface.
		/// </summary>
		public void MouseDown(System.Int16 Button
		                      , System.Int16 Shift
		                      , int X
		                      , int Y)
		{
			if(m_MouseDownDelegate != null) 
				m_MouseDownDelegate(Button, Shift, X, Y);
		}
		
		public void MouseMove(System.Int16 Button
		                      , System.Int16 Shift
		                      , int X
		                      , int Y)
		{
			if(m_MouseMoveDelegate != null) 
				m_MouseMoveDelegate(Button, Shift, X, Y);
		}
		
		public void MouseUp(System.Int16 Button
		                    , System.Int16 Shift
		                    , int X
		                    , int Y)
		{
			if(m_MouseUpDelegate != null) 
				m_MouseUpDelegate(Button, Shift, X, Y);
		}
		
		/// <summary>
		/// KeyAscii is ref, so a handler can replace the character before it returns to the caller.
		/// </summary>
		public void KeyPress(ref System.Int16 KeyAscii)
		{
			if(m_KeyPressDelegate != null) 
				m_KeyPressDelegate(ref KeyAscii);
		}
		
		/// <summary>
		/// Only KeyCode is ref here; Shift is passed by value, so a handler can alter the key code
		/// but not the shift state.
		/// </summary>
		public void KeyUp(ref System.Int16 KeyCode
		                  , System.Int16 Shift)
		{
			if(m_KeyUpDelegate != null) 
				m_KeyUpDelegate(ref KeyCode, Shift);
		}
		
		/// <summary>
		/// CancelDefault arrives as ref but is passed to the delegate as out. Whenever a handler is
		/// set, it must assign the value, and that value replaces the incoming one; with no
		/// handler, the incoming value is returned unchanged.
		/// </summary>
		public void KeyDown(System.Int16 KeyCode
		                    , System.Int16 Shift
		                    , ref System.Boolean CancelDefault)
		{
			if(m_KeyDownDelegate != null) 
				m_KeyDownDelegate(KeyCode, Shift, out CancelDefault);
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can create sinks. The explicit assignments
		/// repeat the field defaults: cookie 0 and every delegate null.
		/// </summary>
		internal _CrystalGridEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_RequestDeferredValueDelegate = null;
			m_DrawCellDelegate = null;
			m_CellNotifyDelegate = null;
			m_PaintingNotifyDelegate = null;
			m_SelectNotifyDelegate = null;
			m_FocusNotifyDelegate = null;
			m_ScrollNotifyDelegate = null;
			m_CellDimensionChangedDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_KeyDownDelegate = null;
		}
	}
	
	internal sealed partial class _ISAValueGridControlEvents_EventProvider:_ISAValueGridControlEvents_Event 
		,System.IDisposable
	{
		
		/// <summary>
		/// Set once by the constructor from the wrapped control. Init uses it to look up the
		/// connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sinks that are currently advised, one per added handler, across every event kind of this
		/// provider. It is null before the first add_ and again after the last remove_ empties it.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means nothing is advised, and each add_ calls Init in that case. It is set and
		/// cleared together with the sink list.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		
		/// <summary>
		/// Requires m_ConnectionPointContainer to be set. It looks up the connection point for the
		/// event interface and starts a new empty sink list; if FindConnectionPoint throws, both
		/// fields keep their previous values.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			Guid g = new Guid(new byte[] {0x01, 0xC0, 0xCD, 0x70, 0xA8, 0x43, 0xD4, 0x11, 0x9E, 0x0D, 0x00, 0x90, 0x27, 0x41, 0xEE, 0x80});
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		
		/// <summary>
		/// Each add_ method follows the same pattern: lazily initialise, advise a fresh sink, then
		/// record the handler and cookie on it. Handlers of different event kinds still share one
		/// connection point and one list.
		/// </summary>
		public void add_OnContextMenu(_ISAValueGridControlEvents_OnContextMenuEventHandler _ISAValueGridControlEvents_OnContextMenuhandler)
		{
			// All add_ and remove_ methods lock on this instance, so the lazy Init and the list
			// changes cannot interleave with one another.
			lock(this)
			{
				// A null connection point means either the first add_ or an add_ after the last
				// sink was removed. Both cases need a fresh lookup and a fresh list.
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				// A new sink per handler means adding the same handler twice gives two sinks and
				// two advises. Each one then needs its own remove_ call.
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				// The connection point hands back the cookie that identifies this sink, and
				// remove_ later passes it to Unadvise.
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_OnContextMenuDelegate = _ISAValueGridControlEvents_OnContextMenuhandler;
				// Keeping the sink in the list holds it for remove_, which finds it again by
				// comparing handlers.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Each remove_ method scans for the first sink whose field for this event equals the
		/// handler. If the handler was never added, or the list is null, the call returns without
		/// doing anything.
		/// </summary>
		public void remove_OnContextMenu(_ISAValueGridControlEvents_OnContextMenuEventHandler _ISAValueGridControlEvents_OnContextMenuhandler)
		{
			lock(this)
			{
				// A null list means nothing is advised, so there is nothing to remove.
				if (null != m_aEventSinkHelpers)
				{
					// The count is captured before any removal, and the loop breaks right after
					// RemoveAt, so the index never runs past the shrunken list.
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Sinks added for other events have this field null and are skipped.
						// Equals compares delegates by target and method, so an equal delegate
						// matches even if it is a different delegate object.
						if (null!= tmp.m_OnContextMenuDelegate && tmp.m_OnContextMenuDelegate.Equals(_ISAValueGridControlEvents_OnContextMenuhandler))
						{
							// Taking the sink out of the list before unadvising keeps the list in
							// step with the advised set.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// len is the count before removal, so len <= 1 means the list is now
							// empty. For example, one handler gives len 1 and the point is
							// released; with a MouseDown and an OnSelectionChanged sink, len is 2
							// and the point stays open.
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								// Clearing both fields together sends the next add_ back through
								// Init.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, storing the handler in the sink's selection-changed
		/// field.
		/// </summary>
		public void add_OnSelectionChanged(_ISAValueGridControlEvents_OnSelectionChangedEventHandler _ISAValueGridControlEvents_OnSelectionChangedhandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_OnSelectionChangedDelegate = _ISAValueGridControlEvents_OnSelectionChangedhandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Matches only sinks whose selection-changed field equals the handler. The remaining sinks
		/// stay advised.
		/// </summary>
		public void remove_OnSelectionChanged(_ISAValueGridControlEvents_OnSelectionChangedEventHandler _ISAValueGridControlEvents_OnSelectionChangedhandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_OnSelectionChangedDelegate && tmp.m_OnSelectionChangedDelegate.Equals(_ISAValueGridControlEvents_OnSelectionChangedhandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for double-click handlers.
		/// </summary>
		public void add_OnDoubleClicked(_ISAValueGridControlEvents_OnDoubleClickedEventHandler _ISAValueGridControlEvents_OnDoubleClickedhandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_OnDoubleClickedDelegate = _ISAValueGridControlEvents_OnDoubleClickedhandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan and release rule as remove_OnContextMenu, comparing the double-clicked field.
		/// </summary>
		public void remove_OnDoubleClicked(_ISAValueGridControlEvents_OnDoubleClickedEventHandler _ISAValueGridControlEvents_OnDoubleClickedhandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_OnDoubleClickedDelegate && tmp.m_OnDoubleClickedDelegate.Equals(_ISAValueGridControlEvents_OnDoubleClickedhandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for toolbar button handlers.
		/// </summary>
		public void add_OnToolbarButtonClicked(_ISAValueGridControlEvents_OnToolbarButtonClickedEventHandler _ISAValueGridControlEvents_OnToolbarButtonClickedhandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_OnToolbarButtonClickedDelegate = _ISAValueGridControlEvents_OnToolbarButtonClickedhandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes only the first matching toolbar handler. The connection point is released only
		/// if that sink was the last one of any kind.
		/// </summary>
		public void remove_OnToolbarButtonClicked(_ISAValueGridControlEvents_OnToolbarButtonClickedEventHandler _ISAValueGridControlEvents_OnToolbarButtonClickedhandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_OnToolbarButtonClickedDelegate && tmp.m_OnToolbarButtonClickedDelegate.Equals(_ISAValueGridControlEvents_OnToolbarButtonClickedhandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for mouse-down handlers.
		/// </summary>
		public void add_MouseDown(_ISAValueGridControlEvents_MouseDownEventHandler _ISAValueGridControlEvents_MouseDownhandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_MouseDownDelegate = _ISAValueGridControlEvents_MouseDownhandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan as remove_OnContextMenu, comparing the mouse-down field.
		/// </summary>
		public void remove_MouseDown(_ISAValueGridControlEvents_MouseDownEventHandler _ISAValueGridControlEvents_MouseDownhandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_MouseDownDelegate && tmp.m_MouseDownDelegate.Equals(_ISAValueGridControlEvents_MouseDownhandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for mouse-move handlers.
		/// </summary>
		public void add_MouseMove(_ISAValueGridControlEvents_MouseMoveEventHandler _ISAValueGridControlEvents_MouseMovehandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_MouseMoveDelegate = _ISAValueGridControlEvents_MouseMovehandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan as remove_OnContextMenu, comparing the mouse-move field.
		/// </summary>
		public void remove_MouseMove(_ISAValueGridControlEvents_MouseMoveEventHandler _ISAValueGridControlEvents_MouseMovehandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_MouseMoveDelegate && tmp.m_MouseMoveDelegate.Equals(_ISAValueGridControlEvents_MouseMovehandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for mouse-up handlers.
		/// </summary>
		public void add_MouseUp(_ISAValueGridControlEvents_MouseUpEventHandler _ISAValueGridControlEvents_MouseUphandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_MouseUpDelegate = _ISAValueGridControlEvents_MouseUphandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan as remove_OnContextMenu, comparing the mouse-up field.
		/// </summary>
		public void remove_MouseUp(_ISAValueGridControlEvents_MouseUpEventHandler _ISAValueGridControlEvents_MouseUphandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_MouseUpDelegate && tmp.m_MouseUpDelegate.Equals(_ISAValueGridControlEvents_MouseUphandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for key-down handlers.
		/// </summary>
		public void add_KeyDown(_ISAValueGridControlEvents_KeyDownEventHandler _ISAValueGridControlEvents_KeyDownhandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_KeyDownDelegate = _ISAValueGridControlEvents_KeyDownhandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan as remove_OnContextMenu, comparing the key-down field.
		/// </summary>
		public void remove_KeyDown(_ISAValueGridControlEvents_KeyDownEventHandler _ISAValueGridControlEvents_KeyDownhandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_KeyDownDelegate && tmp.m_KeyDownDelegate.Equals(_ISAValueGridControlEvents_KeyDownhandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for key-press handlers.
		/// </summary>
		public void add_KeyPress(_ISAValueGridControlEvents_KeyPressEventHandler _ISAValueGridControlEvents_KeyPresshandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_KeyPressDelegate = _ISAValueGridControlEvents_KeyPresshandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan as remove_OnContextMenu, comparing the key-press field.
		/// </summary>
		public void remove_KeyPress(_ISAValueGridControlEvents_KeyPressEventHandler _ISAValueGridControlEvents_KeyPresshandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_KeyPressDelegate && tmp.m_KeyPressDelegate.Equals(_ISAValueGridControlEvents_KeyPresshandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as add_OnContextMenu, for key-up handlers.
		/// </summary>
		public void add_KeyUp(_ISAValueGridControlEvents_KeyUpEventHandler _ISAValueGridControlEvents_KeyUphandler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				_ISAValueGridControlEvents_SinkHelper eventSinkHelper = new _ISAValueGridControlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_KeyUpDelegate = _ISAValueGridControlEvents_KeyUphandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		
		/// <summary>
		/// Same scan as remove_OnContextMenu, comparing the key-up field. It is the last of the
		/// remove_ methods that share the release rule.
		/// </summary>
		public void remove_KeyUp(_ISAValueGridControlEvents_KeyUpEventHandler _ISAValueGridControlEvents_KeyUphandler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int index = 0; index < len; index++)
					{
						_ISAValueGridControlEvents_SinkHelper tmp = (_ISAValueGridControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (null!= tmp.m_KeyUpDelegate && tmp.m_KeyUpDelegate.Equals(_ISAValueGridControlEvents_KeyUphandler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
								//Release the connectionpoint
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException when obj does not implement
		/// IConnectionPointContainer. No connection point is looked up here; that waits for the
		/// first add_.
		/// </summary>
		public _ISAValueGridControlEvents_EventProvider(object obj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
		}
		/// <summary>
		/// Runs the cleanup in Finalize, then tells the garbage collector to skip finalizing this
		/// object, so that cleanup does not run a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
