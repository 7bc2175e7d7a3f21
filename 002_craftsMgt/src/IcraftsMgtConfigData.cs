/*
 * COM-visible dual interface for the main module's configuration: a name, saved and new flags, SQL
 * connect string and enable flag, work directory, three version strings, user name and password
 * with a save flag, and a product id. COM clients bind to the fixed GUID and to DispIds 101 to
 * 113, so these numbers must stay unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// cTraftsMgtConfigData installiert einen COM-Wrapper für dieses Hauptmodul.
    /// </summary>
    [ComVisible(true)]
    [Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0003")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtConfigData
    {
        [DispId(101)]
        string name { get; set; }

        [DispId(102)]
        bool saved { get; set; }

        [DispId(103)]
        bool isNew { get; set; }

        [DispId(104)]
        string sqlConnectString { get; set; }

        [DispId(105)]
        string workDir { get; set; }

        [DispId(106)]
        bool sqlEnabled { get; set; }

        [DispId(107)]
        string bshVersion { get; set; }

        [DispId(108)]
        string itcVersion { get; set; }

        [DispId(109)]
        string required_itcVersion { get; set; }

        [DispId(110)]
        string userName { get; set; }

        [DispId(111)]
        string password { get; set; }

        [DispId(112)]
        bool savePassword { get; set; }

        /// <summary>
        /// The only read-only member; COM callers cannot set it.
        /// </summary>
        [DispId(113)]
        string WindowsProductId { get; }
    }   //interface IcraftsMgtConfigData
} //namespace craftsMgt
