namespace DataClntLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The .NET event face of _DDataClntEvents. The runtime reads ComEventInterface to find the
    /// provider that turns a subscription into a connection-point Advise.
    /// </summary>
    [ComEventInterface(typeof(_DDataClntEvents), typeof(_DDataClntEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DDataClntEvents_Event {
        
        event _DDataClntEvents_BeginTransferEventHandler BeginTransfer;
        
        event _DDataClntEvents_ProgressTransferEventHandler ProgressTransfer;
        
        event _DDataClntEvents_EndTransferEventHandler EndTransfer;
        
        event _DDataClntEvents_StdoutEventHandler Stdout;
        
        event _DDataClntEvents_StderrEventHandler Stderr;
        
        event _DDataClntEvents_YieldEventHandler Yield;
        
        event _DDataClntEvents_TimeoutEventHandler Timeout;
        
        event _DDataClntEvents_RasProgressEventHandler RasProgress;
    }
}
