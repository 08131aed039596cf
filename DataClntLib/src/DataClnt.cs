namespace DataClntLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass interface: it joins the dispatch interface and the event face, and CoClass
    /// makes `new DataClnt()` create a DataClntClass.
    /// </summary>
    [ComImport]
    [Guid("AF7B9903-5BCA-11D2-8E26-0800170925D8")]
    [CoClass(typeof(DataClntClass))]
    public interface DataClnt : _DDataClnt, _DDataClntEvents_Event {
    }
}
