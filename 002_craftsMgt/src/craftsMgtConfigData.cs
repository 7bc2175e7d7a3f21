/*
 * Holds one configuration as a COM-visible data object. FromConfig builds it from the
 * configuration manager, and SaveLogin writes the user and password settings back and records the
 * user as the last selected one. The configuration form calls FromConfig on every selection and
 * calls both methods on OK.
 */
using System;
using System.Runtime.InteropServices;
using craftsMgt.saConfigManagerLib;

namespace craftsMgt
{
    /// <summary>
    /// The data of one configuration. FromConfig reads it from the configuration manager: connect
    /// string and working folder, the other values from the configuration's options, the user from
    /// the last selected user when none is stored.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class craftsMgtConfigData : IcraftsMgtConfigData
    {
        public string name { get; set; }
        public bool saved { get; set; }
        public bool isNew { get; set; }
        public string sqlConnectString { get; set; }
        public string workDir { get; set; }
        public bool sqlEnabled { get; set; }
        public string bshVersion { get; set; }
        public string itcVersion { get; set; }
        public string required_itcVersion { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public bool savePassword { get; set; }
        /// <summary>
        /// Only FromConfig sets this, copying it from the configuration manager.
        /// </summary>
        public string WindowsProductId { get; private set; }

        /// <summary>
        /// Returns null when the manager has no configuration of that name; isNew stays false
        /// because the data comes from an existing entry.
        /// </summary>
        internal static craftsMgtConfigData FromConfig(IsaConfigManager cMgr, string bsName)
        {
            IsaConfig cfg = cMgr.GetConfig(bsName);
            if (cfg == null) { return null; }
            craftsMgtConfigData data = new craftsMgtConfigData();
            data.name = cfg.Name;
            data.saved = true;
            data.sqlConnectString = cfg.SqlConnect;
            data.workDir = cfg.WorkDir;
            // Derived, not stored: a null or empty connect string gives false, any other text
            // gives true.
            data.sqlEnabled = !String.IsNullOrEmpty(data.sqlConnectString);
            data.bshVersion = cfg.GetOption("bshVersion");
            data.itcVersion = cfg.GetOption("itcVersion");
            data.required_itcVersion = cfg.GetOption("required_itcVersion");
            data.userName = cfg.GetOption("userName");
            // A configuration without a stored user falls back to the user that SaveLogin recorded
            // last on any configuration.
            if (String.IsNullOrEmpty(data.userName)) { data.userName = cMgr.LastSelectedUser; }
            data.savePassword = craftsMgtTools.StringToBool(cfg.GetOption("savePassword"));
            // With savePassword false, a stored password is not loaded and the field is empty.
            data.password = data.savePassword ? cfg.GetOption("password") : "";
            data.WindowsProductId = cMgr.WindowsProductId;
            return data;
        }

        /// <summary>
        /// Stores the user, and the password only when savePassword is set.
        /// </summary>
        internal void SaveLogin(IsaConfigManager cMgr)
        {
            // Reads the configuration again by name, so name must match an entry of the manager.
            IsaConfig cfg = cMgr.GetConfig(name);
            cfg.SetOption("userName", userName);
            cfg.SetOption("savePassword", craftsMgtTools.BoolToString(savePassword));
            // Writing an empty password when saving is off overwrites any password stored earlier.
            cfg.SetOption("password", savePassword ? password : "");
            // FromConfig uses this value as the fallback user for configurations without one.
            cMgr.LastSelectedUser = userName;
            saved = true;
        }
    }
}
