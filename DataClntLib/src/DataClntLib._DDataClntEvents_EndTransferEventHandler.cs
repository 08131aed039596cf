namespace DataClntLib
{
    
    
    /// <summary>
    /// _DDataClntEvents_EndTransferEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_EndTransferEventHandler(short fSuccess);
}
