using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norvavan.Components;
using Norvavan.Tools;


namespace Norvavan.Con2
{
    public partial class ChangePasswordForm : Form
    {
        private IContainer components;
        private Label titleLabel;
        private Label oldPasswordLabel;
        private Label newPasswordLabel;
        private Button okButton;
        private Button closeButton;
        private Label errorLabel;
        private PasswordControlTextBox oldPasswordBox;
        private PasswordControlTextBox newPasswordBox;
        private string formTitle;
        private MainForm mainForm;
        private Fonksiyonlar functions;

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
            oldPasswordBox = new PasswordControlTextBox();
            newPasswordBox = new PasswordControlTextBox();
            titleLabel = new Label();
            oldPasswordLabel = new Label();
            Font font2 = new Font("Arial", 10f);
            newPasswordLabel = new Label();
            okButton = new Button();
            closeButton = new Button();
            errorLabel = new Label();

            SuspendLayout();
            oldPasswordBox.BackColor = Color.White;
            oldPasswordBox.Location = new Point(130, 56);
            oldPasswordBox.Size = new Size(250, 24);
            newPasswordBox.BackColor = Color.White;
            newPasswordBox.Location = new Point(130, 91);
            newPasswordBox.Size = new Size(250, 24);
            titleLabel.AutoSize = true;
            titleLabel.BackColor = Color.Transparent;
            titleLabel.Font = font2;
            titleLabel.Location = new Point(7, 19);
            titleLabel.Name = "label1";
            titleLabel.Size = new Size(121, 17);
            titleLabel.TabIndex = 2;
            titleLabel.Text = "Enter your Password !";
            oldPasswordLabel.AutoSize = true;
            oldPasswordLabel.BackColor = Color.Transparent;
            oldPasswordLabel.Font = font2;
            oldPasswordLabel.Location = new Point(7, 59);
            oldPasswordLabel.Name = "label2";
            oldPasswordLabel.Size = new Size(95, 17);
            oldPasswordLabel.TabIndex = 3;
            oldPasswordLabel.Text = "Old Password :";
            newPasswordLabel.AutoSize = true;
            newPasswordLabel.BackColor = Color.Transparent;
            newPasswordLabel.Font = font2;
            newPasswordLabel.Location = new Point(7, 94);
            newPasswordLabel.Name = "label3";
            newPasswordLabel.Size = new Size(103, 17);
            newPasswordLabel.TabIndex = 5;
            newPasswordLabel.Text = "new Password :";
            okButton.BackColor = Color.Transparent;
            okButton.Font = new Font(font2, FontStyle.Bold);
            okButton.Location = new Point(214, 184);
            okButton.Name = "button1";
            okButton.Size = new Size(87, 30);
            okButton.TabIndex = 10;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = false;
            closeButton.BackColor = Color.Transparent;
            closeButton.Font = font2;
            closeButton.Location = new Point(312, 184);
            closeButton.Name = "button2";
            closeButton.Size = new Size(87, 30);
            closeButton.TabIndex = 11;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = false;
            errorLabel.AutoSize = true;
            errorLabel.BackColor = Color.Transparent;

            errorLabel.Font = font2;
            errorLabel.Location = new Point(390, 59);
            errorLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            errorLabel.Name = "label4";
            errorLabel.Size = new Size(12, 17);
            errorLabel.TabIndex = 12;
            errorLabel.Text = " ";
            errorLabel.AccessibleDescription = "error";
            errorLabel.UseCompatibleTextRendering = true;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(236, 240, 242);
            ClientSize = new Size(438, 222);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4);
            MinimizeBox = false;
            Name = "ChangePasswordForm";
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;

            FormClosed += ChangePasswordForm_FormClosed;
            KeyPress += ChangePasswordForm_KeyPress;
            Controls.Add(errorLabel);
            Controls.Add(closeButton);
            Controls.Add(okButton);
            Controls.Add(newPasswordLabel);
            Controls.Add(oldPasswordLabel);
            Controls.Add(titleLabel);
            Controls.Add(newPasswordBox);
            Controls.Add(oldPasswordBox);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
