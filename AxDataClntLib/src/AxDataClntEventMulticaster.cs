/*
 * Forwards each event raised through the DataClnt COM event interface to the owning AxDataClnt,
 * passing that control as sender and wrapping any arguments in an event-specific object. Yield and
 * Timeout carry no data, so they pass a plain EventArgs.
 */
using System;
using System.Windows.Forms;

namespace AxDataClntLib {

  /// <summary>
  /// With ClassInterfaceType.None, COM sees only the implemented event interface, not a generated
  /// class interface.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class AxDataClntEventMulticaster : DataClntLib._DDataClntEvents {
    AxDataClnt parent;
    /// <summary>
    /// Every handler dereferences parent, so it must be set before events arrive.
    /// </summary>
    public AxDataClntEventMulticaster(AxDataClnt parent) {
      this.parent = parent;
    }

    public virtual void BeginTransfer(ulong lLength) {
      parent.RaiseOnBeginTransfer(parent, new _DDataClntEvents_BeginTransferEvent(lLength));
    }

    public virtual void ProgressTransfer(int lProgressLength) {
      parent.RaiseOnProgressTransfer(parent, new _DDataClntEvents_ProgressTransferEvent(lProgressLength));
    }

    /// <summary>
    /// The short flag is passed on unconverted.
    /// </summary>
    public virtual void EndTransfer(short fSuccess) {
      parent.RaiseOnEndTransfer(parent, new _DDataClntEvents_EndTransferEvent(fSuccess));
    }
    
    public virtual void Stdout(string strMessage) {
      parent.RaiseOnStdout(parent, new _DDataClntEvents_StdoutEvent(strMessage));
    }

    public virtual void Stderr(string strMessage) {
      parent.RaiseOnStderr(parent, new _DDataClntEvents_StderrEvent(strMessage));
    }

    public virtual void Yield() {
      parent.RaiseOnYield(parent, new EventArgs());
    }

    public virtual void Timeout() {
      parent.RaiseOnTimeout(parent, new EventArgs());
    }

    public virtual void RasProgress(string strMsg) {
      parent.RaiseOnRasProgress(parent, new _DDataClntEvents_RasProgressEvent(strMsg));
    }
  }
}
