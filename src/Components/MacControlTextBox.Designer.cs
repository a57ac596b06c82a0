using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Norvavan.Components
{
    public class MacControlTextBox : UserControl
    {
        private IContainer components;
        private TableLayoutPanel layoutPanel;
        private MaskedTextBox macTextBox;
        private MaskedTextBox macTextBox2;
        private MaskedTextBox macTextBox3;
        private MaskedTextBox macTextBox4;
        private MaskedTextBox macTextBox5;
        private MaskedTextBox macTextBox6;
        private ContextMenuStrip contextMenu;
        private int octetMin;
        private int octetMax;

        public int OctetValueMIN
        {
            get
            {
                return octetMin;
            }
            set
            {
                octetMin = value;
            }
        }

        public int OctetValueMAX
        {
            get
            {
                return octetMax;
            }
            set
            {
                octetMax = value;
            }
        }

        public string Mac
        {

            get
            {
                return macTextBox.Text;
            }
            set
            {
                macTextBox.Text = value;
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

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Refresh();
        }

        public MacControlTextBox()

        {
            InitializeComponent();
            BackColor = Color.White;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        private void InitializeComponent()
        {
            components = new Container();
            layoutPanel = new TableLayoutPanel();
            macTextBox2 = new MaskedTextBox();
            macTextBox6 = new MaskedTextBox();
            macTextBox3 = new MaskedTextBox();
            macTextBox4 = new MaskedTextBox();
            macTextBox5 = new MaskedTextBox();
            macTextBox = new MaskedTextBox();
            contextMenu = new ContextMenuStrip(components);

            Font font = new Font("Arial", 10f);
            layoutPanel.Enabled = false;
            macTextBox.BackColor = Color.White;

            macTextBox.BorderStyle = BorderStyle.None;
            macTextBox.Font = font;
            macTextBox.Location = new Point(0, 0);
            macTextBox.Margin = new System.Windows.Forms.Padding(0);
            macTextBox.Mask = "aa";
            macTextBox.Name = "_MacAddressControlValue1";
            macTextBox.Size = new Size(20, 20);
            macTextBox.TabIndex = 6;
            macTextBox.ContextMenuStrip = contextMenu;
            macTextBox.KeyPress += MacTextBox_KeyPress;
            macTextBox.GotFocus += MacTextBox_GotFocus;
            macTextBox.MouseHover += MacTextBox_MouseHover;

            macTextBox.Click += MacTextBox_Click;
            macTextBox.TextChanged += MacTextBox_TextChanged;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(macTextBox);
            Margin = new System.Windows.Forms.Padding(0);
            MaximumSize = new Size(98, 24);
            Name = "MacIDControl";
            contextMenu.RenderMode = ToolStripRenderMode.System;
        }

        private void MacTextBox_Click(object sender, EventArgs e)
        {
            macTextBox.SelectAll();
        }

        private void MacTextBox_TextChanged(object sender, EventArgs e)
        {
            LimitOctet();
            new ChangeNotifier
            {
                sender = sender
            }.Notify();
            OnTextChanged(EventArgs.Empty);
        }

        private void MacTextBox_GotFocus(object sender, EventArgs e)
        {
            macTextBox.SelectAll();
        }

        private void MacTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !Uri.IsHexDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void MacTextBox_MouseHover(object sender, EventArgs e)
        {
        }

        public bool IsValid()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LimitOctet()
        {
            int value;
            if (macTextBox.Text.Length == 2 && int.TryParse(macTextBox.Text, out value))
            {
                if (value < OctetValueMIN)
                {
                    macTextBox.Text = OctetValueMIN.ToString();
                }
                else if (value > OctetValueMAX)
                {
                    macTextBox.Text = OctetValueMAX.ToString();
                }
            }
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
