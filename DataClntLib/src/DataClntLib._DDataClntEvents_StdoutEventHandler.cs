namespace DataClntLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DDataClntEvents_StdoutEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_StdoutEventHandler([MarshalAs(UnmanagedType.BStr)] string strMessage);
}
