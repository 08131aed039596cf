/*
 * Bridges .NET event subscriptions to a COM connection point for the _DDataClntEvents source
 * interface. Each add_ method finds the connection point through the container given to the
 * constructor, but only when none is held. It then advises a new _DDataClntEvents_SinkHelper that
 * carries that one handler and keeps the helper with its cookie in a list shared by all eight
 * events. Each remove_ method unadvises the first helper whose delegate for that event equals the
 * handler. When that was the last helper of any kind, it releases the connection point so the next
 * add starts over through Init. Add and remove calls are serialized by locking on the instance.
 */
namespace DataClntLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    internal sealed partial class _DDataClntEvents_EventProvider : _DDataClntEvents_Event, IDisposable {
        /// <summary>
        /// Set by the constructor and never changed; Init queries it again each time the connection
        /// point has to be looked up after a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per subscription across all events, in add order; null until the first
        /// add and again after the last remove, which is why every remove_ method tests it first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value is the signal the add_ methods use to call Init; it is set back to null
        /// when the last helper is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The lookup uses the interface GUID of _DDataClntEvents, so the container must expose
        /// that exact outgoing interface. Both fields are assigned only after FindConnectionPoint
        /// returns. The list is created fresh because a final remove sets it to null.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            Guid g = typeof(_DDataClntEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a separate helper, so the COM source holds one connection per
        /// subscribed handler; subscribing the same handler twice gives two helpers and two
        /// invocations per event.
        /// </summary>
        public void add_BeginTransfer(_DDataClntEvents_BeginTransferEventHandler handler) {
            lock(this) {
                // True before the first subscription and after the last one was removed; either
                // way Init rebuilds both the connection point and the list.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored, so an exception here leaves the list
                // unchanged and no cookie is kept.
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                // This cookie is what the remove_ methods later pass to Unadvise to disconnect
                // exactly this helper.
                helper1.m_dwCookie = cookie;
                // Only this delegate field is assigned; the remove_ methods for other events
                // compare their own field and check it for null first.
                helper1.m_BeginTransferDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, in add order, whose BeginTransfer
        /// delegate equals the handler. A handler that was never added, or a null list, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_BeginTransfer(_DDataClntEvents_BeginTransferEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    // count is read before RemoveAt, so the later test against 1 means the list
                    // has just become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares target and method, so a separately created
                            // delegate for the same method and target still matches.
                            if ((helper.m_BeginTransferDelegate != null) && helper.m_BeginTransferDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The helper is taken out of the list before Unadvise is called
                                // with the cookie saved by the add_ method.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The count covers helpers of every event together. With one
                                // Stdout helper and one BeginTransfer helper, count is 2, so
                                // removing the BeginTransfer one keeps the connection point for
                                // Stdout.
                                if (1 >= count) {
                                    // Releases the wrapper reference to the point; clearing both
                                    // fields afterwards is what makes the next add call Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // Ends the scan after the entry at count - 1; the while loop is a
                            // plain forward walk from index 0.
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_BeginTransfer: lazy Init, one advised helper per call, and the
        /// handler stored in the ProgressTransfer field.
        /// </summary>
        public void add_ProgressTransfer(_DDataClntEvents_ProgressTransferEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_ProgressTransferDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// Same scan as remove_BeginTransfer, but a helper matches only when its ProgressTransfer
        /// delegate equals the handler.
        /// </summary>
        public void remove_ProgressTransfer(_DDataClntEvents_ProgressTransferEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ProgressTransferDelegate != null) && helper.m_ProgressTransferDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing here also drops any chance of events for other kinds,
                                // but by this point the list is empty, so none are subscribed.
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each EndTransfer subscription gets its own cookie, independent of helpers already
        /// advised for other events.
        /// </summary>
        public void add_EndTransfer(_DDataClntEvents_EndTransferEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_EndTransferDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// With the list [helper A for BeginTransfer, helper B for EndTransfer], removing B's
        /// handler fails at index 0, matches at index 1, removes it and unadvises its cookie. The
        /// count was 2, so the connection point stays.
        /// </summary>
        public void remove_EndTransfer(_DDataClntEvents_EndTransferEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_EndTransferDelegate != null) && helper.m_EndTransferDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Reached only when the single remaining helper of any kind was
                                // this EndTransfer one.
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Stdout handler goes into its own helper. If this is the first subscription, or the
        /// first after a full release, Init supplies the point and an empty list before Add.
        /// </summary>
        public void add_Stdout(_DDataClntEvents_StdoutEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_StdoutDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// A handler added twice needs two calls here; each call removes only the earliest matching
        /// helper.
        /// </summary>
        public void remove_Stdout(_DDataClntEvents_StdoutEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_StdoutDelegate != null) && helper.m_StdoutDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count 1 means this was the only helper left; the point is
                                // released and both fields cleared.
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the other add_ methods, storing the handler in the Stderr field.
        /// </summary>
        public void add_Stderr(_DDataClntEvents_StderrEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_StderrDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// Matching checks the Stderr field alone, so a handler subscribed to Stdout with the same
        /// delegate value is not removed by this call.
        /// </summary>
        public void remove_Stderr(_DDataClntEvents_StderrEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_StderrDelegate != null) && helper.m_StderrDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each call advises a new helper for Yield even when the same handler is already
        /// subscribed.
        /// </summary>
        public void add_Yield(_DDataClntEvents_YieldEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_YieldDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// After the last helper of any kind has been removed, the list is null and this method
        /// returns without touching the connection point.
        /// </summary>
        public void remove_Yield(_DDataClntEvents_YieldEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_YieldDelegate != null) && helper.m_YieldDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The same last-helper rule as the other remove_ methods: release
                                // only when count was 1 before removal.
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the Timeout handler in a new helper, advised before it is added to the shared
        /// list.
        /// </summary>
        public void add_Timeout(_DDataClntEvents_TimeoutEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_TimeoutDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// Scans in add order and stops at the first equal Timeout delegate; later duplicates stay
        /// advised.
        /// </summary>
        public void remove_Timeout(_DDataClntEvents_TimeoutEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_TimeoutDelegate != null) && helper.m_TimeoutDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy Init and per-handler Advise as the other events, using the RasProgress field.
        /// </summary>
        public void add_RasProgress(_DDataClntEvents_RasProgressEventHandler handler) {
            lock(this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _DDataClntEvents_SinkHelper helper1 = new _DDataClntEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper1, out cookie);
                helper1.m_dwCookie = cookie;
                helper1.m_RasProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper1);
            }
        }

        /// <summary>
        /// Matches on the RasProgress field; with no match the loop runs to count - 1 and exits
        /// without changes.
        /// </summary>
        public void remove_RasProgress(_DDataClntEvents_RasProgressEventHandler handler) {
            lock(this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        while (true) {
                            _DDataClntEvents_SinkHelper helper = (_DDataClntEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_RasProgressDelegate != null) && helper.m_RasProgressDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count) {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer. No COM call happens here; the connection point is found on
        /// the first add.
        /// </summary>
        public _DDataClntEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the garbage collector does not run
        /// it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
