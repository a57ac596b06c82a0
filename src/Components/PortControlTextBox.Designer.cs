using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Norvavan.Components
{
    public class PortControlTextBox : UserControl
    {
        private IContainer components;
        private TextBox portTextBox;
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
            portTextBox = new TextBox();
            portTextBox.Enabled = false;
            portTextBox.BorderStyle = BorderStyle.FixedSingle;
            portTextBox.Font = new Font("Arial", 10f);
            portTextBox.Location = new Point(0, 0);
            portTextBox.Margin = new System.Windows.Forms.Padding(1);
            portTextBox.Name = "_PortControl1";
            portTextBox.Size = new Size(30, 24);
            portTextBox.TabIndex = 0;
            portTextBox.Text = "9082";
            portTextBox.TextAlign = HorizontalAlignment.Center;
            portTextBox.MaxLength = 5;
            portTextBox.TextChanged += PortTextBox_TextChanged;

            portTextBox.KeyPress += PortTextBox_KeyPress;
            portTextBox.MouseHover += PortTextBox_MouseHover;
            portTextBox.Click += PortTextBox_Click;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.DarkGray;
            Controls.Add(portTextBox);

            Name = "IpControl";
        }

        public string Port
        {

            get
            {
                return portTextBox.Text;
            }
            set
            {
                portTextBox.Text = value;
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

        public PortControlTextBox()

        {
            InitializeComponent();
            BackColor = Color.White;
        }

        private void PortTextBox_MouseHover(object sender, EventArgs e)
        {
        }

        private void PortTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (portTextBox.Enabled == true)
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        private void PortTextBox_TextChanged(object sender, EventArgs e)
        {
            if (IsValid() || string.Compare(portTextBox.Text, "0") >= 0)
            {
                hasError = false;
            }
            else if (portTextBox.Text == "")
            {
                hasError = false;
            }
            else
            {
                hasError = true;
                lastText = portTextBox.Text;
            }
            new ChangeNotifier
            {
                sender = sender
            }.Notify();
        }

        private void PortTextBox_Click(object sender, EventArgs e)
        {
        }

        public bool IsValid()
        {
            return true;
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
