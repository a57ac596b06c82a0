using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Norvavan.Components
{
    public class IPControlTextBox : UserControl
    {
        private Color borderColor;
        private IContainer components;
        private TableLayoutPanel layoutPanel;
        private MaskedTextBox octetTextBox;
        private MaskedTextBox octetTextBox2;
        private MaskedTextBox octetTextBox3;
        private MaskedTextBox octetTextBox4;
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

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }

        public string IP
        {

            get
            {
                return octetTextBox.Text;
            }
            set
            {
                octetTextBox.Text = value;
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

        public IPControlTextBox()

        {
            InitializeComponent();
            BackColor = Color.White;
            BorderColor = Color.Empty;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        private void InitializeComponent()
        {
            components = new Container();
            layoutPanel = new TableLayoutPanel();
            octetTextBox2 = new MaskedTextBox();
            octetTextBox3 = new MaskedTextBox();
            octetTextBox4 = new MaskedTextBox();
            octetTextBox = new MaskedTextBox();
            contextMenu = new ContextMenuStrip(components);
            Font font = new Font("Arial", 10f);
            layoutPanel.Enabled = false;
            octetTextBox.BackColor = Color.White;
            octetTextBox.BorderStyle = BorderStyle.None;

            octetTextBox.Font = font;

            octetTextBox.Location = new Point(25, 0);
            octetTextBox.Margin = new System.Windows.Forms.Padding(0);
            octetTextBox.Mask = "###";
            octetTextBox.MaximumSize = new Size(30, 20);
            octetTextBox.Name = "_AddressControlValue1";
            octetTextBox.Size = new Size(30, 20);
            octetTextBox.TabIndex = 6;

            octetTextBox.Click += OctetTextBox_Click;
            octetTextBox.ContextMenuStrip = contextMenu;
            octetTextBox.GotFocus += OctetTextBox_GotFocus;
            octetTextBox.MouseHover += OctetTextBox_MouseHover;

            octetTextBox.KeyPress += OctetTextBox_KeyPress;
            octetTextBox.TextChanged += OctetTextBox_TextChanged;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(octetTextBox);
            Margin = new System.Windows.Forms.Padding(0);
            MaximumSize = new Size(98, 24);

            Name = "IPControl";
            contextMenu.RenderMode = ToolStripRenderMode.System;
        }

        private void OctetTextBox_Click(object sender, EventArgs e)
        {
            octetTextBox.SelectAll();
        }

        private void OctetTextBox_MouseHover(object sender, EventArgs e)
        {
        }

        private void OctetTextBox_GotFocus(object sender, EventArgs e)
        {
            octetTextBox.SelectAll();
        }

        private void OctetTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void OctetTextBox_TextChanged(object sender, EventArgs e)
        {
            LimitOctet();
            new ChangeNotifier
            {
                sender = sender
            }.Notify();
            OnTextChanged(EventArgs.Empty);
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
            if (octetTextBox.Text.Length == 3 && int.TryParse(octetTextBox.Text, out value))
            {
                if (value < OctetValueMIN)
                {
                    octetTextBox.Text = OctetValueMIN.ToString();
                }
                else if (value > OctetValueMAX)
                {
                    octetTextBox.Text = OctetValueMAX.ToString();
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
