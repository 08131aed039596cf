using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using AxHost = System.Windows.Forms.AxHost;

namespace AxDataClntLib
{
	/// <summary>
	/// Hosts the data-server client ActiveX control and forwards each public method to it through
	/// the _DDataClnt interface. Every forwarding method follows the same pattern. If the control's
	/// interface is not available, it throws AxHost.InvalidActiveXStateException with the method
	/// name, rather than a NullReferenceException. Otherwise it returns the control's result
	/// unchanged.
	/// </summary>
	[ClsidAttribute("{af7b9905-5bca-11d2-8e26-0800170925d8}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("BeginTransfer")]
	public class AxDataClnt : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds. Every public method checks it first, so a
		/// failed attach shows up at the first call as InvalidActiveXStateException.
		/// </summary>
		DataClntLib._DDataClnt ocx = null;

		AxDataClntEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the event connection so DetachSink can undo it. It is null when CreateSink failed.
		/// </summary>
		AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The GUID passed to AxHost must match the ClsidAttribute on the class. AxHost creates the
		/// control from this string.
		/// </summary>
		public AxDataClnt() : base("af7b9905-5bca-11d2-8e26-0800170925d8")
		{
		}

		/// <summary>
		/// Called by AxHost while it brings up the control. Any failure is absorbed, so event
		/// wiring is best effort and never stops the control from loading.
		/// </summary>
		protected override void CreateSink() 
		{
			// Create and connect the event-sink class.
			//
			try 
			{
				// The multicaster receives the control's event calls and passes them back through
				// the internal RaiseOn methods of this instance.
				this.eventMulticaster = new AxDataClntEventMulticaster(this);
				// Uses this.ocx as the connection-point source, so ocx must already be set when
				// this runs. If ocx is null or the control lacks the _DDataClntEvents connection
				// point, the exception is absorbed. The control still works but raises none of the
				// events below.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DataClntLib._DDataClntEvents));
			} 
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Counterpart of CreateSink, called by AxHost when the control is torn down. Failures are
		/// absorbed in the same way.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				// When CreateSink failed, cookie is null and the resulting exception is absorbed
				// by the catch below. Detaching therefore never throws.
				this.cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}

		protected override void AttachInterfaces() 
		{
			// Wrapper will typecast the ocx member to the correct type
			//
			try 
			{
				// A failed GetOcx or a failed cast is absorbed here and leaves ocx null. The error
				// therefore shows up later, at the first method call, not here.
				this.ocx = (DataClntLib._DDataClnt) base.GetOcx();
			} 
			catch (Exception) 
			{
			}
		}

		public event _DDataClntEvents_BeginTransferEventHandler BeginTransfer;
		public event _DDataClntEvents_ProgressTransferEventHandler ProgressTransfer;
		public event _DDataClntEvents_EndTransferEventHandler EndTransfer;
		public event _DDataClntEvents_StdoutEventHandler Stdout;
		public event _DDataClntEvents_StderrEventHandler Stderr;
		/// <summary>
		/// Yield and Timeout carry no data, so they use the plain EventHandler and EventArgs.
		/// </summary>
		public event EventHandler Yield;
		public event EventHandler Timeout;
		public event _DDataClntEvents_RasProgressEventHandler RasProgress;

		/// <summary>
		/// Raise helpers are internal so that only the event multicaster in this assembly fires
		/// them. With no subscriber, each one does nothing.
		/// </summary>
		internal void RaiseOnBeginTransfer(object sender, _DDataClntEvents_BeginTransferEvent e)
		{
			if (BeginTransfer != null) 
				BeginTransfer(sender, e);
		}
		internal void RaiseOnProgressTransfer(object sender, _DDataClntEvents_ProgressTransferEvent e)
		{
			if (ProgressTransfer != null) 
				ProgressTransfer(sender, e);
		}
		internal void RaiseOnEndTransfer(object sender, _DDataClntEvents_EndTransferEvent e)
		{
			if (EndTransfer != null) 
				EndTransfer(sender, e);
		}
		internal void RaiseOnStdout(object sender, _DDataClntEvents_StdoutEvent e)
		{
			if (Stdout != null) 
				Stdout(sender, e);
		}
		internal void RaiseOnStderr(object sender, _DDataClntEvents_StderrEvent e)
		{
			if (Stderr != null) 
				Stderr(sender, e);
		}
		internal void RaiseOnYield(object sender, EventArgs e)
		{
			if (Yield != null) 
				Yield(sender, e);
		}
		internal void RaiseOnTimeout(object sender, EventArgs e)
		{
			if (Timeout != null) 
				Timeout(sender, e);
		}
		internal void RaiseOnRasProgress(object sender, _DDataClntEvents_RasProgressEvent e)
		{
			if (RasProgress != null) 
				RasProgress(sender, e);
		}

		/// <summary>
		/// Returns a short status from the control rather than a bool. ErrorNumber and ErrorMessage
		/// give details when a call reports failure.
		/// </summary>
		public virtual short Connect(string strServer, string strLogin, string strPassword, short nPort, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.Connect(strServer, strLogin, strPassword, nPort, strKey);
			return returnValue;
		}

		public virtual bool Disconnect()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Disconnect();
			return returnValue;
		}

		public virtual string ErrorMessage()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ErrorMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.ErrorMessage();
			return returnValue;
		}

		public virtual short ErrorNumber()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ErrorNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.ErrorNumber();
			return returnValue;
		}

		public virtual bool IsConnected()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("IsConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.IsConnected();
			return returnValue;
		}

		public virtual bool IsSequential(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("IsSequential", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.IsSequential(nFile);
			return returnValue;
		}

		/// <summary>
		/// nSeconds is a 16-bit value. The caller must keep durations within the short range, up to
		/// 32767.
		/// </summary>
		public virtual bool OptionLock(short nSeconds)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("OptionLock", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.OptionLock(nSeconds);
			return returnValue;
		}

		/// <summary>
		/// Returns a short handle, and the nFile parameter of the record methods takes the same
		/// type. Its meaning comes from the control.
		/// </summary>
		public virtual short Open(string strFileName, string strFileMode)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.Open(strFileName, strFileMode);
			return returnValue;
		}

		public virtual void OptionComma(short fComma)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("OptionComma", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Returns nothing, so the control's outcome for this call can only be read through
			// ErrorNumber or ErrorMessage.
			ocx.OptionComma(fComma);
			return;
		}

		public virtual bool Close(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Close(nFile);
			return returnValue;
		}

		public virtual short GetSize(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.GetSize(nFile);
			return returnValue;
		}

		public virtual string GetStr(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.GetStr(nFile, nField);
			return returnValue;
		}

		public virtual short GetInt(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetInt", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.GetInt(nFile, nField);
			return returnValue;
		}

		public virtual double GetFloat(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetFloat", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The explicit double cast pins the public return type to double, whatever numeric
			// type the interop call returns.
			double returnValue = (double) ocx.GetFloat(nFile, nField);
			return returnValue;
		}

		/// <summary>
		/// strValue is passed by ref to the control. The caller's variable afterwards holds
		/// whatever value the interop call leaves in it.
		/// </summary>
		public virtual bool SetStr(short nFile, short nField, ref string strValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.SetStr(nFile, nField, ref strValue);
			return returnValue;
		}

		public virtual bool SetInt(short nFile, short nField, short nValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetInt", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.SetInt(nFile, nField, nValue);
			return returnValue;
		}

		public virtual bool SetFloat(short nFile, short nField, double dblValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetFloat", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.SetFloat(nFile, nField, dblValue);
			return returnValue;
		}

		public virtual bool Eof(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Eof", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Eof(nFile);
			return returnValue;
		}

		public virtual short LockedBy(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LockedBy", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.LockedBy(nFile);
			return returnValue;
		}

		public virtual bool Canceled()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Canceled", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Canceled();
			return returnValue;
		}

		public virtual bool Get(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Get", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Get(nFile);
			return returnValue;
		}

		public virtual bool Input(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Input", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Input(nFile);
			return returnValue;
		}

		public virtual bool Linput(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Linput", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Linput(nFile);
			return returnValue;
		}

		public virtual bool InputKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("InputKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.InputKey(nFile, strKey);
			return returnValue;
		}

		public virtual bool LinputKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LinputKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.LinputKey(nFile, strKey);
			return returnValue;
		}

		public virtual bool Read(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Read(nFile);
			return returnValue;
		}

		public virtual bool ReadKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ReadKey(nFile, strKey);
			return returnValue;
		}

		public virtual bool ReadPrev(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadPrev", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ReadPrev(nFile);
			return returnValue;
		}

		public virtual bool ReadNext(short nFile)
		{
			if ((this.ocx == null))
				throw new AxHost.InvalidActiveXStateException("ReadNext", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ReadNext(nFile);
			return returnValue;
		}

		public virtual bool ReadTop(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadTop", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ReadTop(nFile);
			return returnValue;
		}

		public virtual bool ReadEnd(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ReadEnd(nFile);
			return returnValue;
		}

		public virtual bool Put(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Put", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Put(nFile);
			return returnValue;
		}

		public virtual bool Print(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Print(nFile);
			return returnValue;
		}

		public virtual bool PrintKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PrintKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.PrintKey(nFile, strKey);
			return returnValue;
		}

		public virtual bool Write(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Write(nFile);
			return returnValue;
		}

		public virtual bool WriteKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("WriteKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.WriteKey(nFile, strKey);
			return returnValue;
		}

		public virtual bool Delete(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Delete(nFile, strKey);
			return returnValue;
		}

		public virtual bool Unlock(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Unlock(nFile);
			return returnValue;
		}

		/// <summary>
		/// Forwards the command string to the control's Systeme method unchanged. ReturnCode reads
		/// the result afterwards.
		/// </summary>
		public virtual bool Systeme(string strCommand)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Systeme", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Systeme(strCommand);
			return returnValue;
		}

		public virtual short ReturnCode()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReturnCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.ReturnCode();
			return returnValue;
		}

		/// <summary>
		/// File transfers may raise BeginTransfer, ProgressTransfer and EndTransfer, but only while
		/// the event sink is connected.
		/// </summary>
		public virtual bool PutFile(string strClientFile, string strServerFile, string strOption)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PutFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.PutFile(strClientFile, strServerFile, strOption);
			return returnValue;
		}

		public virtual bool GetFile(string strServerFile, string strClientFile, string strOption)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.GetFile(strServerFile, strClientFile, strOption);
			return returnValue;
		}

		public virtual bool PrintLine(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PrintLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.PrintLine(nFile);
			return returnValue;
		}

		public virtual string SysEnv(short nCode, string strValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SysEnv", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.SysEnv(nCode, strValue);
			return returnValue;
		}

		public virtual void OptionDelay(short nSeconds)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("OptionDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Like OptionComma, this returns nothing, so any failure can only be read through
			// ErrorNumber or ErrorMessage.
			ocx.OptionDelay(nSeconds);
			return;
		}

		public virtual bool Cancel()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Cancel", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Cancel();
			return returnValue;
		}

		/// <summary>
		/// Forwards the command and nDelay unchanged. The control interprets the delay.
		/// </summary>
		public virtual bool Start(string strCommand, short nDelay)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Start(strCommand, nDelay);
			return returnValue;
		}

		/// <summary>
		/// This overload of Object.GetType is picked by its two short parameters. GetType() with no
		/// arguments still returns the runtime Type.
		/// </summary>
		public virtual string GetType(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetType", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.GetType(nFile, nField);
			return returnValue;
		}

		public virtual void ClearRecord(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ClearRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Returns nothing. A failure can only be read through ErrorNumber or ErrorMessage.
			ocx.ClearRecord(nFile);
			return;
		}

		/// <summary>
		/// The 32-bit lValue and result pass straight through. Their meaning for each nType comes
		/// from the control.
		/// </summary>
		public virtual int Fcntl(short nFile, short nType, int lValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Fcntl", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.Fcntl(nFile, nType, lValue);
			return returnValue;
		}

		public virtual bool UserDef(string strCmd)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("UserDef", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.UserDef(strCmd);
			return returnValue;
		}

		/// <summary>
		/// This member shares its name with System.DateTime. Inside this class the plain name
		/// DateTime refers to this method, so the type needs the System qualifier here.
		/// </summary>
		public virtual string DateTime(string strCode)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("DateTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.DateTime(strCode);
			return returnValue;
		}

		public virtual string ClientAddress()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ClientAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.ClientAddress();
			return returnValue;
		}

		public virtual bool ChDir(string strDir)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ChDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ChDir(strDir);
			return returnValue;
		}

		public virtual bool MkDir(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("MkDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.MkDir(strFile);
			return returnValue;
		}

		public virtual bool RmDir(string strDir)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("RmDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.RmDir(strDir);
			return returnValue;
		}

		public virtual bool Clear(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Clear(strFile);
			return returnValue;
		}

		public virtual bool Erase(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Erase", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Erase(strFile);
			return returnValue;
		}

		public virtual bool Rename(string strOld, string strNew)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Rename", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Rename(strOld, strNew);
			return returnValue;
		}

		public virtual bool Attach(string strLog, string strPhy, string strOpt)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Attach", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Attach(strLog, strPhy, strOpt);
			return returnValue;
		}

		/// <summary>
		/// Dial-up progress arrives through RasProgress, but only if CreateSink connected the sink.
		/// </summary>
		public virtual bool RasConnect(string strEntry, string strPhone, string strUser, string strPasswd)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("RasConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.RasConnect(strEntry, strPhone, strUser, strPasswd);
			return returnValue;
		}

		public virtual bool RasDisconnect(string strEntry)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("RasDisconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.RasDisconnect(strEntry);
			return returnValue;
		}

		/// <summary>
		/// lSize and lRlen are 32-bit and nKLen is 16-bit. Values outside these ranges must be
		/// narrowed by the caller before the call.
		/// </summary>
		public virtual bool Create(string pszFile, string pszOrg, int lSize, int lRlen, short nKLen)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Create", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Create(pszFile, pszOrg, lSize, lRlen, nKLen);
			return returnValue;
		}

		public virtual bool SetField(short nFile, short nField, string strValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetField", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.SetField(nFile, nField, strValue);
			return returnValue;
		}

		public virtual string GetField(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetField", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.GetField(nFile, nField);
			return returnValue;
		}

		public virtual bool SetLong(short nFile, short nField, int lValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetLong", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.SetLong(nFile, nField, lValue);
			return returnValue;
		}

		public virtual bool Exist(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Exist", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Exist(strFile);
			return returnValue;
		}

		/// <summary>
		/// The key is passed by ref, as in all the BKey methods. The caller's key variable
		/// afterwards holds whatever value the control leaves in it.
		/// </summary>
		public virtual bool DeleteBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("DeleteBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.DeleteBKey(nFile, ref strKey);
			return returnValue;
		}

		public virtual bool InputBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("InputBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.InputBKey(nFile, ref strKey);
			return returnValue;
		}

		public virtual bool LinputBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LinputBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.LinputBKey(nFile, ref strKey);
			return returnValue;
		}

		public virtual bool PrintBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PrintBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.PrintBKey(nFile, ref strKey);
			return returnValue;
		}

		public virtual bool ReadBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.ReadBKey(nFile, ref strKey);
			return returnValue;
		}

		public virtual bool WriteBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("WriteBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.WriteBKey(nFile, ref strKey);
			return returnValue;
		}

		/// <summary>
		/// fBinary is a short flag, not a bool, and is passed through exactly as the control
		/// expects.
		/// </summary>
		public virtual bool Binary(short nFile, short nField, short fBinary)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Binary", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.Binary(nFile, nField, fBinary);
			return returnValue;
		}

		public virtual bool LogOn(string strLogin, string strPassword)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LogOn", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.LogOn(strLogin, strPassword);
			return returnValue;
		}

		public virtual string ClientVersion()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ClientVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.ClientVersion();
			return returnValue;
		}

		public virtual bool CloseAll()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("CloseAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.CloseAll();
			return returnValue;
		}

		public virtual string ListTree(string strDir)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ListTree", AxHost.ActiveXInvokeKind.MethodInvoke);
			string returnValue = ocx.ListTree(strDir);
			return returnValue;
		}

		/// <summary>
		/// Returns the value as an unsigned 32-bit number. SetFtime takes the same type, so a value
		/// read here can be passed back unchanged.
		/// </summary>
		public virtual uint GetFtime(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetFtime", AxHost.ActiveXInvokeKind.MethodInvoke);
			uint returnValue = ocx.GetFtime(strFile);
			return returnValue;
		}

		public virtual bool SetFtime(string strFile, uint ulModTime)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetFtime", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.SetFtime(strFile, ulModTime);
			return returnValue;
		}

		public virtual bool GetPipe(string strCommand, string strWinFile, string strOptions)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetPipe", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.GetPipe(strCommand, strWinFile, strOptions);
			return returnValue;
		}

		public virtual bool PutPipe(string strCommand, string strWinFile, string strOptions)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PutPipe", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.PutPipe(strCommand, strWinFile, strOptions);
			return returnValue;
		}

		/// <summary>
		/// Returns a short in the same form as Open. PipeInput takes it as nFile.
		/// </summary>
		public virtual short PipeOpen(string strCommand, string strFileMode)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PipeOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			short returnValue = ocx.PipeOpen(strCommand, strFileMode);
			return returnValue;
		}

		public virtual bool PipeInput(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PipeInput", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.PipeInput(nFile);
			return returnValue;
		}

		public virtual bool CompressAll(string strExtensions)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("CompressAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.CompressAll(strExtensions);
			return returnValue;
		}
	}

}
