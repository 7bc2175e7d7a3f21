using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// SQL statements for scripts (craftsMgtSQL); keep the DispIds stable.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0007"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtSQL
    {
        [DispId(101)] bool Connect(string bsConnectString);
        [DispId(102)] void Disconnect();
        [DispId(103)] IcraftsMgtSQLResult Execute(string bsStatement, bool enableMessages);
    }
}
