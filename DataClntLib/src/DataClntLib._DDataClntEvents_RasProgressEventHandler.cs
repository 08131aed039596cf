namespace DataClntLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DDataClntEvents_RasProgressEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_RasProgressEventHandler([MarshalAs(UnmanagedType.BStr)] string strMsg);
}
