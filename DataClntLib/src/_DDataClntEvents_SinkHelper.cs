/*
 * Receives the _DDataClntEvents callbacks and forwards each one to a matching public delegate
 * field, doing nothing when that field is null. The creating code assigns only the delegates it
 * needs. The internal constructor starts every field at null and the cookie at zero, so only code
 * in this assembly can create the helper.
 */
namespace DataClntLib {
    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented _DDataClntEvents interface and no
    /// generated class interface, and FHidden hides the class in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DDataClntEvents_SinkHelper : _DDataClntEvents {
        
        /// <summary>
        /// Any of these delegate fields may stay null, and its matching method then returns without
        /// effect.
        /// </summary>
        public _DDataClntEvents_BeginTransferEventHandler m_BeginTransferDelegate;
        
        public _DDataClntEvents_ProgressTransferEventHandler m_ProgressTransferDelegate;
        
        public _DDataClntEvents_EndTransferEventHandler m_EndTransferDelegate;
        
        public _DDataClntEvents_StdoutEventHandler m_StdoutDelegate;
        
        public _DDataClntEvents_StderrEventHandler m_StderrDelegate;
        
        public _DDataClntEvents_YieldEventHandler m_YieldDelegate;
        
        public _DDataClntEvents_TimeoutEventHandler m_TimeoutDelegate;
        
        public _DDataClntEvents_RasProgressEventHandler m_RasProgressDelegate;
        
        /// <summary>
        /// Set to zero by the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The ulong length is passed on unchanged, with no range check or conversion.
        /// </summary>
        public void BeginTransfer(ulong lLength) {
            if ((this.m_BeginTransferDelegate != null)) {
                this.m_BeginTransferDelegate(lLength);
            }
        }
        
        public void ProgressTransfer(int lProgressLength) {
            if ((this.m_ProgressTransferDelegate != null)) {
                this.m_ProgressTransferDelegate(lProgressLength);
            }
        }
        
        /// <summary>
        /// The short success flag is forwarded as is and is not turned into a bool here.
        /// </summary>
        public void EndTransfer(short fSuccess) {
            if ((this.m_EndTransferDelegate != null)) {
                this.m_EndTransferDelegate(fSuccess);
            }
        }
        
        public void Stdout(string strMessage) {
            if ((this.m_StdoutDelegate != null)) {
                this.m_StdoutDelegate(strMessage);
            }
        }
        
        public void Stderr(string strMessage) {
            if ((this.m_StderrDelegate != null)) {
                this.m_StderrDelegate(strMessage);
            }
        }
        
        /// <summary>
        /// Yield and Timeout carry no data, so their delegates take no arguments.
        /// </summary>
        public void Yield() {
            if ((this.m_YieldDelegate != null)) {
                this.m_YieldDelegate();
            }
        }
        
        public void Timeout() {
            if ((this.m_TimeoutDelegate != null)) {
                this.m_TimeoutDelegate();
            }
        }
        
        public void RasProgress(string strMsg) {
            if ((this.m_RasProgressDelegate != null)) {
                this.m_RasProgressDelegate(strMsg);
            }
        }
        internal _DDataClntEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_BeginTransferDelegate = null;
            this.m_ProgressTransferDelegate = null;
            this.m_EndTransferDelegate = null;
            this.m_StdoutDelegate = null;
            this.m_StderrDelegate = null;
            this.m_YieldDelegate = null;
            this.m_TimeoutDelegate = null;
            this.m_RasProgressDelegate = null;
        }
    }
}
