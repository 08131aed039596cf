/*
 * Declares the dispatch-only event interface through which a COM data client reports transfer
 * start, progress and outcome, console output, yields, timeouts and RAS progress. Calls arrive
 * through IDispatch by DispId, so each DispId must stay paired with its method.
 */
namespace DataClntLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DDataClntEvents
    /// </summary>
    [ComImport]
    [Guid("AF7B9904-5BCA-11d2-8E26-0800170925D8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDataClntEvents {
        
        /// <summary>
        /// lLength is a pointer-sized unsigned value on the COM side, widened to ulong here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void BeginTransfer([ComAliasName("DataClntLib.ULONG_PTR")] ulong lLength);
        
        /// <summary>
        /// Progress is a signed int, unlike the ulong length given to BeginTransfer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ProgressTransfer(int lProgressLength);
        
        /// <summary>
        /// fSuccess arrives as a COM short, not a .NET bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EndTransfer(short fSuccess);
        
        /// <summary>
        /// strMessage is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Stdout([MarshalAs(UnmanagedType.BStr)] string strMessage);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Stderr([MarshalAs(UnmanagedType.BStr)] string strMessage);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Yield();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Timeout();
        
        /// <summary>
        /// Any new event needs a DispId distinct from 1 through 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void RasProgress([MarshalAs(UnmanagedType.BStr)] string strMsg);
    }
}
