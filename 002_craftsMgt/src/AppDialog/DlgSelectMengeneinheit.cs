/*
 * Lets the user pick a quantity unit from a CMengeneinheiten object, in answer to an unknown unit
 * text or without one. The constructor fills the fixed buttons for base unit keys 1–11 and 30 and
 * puts every other non-empty unit into the sorted list box. Any unit button passes its own text to
 * resumeDialog(string), which looks up the number and hands it to resumeDialog(int). That overload
 * calls Assign with the stored reason, keeps the result in assignedUnit and closes with OK.
 * "(keine Einheit)" passes 0, "neue Einheit" passes -1, and Cancel never calls Assign.
 */
using System;
using System.Windows.Forms;

using craftsMgt.Database;

namespace craftsMgt.AppDialog
{
    /// <summary>
    /// mit diesem Formular kann der Benutzer die Mengeneinheit aus einer vorgegebenen Liste auswählen.
    /// </summary>
    internal partial class DlgSelectMengeneinheit : Form
    {
        /// <summary>
        /// Set only by resumeDialog(int) from the return of Assign; on Cancel it keeps the -1 set
        /// in the constructor.
        /// </summary>
        public int assignedUnit { get; private set; }   // endgueltige Auswahl (oder -1 falls abgebrochen).
        #region FormEvents
        /// <summary>
        /// reasonForCall is the unit text that was not recognised; when present it is shown to the
        /// user and later passed to Assign.
        /// </summary>
        public DlgSelectMengeneinheit(CMengeneinheiten e, string reasonForCall = null)
        {
            InitializeComponent();

            this.assignedUnit = -1; // Standardertwert, falls von nichts anderem abgewichen wird.
            if (!string.IsNullOrEmpty(reasonForCall))
            {
                // For example, with reasonForCall "Stk" the box reads "Die Mengeneinheit Stk ist
                // nicht bekannt." followed by the request to choose a unit.
                string text = "Die Mengeneinheit "+ reasonForCall + " ist nicht bekannt."
                    + "\r\nBitte wählen Sie aus, welche Mengeneinheit verwendet werden soll." + "\r\n";
                    
                this.m_reason = reasonForCall;
                this.textBoxReason.Text = text;
            }
            else
            {
                // Without a reason, Assign receives an empty string and the explanation box is
                // hidden.
                this.m_reason = "";
                this.textBoxReason.Visible = false;  
            }
            this.m_Einheit = e;
            if (this.m_Einheit != null)
            {
                // InitCache(true) is called before BaseUnits is enumerated.
                this.m_Einheit.InitCache(true);
                foreach (var kvp in this.m_Einheit.BaseUnits)
                {
                    // Units with empty text are skipped, so their button stays disabled and has no
                    // handler, and nothing goes into the list.
                    if (string.IsNullOrEmpty(kvp.Value))
                        continue;
                    // Key 3 fills btnUnit03 and key 30 fills btnUnit30; key 12 or a negative key
                    // falls to default and lands in the list. Key 0 is ignored because btnUnit00
                    // has fixed text and its own handler passing 0.
                    switch(kvp.Key)
                    {
                        case 0: // immer gleich Setzen
                            break;
                        case 1:
                            this.btnUnit01.Text = kvp.Value;
                            this.btnUnit01.Enabled = true;
                            // The handler is attached only here, so a disabled button never
                            // resolves a unit.
                            this.btnUnit01.Click += this.onClickEinheitenButton;
                            break;
                        case 2:
                            this.btnUnit02.Text = kvp.Value;
                            this.btnUnit02.Enabled = true;
                            this.btnUnit02.Click += this.onClickEinheitenButton;
                            break;
                        case 3:
                            this.btnUnit03.Text = kvp.Value;
                            this.btnUnit03.Enabled = true;
                            this.btnUnit03.Click += this.onClickEinheitenButton;
                            break;
                        case 4:
                            this.btnUnit04.Text = kvp.Value;
                            this.btnUnit04.Enabled = true;
                            this.btnUnit04.Click += this.onClickEinheitenButton;
                            break;
                        case 5:
                            this.btnUnit05.Text = kvp.Value;
                            this.btnUnit05.Enabled = true;
                            this.btnUnit05.Click += this.onClickEinheitenButton;
                            break;
                        case 6:
                            this.btnUnit06.Text = kvp.Value;
                            this.btnUnit06.Enabled = true;
                            this.btnUnit06.Click += this.onClickEinheitenButton;
                            break;
                        case 7:
                            this.btnUnit07.Text = kvp.Value;
                            this.btnUnit07.Enabled = true;
                            this.btnUnit07.Click += this.onClickEinheitenButton;
                            break;
                        case 8:
                            this.btnUnit08.Text = kvp.Value;
                            this.btnUnit08.Enabled = true;
                            this.btnUnit08.Click += this.onClickEinheitenButton;
                            break;
                        case 9:
                            this.btnUnit09.Text = kvp.Value;
                            this.btnUnit09.Enabled = true;
                            this.btnUnit09.Click += this.onClickEinheitenButton;
                            break;
                        case 10:
                            this.btnUnit10.Text = kvp.Value;
                            this.btnUnit10.Enabled = true;
                            this.btnUnit10.Click += this.onClickEinheitenButton;
                            break;
                        case 11:
                            this.btnUnit11.Text = kvp.Value;
                            this.btnUnit11.Enabled = true;
                            this.btnUnit11.Click += this.onClickEinheitenButton;
                            break;
                        case 30:
                            this.btnUnit30.Text = kvp.Value;
                            this.btnUnit30.Enabled = true;
                            this.btnUnit30.Click += this.onClickEinheitenButton;
                            break;
                        default:
                            this.listBoxUnit.Items.Add(kvp.Value);
                            break;
                    }
                }
                // When no key falls outside the fixed set, the list and its button stay disabled.
                if (this.listBoxUnit.Items.Count > 0)
                {
                    this.listBoxUnit.Enabled = true;
                    // listBoxUnit_SelectedIndexChanged only acts while the list is enabled, which
                    // is why Enabled is set before the first index is chosen.
                    this.listBoxUnit.SelectedIndex = 0;
                    this.btnUnitListed.Click += this.onClickEinheitenButton; // braucht einen selectedIndex
                }
            }
        }
        /// <summary>
        /// Leaves assignedUnit at -1 and does not call Assign.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion FormEvents
        #region Dialogtätigkeiten
        /// <summary>
        /// Button text is turned into a unit number by GetBestNrFromText and then handled like the
        /// numeric buttons.
        /// </summary>
        private void resumeDialog(string bsUnit)
        {
            this.resumeDialog(this.m_Einheit.GetBestNrFromText(bsUnit));
        }
        /// <summary>
        /// DialogResult is set to OK before Close, so the caller can tell a choice from a cancel.
        /// </summary>
        private void resumeDialog(int nNr)
        {
            this.assignedUnit = this.m_Einheit.Assign(this.m_reason, nNr);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void listBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected list text onto btnUnitListed, which later resolves that text
            // like any fixed button.
            if (this.listBoxUnit.Enabled)
            {
                this.btnUnitListed.Text = this.listBoxUnit.Items[this.listBoxUnit.SelectedIndex].ToString();
                this.btnUnitListed.Enabled = true;
            }
        }
        /// <summary>
        /// Shared by the fixed buttons and btnUnitListed; it uses the button's Text, so the label
        /// decides which unit is resolved.
        /// </summary>
        private void onClickEinheitenButton(Object sender, EventArgs e)
        {
            this.resumeDialog(((Button)sender).Text);
        }
        private void btnUnit00_Click(object sender, EventArgs e)
        {
            this.resumeDialog(0);
        }
        /// <summary>
        /// Passes -1 to Assign; unlike Cancel, the dialog still ends with OK.
        /// </summary>
        private void btnUnitNew_Click(object sender, EventArgs e)
        {
            this.resumeDialog(-1);
        }
        #endregion

        /// <summary>
        /// Supplies the units in the constructor and resolves and assigns the choice in both
        /// resumeDialog overloads.
        /// </summary>
        CMengeneinheiten m_Einheit;
        string m_reason = "";
    }
}
