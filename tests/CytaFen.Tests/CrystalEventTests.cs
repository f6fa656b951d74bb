/*
 * Drives the Crystal event providers and the client-document sink helper through
 * ControlConnectionPoints, a managed connection point container. Each provider test builds a
 * container for one source interface, keeps that interface's SinkConnectionPoint, and hands the
 * container to a provider. The test then expects each added handler to advise its own sink, and
 * expects removing a handler or disposing the provider to unadvise it. Events are fired either
 * through Raise, which calls every sink, or by calling one sink directly, and the tests check what
 * the handlers log and the out and ref flags they set. The last test calls the sink helper through
 * its source interface, with no container.
 */
using System.Collections.Generic;
using CrystalAnalysisCommonControlsLib;
using CrystalClientDocLib;
using CrystalControl;
using Xunit;

namespace CytaFen.Tests
{
    /// <summary>Jobs 14 and 15: the Crystal controls' event providers and sinks, driven through a control stand-in.</summary>
    public class CrystalEventTests
    {
        [Fact]
        public void RecentFilesProviderAdvisesForwardsAndUnadvises()
        {
            // Only _IRecentFilesEvents gets a connection point, so FindConnectionPoint for any
            // other id throws a COMException carrying CONNECT_E_NOCONNECTION.
            ControlConnectionPoints objControl = new ControlConnectionPoints(typeof(_IRecentFilesEvents));
            SinkConnectionPoint objPoint = objControl.PointOf(typeof(_IRecentFilesEvents));
            // The provider receives the container, not the point; the test reads the point's Sinks
            // to see what the provider advised.
            _IRecentFilesEvents_EventProvider objProvider = new _IRecentFilesEvents_EventProvider(objControl);
            List<string> lstCalls = new List<string>();
            _IRecentFilesEvents_OnListChangedEventHandler fnFirst = () => lstCalls.Add("first"), fnSecond = () => lstCalls.Add("second");

            objProvider.OnListChanged += fnFirst;
            objProvider.OnListChanged += fnSecond;
            // Two handlers give two sinks, so each += is expected to advise a sink of its own
            // rather than share one.
            Assert.Equal(2, objPoint.Sinks.Count);
            // Raise walks Sinks in cookie order. Cookies come from ++iLastCookie and only grow, so
            // this is advise order and "first" is logged before "second".
            objPoint.Raise<_IRecentFilesEvents>(s => s.OnListChanged());

            // Removing fnFirst should unadvise only its sink, so the second Raise logs just
            // "second", which gives the three entries below.
            objProvider.OnListChanged -= fnFirst;
            objPoint.Raise<_IRecentFilesEvents>(s => s.OnListChanged());
            Assert.Equal(new[] { "first", "second", "second" }, lstCalls);

            // Dispose is expected to unadvise every remaining sink; Sinks then returns an empty
            // copy.
            objProvider.Dispose();
            Assert.Empty(objPoint.Sinks);
        }

        [Fact]
        public void LinkEditorProviderForwardsArguments()
        {
            ControlConnectionPoints objControl = new ControlConnectionPoints(typeof(_ILinkEditorEvents));
            SinkConnectionPoint objPoint = objControl.PointOf(typeof(_ILinkEditorEvents));
            _ILinkEditorEvents_EventProvider objProvider = new _ILinkEditorEvents_EventProvider(objControl);
            List<string> lstCalls = new List<string>();
            _ILinkEditorEvents_OnContextMenuEventHandler fnMenu = (x, y, c) => lstCalls.Add("menu " + x + "," + y + " " + c);

            // Three different events on one provider give three sinks. The count of 2 after fnMenu
            // is removed shows that each handler has its own sink.
            objProvider.OnContextMenu += fnMenu;
            objProvider.OnDoubleClick += c => lstCalls.Add("double " + c);
            objProvider.OnSelectionChange += () => lstCalls.Add("selection");
            // Enum arguments reach the handler unchanged and print by name in the log, as the
            // expected strings show.
            objPoint.Raise<_ILinkEditorEvents>(s => s.OnContextMenu(10, 20, LinkEditorContext.LinkEditorContextOnTable));
            objPoint.Raise<_ILinkEditorEvents>(s => s.OnDoubleClick(LinkEditorContext.LinkEditorContextOnFields));
            objPoint.Raise<_ILinkEditorEvents>(s => s.OnSelectionChange());
            Assert.Equal(new[] { "menu 10,20 LinkEditorContextOnTable", "double LinkEditorContextOnFields", "selection" }, lstCalls);

            // Removing the context-menu handler leaves the double-click and selection sinks: 3 − 1
            // = 2.
            objProvider.OnContextMenu -= fnMenu;
            Assert.Equal(2, objPoint.Sinks.Count);
            objProvider.Dispose();
            Assert.Empty(objPoint.Sinks);
        }

        [Fact]
        public void CrystalGridProviderReturnsFlagsAndValues()
        {
            ControlConnectionPoints objControl = new ControlConnectionPoints(typeof(_CrystalGridEvents));
            SinkConnectionPoint objPoint = objControl.PointOf(typeof(_CrystalGridEvents));
            _CrystalGridEvents_EventProvider objProvider = new _CrystalGridEvents_EventProvider(objControl);
            _CrystalGridEvents_RequestDeferredValueEventHandler fnDeferred = (int r, int c, ref object v) => v = "cell " + r + "," + c;

            // The handlers are registered through the add_ methods called by name. The KeyDown
            // handler sets its out flag only for key 13.
            objProvider.add_KeyDown((short k, short s, out bool o) => o = k == 13);
            objProvider.add_RequestDeferredValue(fnDeferred);
            objProvider.add_CellNotify((int r, int c, int n, ref bool p) => p = n == 7);
            // Sinks come back in advise order: [0] is the KeyDown sink, [1] the
            // RequestDeferredValue sink, [2] the CellNotify sink.
            _CrystalGridEvents objKeySink = (_CrystalGridEvents)objPoint.Sinks[0], objValueSink = (_CrystalGridEvents)objPoint.Sinks[1];

            objKeySink.KeyDown(13, 0, out bool blnOverridden);
            Assert.True(blnOverridden);
            // The value sink was advised for RequestDeferredValue, not KeyDown; the test still
            // expects its KeyDown to leave the flag true.
            bool blnCallerFlag = true;
            objValueSink.KeyDown(13, 0, out blnCallerFlag);
            Assert.True(blnCallerFlag);
            object objValue = null;
            // The ref value starts null, and the handler fills it from row and column: (2, 3)
            // gives "cell 2,3".
            objValueSink.RequestDeferredValue(2, 3, ref objValue);
            Assert.Equal("cell 2,3", objValue);
            bool blnProcessed = false;
            // Raise calls CellNotify on all three sinks with the same captured ref flag, and the
            // CellNotify handler sets it to n == 7, here true.
            objPoint.Raise<_CrystalGridEvents>(s => s.CellNotify(1, 1, 7, ref blnProcessed));
            Assert.True(blnProcessed);

            // Removing the deferred-value handler unadvises only its sink, leaving the KeyDown and
            // CellNotify sinks: 3 − 1 = 2.
            objProvider.remove_RequestDeferredValue(fnDeferred);
            Assert.Equal(2, objPoint.Sinks.Count);
            objProvider.Dispose();
            Assert.Empty(objPoint.Sinks);
        }

        [Fact]
        public void ValueGridProviderReturnsFlags()
        {
            ControlConnectionPoints objControl = new ControlConnectionPoints(typeof(_ISAValueGridControlEvents));
            SinkConnectionPoint objPoint = objControl.PointOf(typeof(_ISAValueGridControlEvents));
            _ISAValueGridControlEvents_EventProvider objProvider = new _ISAValueGridControlEvents_EventProvider(objControl);
            List<string> lstCalls = new List<string>();
            _ISAValueGridControlEvents_OnContextMenuEventHandler fnMenu = (int x, int y, CaValueGridControlContext c, out bool o) => { lstCalls.Add("menu " + x + "," + y + " " + c); o = true; };

            objProvider.add_OnContextMenu(fnMenu);
            // This handler reports overridden only for the CopyToExcel button.
            objProvider.add_OnToolbarButtonClicked((CaValueGridToolbarButtonIDEnum b, out bool o) => o = b == CaValueGridToolbarButtonIDEnum.caValueGridToolbar_CopyToExcel);
            // KeyDown takes the key by ref, and this handler clears it to 0.
            objProvider.add_KeyDown((ref short k, short s) => k = 0);
            _ISAValueGridControlEvents objMenuSink = (_ISAValueGridControlEvents)objPoint.Sinks[0], objButtonSink = (_ISAValueGridControlEvents)objPoint.Sinks[1];

            objMenuSink.OnContextMenu(5, 6, CaValueGridControlContext.caValueGridControlContextOnHeaders, out bool blnMenuOverridden);
            objButtonSink.OnToolbarButtonClicked(CaValueGridToolbarButtonIDEnum.caValueGridToolbar_CopyToExcel, out bool blnButtonOverridden);
            bool blnCallerFlag = true;
            // The button sink is asked for OnContextMenu. The test expects the flag true and no
            // log entry, so only the menu sink's call is logged.
            objButtonSink.OnContextMenu(5, 6, CaValueGridControlContext.caValueGridControlContextNone, out blnCallerFlag);
            Assert.Equal(new[] { true, true, true }, new[] { blnMenuOverridden, blnButtonOverridden, blnCallerFlag });
            short iKey = 65;
            // The lambda passes the captured iKey by ref to every sink, and the KeyDown handler
            // turns 65 into 0.
            objPoint.Raise<_ISAValueGridControlEvents>(s => s.KeyDown(ref iKey, 0));
            Assert.Equal(0, iKey);
            Assert.Equal(new[] { "menu 5,6 caValueGridControlContextOnHeaders" }, lstCalls);

            objProvider.remove_OnContextMenu(fnMenu);
            Assert.Equal(2, objPoint.Sinks.Count);
            objProvider.Dispose();
            Assert.Empty(objPoint.Sinks);
        }

        [Fact]
        public void ClientDocumentSinkForwardsEventsAndCancelFlags()
        {
            // The sink helper is built on its own, and its public delegate fields are assigned
            // directly; no container or advise is involved.
            _ISCDClientDocumentEvents_SinkHelper objSink = new _ISCDClientDocumentEvents_SinkHelper();
            List<string> lstCalls = new List<string>();
            objSink.m_PreClosingDelegate = (ClientDocument d, out bool c) => { lstCalls.Add("preclosing"); c = true; };
            objSink.m_OnClosedDelegate = d => lstCalls.Add("closed");
            objSink.m_OnSavedDelegate = d => lstCalls.Add("saved");
            objSink.m_OnPropertyChangedDelegate = (k, v) => lstCalls.Add("changed " + k + "=" + v);
            // Calls go through the source interface, the way a document calls an advised sink.
            _ISCDClientDocumentEvents objEvents = objSink;

            // blnSaveCancel starts true, and with no PreSaving delegate set the test expects it to
            // stay true.
            bool blnCloseCancel = false, blnSaveCancel = true;
            objEvents.PreClosing(null, ref blnCloseCancel);
            objEvents.PreSaving(null, ref blnSaveCancel);
            objEvents.OnClosed(null);
            // OnSaving has no delegate and logs nothing, so the log holds only the four assigned
            // handlers, in call order.
            objEvents.OnSaving(null);
            objEvents.OnSaved(null);
            objEvents.OnPropertyChanged(4, "Title");
            Assert.True(blnCloseCancel);
            Assert.True(blnSaveCancel);
            Assert.Equal(new[] { "preclosing", "closed", "saved", "changed 4=Title" }, lstCalls);

            // Once a PreSaving delegate is assigned, its out value replaces the caller's flag:
            // true becomes false.
            objSink.m_PreSavingDelegate = (ClientDocument d, out bool c) => c = false;
            objEvents.PreSaving(null, ref blnSaveCancel);
            Assert.False(blnSaveCancel);
        }
    }
}
