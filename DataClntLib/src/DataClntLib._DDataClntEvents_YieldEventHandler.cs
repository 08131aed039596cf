namespace DataClntLib
{
    
    
    /// <summary>
    /// _DDataClntEvents_YieldEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_YieldEventHandler();
}
