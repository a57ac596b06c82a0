using System;
using System.Drawing;
using System.Windows.Forms;
using Norvavan.Components;
using Norvavan.Tools;


namespace Norvavan.Con2
{
    public partial class ChangePasswordForm : Form
    {
        /// <summary>
        /// Stores the caller's title, owner form and helper before InitializeComponent runs, so
        /// everything built there can read them; handlers are attached after the controls exist.
        /// </summary>
        public ChangePasswordForm(string title, MainForm owner, Fonksiyonlar helper)

        {
            formTitle = title;
            mainForm = owner;
            functions = helper;
            InitializeComponent();
            WireEvents();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The old password must equal the static Fonksiyonlar.PASSWORD exactly, case-sensitively; a
            // mismatch clears both boxes and nothing changes.
            if (oldPasswordBox.Password == Fonksiyonlar.PASSWORD)
            {
                // An empty new password is accepted and replaces Fonksiyonlar.PASSWORD, so a password can
                // be removed; otherwise it needs at least 5 characters, e.g. "abcd" (4) is
                // rejected.
                if (newPasswordBox.Password.Length > 4 || newPasswordBox.Password == "")
                {
                    Fonksiyonlar.PASSWORD = this.newPasswordBox.Password;
                    // With LOCAL_ADMIN 0 the main form falls back to the default network before
                    // its selection handler is rerun; any other value reruns a different handler
                    // instead.
                    if (functions.LOCAL_ADMIN == 0)
                    {
                        mainForm.networkComboBox.SelectedItem = functions.DEFAULT_NETWORK;
                        mainForm.NetworkComboBox_SelectedIndexChanged(new object(), new EventArgs());
                    }
                    else
                    {
                        mainForm.FixedLayoutComboBox_SelectedIndexChanged(new object(), new EventArgs());
                    }
                    base.Close();
                }
                else
                {
                    // Both boxes are cleared and focus goes back to the old password, so a retry
                    // starts from the first field.
                    errorLabel.Text = "The minimum number of is 5";
                    errorLabel.ForeColor = Color.Red;
                    newPasswordBox.Password = "";
                    oldPasswordBox.Password = "";
                    oldPasswordBox.Focus();
                }
            }
            else
            {
                errorLabel.Text = "Wrong Password";
                errorLabel.ForeColor = Color.Red;
                newPasswordBox.Password = "";
                oldPasswordBox.Password = "";
                oldPasswordBox.Focus();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {

            base.Close();
        }

        private void ChangePasswordForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including Close, Escape and a successful OK, so the main form
            // is resynchronised however the dialog ends.
            if (mainForm.currentText == Fonksiyonlar.PASSWORD)
            {
                mainForm.networkComboBox.SelectedItem = functions.DEFAULT_NETWORK;
                mainForm.NetworkComboBox_SelectedIndexChanged(new object(), new EventArgs());
            }
            else
            {
                // Index 1 must exist in maskComboBox's items, or setting it throws.
                mainForm.maskComboBox.SelectedIndex = 1;
                mainForm.MaskComboBox_SelectedIndexChanged(new object(), new EventArgs());
                // Under Mono the main form stays disabled while this dialog is modal, and a disabled
                // button ignores PerformClick, so the Local button's layout is applied directly.
                mainForm.ApplyLocalLayout();
            }
            mainForm.StatusBarLabel.Text = "";
        }

        private void ChangePasswordForm_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Escape closes the form just as the Close button does.
            if (e.KeyChar == (char)Keys.Escape)
            {
                base.Close();
            }
        }
        private void WireEvents()
        {

            okButton.Click += OkButton_Click;
            closeButton.Click += CloseButton_Click;
        }
    }
}
