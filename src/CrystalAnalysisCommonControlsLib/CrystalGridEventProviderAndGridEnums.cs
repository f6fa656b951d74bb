/*
 * Turns the grid's COM connection-point events into .NET event subscriptions, and also declares a
 * COM-imported help manager class and the grid's option enums. _CrystalGridEvents_EventProvider
 * keeps one sink object per subscribed handler. Each add method looks up the connection point the
 * first time it is needed, advises a new sink on it, and keeps the sink with its cookie in a list.
 * Each remove method scans that list for the first sink holding an equal handler, unadvises it,
 * and releases the connection point once no sinks remain. That release returns the provider to its
 * starting state, so a later add looks up the connection point again.
 */
namespace CrystalAnalysisCommonControlsLib
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Security;

	internal sealed partial class _CrystalGridEvents_EventProvider : _CrystalGridEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init asks it for the connection point of the grid event
		/// interface.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sinks in subscription order, one per handler and across all event kinds; it is
		/// null before the first add and is set back to null when the last sink is removed, which
		/// is why each remove method checks it before use.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first subscription and again after the last one is removed; the add
		/// methods use this null state to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface whose identifier is built from the
		/// byte array below, then starts an empty sink list; it is only called from add methods
		/// while they hold the lock on this instance.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid tmp5 = new Guid(new byte[] { 226, 134, 127, 133, 76, 109, 210, 17, 160, 226, 0, 160, 201, 231, 20, 25 });
			Guid _CrystalGridEvents = tmp5;
			// The out value is copied into the field only after the call returns, so if the lookup
			// throws, m_ConnectionPoint stays null and the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref _CrystalGridEvents, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// A fresh list replaces whatever was there; Init only runs when the connection point
			// is null, and that happens only before the first add or after the list has been
			// cleared.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler through its own sink: the sink is advised on the connection
		/// point, keeps the returned cookie for a later Unadvise, and records the handler only in
		/// its RequestDeferredValue slot. Adding the same handler twice advises two sinks, and each
		/// of them needs its own remove.
		/// </summary>
		public void add_RequestDeferredValue(_CrystalGridEvents_RequestDeferredValueEventHandler value)
		{
			// Every add and remove method locks this same instance, so the lazy Init, the Advise
			// or Unadvise call and the list change happen as one step with respect to each other.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise comes before the delegate is stored and before the sink joins the list,
				// so if Advise throws, the list is left unchanged.
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				// The cookie is the only key Unadvise accepts, so it is kept on the sink that was
				// advised.
				pSink.m_dwCookie = pdwCookie;
				pSink.m_RequestDeferredValueDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes at most one subscription. It scans sinks in subscription order and stops at the
		/// first whose RequestDeferredValue slot equals the handler. Sinks made for other events
		/// are skipped because this slot is null on them. A handler that was never added, or a call
		/// when nothing is subscribed, changes nothing.
		/// </summary>
		public void remove_RequestDeferredValue(_CrystalGridEvents_RequestDeferredValueEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// count is read before any removal; the loop breaks right after RemoveAt, so
					// the shifted list is never indexed with this stale count.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_RequestDeferredValueDelegate != null)
							{
								// Delegate Equals compares target and method, so a delegate
								// freshly built from the same method on the same object still
								// matches; the conditional and the mask only turn the bool into a
								// nonzero test.
								if (((sink.m_RequestDeferredValueDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									// The sink leaves the list first and is then detached from the
									// connection point using the cookie its add method saved.
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									// count is the size before this removal, so count <= 1 means
									// the sink just removed was the last of any event kind. For
									// example, with three sinks count is 3 and the connection
									// point stays; with one sink it is released and both fields go
									// null, so the next add runs Init again.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							// Moves on to the next sink; reaching index == count means no sink
							// matched and nothing is changed.
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_RequestDeferredValue, with the handler stored in the DrawCell slot. A
		/// DrawCell handler and handlers for other events therefore each get their own sink and
		/// cookie.
		/// </summary>
		public void add_DrawCell(_CrystalGridEvents_DrawCellEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_DrawCellDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Same search as remove_RequestDeferredValue but matching the DrawCell slot; whether the
		/// connection point is released depends on the total sink count, not on how many DrawCell
		/// handlers remain.
		/// </summary>
		public void remove_DrawCell(_CrystalGridEvents_DrawCellEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_DrawCellDelegate != null)
							{
								if (((sink.m_DrawCellDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink whose only filled slot is CellNotify and keeps its cookie for
		/// remove_CellNotify.
		/// </summary>
		public void add_CellNotify(_CrystalGridEvents_CellNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_CellNotifyDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first sink whose CellNotify handler equals the given one; sinks advised for
		/// other events keep the connection point alive.
		/// </summary>
		public void remove_CellNotify(_CrystalGridEvents_CellNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_CellNotifyDelegate != null)
							{
								if (((sink.m_CellNotifyDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the PaintingNotify handler.
		/// </summary>
		public void add_PaintingNotify(_CrystalGridEvents_PaintingNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_PaintingNotifyDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Unadvises the first matching PaintingNotify sink; if it was the only sink left, the
		/// connection point is released and the next add re-runs Init.
		/// </summary>
		public void remove_PaintingNotify(_CrystalGridEvents_PaintingNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_PaintingNotifyDelegate != null)
							{
								if (((sink.m_PaintingNotifyDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the SelectNotify handler.
		/// </summary>
		public void add_SelectNotify(_CrystalGridEvents_SelectNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_SelectNotifyDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes one SelectNotify subscription; a handler added twice needs two calls to be fully
		/// removed.
		/// </summary>
		public void remove_SelectNotify(_CrystalGridEvents_SelectNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_SelectNotifyDelegate != null)
							{
								if (((sink.m_SelectNotifyDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the FocusNotify handler.
		/// </summary>
		public void add_FocusNotify(_CrystalGridEvents_FocusNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_FocusNotifyDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first FocusNotify sink with an equal handler, leaving any later duplicates
		/// in place.
		/// </summary>
		public void remove_FocusNotify(_CrystalGridEvents_FocusNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_FocusNotifyDelegate != null)
							{
								if (((sink.m_FocusNotifyDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the ScrollNotify handler.
		/// </summary>
		public void add_ScrollNotify(_CrystalGridEvents_ScrollNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_ScrollNotifyDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes one ScrollNotify subscription following the same scan and release rule as the
		/// other remove methods.
		/// </summary>
		public void remove_ScrollNotify(_CrystalGridEvents_ScrollNotifyEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_ScrollNotifyDelegate != null)
							{
								if (((sink.m_ScrollNotifyDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the CellDimensionChanged handler.
		/// </summary>
		public void add_CellDimensionChanged(_CrystalGridEvents_CellDimensionChangedEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_CellDimensionChangedDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first CellDimensionChanged sink with an equal handler; a null or unknown
		/// handler matches nothing.
		/// </summary>
		public void remove_CellDimensionChanged(_CrystalGridEvents_CellDimensionChangedEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_CellDimensionChangedDelegate != null)
							{
								if (((sink.m_CellDimensionChangedDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the MouseDown handler.
		/// </summary>
		public void add_MouseDown(_CrystalGridEvents_MouseDownEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_MouseDownDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes one MouseDown subscription; the release of the connection point still counts
		/// sinks of every event kind.
		/// </summary>
		public void remove_MouseDown(_CrystalGridEvents_MouseDownEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_MouseDownDelegate != null)
							{
								if (((sink.m_MouseDownDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the MouseMove handler.
		/// </summary>
		public void add_MouseMove(_CrystalGridEvents_MouseMoveEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_MouseMoveDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first MouseMove sink with an equal handler.
		/// </summary>
		public void remove_MouseMove(_CrystalGridEvents_MouseMoveEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_MouseMoveDelegate != null)
							{
								if (((sink.m_MouseMoveDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the MouseUp handler.
		/// </summary>
		public void add_MouseUp(_CrystalGridEvents_MouseUpEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_MouseUpDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first MouseUp sink with an equal handler.
		/// </summary>
		public void remove_MouseUp(_CrystalGridEvents_MouseUpEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_MouseUpDelegate != null)
							{
								if (((sink.m_MouseUpDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the KeyPress handler.
		/// </summary>
		public void add_KeyPress(_CrystalGridEvents_KeyPressEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_KeyPressDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first KeyPress sink with an equal handler.
		/// </summary>
		public void remove_KeyPress(_CrystalGridEvents_KeyPressEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_KeyPressDelegate != null)
							{
								if (((sink.m_KeyPressDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the KeyUp handler.
		/// </summary>
		public void add_KeyUp(_CrystalGridEvents_KeyUpEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_KeyUpDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first KeyUp sink with an equal handler.
		/// </summary>
		public void remove_KeyUp(_CrystalGridEvents_KeyUpEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_KeyUpDelegate != null)
							{
								if (((sink.m_KeyUpDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a new sink carrying only the KeyDown handler.
		/// </summary>
		public void add_KeyDown(_CrystalGridEvents_KeyDownEventHandler value)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_CrystalGridEvents_SinkHelper pSink = new _CrystalGridEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out pdwCookie);
				pSink.m_dwCookie = pdwCookie;
				pSink.m_KeyDownDelegate = value;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first KeyDown sink with an equal handler; like every remove, it scans from
		/// the start of the shared list.
		/// </summary>
		public void remove_KeyDown(_CrystalGridEvents_KeyDownEventHandler value)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_CrystalGridEvents_SinkHelper sink = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sink.m_KeyDownDelegate != null)
							{
								if (((sink.m_KeyDownDelegate.Equals(value) ? 1 : 0) & 255) != 0)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sink.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; the cast throws InvalidCastException if the object does not
		/// implement IConnectionPointContainer. No connection point is requested until the first
		/// add.
		/// </summary>
		public _CrystalGridEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Calls this type's Finalize method directly, then GC.SuppressFinalize so that the
		/// finalizer does not run it a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// With ComImport, constructing this class creates the COM object identified by its Guid
	/// attribute. The extern methods have no managed body, and calls on them are dispatched to that
	/// object.
	/// </summary>
	[ComImport]
	[Guid("E7DB6FCA-F5ED-42F0-8DBE-5B93C1EB1181")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CAHelpManagerClass : ISAHelpManager, CAHelpManager
	{
		/// <summary>
		/// pEntries is marshaled by reference as a single HelpEntry, with nEntryCount passed beside
		/// it as a separate int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddComponent([In] ref Guid guidComponent, [In] int nEntryCount, [In] ref HelpEntry pEntries);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowHelp([In] int hwndParent, [In] ref Guid guidComponent, [In] uint nIDD);

		/// <summary>
		/// The settings key is passed to the COM side as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] SRegistryKey pSettings);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Free();
	}

	/// <summary>
	/// Each Guid attribute gives the enum its identity in the type library, and the values are
	/// plain integers shared with the COM side, so existing members must keep their numbers.
	/// </summary>
	[Guid("9EC89830-4625-11D4-9E0F-00902741EE80")]
	public enum CGButtonFlags
	{
		/// <summary>
		/// 0 is also the value of a field that was never set, so an unset field means left
		/// alignment.
		/// </summary>
		cgbf_AlignLeft = 0,
		cgbf_AlignRight = 1,
	}

	/// <summary>
	/// 0 means no notification. Values 1 to 4 cover left and right button presses and double
	/// clicks, and 5 to 8 cover button presses and clicks that, by their names, involve a cell
	/// button.
	/// </summary>
	[Guid("9EC8982D-4625-11D4-9E0F-00902741EE80")]
	public enum CGCellNotification
	{
		cgcn_None = 0,
		cgcn_LButtonDown = 1,
		cgcn_RButtonDown = 2,
		cgcn_LButtonDblClk = 3,
		cgcn_RButtonDblClk = 4,
		cgcn_BtnLButtonDown = 5,
		cgcn_BtnRButtonDown = 6,
		cgcn_BtnLClick = 7,
		cgcn_BtnRClick = 8,
	}

	[Guid("BDAC44F8-6889-4204-B8EE-37C187F3A3A0")]
	public enum CGColumnFormatOptions
	{
		/// <summary>
		/// A zero-initialized field reads as the default format.
		/// </summary>
		cgcfo_Default = 0,
		cgcfo_DateTime = 1,
		cgcfo_DateOnly = 2,
		cgcfo_TimeOnly = 3,
		cgcfo_Boolean = 4,
		cgcfo_Currency = 5,
		cgcfo_Percentage = 6,
	}

	[Guid("9EC89831-4625-11D4-9E0F-00902741EE80")]
	public enum CGDrawValueOptions
	{
		/// <summary>
		/// The values are sequential rather than bit flags, so selected and focused cannot be
		/// combined into one value.
		/// </summary>
		cgdvo_Normal = 0,
		cgdvo_Selected = 1,
		cgdvo_Focused = 2,
	}

	[Guid("9EC8982B-4625-11D4-9E0F-00902741EE80")]
	public enum CGFocusMode
	{
		/// <summary>
		/// cgfm_None is 0, so an unset field gives no focus mode.
		/// </summary>
		cgfm_None = 0,
		cgfm_SingleClick = 1,
		cgfm_DoubleClick = 2,
	}

	[Guid("9EC8982E-4625-11D4-9E0F-00902741EE80")]
	public enum CGFormatCode
	{
		/// <summary>
		/// cgfc_VTopAlign below has the same value 0, so default alignment and top alignment cannot
		/// be told apart by value, and converting 0 to a string may give either name.
		/// </summary>
		cgfc_DefaultAlign = 0,
		cgfc_HLeftAlign = 1,
		cgfc_HCenterAlign = 2,
		cgfc_HRightAlign = 3,
		cgfc_VTopAlign = 0,
		/// <summary>
		/// Vertical alignment uses bits 4 to 7, separate from the horizontal values in bits 0 to 3,
		/// so one horizontal and one vertical value can be combined with OR.
		/// </summary>
		cgfc_VCenterAlign = 16,
		cgfc_VBottomAlign = 32,
		/// <summary>
		/// Frame styles use bits 8 and 9: sunken is 512 alone and raised is 768, both bits. Test a
		/// frame by comparing the masked value for equality, because HasFlag(cgfc_3DSunkenFrame) is
		/// also true for raised, since 768 includes bit 512.
		/// </summary>
		cgfc_3DSunkenFrame = 512,
		cgfc_3DRaisedFrame = 768,
		/// <summary>
		/// Example: cgfc_HRightAlign | cgfc_VBottomAlign is 3 | 32 = 35. Then 35 &amp;
		/// cgfc_mask_HAlign (15) gives 3, 35 &amp; cgfc_mask_VAlign (240) gives 32, and 35 &amp;
		/// cgfc_mask_Align (255) keeps both while dropping any frame bits.
		/// </summary>
		cgfc_mask_Align = 255,
		cgfc_mask_HAlign = 15,
		cgfc_mask_VAlign = 240,
		/// <summary>
		/// This mask equals cgfc_3DRaisedFrame, so masking a value that has the raised frame
		/// returns the mask itself.
		/// </summary>
		cgfc_mask_3DFrame = 768,
	}
}
