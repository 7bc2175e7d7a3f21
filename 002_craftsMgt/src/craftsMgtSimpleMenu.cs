using System;
using System.Windows.Forms;

namespace craftsMgt
{
    /// <summary>
    /// A context menu of keyed entries. SelectChoice shows it at the mouse position over ctrl and
    /// returns the key of the chosen entry, or "" when the menu closes without a choice.
    /// </summary>
    public class craftsMgtSimpleMenu
    {
        private ContextMenuStrip m_Menu = new ContextMenuStrip();
        private string m_Choice;

        public void AddItem(string bsKey, string bsText, bool bEnabled, bool bChecked, bool bDefault)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(bsText) { Tag = bsKey, Enabled = bEnabled, Checked = bChecked };
            if (bDefault)
            {
                item.Font = new System.Drawing.Font(item.Font, System.Drawing.FontStyle.Bold);
            }
            item.Click += (s, e) => { m_Choice = (string)((ToolStripItem)s).Tag; };
            m_Menu.Items.Add(item);
        }

        public void AddSeperator()
        {
            m_Menu.Items.Add(new ToolStripSeparator());
        }

        public string SelectChoice(Control ctrl)
        {
            m_Choice = "";
            bool bClosed = false;
            m_Menu.Closed += (s, e) => { bClosed = true; };
            if (ctrl != null)
            {
                m_Menu.Show(ctrl, ctrl.PointToClient(Control.MousePosition));
            }
            else
            {
                m_Menu.Show(Control.MousePosition);
            }
            while (!bClosed)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // The click event follows the closing of the menu.
            Application.DoEvents();
            return m_Choice;
        }
    }
}
