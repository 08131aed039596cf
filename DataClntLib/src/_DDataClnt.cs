/*
 * Declares the managed view of a COM automation component so .NET code can call it through
 * late-bound IDispatch calls, where each member reaches the component by its DispId rather than by
 * its name or its position. The runtime's callable wrapper converts arguments and results on every
 * call. Strings become BSTRs, short becomes a 16-bit integer, int and uint become 32-bit values,
 * double a 64-bit float, and bool an automation boolean. Many methods take a short nFile, which is
 * the same type that Open and PipeOpen return. The interface has no fields, so any state the calls
 * share is held inside the component.
 */
namespace DataClntLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the interface has no managed implementation: code gets an instance by
    /// casting a COM object to it, the cast queries the object for the Guid below, and an object
    /// that lacks that interface raises InvalidCastException. InterfaceIsIDispatch sends each call
    /// through IDispatch::Invoke by DispId, FDispatchable marks the type as derived from IDispatch,
    /// and FHidden keeps it out of type-library browsers.
    /// </summary>
    [ComImport] 
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("AF7B9903-5BCA-11D2-8E26-0800170925D8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDataClnt
    {
        
        /// <summary>
        /// InternalCall leaves every member bodiless, and the runtime routes the call to the COM
        /// object. nPort is a signed 16-bit value, so a port above 32767 has to be cast and wraps:
        /// 50000 goes out as -15536, and how that is read back is up to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        short Connect([MarshalAs(UnmanagedType.BStr)] string strServer, [MarshalAs(UnmanagedType.BStr)] string strLogin, [MarshalAs(UnmanagedType.BStr)] string strPassword, short nPort, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool Disconnect();
        
        /// <summary>
        /// The component returns a BSTR, the marshaler turns it into a managed string and frees the
        /// native copy, so the caller holds only the managed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string ErrorMessage();
        
        /// <summary>
        /// It takes no arguments, so any value it reports can only come from the component's own
        /// state. The short return limits it to the range -32768 through 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        short ErrorNumber();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool IsConnected();
        
        /// <summary>
        /// Nothing on the managed side checks nFile, so any check on its range or validity happens
        /// inside the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool IsSequential(short nFile);
        
        /// <summary>
        /// Because nSeconds is a short, the largest positive value is 32767 seconds, which is about
        /// 9.1 hours. Larger counts must be cast and wrap negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool OptionLock(short nSeconds);
        
        /// <summary>
        /// Returns a short, the same type that nFile parameters take throughout this interface.
        /// Both strings are copied into native BSTRs for the length of the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        short Open([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileMode);
        
        /// <summary>
        /// OptionComma is one of the three void members, along with OptionDelay and ClearRecord, so
        /// the call itself gives back no status. fComma is a full short rather than a bool, so any
        /// 16-bit value passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OptionComma(short fComma);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool Close(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        short GetSize(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12)]
        string GetStr(short nFile, short nField);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        short GetInt(short nFile, short nField);
        
        /// <summary>
        /// The double travels as a 64-bit automation float, so the value arrives without narrowing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        double GetFloat(short nFile, short nField);
        
        /// <summary>
        /// strValue is passed by ref, so after the call the caller's variable holds whatever string
        /// the component left in it. That may be a new instance, and the variable cannot be a
        /// literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool SetStr(short nFile, short nField, [MarshalAs(UnmanagedType.BStr)] ref string strValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool SetInt(short nFile, short nField, short nValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool SetFloat(short nFile, short nField, double dblValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        bool Eof(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        short LockedBy(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool Canceled();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        bool Get(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        bool Input(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        bool Linput(short nFile);
        
        /// <summary>
        /// Unlike the BKey variants further down, strKey here is passed by value, so nothing the
        /// component does to the key is copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool InputKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        bool LinputKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        bool Read(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        bool ReadKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        bool ReadPrev(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        bool ReadNext(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        bool ReadTop(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        bool ReadEnd(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        bool Put(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        bool Print(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        bool PrintKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        bool Write(short nFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        bool WriteKey(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        bool Delete(short nFile, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        bool Unlock(short nFile);
        
        /// <summary>
        /// The only result of this call is a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        bool Systeme([MarshalAs(UnmanagedType.BStr)] string strCommand);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        short ReturnCode();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        bool PutFile([MarshalAs(UnmanagedType.BStr)] string strClientFile, [MarshalAs(UnmanagedType.BStr)] string strServerFile, [MarshalAs(UnmanagedType.BStr)] string strOption);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        bool GetFile([MarshalAs(UnmanagedType.BStr)] string strServerFile, [MarshalAs(UnmanagedType.BStr)] string strClientFile, [MarshalAs(UnmanagedType.BStr)] string strOption);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        bool PrintLine(short nFile);
        
        /// <summary>
        /// Takes a short code and a string and returns a new managed string converted from the
        /// component's BSTR. The strValue argument is not written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(44)]
        string SysEnv(short nCode, [MarshalAs(UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// Declared void like OptionComma, so the call gives back no status. nSeconds has the same
        /// 32767 limit as OptionLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        void OptionDelay(short nSeconds);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        bool Cancel();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        bool Start([MarshalAs(UnmanagedType.BStr)] string strCommand, short nDelay);
        
        /// <summary>
        /// This GetType takes two shorts, so on a _DDataClnt reference, GetType() with no arguments
        /// still resolves to object.GetType. Only the two-argument form reaches DispId 48.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(48)]
        string GetType(short nFile, short nField);
        
        /// <summary>
        /// This is a void call, so the caller can read any outcome only through other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        void ClearRecord(short nFile);
        
        /// <summary>
        /// This is the only member that takes and returns a 32-bit int alongside short arguments.
        /// lValue can carry values up to 2147483647, while nType keeps the 16-bit limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int Fcntl(short nFile, short nType, int lValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        bool UserDef([MarshalAs(UnmanagedType.BStr)] string strCmd);
        
        /// <summary>
        /// This member is named DateTime, but System.DateTime remains reachable as a type. The name
        /// reaches this method only through member access on an instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(52)]
        string DateTime([MarshalAs(UnmanagedType.BStr)] string strCode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(53)]
        string ClientAddress();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        bool ChDir([MarshalAs(UnmanagedType.BStr)] string strDir);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        bool MkDir([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        bool RmDir([MarshalAs(UnmanagedType.BStr)] string strDir);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        bool Clear([MarshalAs(UnmanagedType.BStr)] string strFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        bool Erase([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        bool Rename([MarshalAs(UnmanagedType.BStr)] string strOld, [MarshalAs(UnmanagedType.BStr)] string strNew);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        bool Attach([MarshalAs(UnmanagedType.BStr)] string strLog, [MarshalAs(UnmanagedType.BStr)] string strPhy, [MarshalAs(UnmanagedType.BStr)] string strOpt);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        bool RasConnect([MarshalAs(UnmanagedType.BStr)] string strEntry, [MarshalAs(UnmanagedType.BStr)] string strPhone, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPasswd);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        bool RasDisconnect([MarshalAs(UnmanagedType.BStr)] string strEntry);

        /// <summary>
        /// lSize and lRlen are 32-bit ints, while nKLen is a short. For example, a key length of
        /// 40000 would have to be cast and would arrive as -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        bool Create([MarshalAs(UnmanagedType.BStr)] string pszFile, [MarshalAs(UnmanagedType.BStr)] string pszOrg, int lSize, int lRlen, short nKLen);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        bool SetField(short nFile, short nField, [MarshalAs(UnmanagedType.BStr)] string strValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(65)]
        string GetField(short nFile, short nField);

        /// <summary>
        /// lValue is an int, wider than SetInt's short. A value such as 100000 fits here, but if
        /// cast to short for SetInt it would become -31072, because 100000 mod 65536 is 34464,
        /// which lies above 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        bool SetLong(short nFile, short nField, int lValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        bool Exist([MarshalAs(UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// This is the first of the six BKey members, and each passes strKey by ref. The caller
        /// must hold the key in a variable, and the component may replace that variable's contents
        /// before the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        bool DeleteBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        bool InputBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        bool LinputBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        bool PrintBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        bool ReadBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        bool WriteBKey(short nFile, [MarshalAs(UnmanagedType.BStr)] ref string strKey);

        /// <summary>
        /// fBinary is a short rather than a bool, so whatever 16-bit value the caller passes
        /// reaches the component as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        bool Binary(short nFile, short nField, short fBinary);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        bool LogOn([MarshalAs(UnmanagedType.BStr)] string strLogin, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(76)]
        string ClientVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        bool CloseAll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(78)]
        string ListTree([MarshalAs(UnmanagedType.BStr)] string strDir);

        /// <summary>
        /// The uint return covers 0 through 4294967295. Storing it in an int under unchecked
        /// conversion wraps values above 2147483647, so 3000000000 becomes -1294967296.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        uint GetFtime([MarshalAs(UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// ulModTime has the same uint type that GetFtime returns, so a value read there can be
        /// passed back here without conversion or loss.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        bool SetFtime([MarshalAs(UnmanagedType.BStr)] string strFile, uint ulModTime);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        bool GetPipe([MarshalAs(UnmanagedType.BStr)] string strCommand, [MarshalAs(UnmanagedType.BStr)] string strWinFile, [MarshalAs(UnmanagedType.BStr)] string strOptions);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        bool PutPipe([MarshalAs(UnmanagedType.BStr)] string strCommand, [MarshalAs(UnmanagedType.BStr)] string strWinFile, [MarshalAs(UnmanagedType.BStr)] string strOptions);
        
        /// <summary>
        /// Like Open, this member returns a short, the type that nFile parameters take, including
        /// the nFile that PipeInput receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        short PipeOpen([MarshalAs(UnmanagedType.BStr)] string strCommand, [MarshalAs(UnmanagedType.BStr)] string strFileMode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        bool PipeInput(short nFile);
        
        /// <summary>
        /// DispIds in this declaration run from 1 through 85 with no gaps. Because the number, not
        /// the position, selects the call, any added member must use the id the component itself
        /// assigns, and a wrong id would invoke a different method or fail at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        bool CompressAll([MarshalAs(UnmanagedType.BStr)] string strExtensions);
    }

}
