using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// A text file written line by line; keep the DispIds stable.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0004"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtTextFile
    {
        [DispId(101)] string FileName { get; set; }
        [DispId(102)] bool UTF8 { get; set; }
        [DispId(103)] bool Open4Append();
        [DispId(104)] string NextLine { set; }
        [DispId(105)] void Close();
    }
}
