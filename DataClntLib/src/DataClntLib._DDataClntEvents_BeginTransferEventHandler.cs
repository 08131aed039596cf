namespace DataClntLib
{
    
    
    /// <summary>
    /// _DDataClntEvents_BeginTransferEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DDataClntEvents_BeginTransferEventHandler([System.Runtime.InteropServices.ComAliasName("DataClntLib.ULONG_PTR")] ulong lLength);
}
