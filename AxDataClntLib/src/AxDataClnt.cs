/*
 * Hosts a COM ActiveX control inside Windows Forms by deriving from AxHost and passing the
 * control's CLSID to the base constructor. AxHost calls AttachInterfaces once the ActiveX object
 * exists, which casts it to DataClntLib._DDataClnt and stores it in ocx. CreateSink then connects
 * an event multicaster to the control's event interface through a connection point, and DetachSink
 * disconnects it. The RaiseOn* methods forward incoming notifications to the public .NET events.
 * Every public method first checks that ocx is set, throwing InvalidActiveXStateException if not,
 * and otherwise passes its arguments straight to the matching member of the control and returns
 * its result unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using AxHost = System.Windows.Forms.AxHost;

namespace AxDataClntLib
{
	/// <summary>
	/// The CLSID here must match the one given to the base constructor, since AxHost creates and
	/// identifies the control from that GUID.
	/// </summary>
	[ClsidAttribute("{af7b9905-5bca-11d2-8e26-0800170925d8}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("BeginTransfer")]
	public class AxDataClnt : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds; every wrapper method tests this field, so a
		/// null here makes them all throw instead of calling into COM.
		/// </summary>
		DataClntLib._DDataClnt ocx = null;

		/// <summary>
		/// Sink object handed to the connection point; it is built with a reference to this
		/// control.
		/// </summary>
		AxDataClntEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the live connection between the control's event source and eventMulticaster;
		/// DetachSink needs it to disconnect.
		/// </summary>
		AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Passes the CLSID to AxHost, which defers creating the ActiveX object until it is needed,
		/// so ocx is still null when this constructor returns.
		/// </summary>
		public AxDataClnt() : base("af7b9905-5bca-11d2-8e26-0800170925d8")
		{
		}

		/// <summary>
		/// Runs after AttachInterfaces, so ocx is already cast when the cookie is built. Any
		/// failure, including a null ocx, is swallowed, which leaves cookie unset and the public
		/// events silent without stopping the control from loading.
		/// </summary>
		protected override void CreateSink() 
		{
			// Create and connect the event-sink class.
			//
			try 
			{
				this.eventMulticaster = new AxDataClntEventMulticaster(this);
				// The connection point is found by the event interface type, so the sink must
				// implement DataClntLib._DDataClntEvents or this constructor throws and the catch
				// below absorbs it.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DataClntLib._DDataClntEvents));
			} 
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Mirror of CreateSink; AxHost calls it when the control is torn down.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				// If CreateSink failed, cookie is null and this line throws; the empty catch turns
				// that into a no-op so teardown continues.
				this.cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// AxHost calls this after creating the ActiveX object and before CreateSink.
		/// </summary>
		protected override void AttachInterfaces() 
		{
			// Wrapper will typecast the ocx member to the correct type
			//
			try 
			{
				// If the object does not support _DDataClnt the cast throws, the exception is
				// swallowed and ocx stays null, so every later method call raises
				// InvalidActiveXStateException rather than this failing at load time.
				this.ocx = (DataClntLib._DDataClnt) base.GetOcx();
			} 
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// These events are raised only through the matching RaiseOn* methods below; no wrapper
		/// method raises them directly.
		/// </summary>
		public event _DDataClntEvents_BeginTransferEventHandler BeginTransfer;
		public event _DDataClntEvents_ProgressTransferEventHandler ProgressTransfer;
		public event _DDataClntEvents_EndTransferEventHandler EndTransfer;
		public event _DDataClntEvents_StdoutEventHandler Stdout;
		public event _DDataClntEvents_StderrEventHandler Stderr;
		/// <summary>
		/// Yield and Timeout use the plain EventHandler signature and carry no data beyond
		/// EventArgs.
		/// </summary>
		public event EventHandler Yield;
		public event EventHandler Timeout;
		public event _DDataClntEvents_RasProgressEventHandler RasProgress;

		/// <summary>
		/// The RaiseOn* methods are internal, so only code in this assembly can raise the events;
		/// sender and e are passed through unchanged. With no subscribers each one does nothing.
		/// </summary>
		internal void RaiseOnBeginTransfer(object sender, _DDataClntEvents_BeginTransferEvent e)
		{
			if (BeginTransfer != null) 
				BeginTransfer(sender, e);
		}
		/// <summary>
		/// Same pattern as RaiseOnBeginTransfer for the progress notification.
		/// </summary>
		internal void RaiseOnProgressTransfer(object sender, _DDataClntEvents_ProgressTransferEvent e)
		{
			if (ProgressTransfer != null) 
				ProgressTransfer(sender, e);
		}
		/// <summary>
		/// Same pattern for the end-of-transfer notification.
		/// </summary>
		internal void RaiseOnEndTransfer(object sender, _DDataClntEvents_EndTransferEvent e)
		{
			if (EndTransfer != null) 
				EndTransfer(sender, e);
		}
		/// <summary>
		/// Forwards a Stdout notification with its event object unchanged.
		/// </summary>
		internal void RaiseOnStdout(object sender, _DDataClntEvents_StdoutEvent e)
		{
			if (Stdout != null) 
				Stdout(sender, e);
		}
		/// <summary>
		/// Forwards a Stderr notification with its event object unchanged.
		/// </summary>
		internal void RaiseOnStderr(object sender, _DDataClntEvents_StderrEvent e)
		{
			if (Stderr != null) 
				Stderr(sender, e);
		}
		/// <summary>
		/// Yield takes EventArgs, so e may be EventArgs.Empty or any EventArgs instance the caller
		/// supplies.
		/// </summary>
		internal void RaiseOnYield(object sender, EventArgs e)
		{
			if (Yield != null) 
				Yield(sender, e);
		}
		/// <summary>
		/// Forwards a Timeout notification; like Yield it carries only EventArgs.
		/// </summary>
		internal void RaiseOnTimeout(object sender, EventArgs e)
		{
			if (Timeout != null) 
				Timeout(sender, e);
		}
		/// <summary>
		/// Forwards a RasProgress notification with its event object unchanged.
		/// </summary>
		internal void RaiseOnRasProgress(object sender, _DDataClntEvents_RasProgressEvent e)
		{
			if (RasProgress != null) 
				RasProgress(sender, e);
		}

		/// <summary>
		/// nPort is a signed 16-bit short, so a port above 32767 has to be converted by the caller;
		/// for example unchecked((short)40000) is -25536, and how the control reads that is up to
		/// the control. The short result is returned unchanged.
		/// </summary>
		public virtual short Connect(string strServer, string strLogin, string strPassword, short nPort, string strKey)
		{
			// This null check repeats in every method below: it is the only guard before the COM
			// call, and the exception names the member and marks it as a method invocation.
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Connect(strServer, strLogin, strPassword, nPort, strKey);
		}

		/// <summary>
		/// Returns the control's bool as given; no state in this class changes on disconnect, and
		/// the event sink stays attached.
		/// </summary>
		public virtual bool Disconnect()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Disconnect();
		}

		/// <summary>
		/// ErrorMessage and ErrorNumber take no arguments, so they report whatever state the
		/// control holds after the previous call; they should be read before any other call that
		/// might change it.
		/// </summary>
		public virtual string ErrorMessage()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ErrorMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ErrorMessage();
		}

		public virtual short ErrorNumber()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ErrorNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ErrorNumber();
		}

		/// <summary>
		/// A plain query of the control; this class does not cache connection state, so each call
		/// goes to COM.
		/// </summary>
		public virtual bool IsConnected()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("IsConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.IsConnected();
		}

		/// <summary>
		/// Like most members below, this takes the short nFile and does not check its value before
		/// handing it to the control.
		/// </summary>
		public virtual bool IsSequential(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("IsSequential", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.IsSequential(nFile);
		}

		/// <summary>
		/// nSeconds is a short, limiting the value to at most 32767.
		/// </summary>
		public virtual bool OptionLock(short nSeconds)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("OptionLock", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.OptionLock(nSeconds);
		}

		/// <summary>
		/// Returns the control's short result unchanged; no mapping between that value and the
		/// nFile parameters of other members is done in this class.
		/// </summary>
		public virtual short Open(string strFileName, string strFileMode)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Open(strFileName, strFileMode);
		}

		/// <summary>
		/// fComma is passed as a short rather than a bool, so any short value reaches the control
		/// as given.
		/// </summary>
		public virtual void OptionComma(short fComma)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("OptionComma", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OptionComma(fComma);
		}

		public virtual bool Close(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Close(nFile);
		}

		/// <summary>
		/// The size comes back as a short, so this wrapper cannot carry values above 32767.
		/// </summary>
		public virtual short GetSize(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetSize(nFile);
		}

		/// <summary>
		/// GetStr, GetInt and GetFloat read the same (nFile, nField) pair and differ only in the
		/// .NET type returned: string, short or double.
		/// </summary>
		public virtual string GetStr(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetStr(nFile, nField);
		}

		public virtual short GetInt(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetInt", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetInt(nFile, nField);
		}

		public virtual double GetFloat(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetFloat", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetFloat(nFile, nField);
		}

		/// <summary>
		/// strValue is passed by ref, so whatever string the control leaves in it is visible to the
		/// caller after the call returns.
		/// </summary>
		public virtual bool SetStr(short nFile, short nField, ref string strValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetStr(nFile, nField, ref strValue);
		}

		/// <summary>
		/// SetInt takes a short, so values outside -32768..32767 must use SetLong instead.
		/// </summary>
		public virtual bool SetInt(short nFile, short nField, short nValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetInt", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetInt(nFile, nField, nValue);
		}

		public virtual bool SetFloat(short nFile, short nField, double dblValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetFloat", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetFloat(nFile, nField, dblValue);
		}

		public virtual bool Eof(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Eof", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Eof(nFile);
		}

		public virtual short LockedBy(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LockedBy", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.LockedBy(nFile);
		}

		/// <summary>
		/// Canceled is a query with no arguments; Cancel further down is the call that takes
		/// action.
		/// </summary>
		public virtual bool Canceled()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Canceled", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Canceled();
		}

		/// <summary>
		/// Get, Input, Linput and Read each take only nFile; the Key variants below also pass a
		/// string key.
		/// </summary>
		public virtual bool Get(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Get", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Get(nFile);
		}

		public virtual bool Input(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Input", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Input(nFile);
		}

		public virtual bool Linput(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Linput", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Linput(nFile);
		}

		public virtual bool InputKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("InputKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.InputKey(nFile, strKey);
		}

		public virtual bool LinputKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LinputKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.LinputKey(nFile, strKey);
		}

		public virtual bool Read(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Read(nFile);
		}

		public virtual bool ReadKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReadKey(nFile, strKey);
		}

		/// <summary>
		/// ReadPrev, ReadNext, ReadTop and ReadEnd each forward nFile unchanged and return the
		/// control's bool.
		/// </summary>
		public virtual bool ReadPrev(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadPrev", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReadPrev(nFile);
		}

		public virtual bool ReadNext(short nFile)
		{
			if ((this.ocx == null))
				throw new AxHost.InvalidActiveXStateException("ReadNext", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReadNext(nFile);
		}

		public virtual bool ReadTop(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadTop", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReadTop(nFile);
		}

		public virtual bool ReadEnd(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReadEnd(nFile);
		}

		/// <summary>
		/// Put, Print and Write are the single-argument output calls; PrintKey and WriteKey add a
		/// string key.
		/// </summary>
		public virtual bool Put(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Put", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Put(nFile);
		}

		public virtual bool Print(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Print(nFile);
		}

		public virtual bool PrintKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PrintKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PrintKey(nFile, strKey);
		}

		public virtual bool Write(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Write(nFile);
		}

		public virtual bool WriteKey(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("WriteKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.WriteKey(nFile, strKey);
		}

		/// <summary>
		/// Unlike the other keyed calls, Delete takes its key by value; DeleteBKey below takes it
		/// by ref.
		/// </summary>
		public virtual bool Delete(short nFile, string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Delete(nFile, strKey);
		}

		public virtual bool Unlock(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Unlock(nFile);
		}

		/// <summary>
		/// strCommand is forwarded as given; this class neither quotes nor checks it.
		/// </summary>
		public virtual bool Systeme(string strCommand)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Systeme", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Systeme(strCommand);
		}

		/// <summary>
		/// Takes no arguments, so the value reflects the control's state after earlier calls such
		/// as Systeme or Start.
		/// </summary>
		public virtual short ReturnCode()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReturnCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReturnCode();
		}

		/// <summary>
		/// PutFile and GetFile take their two paths in opposite order: PutFile is client then
		/// server, GetFile is server then client.
		/// </summary>
		public virtual bool PutFile(string strClientFile, string strServerFile, string strOption)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PutFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PutFile(strClientFile, strServerFile, strOption);
		}

		public virtual bool GetFile(string strServerFile, string strClientFile, string strOption)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetFile(strServerFile, strClientFile, strOption);
		}

		public virtual bool PrintLine(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PrintLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PrintLine(nFile);
		}

		/// <summary>
		/// nCode and strValue go to the control untouched and the returned string is passed back as
		/// is.
		/// </summary>
		public virtual string SysEnv(short nCode, string strValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SysEnv", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SysEnv(nCode, strValue);
		}

		public virtual void OptionDelay(short nSeconds)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("OptionDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OptionDelay(nSeconds);
		}

		/// <summary>
		/// Cancel acts on the control itself and takes no nFile, unlike most members here.
		/// </summary>
		public virtual bool Cancel()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Cancel", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Cancel();
		}

		public virtual bool Start(string strCommand, short nDelay)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Start(strCommand, nDelay);
		}

		/// <summary>
		/// This is an overload of object.GetType by signature, not a replacement: GetType() with no
		/// arguments still returns the runtime Type of this wrapper.
		/// </summary>
		public virtual string GetType(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetType", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetType(nFile, nField);
		}

		public virtual void ClearRecord(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ClearRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearRecord(nFile);
		}

		/// <summary>
		/// Fcntl is one of the few members that use a 32-bit int both for a parameter and for the
		/// result.
		/// </summary>
		public virtual int Fcntl(short nFile, short nType, int lValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Fcntl", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Fcntl(nFile, nType, lValue);
		}

		public virtual bool UserDef(string strCmd)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("UserDef", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.UserDef(strCmd);
		}

		/// <summary>
		/// strCode is forwarded as given; the returned string comes straight from the control.
		/// </summary>
		public virtual string DateTime(string strCode)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("DateTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DateTime(strCode);
		}

		/// <summary>
		/// Takes no arguments and returns the control's string unchanged.
		/// </summary>
		public virtual string ClientAddress()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ClientAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ClientAddress();
		}

		/// <summary>
		/// ChDir, MkDir, RmDir, Clear, Erase and Exist each take a single path string and return
		/// the control's bool.
		/// </summary>
		public virtual bool ChDir(string strDir)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ChDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ChDir(strDir);
		}

		public virtual bool MkDir(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("MkDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.MkDir(strFile);
		}

		public virtual bool RmDir(string strDir)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("RmDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.RmDir(strDir);
		}

		public virtual bool Clear(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Clear(strFile);
		}

		public virtual bool Erase(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Erase", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Erase(strFile);
		}

		/// <summary>
		/// Rename forwards the old and new names in that order.
		/// </summary>
		public virtual bool Rename(string strOld, string strNew)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Rename", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Rename(strOld, strNew);
		}

		/// <summary>
		/// All three strings are passed through without validation.
		/// </summary>
		public virtual bool Attach(string strLog, string strPhy, string strOpt)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Attach", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Attach(strLog, strPhy, strOpt);
		}

		/// <summary>
		/// Four strings go to the control as given, and RasProgress is the event that carries
		/// notifications of the same family.
		/// </summary>
		public virtual bool RasConnect(string strEntry, string strPhone, string strUser, string strPasswd)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("RasConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.RasConnect(strEntry, strPhone, strUser, strPasswd);
		}

		public virtual bool RasDisconnect(string strEntry)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("RasDisconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.RasDisconnect(strEntry);
		}

		/// <summary>
		/// lSize and lRlen are 32-bit ints while nKLen is a short, so nKLen is limited to 32767.
		/// </summary>
		public virtual bool Create(string pszFile, string pszOrg, int lSize, int lRlen, short nKLen)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Create", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Create(pszFile, pszOrg, lSize, lRlen, nKLen);
		}

		/// <summary>
		/// SetField writes a string by value, unlike SetStr which takes it by ref.
		/// </summary>
		public virtual bool SetField(short nFile, short nField, string strValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetField", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetField(nFile, nField, strValue);
		}

		public virtual string GetField(short nFile, short nField)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetField", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetField(nFile, nField);
		}

		/// <summary>
		/// SetLong takes a 32-bit int, covering values that SetInt's short cannot hold.
		/// </summary>
		public virtual bool SetLong(short nFile, short nField, int lValue)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetLong", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetLong(nFile, nField, lValue);
		}

		public virtual bool Exist(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Exist", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Exist(strFile);
		}

		/// <summary>
		/// The *BKey methods all pass strKey by ref, so the control may return a changed key in the
		/// caller's variable.
		/// </summary>
		public virtual bool DeleteBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("DeleteBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DeleteBKey(nFile, ref strKey);
		}

		public virtual bool InputBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("InputBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.InputBKey(nFile, ref strKey);
		}

		public virtual bool LinputBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LinputBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.LinputBKey(nFile, ref strKey);
		}

		public virtual bool PrintBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PrintBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PrintBKey(nFile, ref strKey);
		}

		public virtual bool ReadBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ReadBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ReadBKey(nFile, ref strKey);
		}

		public virtual bool WriteBKey(short nFile, ref string strKey)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("WriteBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.WriteBKey(nFile, ref strKey);
		}

		/// <summary>
		/// fBinary is a short flag, like fComma in OptionComma.
		/// </summary>
		public virtual bool Binary(short nFile, short nField, short fBinary)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("Binary", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Binary(nFile, nField, fBinary);
		}

		/// <summary>
		/// Credentials are forwarded as plain strings, as in Connect.
		/// </summary>
		public virtual bool LogOn(string strLogin, string strPassword)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("LogOn", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.LogOn(strLogin, strPassword);
		}

		public virtual string ClientVersion()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ClientVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ClientVersion();
		}

		/// <summary>
		/// Takes no nFile and acts on the control as a whole.
		/// </summary>
		public virtual bool CloseAll()
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("CloseAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.CloseAll();
		}

		public virtual string ListTree(string strDir)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("ListTree", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ListTree(strDir);
		}

		/// <summary>
		/// The result is a 32-bit unsigned value, 0 to 4294967295; SetFtime accepts the same type,
		/// so a value read here can be passed back unchanged.
		/// </summary>
		public virtual uint GetFtime(string strFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetFtime", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetFtime(strFile);
		}

		public virtual bool SetFtime(string strFile, uint ulModTime)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("SetFtime", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetFtime(strFile, ulModTime);
		}

		/// <summary>
		/// GetPipe and PutPipe share one signature and forward the three strings in the order
		/// given.
		/// </summary>
		public virtual bool GetPipe(string strCommand, string strWinFile, string strOptions)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("GetPipe", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetPipe(strCommand, strWinFile, strOptions);
		}

		public virtual bool PutPipe(string strCommand, string strWinFile, string strOptions)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PutPipe", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PutPipe(strCommand, strWinFile, strOptions);
		}

		/// <summary>
		/// Has the same shape as Open, a string plus a mode string returning a short; PipeInput
		/// below then takes a short nFile.
		/// </summary>
		public virtual short PipeOpen(string strCommand, string strFileMode)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PipeOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PipeOpen(strCommand, strFileMode);
		}

		public virtual bool PipeInput(short nFile)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("PipeInput", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PipeInput(nFile);
		}

		/// <summary>
		/// strExtensions is forwarded as a single string; any splitting of it is left to the
		/// control.
		/// </summary>
		public virtual bool CompressAll(string strExtensions)
		{
			if ((this.ocx == null)) 
				throw new AxHost.InvalidActiveXStateException("CompressAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.CompressAll(strExtensions);
		}
	}

}
