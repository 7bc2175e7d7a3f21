/*
 * Modal one-line prompt: the caller shows the form and reads ResultText afterwards, which holds
 * the edited text only when the form closed with OK and otherwise keeps the default.
 */
using System.Windows.Forms;

namespace craftsMgt
{
    /// <summary>
    /// Asks for one line of text: a prompt, the default and the greatest length.
    /// </summary>
    public class craftsMgtTextInputForm : Form
    {
        private TextBox m_Text;

        public craftsMgtTextInputForm(string bsPrompt, string bsDefault, int nMaxLen)
        {
            Text = bsPrompt;
            m_Text = new TextBox { Text = bsDefault, MaxLength = nMaxLen, Dock = DockStyle.Top };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(m_Text);
            Controls.Add(ok);
            // Enter in the text box presses OK, which closes the form with DialogResult.OK.
            AcceptButton = ok;
            // Closing by any other way leaves this default as the result.
            ResultText = bsDefault;
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) ResultText = m_Text.Text; };
        }

        public string ResultText { get; private set; }
    }
}
