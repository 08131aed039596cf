using System;
using System.Windows.Forms;

namespace AxDataClntLib {

  /// <summary>
  /// With no class interface, COM sees only the _DDataClntEvents methods, which is what lets this
  /// object act as the component's event sink.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class AxDataClntEventMulticaster : DataClntLib._DDataClntEvents {
    AxDataClnt parent;
    /// <summary>
    /// Every callback dereferences parent, so a null parent only fails when the first event
    /// arrives.
    /// </summary>
    public AxDataClntEventMulticaster(AxDataClnt parent) {
      this.parent = parent;
    }

    public virtual void BeginTransfer(ulong lLength) {
      _DDataClntEvents_BeginTransferEvent e =
	new _DDataClntEvents_BeginTransferEvent(lLength);
      // The sender is the parent control, not this sink, so host handlers see the control that
      // raised it.
      parent.RaiseOnBeginTransfer(parent, e);
      return;
    }

    public virtual void ProgressTransfer(int lProgressLength) {
      _DDataClntEvents_ProgressTransferEvent e =
	new _DDataClntEvents_ProgressTransferEvent(lProgressLength);
      parent.RaiseOnProgressTransfer(parent, e);
      return;
    }

    public virtual void EndTransfer(short fSuccess) {
      _DDataClntEvents_EndTransferEvent e =
	new _DDataClntEvents_EndTransferEvent(fSuccess);
      parent.RaiseOnEndTransfer(parent, e);
      return;
    }
    
    public virtual void Stdout(string strMessage) {
      _DDataClntEvents_StdoutEvent e =
	new _DDataClntEvents_StdoutEvent(strMessage);
      parent.RaiseOnStdout(parent, e);
      return;
    }

    public virtual void Stderr(string strMessage) {
      _DDataClntEvents_StderrEvent e =
	new _DDataClntEvents_StderrEvent(strMessage);
      parent.RaiseOnStderr(parent, e);
      return;
    }

    public virtual void Yield() {
      // Yield and Timeout carry no data, so plain EventArgs are passed.
      EventArgs e = new EventArgs();
      parent.RaiseOnYield(parent, e);
      return;
    }

    public virtual void Timeout() {
      EventArgs e = new EventArgs();
      parent.RaiseOnTimeout(parent, e);
      return;
    }

    public virtual void RasProgress(string strMsg) {
      _DDataClntEvents_RasProgressEvent e =
	new _DDataClntEvents_RasProgressEvent(strMsg);
      parent.RaiseOnRasProgress(parent, e);
      return;
    }
  }
}
