using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// A network licence for one SQL session of a configuration; keep the DispIds stable.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0009"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtSQLSessionLicence
    {
        [DispId(101)] int LicenceCount { get; }
        [DispId(102)] string Message { get; }
        [DispId(201)] bool Acquire();
        [DispId(202)] void Release();
    }
}
