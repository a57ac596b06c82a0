/*
 * Dialog that the main form shows modally to connect either to one typed address or to the
 * broadcast address, depending on the mode. Connect writes the destination into the shared
 * Fonksiyonlar helper, hands it to MainForm.AddDirectConnection for a grid row and sets the main
 * status bar. Every other way out restores the main form's discover button and status.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norvavan.Components;


namespace Norvavan.Con2
{
    public class DirectConnectionForm : Form
    {
        private IContainer components;
        public Button connectButton;
        public Label messageLabel;
        private IPControlTextBox addressControl;
        private Button cancelButton;
        public int connectionMode;
        /// <summary>
        /// The same helper object that MainForm passes in, so the writes here show on the caller's
        /// instance.
        /// </summary>
        private Fonksiyonlar functions;
        private MainForm mainForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            messageLabel = new Label();

            addressControl = new IPControlTextBox();

            cancelButton = new Button();
            connectButton = new Button();
            Font font = new Font("Arial", 10f);
            SuspendLayout();
            messageLabel.AutoSize = true;
            messageLabel.BackColor = Color.Transparent;
            messageLabel.Font = font;
            messageLabel.Location = new Point(17, 35);
            messageLabel.Name = "label2";
            messageLabel.Size = new Size(168, 17);
            messageLabel.TabIndex = 1;

            addressControl.BackColor = Color.White;
            addressControl.BorderColor = Color.Empty;

            addressControl.Location = new Point(24, 72);
            addressControl.Name = "dstIP";
            addressControl.Size = new Size(98, 24);
            addressControl.TabIndex = 51;
            addressControl.IP = "255";
            addressControl.OctetValueMAX = 255;
            addressControl.OctetValueMIN = 0;

            cancelButton.BackColor = Color.Transparent;
            cancelButton.Font = font;
            cancelButton.Location = new Point(213, 142);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(87, 30);
            cancelButton.TabIndex = 50;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = false;

            connectButton.BackColor = Color.Transparent;
            connectButton.Font = font;
            connectButton.Location = new Point(116, 142);
            connectButton.Name = "connectButton";
            connectButton.Size = new Size(87, 30);
            connectButton.TabIndex = 49;
            connectButton.Text = "Connect";
            connectButton.UseVisualStyleBackColor = false;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(236, 240, 242);
            ClientSize = new Size(317, 181);

            FormBorderStyle = FormBorderStyle.None;
            base.Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MaximumSize = new Size(317, 181);
            MinimizeBox = false;
            MinimumSize = new Size(317, 181);
            Name = "DirectConnectionForm";
            StartPosition = FormStartPosition.Manual;
            Text = "Direct Connect";

            FormClosed += DirectConnectionForm_FormClosed;

            Controls.Add(connectButton);
            Controls.Add(cancelButton);
            Controls.Add(addressControl);
            Controls.Add(messageLabel);
            ResumeLayout(false);
            PerformLayout();
        }



        public DirectConnectionForm(MainForm owner, Fonksiyonlar helper)

        {
            mainForm = owner;
            functions = helper;
            // The controls must exist before WireEvents attaches handlers to them.
            InitializeComponent();
            WireEvents();
        }

        /// <summary>
        /// The label names the mode the caller set, which is only known once the dialog is shown.
        /// </summary>
        private void DirectConnectionForm_Load(object sender, EventArgs e)
        {
            if (connectionMode != 1)
            {
                messageLabel.Text = "Direct Connect (Local)";
            }
            else
            {
                messageLabel.Text = "Direct Connect (L-Broadcast)";
            }
        }

        /// <summary>
        /// Closing afterwards still fires the FormClosed handler, so the status that is set to
        /// empty here ends as "Not Ready".
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            mainForm.discoverNetworkButton.Enabled = true;
            mainForm.discoverNetworkButton.BackColor = Color.DarkGray;
            mainForm.StatusBarLabel.Text = "";
            Close();
        }

        /// <summary>
        /// Runs when the dialog closes without a connect; a successful connect detaches it first,
        /// so its greyed discover button and "Connected.." status stay.
        /// </summary>
        private void DirectConnectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.discoverNetworkButton.Enabled = true;
            mainForm.discoverNetworkButton.BackColor = Color.DarkGray;
            mainForm.StatusBarLabel.Text = "Not Ready";
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            // Only an empty address or "..." is refused. Mode 1 still needs one, even though it
            // sends to the broadcast address.
            if (addressControl.IP != "" && addressControl.IP != "...")
            {
                connectButton.Location = new Point(40, 123);
                // Each Update repaints at once, so the moved button, the shown label and the
                // hidden address box appear in step while the handler keeps running.
                base.Update();
                messageLabel.Visible = true;
                base.Update();
                addressControl.Visible = false;
                base.Update();
                switch (connectionMode)
                {
                    case 0:
                        {
                            functions.DST_IP = addressControl.IP;
                            functions.SELECTED_COMBOBOX_INDEX = 3;
                            mainForm.discoverNetworkButton.Enabled = false;
                            mainForm.discoverNetworkButton.BackColor = Color.Gray;
                            // Replaces the main form's helper with this one and adds a grid row of
                            // "Direct", DST_IP and the main form's current Mac.
                            mainForm.AddDirectConnection(functions);
                            mainForm.StatusBarLabel.BackColor = Color.FromArgb(227, 233, 236);
                            mainForm.StatusBarLabel.Text = "Connected.. ";
                            mainForm.StatusBarLabel.Text = mainForm.StatusBarLabel.Text + " (" + functions.NETWORK_AREA + "Direct - Local)";
                            break;
                        }
                    case 1:
                        {
                            functions.DST_IP = "255.255.255.255";
                            functions.SELECTED_COMBOBOX_INDEX = 3;
                            mainForm.discoverNetworkButton.Enabled = false;
                            mainForm.discoverNetworkButton.BackColor = Color.Gray;
                            mainForm.AddDirectConnection(functions);
                            mainForm.StatusBarLabel.BackColor = Color.FromArgb(227, 233, 236);
                            mainForm.StatusBarLabel.Text = "Connected.. ";
                            mainForm.StatusBarLabel.Text = mainForm.StatusBarLabel.Text + " (" + functions.NETWORK_AREA + "Direct - LocalBroadcast)";
                            break;
                        }
                }
                // Puts the button back at its designer position before the form closes.
                connectButton.Location = new Point(229, 142);
                FormClosed -= DirectConnectionForm_FormClosed;
                Close();
                return;
            }
            // On refusal the dialog stays open with the address box hidden, so pressing Connect
            // again shows the same message; Cancel or closing the form is the way out.
            messageLabel.Text = "Wrong IP Address !";
            messageLabel.ForeColor = Color.Red;
            messageLabel.Location = new Point(5, 60);
            addressControl.Visible = false;
            base.Update();
            connectButton.Location = new Point(40, 123);
            base.Update();
            messageLabel.Visible = true;
            base.Update();
            // The label is moved twice; this final position is the one that stays on screen.
            messageLabel.Location = new Point(75, 72);
        }

        private void WireEvents()
        {
            cancelButton.Click += CancelButton_Click;
            connectButton.Click += ConnectButton_Click;
            Load += DirectConnectionForm_Load;
        }
    }
}
