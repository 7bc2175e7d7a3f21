/*
 * Lets a user pick a stored configuration, either through a modal form or through a popup menu,
 * and reads or writes the last selected configuration name. Each method creates its own manager
 * from saConfigManagerLibFactory, so the stored last-selected name is the only state shared
 * between calls: putLastSelected writes it, and getDefault, getLastSelected and selectConfig read
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using craftsMgt.saConfigManagerLib;

namespace craftsMgt
{
    [ComVisible(true)]
    [Guid("06F5445A-C476-4930-8EB2-328943AB696B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class craftsMgtConfigSelect : IcraftsMgtConfigSelect
    {
        public IcraftsMgtConfigData selectInteractive()
        {
            craftsMgtConfigForm frm = new craftsMgtConfigForm();
            frm.ShowDialog();
            // Any other dialog result, such as closing the window, yields null.
            if (frm.DialogResult == DialogResult.OK)
            {
                return frm.selectedConfig;
            }
            else
            {
                return null;
            }
        }
        public IcraftsMgtSQLSessionLicence getNetworkLicenceObject(object oCfg)
        {
            // A null argument casts without error; a non-null object of another type throws
            // InvalidCastException here.
            IcraftsMgtConfigData cCfg = (IcraftsMgtConfigData)oCfg;
            if( cCfg == null )
            {
                cCfg = selectInteractive();
            }
            // Still null means the user cancelled the form, so no licence object is built.
            if( cCfg == null )
            {
                return null;
            }
            return new craftsMgtSQLSessionLicence(cCfg);
        }
        public string getDefault()
        {
            IsaConfigManager cCfgMgr = saConfigManagerLibFactory.CreateInstance();
            string name = cCfgMgr.LastSelectedConfig;
            // Falls back to the first stored name; with no configurations the empty last-selected
            // value is returned unchanged.
            if ((String.IsNullOrEmpty(name)) && (cCfgMgr.ConfigCount > 0))
            {
                name = cCfgMgr.GetConfigName(0);
            }
            return name;
        }
        public string getLastSelected()
        {
            IsaConfigManager cCfgMgr = saConfigManagerLibFactory.CreateInstance();
            return cCfgMgr.LastSelectedConfig;
        }
        public void putLastSelected(string name)
        {
            IsaConfigManager cCfgMgr = saConfigManagerLibFactory.CreateInstance();
            cCfgMgr.LastSelectedConfig = name;
        }
        public string selectConfig( Control ctrl, bool enableNew, bool enableNewDatabase, bool enableDelete )
        {
            // current config
            IsaConfigManager cCfgMgr = saConfigManagerLibFactory.CreateInstance();
            string lastSelected = cCfgMgr.LastSelectedConfig;
            // menu for new config
            int nCfgCount = cCfgMgr.ConfigCount;
            craftsMgtSimpleMenu menu = new craftsMgtSimpleMenu();
            for ( int i = 0; i < nCfgCount; i++ )
            {
                string name = cCfgMgr.GetConfigName(i);
                // Only the entry equal to the stored last selection is flagged; an empty stored
                // name flags none.
                Boolean bIsLast = !String.IsNullOrEmpty(lastSelected) && (lastSelected == name);
                menu.AddItem(name, name, true, false, bIsLast);
            }
            if ((nCfgCount > 0) && (enableNew || enableNewDatabase || enableDelete))
            {
                menu.AddSeperator();
            }
            if (enableNewDatabase)
            {
                menu.AddItem("!-new-database", "Datenbank anlegen", true, false, false);
            }
            if (enableNew)
            {
                menu.AddItem("!-new-config", "Konfiguration anlegen", true, false, false);
            }
            if ((enableDelete == true) && (nCfgCount > 0))
            {
                menu.AddItem("!-delete-config", "Konfiguration löschen", true, false, false);
            }
            // Example: two configurations with only enableNew give both names, a separator, the
            // create entry, a separator and cancel; no configurations and no flags give cancel
            // alone.
            if ((nCfgCount > 0) || enableNew || enableNewDatabase || enableDelete)
            {
                menu.AddSeperator();
            }
            // Cancel carries an empty key, unlike the "!-" keys of the action entries.
            menu.AddItem("", "Abbrechen", true, false, false);
            return menu.SelectChoice(ctrl);
        }
    }
}
