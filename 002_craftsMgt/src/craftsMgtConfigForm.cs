/*
 * Shows a dialog, built entirely in code, that lists the configuration manager's entries and edits
 * the login of the selected one. Selecting a row reloads its connect string, working folder, user,
 * password and save flag into the controls. OK reads the configuration again, applies the typed
 * values, stores the login through craftsMgtConfigData.SaveLogin, records the name as last
 * selected and exposes the data as selectedConfig. Cancel closes without saving anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using craftsMgt.saConfigManagerLib;

namespace craftsMgt
{
    /// <summary>
    /// Lists the configurations, starting on the last selected one, and asks for user and
    /// password. OK gives selectedConfig, remembers it as last selected and stores the login.
    /// </summary>
    public class craftsMgtConfigForm : Form
    {
        /// <summary>
        /// Each form gets its own manager instance, used by the constructor and both handlers.
        /// </summary>
        private IsaConfigManager m_CfgMgr = saConfigManagerLibFactory.CreateInstance();
        private ListBox listBoxConfig = new ListBox();
        private Label labelInfo = new Label();
        private TextBox textBoxUser = new TextBox();
        private TextBox textBoxPassword = new TextBox();
        private CheckBox checkBoxSavePassword = new CheckBox();
        private Button buttonOK = new Button();

        /// <summary>
        /// Stays null unless OK was clicked, so callers should check the dialog result first.
        /// </summary>
        public IcraftsMgtConfigData selectedConfig { get; private set; }

        public craftsMgtConfigForm()
        {
            Text = "Konfiguration wählen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 300);
            listBoxConfig.Name = "listBoxConfig";
            listBoxConfig.SetBounds(10, 10, 400, 120);
            labelInfo.SetBounds(10, 135, 400, 40);
            Label labelUser = new Label() { Text = "Benutzer", Location = new Point(10, 185), AutoSize = true };
            textBoxUser.Name = "textBoxUser";
            textBoxUser.SetBounds(110, 182, 300, 20);
            Label labelPassword = new Label() { Text = "Kennwort", Location = new Point(10, 212), AutoSize = true };
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.SetBounds(110, 209, 300, 20);
            textBoxPassword.PasswordChar = '*';
            checkBoxSavePassword.Text = "Kennwort speichern";
            checkBoxSavePassword.SetBounds(110, 235, 300, 20);
            buttonOK.Text = "OK";
            buttonOK.Name = "buttonOK";
            buttonOK.SetBounds(250, 265, 75, 25);
            buttonOK.Click += buttonOK_Click;
            // Its DialogResult closes the form as Cancel without any handler, leaving
            // selectedConfig null.
            Button buttonCancel = new Button() { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttonCancel.SetBounds(335, 265, 75, 25);
            // Enter triggers OK and Escape triggers Cancel.
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { listBoxConfig, labelInfo, labelUser, textBoxUser, labelPassword,
                textBoxPassword, checkBoxSavePassword, buttonOK, buttonCancel });

            // Attached before the selection is set, so setting SelectedIndex below fires it and
            // fills the user and password fields for the first row shown.
            listBoxConfig.SelectedIndexChanged += listBoxConfig_SelectedIndexChanged;
            // The starting row comes from getDefault, not from the last selected configuration.
            string bsDefault = new craftsMgtConfigSelect().getDefault();
            for (int i = 0; i < m_CfgMgr.ConfigCount; i++)
            {
                listBoxConfig.Items.Add(m_CfgMgr.GetConfigName(i));
            }
            // IndexOf gives -1 when the default name is not listed; with three entries and an
            // unknown default, the first row (index 0) is selected.
            int nDefault = listBoxConfig.Items.IndexOf(bsDefault);
            if (listBoxConfig.Items.Count > 0)
            {
                listBoxConfig.SelectedIndex = (nDefault >= 0) ? nDefault : 0;
            }
            // With no configurations nothing is selected and OK is disabled.
            buttonOK.Enabled = (listBoxConfig.Items.Count > 0);
        }

        private void listBoxConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds fresh data on every change, so user and password typed for another row are
            // replaced.
            craftsMgtConfigData data = craftsMgtConfigData.FromConfig(m_CfgMgr, (string)listBoxConfig.SelectedItem);
            labelInfo.Text = craftsMgtTools.GetDisplayConnectString(data.sqlConnectString) + "\r\n" + data.workDir;
            textBoxUser.Text = data.userName;
            textBoxPassword.Text = data.password;
            checkBoxSavePassword.Checked = data.savePassword;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string bsName = (string)listBoxConfig.SelectedItem;
            // Reads the stored data again and then overrides only the three login values with the
            // controls' contents.
            craftsMgtConfigData data = craftsMgtConfigData.FromConfig(m_CfgMgr, bsName);
            data.userName = textBoxUser.Text;
            data.password = textBoxPassword.Text;
            data.savePassword = checkBoxSavePassword.Checked;
            data.SaveLogin(m_CfgMgr);
            // The name is recorded only after the login has been stored.
            m_CfgMgr.LastSelectedConfig = bsName;
            selectedConfig = data;
            // ShowDialog returns OK only through this path.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
