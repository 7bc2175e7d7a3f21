using System.Runtime.InteropServices;

namespace craftsMgt.belsaRia
{
    /// <summary>
    /// The same text file under the script host's interface name.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA000A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IsaTextFile
    {
        [DispId(101)] string FileName { get; set; }
        [DispId(102)] bool UTF8 { get; set; }
        [DispId(103)] bool Open4Append();
        [DispId(104)] string NextLine { set; }
        [DispId(105)] void Close();
    }
}
