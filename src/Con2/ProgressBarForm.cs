/*
 * Borderless modal form that, once shown, sets its bar to 10, steps it through fixed values in one
 * synchronous pass and closes itself. ShowDialog therefore returns without any user input;
 * MainForm's help button opens it this way.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Norvavan.Con2
{
    public class ProgressBarForm : Form
    {
        private IContainer components;
        private ProgressBar progressBar;
        private Label loadingLabel;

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
            this.progressBar = new ProgressBar();
            this.loadingLabel = new Label();
            this.SuspendLayout();
            // bar1
            this.progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(233)))), ((int)(((byte)(236)))));
            this.progressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(119)))), ((int)(((byte)(90)))));
            this.progressBar.Location = new System.Drawing.Point(22, 38);
            this.progressBar.Name = "bar1";
            this.progressBar.Size = new System.Drawing.Size(311, 27);
            this.progressBar.TabIndex = 200;
            // label2
            this.loadingLabel.AutoSize = true;
            this.loadingLabel.BackColor = System.Drawing.Color.Transparent;
            this.loadingLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.loadingLabel.Location = new System.Drawing.Point(145, 12);
            this.loadingLabel.Name = "label2";
            this.loadingLabel.Size = new System.Drawing.Size(55, 17);
            this.loadingLabel.TabIndex = 201;
            this.loadingLabel.Text = "Loading";
            // ProgressBarForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(355, 86);
            this.ControlBox = false;
            this.Controls.Add(this.loadingLabel);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ProgressBarForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        public ProgressBarForm()

        {
            InitializeComponent();
            Shown += ProgressBarForm_Shown;
        }

        private void ProgressBarForm_Shown(object sender, System.EventArgs e)
        {
            // A nonzero start is what lets AdvanceProgress run; at 0 it would leave the bar
            // untouched.
            this.progressBar.Value = 10;
            AdvanceProgress();
            Close();
        }

        /// <summary>
        /// Returns a new two-item list, an empty string then false, whatever the index.
        /// </summary>
        public ArrayList CreateResult(int index)
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add("");
            arrayList.Add(false);
            return arrayList;
        }
        private void AdvanceProgress()
        {
            if (this.progressBar.Value != 0)
            {
                // Steps 3, 5, 7 and 9 set 30, 50, 70 and 95, and all other steps set 100. Since i
                // = 10 is the last step, the bar always ends at 100.
                for (int i = 1; i < 11; i++)
                {
                    switch (i)
                    {
                        case 3:
                            this.progressBar.Value = 30;
                            break;
                        case 5:
                            this.progressBar.Value = 50;
                            break;
                        case 7:
                            this.progressBar.Value = 70;
                            break;
                        case 9:
                            this.progressBar.Value = 95;
                            break;
                        default:
                            this.progressBar.Value = 100;
                            break;
                    }

                }
            }
        }
    }
}
