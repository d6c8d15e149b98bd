/*
 * Adapts a COM connection point to .NET events: each of the five explicit events forwards to its
 * add_ or remove_ method. Those methods lazily find one connection point on the container given to
 * the constructor, Advise a new sink helper for each handler, and keep the helper with its cookie
 * in a shared list. All five event kinds share that single connection point and list, and every
 * add, remove and release takes a lock on this instance. Removing the last helper, or disposing or
 * finalizing, unadvises and releases the connection point and nulls both fields, so a later add
 * runs Init again.
 */
#pragma warning disable 1591

namespace LineChartLib {
    
    
    /// <summary>
    ///Event connection point class for event interface _DLineChartEvents
    ///</summary>
    internal sealed partial class _DLineChartEvents_EventProvider : _DLineChartEvents_Event, System.IDisposable {
        
        /// <summary>
        ///Reference to connection point container.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        ///List of helper classes.
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        ///Reference to connection point.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Invokes the dispose methods for each hooked event sink
        ///</summary>
        public void Dispose() {
            // C# cannot call Finalize directly; the finalizer and Dispose share ReleaseSinks.
            ReleaseSinks();
            // This call comes after ReleaseSinks. A second Dispose is harmless in effect, because
            // ReleaseSinks does nothing once m_ConnectionPoint is null.
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        ///Finalizer: unadvises every hooked event sink when the provider was never disposed
        ///</summary>
        ~_DLineChartEvents_EventProvider() {
            // This runs only when Dispose never suppressed finalization. It goes through the same
            // ReleaseSinks path, so sinks still advised at collection time are unadvised here.
            ReleaseSinks();
        }
        
        /// <summary>
        ///Unadvises each hooked event sink and releases the connection point
        ///</summary>
        private void ReleaseSinks() {
            // Uses the same lock as every add_ and remove_ method, so the helper list cannot
            // change while this loop walks it.
            System.Threading.Monitor.Enter(this);
            // Any exception from Unadvise or ReleaseComObject is discarded by the empty catch. The
            // loop stops at that helper and the fields keep their values, while the finally still
            // releases the lock.
            try {
                // A null connection point means Init never ran or the provider was already
                // released. In both cases the helper list is null too, so skipping here also
                // avoids touching that list.
                if ((m_ConnectionPoint != null)) {
                    int helperCount;
                    int i;
                    helperCount = m_aEventSinkHelpers.Count;
                    i = 0;
                    for (
                    ; (i < helperCount); 
                    i = (i + 1)) {
                        _DLineChartEvents_SinkHelper helper;
                        helper = ((_DLineChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Each helper holds the cookie returned by its own Advise call, so there
                        // is exactly one Unadvise per helper. For example, three handlers give
                        // three Unadvise calls.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The connection point is released only after every helper is unadvised.
                    // Nulling both fields returns the provider to its uninitialised state, so a
                    // later add calls Init again.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception ) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Initalizes the conneciton point
        ///</summary>
        private void Init() {
            System.Guid riid;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint;
            tmpConnectionPoint = null;
            // These bytes form the interface identifier passed to FindConnectionPoint. The Guid
            // constructor accepts exactly 16 bytes.
            riid = new System.Guid(new byte[] { 
                        5, 116, 88, 10, 15, 96, 209, 17, 166, 185, 
                        0, 0, 232, 23, 128, 211});
            // Uses the container stored by the constructor. If that was null, the first add fails
            // here with a NullReferenceException.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list is created on each Init, so helpers from before a release are never
            // reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds a new event sink helper to the collection of helper objects.  Called by the add_Click methods.
        ///</summary>
        public void add_Click(_DLineChartEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is found lazily on the first add, and again on the first
                // add after the last removal or a release.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DLineChartEvents_SinkHelper helper;
                int cookie;
                helper = new _DLineChartEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the COM object and returns the cookie that
                // later identifies this registration to Unadvise. If Advise throws, the helper is
                // never stored.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Each helper carries only one delegate. Its other delegate fields stay null, so
                // the remove methods for other events pass over it.
                helper.m_ClickDelegate = handler;
                // Adding the same handler twice creates two helpers with two cookies. Each needs
                // its own remove_Click call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the passed in event handler from the helper collection
        ///</summary>
        public void remove_Click(_DLineChartEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is registered, so removing a handler then does
                // nothing. The same holds when no helper matches.
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int i;
                    helperCount = m_aEventSinkHelpers.Count;
                    i = 0;
                    if ((0 < helperCount)) {
                        for (
                        ; (i < helperCount); 
                        i = (i + 1)) {
                            _DLineChartEvents_SinkHelper helper;
                            helper = ((_DLineChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate.Equals matches on the same target and method, so a new
                            // delegate wrapping the same method and object still matches. Only the
                            // first matching helper is removed.
                            if (((helper.m_ClickDelegate != null) 
                                        && ((helper.m_ClickDelegate.Equals(handler) == true)))) {
                                // The helper leaves the list before it is unadvised. The loop
                                // breaks right after, so the shifted indices and the stale
                                // helperCount are never used again.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperCount is the count taken before RemoveAt. Example: with
                                // helpers for A and B, removing A sees 2, unadvises A's cookie and
                                // keeps the connection. Removing B then sees 1 and falls through
                                // to the release.
                                if ((helperCount > 1)) {
                                    break;
                                }
                                // When the removed helper was the only one, teardown matches
                                // ReleaseSinks. Both fields become null and the next add reruns
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Adds a new event sink helper to the collection of helper objects.  Called by the add_DblClick methods.
        ///</summary>
        public void add_DblClick(_DLineChartEvents_DblClickEventHandler handler) {
            // Same steps as add_Click, but the helper stores the handler in m_DblClickDelegate. It
            // shares the one connection point and list with every other event kind.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DLineChartEvents_SinkHelper helper;
                int cookie;
                helper = new _DLineChartEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the passed in event handler from the helper collection
        ///</summary>
        public void remove_DblClick(_DLineChartEvents_DblClickEventHandler handler) {
            // Same steps as remove_Click, matching only m_DblClickDelegate. The last-helper check
            // counts helpers of all event kinds, so the connection stays open while any other
            // handler remains.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int i;
                    helperCount = m_aEventSinkHelpers.Count;
                    i = 0;
                    if ((0 < helperCount)) {
                        for (
                        ; (i < helperCount); 
                        i = (i + 1)) {
                            _DLineChartEvents_SinkHelper helper;
                            helper = ((_DLineChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_DblClickDelegate != null) 
                                        && ((helper.m_DblClickDelegate.Equals(handler) == true)))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1)) {
                                    break;
                                }
                                // Reached only when this DblClick helper was the last helper of
                                // any kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Adds a new event sink helper to the collection of helper objects.  Called by the add_MouseDown methods.
        ///</summary>
        public void add_MouseDown(_DLineChartEvents_MouseDownEventHandler handler) {
            // Same steps as add_Click, storing the handler in m_MouseDownDelegate. Each call
            // advises a separate sink.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DLineChartEvents_SinkHelper helper;
                int cookie;
                helper = new _DLineChartEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the passed in event handler from the helper collection
        ///</summary>
        public void remove_MouseDown(_DLineChartEvents_MouseDownEventHandler handler) {
            // Same steps as remove_Click, matching only m_MouseDownDelegate. It removes at most
            // one helper per call.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int i;
                    helperCount = m_aEventSinkHelpers.Count;
                    i = 0;
                    if ((0 < helperCount)) {
                        for (
                        ; (i < helperCount); 
                        i = (i + 1)) {
                            _DLineChartEvents_SinkHelper helper;
                            helper = ((_DLineChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseDownDelegate != null) 
                                        && ((helper.m_MouseDownDelegate.Equals(handler) == true)))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count above one before removal means helpers of some kind
                                // remain, so only this registration is unadvised.
                                if ((helperCount > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Adds a new event sink helper to the collection of helper objects.  Called by the add_MouseMove methods.
        ///</summary>
        public void add_MouseMove(_DLineChartEvents_MouseMoveEventHandler handler) {
            // Same steps as add_Click, storing the handler in m_MouseMoveDelegate. The lazy Init
            // covers the case where this is the first handler of any kind.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DLineChartEvents_SinkHelper helper;
                int cookie;
                helper = new _DLineChartEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the passed in event handler from the helper collection
        ///</summary>
        public void remove_MouseMove(_DLineChartEvents_MouseMoveEventHandler handler) {
            // Same steps as remove_Click, matching only m_MouseMoveDelegate. A handler that was
            // never added leaves the list and connection unchanged.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int i;
                    helperCount = m_aEventSinkHelpers.Count;
                    i = 0;
                    if ((0 < helperCount)) {
                        for (
                        ; (i < helperCount); 
                        i = (i + 1)) {
                            _DLineChartEvents_SinkHelper helper;
                            helper = ((_DLineChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && ((helper.m_MouseMoveDelegate.Equals(handler) == true)))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1)) {
                                    break;
                                }
                                // The connection is released only when no helper of any event kind
                                // is left.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Adds a new event sink helper to the collection of helper objects.  Called by the add_MouseUp methods.
        ///</summary>
        public void add_MouseUp(_DLineChartEvents_MouseUpEventHandler handler) {
            // Same steps as add_Click, storing the handler in m_MouseUpDelegate. The cookie is
            // recorded before the helper joins the list.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DLineChartEvents_SinkHelper helper;
                int cookie;
                helper = new _DLineChartEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the passed in event handler from the helper collection
        ///</summary>
        public void remove_MouseUp(_DLineChartEvents_MouseUpEventHandler handler) {
            // Same steps as remove_Click, matching only m_MouseUpDelegate. If two identical
            // handlers were added, one call removes the first of them.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount;
                    int i;
                    helperCount = m_aEventSinkHelpers.Count;
                    i = 0;
                    if ((0 < helperCount)) {
                        for (
                        ; (i < helperCount); 
                        i = (i + 1)) {
                            _DLineChartEvents_SinkHelper helper;
                            helper = ((_DLineChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && ((helper.m_MouseUpDelegate.Equals(handler) == true)))) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1)) {
                                    break;
                                }
                                // After this release, the next add of any event calls Init again
                                // to find the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///The events of _DLineChartEvents_Event, each handed to its add_ and remove_ method above.
        ///</summary>
        event _DLineChartEvents_ClickEventHandler _DLineChartEvents_Event.Click {
            add {
                add_Click(value);
            }
            remove {
                remove_Click(value);
            }
        }
        
        /// <summary>
        /// Subscribing through the interface event calls add_DblClick, and unsubscribing calls
        /// remove_DblClick.
        /// </summary>
        event _DLineChartEvents_DblClickEventHandler _DLineChartEvents_Event.DblClick {
            add {
                add_DblClick(value);
            }
            remove {
                remove_DblClick(value);
            }
        }
        
        /// <summary>
        /// Routes MouseDown subscriptions to add_MouseDown and remove_MouseDown.
        /// </summary>
        event _DLineChartEvents_MouseDownEventHandler _DLineChartEvents_Event.MouseDown {
            add {
                add_MouseDown(value);
            }
            remove {
                remove_MouseDown(value);
            }
        }
        
        /// <summary>
        /// Routes MouseMove subscriptions to add_MouseMove and remove_MouseMove.
        /// </summary>
        event _DLineChartEvents_MouseMoveEventHandler _DLineChartEvents_Event.MouseMove {
            add {
                add_MouseMove(value);
            }
            remove {
                remove_MouseMove(value);
            }
        }
        
        /// <summary>
        /// Routes MouseUp subscriptions to add_MouseUp and remove_MouseUp.
        /// </summary>
        event _DLineChartEvents_MouseUpEventHandler _DLineChartEvents_Event.MouseUp {
            add {
                add_MouseUp(value);
            }
            remove {
                remove_MouseUp(value);
            }
        }
        
        /// <summary>
        ///Constructor for event connection point class
        ///</summary>
        public _DLineChartEvents_EventProvider(object pointContainer) {
            // Only stores the container; no connection point is looked up until the first add. A
            // null argument passes the cast and fails later in Init, while an object lacking the
            // interface fails this cast.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }
    }
}
