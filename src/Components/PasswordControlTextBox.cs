/*
 * Wraps one masked-input TextBox in a UserControl and exposes its contents only through Password
 * and Clear, because the Text override reads as empty and drops assignments. Each edit refreshes a
 * short-password flag and a copy of the latest text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Norvavan.Components
{
    public class PasswordControlTextBox : UserControl
    {
        private IContainer components;
        private TextBox passwordTextBox;
        /// <summary>
        /// True when the text holds 1 to 4 characters: "abc" gives true, while "" and "abcde" give
        /// false.
        /// </summary>
        private bool hasError;
        private string lastText;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            passwordTextBox = new TextBox();
            passwordTextBox.BorderStyle = BorderStyle.FixedSingle;
            passwordTextBox.Font = new Font("Arial", 10f);
            passwordTextBox.Location = new Point(0, 0);
            passwordTextBox.Margin = new System.Windows.Forms.Padding(1);
            passwordTextBox.Name = "_PasswordControl1";
            passwordTextBox.Size = new Size(250, 24);
            passwordTextBox.TabIndex = 0;
            passwordTextBox.UseSystemPasswordChar = true;
            passwordTextBox.TextChanged += PasswordTextBox_TextChanged;

            passwordTextBox.KeyPress += PasswordTextBox_KeyPress;
            passwordTextBox.MouseHover += PasswordTextBox_MouseHover;
            passwordTextBox.Click += PasswordTextBox_Click;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.DarkGray;
            Controls.Add(passwordTextBox);

            Name = "PasswordControl";
        }

        public string Password
        {

            get
            {
                return passwordTextBox.Text;
            }
            set
            {
                passwordTextBox.Text = value;
            }
        }

        public override string Text
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        public PasswordControlTextBox()

        {
            InitializeComponent();
            // Overrides the DarkGray back color that InitializeComponent sets.
            BackColor = Color.White;
        }

        private void PasswordTextBox_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a typed space is refused; every other key, including control keys, reaches the box.
        /// </summary>
        private void PasswordTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void PasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            hasError = passwordTextBox.Text.Length > 0 && passwordTextBox.Text.Length < 5;
            lastText = passwordTextBox.Text;
            new ChangeNotifier
            {
                sender = sender
            }.Notify();
        }

        private void PasswordTextBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting the text raises TextChanged, so hasError goes back to false.
        /// </summary>
        public void Clear()
        {
            passwordTextBox.Text = "";
        }

        private sealed class ChangeNotifier
        {
            public object sender;

            public void Notify()
            {
            }
        }
    }
}
