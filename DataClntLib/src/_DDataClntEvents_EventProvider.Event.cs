/*
 * Forwards each of the eight events of _DDataClntEvents_Event to this provider's add_ and remove_
 * methods, so subscribing through the interface reaches the same handler lists. Finalize tears the
 * provider down: it withdraws every sink helper from the connection point, then releases the
 * connection point.
 */
namespace DataClntLib {
    using System;
    using System.Runtime.InteropServices;
    internal sealed partial class _DDataClntEvents_EventProvider {
        event _DDataClntEvents_BeginTransferEventHandler _DDataClntEvents_Event.BeginTransfer {
            add { this.add_BeginTransfer(value); }
            remove { this.remove_BeginTransfer(value); }
        }

        event _DDataClntEvents_ProgressTransferEventHandler _DDataClntEvents_Event.ProgressTransfer {
            add { this.add_ProgressTransfer(value); }
            remove { this.remove_ProgressTransfer(value); }
        }

        event _DDataClntEvents_EndTransferEventHandler _DDataClntEvents_Event.EndTransfer {
            add { this.add_EndTransfer(value); }
            remove { this.remove_EndTransfer(value); }
        }

        event _DDataClntEvents_StdoutEventHandler _DDataClntEvents_Event.Stdout {
            add { this.add_Stdout(value); }
            remove { this.remove_Stdout(value); }
        }

        event _DDataClntEvents_StderrEventHandler _DDataClntEvents_Event.Stderr {
            add { this.add_Stderr(value); }
            remove { this.remove_Stderr(value); }
        }

        event _DDataClntEvents_YieldEventHandler _DDataClntEvents_Event.Yield {
            add { this.add_Yield(value); }
            remove { this.remove_Yield(value); }
        }

        event _DDataClntEvents_TimeoutEventHandler _DDataClntEvents_Event.Timeout {
            add { this.add_Timeout(value); }
            remove { this.remove_Timeout(value); }
        }

        event _DDataClntEvents_RasProgressEventHandler _DDataClntEvents_Event.RasProgress {
            add { this.add_RasProgress(value); }
            remove { this.remove_RasProgress(value); }
        }

        /// <summary>
        /// Withdraws every sink helper's connection, releases the connection point and clears both
        /// fields together. Like DetachSink, it absorbs failures: teardown must not throw. A plain
        /// method, not a destructor, because Dispose calls it by name.
        /// </summary>
#pragma warning disable 0465
        public void Finalize() {
#pragma warning restore 0465
            try {
                if (this.m_ConnectionPoint != null) {
                    foreach (_DDataClntEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                        // Each helper's cookie identifies the one connection made for it, so
                        // Unadvise with that cookie withdraws that sink alone.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            // Both fields are cleared even when the try block threw. A second call then finds a
            // null connection point and skips the loop and the release.
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
        }
    }
}
