/*
 * Declares the dual COM interface through which scripts choose a database configuration, either as
 * a data object from selectInteractive or as a name from selectConfig.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace craftsMgt
{
    /// <summary>
    /// Choice of a database configuration; keep the DispIds stable.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0008"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtConfigSelect
    {
        [DispId(101)] IcraftsMgtConfigData selectInteractive();
        [DispId(102)] IcraftsMgtSQLSessionLicence getNetworkLicenceObject(object oCfg);
        [DispId(103)] string getDefault();
        [DispId(104)] string getLastSelected();
        [DispId(105)] void putLastSelected(string name);
        /// <summary>
        /// Returns the chosen configuration's name as text, not a data object; the control and the
        /// three enable flags are all the caller can pass to shape the choice.
        /// </summary>
        [DispId(106)] string selectConfig(Control ctrl, bool enableNew, bool enableNewDatabase, bool enableDelete);
    }
}
