namespace DataClntLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DDataClntEvents_StderrEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_StderrEventHandler([MarshalAs(UnmanagedType.BStr)] string strMessage);
}
