namespace DataClntLib
{
    
    
    /// <summary>
    /// _DDataClntEvents_TimeoutEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_TimeoutEventHandler();
}
