namespace DataClntLib
{
    
    
    /// <summary>
    /// _DDataClntEvents_ProgressTransferEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_ProgressTransferEventHandler(int lProgressLength);
}
