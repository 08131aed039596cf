namespace DataClntLib
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;
	
	/// <summary>
	///This is the warper for DataClnt class.
	///</summary>
	[ComImport]
	[ComSourceInterfaces("DataClntLib._DDataClntEvents\0\0")]
	[Guid("AF7B9905-5BCA-11D2-8E26-0800170925D8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class DataClntClass : _DDataClnt, DataClnt, _DDataClntEvents_Event
	{
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Connect which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern short Connect([MarshalAs(UnmanagedType.BStr)] string strServer, [MarshalAs(UnmanagedType.BStr)] string strLogin, [MarshalAs(UnmanagedType.BStr)] string strPassword, short nPort, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Disconnect which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool Disconnect();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ErrorMessage which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ErrorMessage();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ErrorNumber which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern short ErrorNumber();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.IsConnected which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern bool IsConnected();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.IsSequential which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern bool IsSequential(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.OptionLock which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern bool OptionLock(short nSeconds);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Open which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern short Open([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileMode);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.OptionComma which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void OptionComma(short fComma);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Close which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool Close(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetSize which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern short GetSize(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetStr which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStr(short nFile, short nField);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetInt which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern short GetInt(short nFile, short nField);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetFloat which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern double GetFloat(short nFile, short nField);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SetStr which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern bool SetStr(short nFile, short nField, [MarshalAs(UnmanagedType.BStr)] ref string strValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SetInt which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern bool SetInt(short nFile, short nField, short nValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SetFloat which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern bool SetFloat(short nFile, short nField, double dblValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Eof which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool Eof(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.LockedBy which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern short LockedBy(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Canceled which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern bool Canceled();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Get which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern bool Get(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Input which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern bool Input(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Linput which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern bool Linput(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.InputKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern bool InputKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.LinputKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern bool LinputKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Read which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern bool Read(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReadKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern bool ReadKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReadPrev which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern bool ReadPrev(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReadNext which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern bool ReadNext(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReadTop which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern bool ReadTop(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReadEnd which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern bool ReadEnd(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Put which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern bool Put(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Print which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern bool Print(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PrintKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern bool PrintKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Write which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern bool Write(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.WriteKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern bool WriteKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Delete which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern bool Delete(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Unlock which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern bool Unlock(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Systeme which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern bool Systeme([MarshalAs(UnmanagedType.BStr)] string strCommand);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReturnCode which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern short ReturnCode();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PutFile which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern bool PutFile([MarshalAs(UnmanagedType.BStr)] string strClientFile, [MarshalAs(UnmanagedType.BStr)] string strServerFile, [MarshalAs(UnmanagedType.BStr)] string strOption);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetFile which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern bool GetFile([MarshalAs(UnmanagedType.BStr)] string strServerFile, [MarshalAs(UnmanagedType.BStr)] string strClientFile, [MarshalAs(UnmanagedType.BStr)] string strOption);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PrintLine which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern bool PrintLine(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SysEnv which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SysEnv(short nCode, [MarshalAs(UnmanagedType.BStr)] string strValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.OptionDelay which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern void OptionDelay(short nSeconds);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Cancel which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern bool Cancel();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Start which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern bool Start([MarshalAs(UnmanagedType.BStr)] string strCommand, short nDelay);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetType which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetType(short nFile, short nField);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ClearRecord which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern void ClearRecord(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Fcntl which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern int Fcntl(short nFile, short nType, int lValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.UserDef which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern bool UserDef([MarshalAs(UnmanagedType.BStr)] string strCmd);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.DateTime which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DateTime([MarshalAs(UnmanagedType.BStr)] string strCode);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ClientAddress which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ClientAddress();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ChDir which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern bool ChDir([MarshalAs(UnmanagedType.BStr)] string strDir);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.MkDir which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern bool MkDir([MarshalAs(UnmanagedType.BStr)] string strFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.RmDir which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern bool RmDir([MarshalAs(UnmanagedType.BStr)] string strDir);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Clear which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern bool Clear([MarshalAs(UnmanagedType.BStr)] string strFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Erase which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern bool Erase([MarshalAs(UnmanagedType.BStr)] string strFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Rename which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern bool Rename([MarshalAs(UnmanagedType.BStr)] string strOld, [MarshalAs(UnmanagedType.BStr)] string strNew);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Attach which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern bool Attach([MarshalAs(UnmanagedType.BStr)] string strLog, [MarshalAs(UnmanagedType.BStr)] string strPhy, [MarshalAs(UnmanagedType.BStr)] string strOpt);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.RasConnect which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern bool RasConnect([MarshalAs(UnmanagedType.BStr)] string strEntry, [MarshalAs(UnmanagedType.BStr)] string strPhone, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPasswd);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.RasDisconnect which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern bool RasDisconnect([MarshalAs(UnmanagedType.BStr)] string strEntry);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Create which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern bool Create([MarshalAs(UnmanagedType.BStr)] string pszFile, [MarshalAs(UnmanagedType.BStr)] string pszOrg, int lSize, int lRlen, short nKLen);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SetField which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern bool SetField(short nFile, short nField, [MarshalAs(UnmanagedType.BStr)] string strValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetField which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetField(short nFile, short nField);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SetLong which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern bool SetLong(short nFile, short nField, int lValue);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Exist which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern bool Exist([MarshalAs(UnmanagedType.BStr)] string strFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.DeleteBKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern bool DeleteBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.InputBKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(69)]
		public virtual extern bool InputBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.LinputBKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern bool LinputBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PrintBKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern bool PrintBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ReadBKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern bool ReadBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.WriteBKey which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern bool WriteBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.Binary which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern bool Binary(short nFile, short nField, short fBinary);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.LogOn which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern bool LogOn([MarshalAs(UnmanagedType.BStr)] string strLogin, [MarshalAs(UnmanagedType.BStr)] string strPassword);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ClientVersion which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(76)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ClientVersion();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.CloseAll which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern bool CloseAll();
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.ListTree which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(78)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ListTree([MarshalAs(UnmanagedType.BStr)] string strDir);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetFtime which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(79)]
		public virtual extern uint GetFtime([MarshalAs(UnmanagedType.BStr)] string strFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.SetFtime which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern bool SetFtime([MarshalAs(UnmanagedType.BStr)] string strFile, uint ulModTime);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.GetPipe which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern bool GetPipe([MarshalAs(UnmanagedType.BStr)] string strCommand, [MarshalAs(UnmanagedType.BStr)] string strWinFile, [MarshalAs(UnmanagedType.BStr)] string strOptions);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PutPipe which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern bool PutPipe([MarshalAs(UnmanagedType.BStr)] string strCommand, [MarshalAs(UnmanagedType.BStr)] string strWinFile, [MarshalAs(UnmanagedType.BStr)] string strOptions);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PipeOpen which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern short PipeOpen([MarshalAs(UnmanagedType.BStr)] string strCommand, [MarshalAs(UnmanagedType.BStr)] string strFileMode);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.PipeInput which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern bool PipeInput(short nFile);
		
		/// <summary>
		///This is a warper of the method DataClntLib.DataClnt.CompressAll which is defined in the com library DataClnt on Type Library.
		///</summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern bool CompressAll([MarshalAs(UnmanagedType.BStr)] string strExtensions);
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.BeginTransfer which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_BeginTransferEventHandler BeginTransfer;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.ProgressTransfer which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_ProgressTransferEventHandler ProgressTransfer;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.EndTransfer which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_EndTransferEventHandler EndTransfer;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.Stdout which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_StdoutEventHandler Stdout;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.Stderr which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_StderrEventHandler Stderr;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.Yield which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_YieldEventHandler Yield;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.Timeout which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_TimeoutEventHandler Timeout;
		
		/// <summary>
		///This is a warper of the event DataClntLib._DDataClntEvents.RasProgress which is defined in the com library DataClnt on Type Library.
		///</summary>
		public virtual extern event _DDataClntEvents_RasProgressEventHandler RasProgress;
	}
}
