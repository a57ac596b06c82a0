using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norvavan.Components;


namespace Norvavan.Con2
{
    public partial class MainForm : Form
    {
        public string currentText;
        public Fonksiyonlar functions;
        public bool comboBoxesInFront;
        private IContainer components;
        public Button discoverNetworkButton;
        public Button wakeOnLanButton;
        public Button setNormalButton;
        public Button directConnectButton;
        public Button setPowerOffButton;
        private GroupBox configGroupBox;
        public CheckBox optionCheckBox;
        public Label infoLabel;
        public TextBox inputTextBox;
        public Label deviceLabel1;
        public Label segmentLabel;
        public Label deviceLabel2;
        public Label addressLabel;
        public Label deviceLabel3;
        public Label deviceLabel4;
        public Label deviceLabel5;
        public Label deviceLabel6;
        private GroupBox addressGroupBox;
        private IPControlTextBox ipControl1;
        private IPControlTextBox ipControl2;
        private IPControlTextBox ipControl3;
        private IPControlTextBox ipControl4;
        private IPControlTextBox ipControl5;
        private MacControlTextBox macControl;
        private GroupBox databaseGroupBox;
        public DataGridView deviceGrid;
        private GroupBox lanGroupBox;
        private ComboBox lanComboBox;
        private Label portLabel;
        public Label noteLabel;
        public Label dotLabel1;
        public Label dotLabel2;
        public ComboBox maskComboBox;
        public ComboBox networkComboBox;
        public ComboBox fixedLayoutComboBox;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn ipColumn;
        private DataGridViewTextBoxColumn macColumn;
        private PortControlTextBox portControl;
        private Button resetButton;
        public GroupBox deviceGroupBox;
        private Button helpButton;
        public Label StatusBarLabel;
        private Label filesAvailableLabel;
        private Label localCaptionLabel;
        private Label maskCaptionLabel;
        private Label maskLabel;
        private Label macIdCaptionLabel;
        public MainForm()
        {
            this.functions = new Fonksiyonlar();
            this.InitializeComponent();
            ComboBox.CheckForIllegalCrossThreadCalls = false;
        }

        private void IpControl_TextChanged(object sender, EventArgs e)
        {
            this.functions.DST_IP = this.ipControl1.IP + "." + this.ipControl2.IP + "." + this.ipControl3.IP + "." + this.ipControl4.IP;
        }
        public void SetButtonMode(int mode)
        {
            if (mode == 10)
            {
                this.wakeOnLanButton.Enabled = false;
                this.wakeOnLanButton.BackColor = Color.Gray;
                this.setNormalButton.Enabled = false;
                this.setNormalButton.BackColor = Color.Gray;
                this.helpButton.Enabled = false;
                this.helpButton.BackColor = Color.Gray;
                this.addressLabel.Text = this.currentText + ".240";
                base.Update();
            }
            else if (mode <= 10 && mode >= 0)
            {
                this.wakeOnLanButton.Enabled = true;
                this.wakeOnLanButton.BackColor = Color.White;
                this.setNormalButton.Enabled = true;
                this.setNormalButton.BackColor = Color.DarkGray;
                this.helpButton.Enabled = true;
                this.helpButton.BackColor = Color.DarkGray;
                this.addressLabel.Text = this.currentText + ".90";
                base.Update();
            }
            else
            {
                this.wakeOnLanButton.Enabled = false;
                this.wakeOnLanButton.BackColor = Color.Gray;
                this.addressLabel.Text = this.currentText + ".200";
                base.Update();
            }
        }
        private void PortControl_TextChanged(object sender, EventArgs e)
        {
            this.functions.PORT = this.portControl.Port;
        }
        public void ApplyRemoteLayout()
        {
            this.ipControl1.OctetValueMIN = 90;
            this.ipControl1.OctetValueMAX = 90;
            base.Update();
            this.ipControl2.OctetValueMIN = Convert.ToByte(this.segmentLabel.Text);
            this.ipControl2.OctetValueMAX = Convert.ToByte(this.segmentLabel.Text);
            base.Update();
            this.ipControl3.OctetValueMIN = 128;
            this.ipControl3.OctetValueMAX = 128;
            base.Update();
            this.ipControl4.OctetValueMIN = 95;
            this.ipControl4.OctetValueMAX = 255;
            base.Update();
            this.ipControl5.OctetValueMIN = 95;
            this.ipControl5.OctetValueMAX = 255;
            base.Update();
            this.ipControl1.Enabled = true;
            this.ipControl1.IP = "90";
            base.Update();
            this.ipControl2.Enabled = false;
            this.ipControl2.IP = this.segmentLabel.Text;
            base.Update();
            this.ipControl3.Enabled = true;
            this.ipControl3.IP = "128";
            base.Update();
            this.ipControl4.Enabled = true;
            this.ipControl4.IP = "150";
            base.Update();
            this.ipControl5.Enabled = true;
            this.ipControl5.IP = "1";
            base.Update();
            this.ipControl4.Focus();
        }
        public void ApplyLocalLayout()
        {
            this.ipControl1.OctetValueMIN = 192;
            this.ipControl1.OctetValueMAX = 192;
            base.Update();
            this.ipControl2.OctetValueMIN = 168;
            this.ipControl2.OctetValueMAX = 168;
            base.Update();
            this.ipControl3.OctetValueMIN = 24;
            this.ipControl3.OctetValueMAX = 24;
            base.Update();
            this.ipControl4.OctetValueMIN = 0;
            this.ipControl4.OctetValueMAX = 255;
            base.Update();
            this.ipControl5.OctetValueMIN = 0;
            this.ipControl5.OctetValueMAX = 255;
            base.Update();
            this.ipControl1.Enabled = false;
            this.ipControl1.IP = "192";
            base.Update();
            this.ipControl2.Enabled = false;
            this.ipControl2.IP = "168";
            base.Update();
            this.ipControl3.Enabled = false;
            this.ipControl3.IP = "24";
            base.Update();
            this.ipControl4.Enabled = true;
            this.ipControl4.IP = "100";
            base.Update();
            this.ipControl5.Enabled = true;
            this.ipControl5.IP = "1";
            base.Update();
            this.ipControl4.Focus();
        }
        public void ApplyFixedLayout()
        {
            this.ipControl1.OctetValueMIN = 90;
            this.ipControl1.OctetValueMAX = 90;
            base.Update();
            this.ipControl2.OctetValueMIN = 123;
            this.ipControl2.OctetValueMAX = 123;
            base.Update();
            this.ipControl3.OctetValueMIN = 255;
            this.ipControl3.OctetValueMAX = 255;
            base.Update();
            this.ipControl4.OctetValueMIN = 145;
            this.ipControl4.OctetValueMAX = 145;
            base.Update();
            this.ipControl5.OctetValueMIN = 100;
            this.ipControl5.OctetValueMAX = 100;
            base.Update();
            this.ipControl1.Enabled = true;
            this.ipControl1.IP = "90";
            base.Update();
            this.ipControl2.Enabled = true;
            this.ipControl2.IP = "123";
            base.Update();
            this.ipControl3.Enabled = true;
            this.ipControl3.IP = "255";
            base.Update();
            this.ipControl4.Enabled = true;
            this.ipControl4.IP = "145";
            base.Update();
            this.ipControl5.Enabled = true;
            this.ipControl5.IP = "100";
            base.Update();
            this.macControl.Focus();
        }
        private void RemoteLayout_Click(object sender, EventArgs e)
        {
            this.ApplyRemoteLayout();

        }
        private void FixedLayoutNormal_Click(object sender, EventArgs e)
        {
            this.ApplyFixedLayout();
            this.SetButtonMode(0);
        }
        private void FixedLayoutAlternate_Click(object sender, EventArgs e)
        {
            this.ApplyFixedLayout();
            this.SetButtonMode(1);
        }
        private void LocalLayout_Click(object sender, EventArgs e)
        {
            this.ApplyLocalLayout();

        }
        private void DeviceGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex >= 0 && (this.deviceGrid.Columns[e.ColumnIndex].Name != "Column3" && !(this.deviceGrid[0, e.RowIndex].Value is DBNull)) && (this.deviceGrid[0, e.RowIndex].Value != null && e.RowIndex < this.deviceGrid.Rows.Count))
            {
                string text = this.deviceGrid[0, e.RowIndex].Value.ToString();
                if (this.deviceGrid.Columns[e.ColumnIndex].Name == "Column2")
                {
                    text = this.deviceGrid[1, e.RowIndex].Value.ToString();
                }
                Clipboard.SetText(text);
                StatusBarLabel.Text = "Copied on clipboard";
            }

        }
        public void AddDirectConnection(Fonksiyonlar helper)
        {
            this.functions = helper;
            this.deviceGrid.Rows.Add("Direct", helper.DST_IP, this.macControl.Mac);
        }
        public void NetworkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.segmentLabel.Text = this.networkComboBox.Text;
            this.RemoteLayout_Click(sender, e);
        }
        public void MaskComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.maskLabel.Text = this.maskComboBox.Text;
        }
        public void FixedLayoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FixedLayoutNormal_Click(sender, e);
        }
        private void Info_Click(object sender, EventArgs e)
        {
        }
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        private void HelpButton_Click(object sender, EventArgs e)
        {
            ProgressBarForm progressForm = new ProgressBarForm();
            progressForm.Location = new Point(Location.X + 40, Location.Y + 80);
            progressForm.ShowDialog();
            progressForm.Dispose();
        }
        private void ResetButton_Click(object sender, EventArgs e)
        {
            ChangePasswordForm passwordForm = new ChangePasswordForm(resetButton.Text, this, functions);
            passwordForm.Location = new Point(Location.X + 40, Location.Y + 80);
            passwordForm.ShowDialog();
            passwordForm.Dispose();
        }
        private void DirectConnectButton_Click(object sender, EventArgs e)
        {
            this.ShowDirectConnection(0);
        }
        private void DiscoverNetworkButton_Click(object sender, EventArgs e)
        {
            this.ShowDirectConnection(1);
        }
        private void ShowDirectConnection(int connectionMode)
        {
            DirectConnectionForm connectionForm = new DirectConnectionForm(this, functions);
            connectionForm.connectionMode = connectionMode;
            connectionForm.Location = new Point(Location.X + 40, Location.Y + 80);
            connectionForm.ShowDialog();
            connectionForm.Dispose();
        }
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            StatusBarLabel = new Label();
            filesAvailableLabel = new Label();
            localCaptionLabel = new Label();
            maskCaptionLabel = new Label();
            maskLabel = new Label();
            macIdCaptionLabel = new Label();
            resetButton = new Button();
            configGroupBox = new GroupBox();
            addressGroupBox = new GroupBox();
            ipControl1 = new IPControlTextBox();
            ipControl2 = new IPControlTextBox();
            ipControl3 = new IPControlTextBox();
            ipControl4 = new IPControlTextBox();
            ipControl5 = new IPControlTextBox();
            macControl = new MacControlTextBox();
            databaseGroupBox = new GroupBox();
            deviceGrid = new DataGridView();
            nameColumn = new DataGridViewTextBoxColumn();
            ipColumn = new DataGridViewTextBoxColumn();
            macColumn = new DataGridViewTextBoxColumn();
            portControl = new PortControlTextBox();
            lanGroupBox = new GroupBox();
            lanComboBox = new ComboBox();
            portLabel = new Label();
            noteLabel = new Label();
            wakeOnLanButton = new Button();
            dotLabel1 = new Label();
            dotLabel2 = new Label();
            maskComboBox = new ComboBox();
            networkComboBox = new ComboBox();
            fixedLayoutComboBox = new ComboBox();
            discoverNetworkButton = new Button();
            setNormalButton = new Button();
            directConnectButton = new Button();
            setPowerOffButton = new Button();
            deviceGroupBox = new GroupBox();
            helpButton = new Button();
            segmentLabel = new Label();
            addressLabel = new Label();
            configGroupBox.SuspendLayout();
            addressGroupBox.SuspendLayout();
            ((ISupportInitialize)deviceGrid).BeginInit();
            lanGroupBox.SuspendLayout();
            deviceGroupBox.SuspendLayout();
            SuspendLayout();
            StatusBarLabel.AutoSize = true;
            StatusBarLabel.Font = new Font("Arial", 8f);
            StatusBarLabel.Location = new Point(15, 575);
            StatusBarLabel.Name = "StatusBarLabel";
            this.StatusBarLabel.Size = new System.Drawing.Size(35, 13);
            this.StatusBarLabel.MaximumSize = new System.Drawing.Size(500, 20);
            
            this.StatusBarLabel.TabIndex = 83;
            this.StatusBarLabel.Text = "Status:";

            filesAvailableLabel.AutoSize = true;
            filesAvailableLabel.Font = new Font("Arial", 10f, FontStyle.Underline);
            filesAvailableLabel.Location = new Point(19, 263);
            filesAvailableLabel.Name = "label_5";
            filesAvailableLabel.Size = new Size(107, 17);
            filesAvailableLabel.TabIndex = 74;
            filesAvailableLabel.Text = "File(s) Available";
            Font font4 = new Font("Arial", 10f);
            localCaptionLabel.AutoSize = true;
            localCaptionLabel.Font = font4;
            localCaptionLabel.Location = new Point(19, 143);
            localCaptionLabel.Name = "label_10";
            localCaptionLabel.Size = new Size(46, 17);
            localCaptionLabel.TabIndex = 85;
            localCaptionLabel.Text = "Local :";
            maskCaptionLabel.AutoSize = true;
            maskCaptionLabel.Font = font4;
            maskCaptionLabel.Location = new Point(19, 366);
            maskCaptionLabel.Name = "label_11";
            maskCaptionLabel.Size = new Size(48, 17);
            maskCaptionLabel.TabIndex = 86;
            maskCaptionLabel.Text = "Mask :";
            maskLabel.Font = new Font("Arial", 10f);
            maskLabel.Location = new Point(71, 362);
            maskLabel.Name = "label_12";
            maskLabel.Size = new Size(98, 18);
            maskLabel.TabIndex = 87;
            maskLabel.Text = "255.255.255.0";
            macIdCaptionLabel.AutoSize = true;
            macIdCaptionLabel.Font = font4;
            macIdCaptionLabel.Location = new Point(19, 446);
            macIdCaptionLabel.Name = "label_13";
            macIdCaptionLabel.Size = new Size(56, 17);
            macIdCaptionLabel.TabIndex = 88;
            macIdCaptionLabel.Text = "Mac ID:";
            macIdCaptionLabel.AccessibleDescription = "WOL";
            resetButton.BackColor = Color.DarkGray;
            resetButton.Cursor = Cursors.Hand;
            resetButton.FlatStyle = FlatStyle.Flat;
            resetButton.Font = new Font("Arial", 10f);
            resetButton.ForeColor = Color.Black;
            resetButton.Location = new Point(88, 625);
            resetButton.Name = "button_0";
            resetButton.Size = new Size(215, 68);
            resetButton.TabIndex = 89;
            resetButton.Text = "Reset";
            resetButton.UseVisualStyleBackColor = false;
            resetButton.Click += ResetButton_Click;
            configGroupBox.BackColor = Color.DarkGray;
            configGroupBox.Controls.Add(macIdCaptionLabel);
            configGroupBox.Controls.Add(maskLabel);
            configGroupBox.Controls.Add(maskCaptionLabel);
            configGroupBox.Controls.Add(localCaptionLabel);
            configGroupBox.Controls.Add(addressGroupBox);
            Font font7 = new Font("Arial", 10f, FontStyle.Underline);
            configGroupBox.Font = font7;
            configGroupBox.Location = new Point(17, 5);
            configGroupBox.Name = "groupConfig";
            configGroupBox.Size = new Size(318, 482);
            configGroupBox.TabIndex = 82;
            configGroupBox.TabStop = false;
            configGroupBox.Text = "Configuration";
            configGroupBox.UseCompatibleTextRendering = true;
            addressGroupBox.BackColor = Color.DarkGray;
            addressGroupBox.Controls.Add(ipControl1);
            addressGroupBox.Controls.Add(ipControl2);
            addressGroupBox.Controls.Add(ipControl3);
            addressGroupBox.Controls.Add(ipControl4);
            addressGroupBox.Controls.Add(ipControl5);
            addressGroupBox.Controls.Add(macControl);
            addressGroupBox.Font = new Font("Arial", 8f);
            addressGroupBox.Location = new Point(69, 126);
            addressGroupBox.Margin = new System.Windows.Forms.Padding(2);
            addressGroupBox.Name = "groupBox3";
            addressGroupBox.Padding = new System.Windows.Forms.Padding(2);
            addressGroupBox.Size = new System.Drawing.Size(221, 340);
            addressGroupBox.TabIndex = 85;
            addressGroupBox.TabStop = false;
            addressGroupBox.Text = "N-2000 / N-2800";
            addressGroupBox.UseCompatibleTextRendering = true;
            ipControl1.BackColor = Color.White;
            ipControl1.BorderColor = Color.Empty;
            ipControl1.Font = new Font("Arial", 10f);
            ipControl1.Location = new Point(68, 9);
            ipControl1.Name = "IPControlAdresBilgisi";
            ipControl1.Size = new System.Drawing.Size(98, 24);
            ipControl1.TabIndex = 53;
            ipControl1.IP = "255";
            ipControl1.OctetValueMAX = 255;
            ipControl1.OctetValueMIN = 0;
            ipControl1.Visible = false;
            ipControl1.TextChanged += IpControl_TextChanged;
            ipControl2.BackColor = Color.White;
            ipControl2.BorderColor = Color.Empty;
            ipControl2.Font = new Font("Arial", 10f);
            ipControl2.Location = new Point(68, 44);
            ipControl2.Name = "IPControlAdresBilgisi1";
            ipControl2.Size = new System.Drawing.Size(98, 24);
            ipControl2.TabIndex = 54;
            ipControl2.IP = "255";
            ipControl2.OctetValueMAX = 255;
            ipControl2.OctetValueMIN = 0;
            ipControl2.TextChanged += IpControl_TextChanged;
            ipControl3.BackColor = Color.White;
            ipControl3.BorderColor = Color.Empty;
            ipControl3.Font = new Font("Arial", 10f);
            ipControl3.Location = new Point(68, 79);
            ipControl3.Name = "IPControlAdresBilgisi2";
            ipControl3.Size = new System.Drawing.Size(98, 24);
            ipControl3.TabIndex = 55;
            ipControl3.IP = "255";
            ipControl3.OctetValueMAX = 255;
            ipControl3.OctetValueMIN = 0;
            ipControl3.TextChanged += IpControl_TextChanged;
            ipControl4.BackColor = Color.White;
            ipControl4.BorderColor = Color.Empty;
            ipControl4.Font = new Font("Arial", 10f);
            ipControl4.Location = new Point(68, 114);
            ipControl4.Name = "IPControlAdresBilgisi3";
            ipControl4.Size = new System.Drawing.Size(98, 24);
            ipControl4.TabIndex = 56;
            ipControl4.IP = "255";
            ipControl4.OctetValueMAX = 255;
            ipControl4.OctetValueMIN = 0;
            ipControl4.TextChanged += IpControl_TextChanged;
            ipControl5.BackColor = Color.White;
            ipControl5.BorderColor = Color.Empty;
            ipControl5.Font = new Font("Arial", 10f);
            ipControl5.Location = new Point(68, 148);
            ipControl5.Name = "IPControlAdresBilgisi4";
            ipControl5.Size = new System.Drawing.Size(98, 24);
            ipControl5.TabIndex = 57;
            ipControl5.IP = "255";
            ipControl5.OctetValueMAX = 255;
            ipControl5.OctetValueMIN = 0;
            ipControl5.TextChanged += IpControl_TextChanged;
            macControl.BackColor = Color.White;
            macControl.Font = new Font("Arial", 10f);
            macControl.Location = new Point(68, 184);
            macControl.Mac = "";
            macControl.Name = "MacIDControl";
            macControl.OctetValueMAX = 255;
            macControl.OctetValueMIN = 0;
            macControl.Size = new Size(98, 24);
            macControl.TabIndex = 46;
            databaseGroupBox.BackColor = Color.DarkGray;
            databaseGroupBox.Controls.Add(deviceGrid);
            databaseGroupBox.Font = new Font("Arial", 8f);
            databaseGroupBox.Location = new Point(354, 385);
            databaseGroupBox.Margin = new System.Windows.Forms.Padding(2);
            databaseGroupBox.Name = "groupBox2";
            databaseGroupBox.Padding = new System.Windows.Forms.Padding(2);
            databaseGroupBox.Size = new System.Drawing.Size(332, 159);
            databaseGroupBox.TabIndex = 75;
            databaseGroupBox.TabStop = false;
            databaseGroupBox.Text = "Database";
            databaseGroupBox.UseCompatibleTextRendering = true;
            deviceGrid.BackgroundColor = Color.White;
            deviceGrid.BorderStyle = BorderStyle.None;
            deviceGrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            deviceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            deviceGrid.Columns.AddRange(new DataGridViewColumn[3]
            {
                nameColumn,
                ipColumn,
                macColumn
            });
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = Color.White;
            dataGridViewCellStyle.Font = new Font("Arial", 10f);
            dataGridViewCellStyle.ForeColor = Color.Black;
            dataGridViewCellStyle.Padding = new System.Windows.Forms.Padding(0);
            dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(206, 119, 90);
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            deviceGrid.DefaultCellStyle = dataGridViewCellStyle;
            deviceGrid.Location = new Point(13, 10);
            deviceGrid.Margin = new System.Windows.Forms.Padding(2);
            deviceGrid.Name = "listView1";
            deviceGrid.ReadOnly = true;
            deviceGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            deviceGrid.Size = new System.Drawing.Size(307, 143);
            deviceGrid.TabIndex = 54;
            deviceGrid.CellDoubleClick += DeviceGrid_CellDoubleClick;
            nameColumn.FillWeight = 300f;
            nameColumn.HeaderText = "Name";
            nameColumn.Name = "Column1";
            nameColumn.ReadOnly = true;
            this.nameColumn.Width = 300;
            ipColumn.FillWeight = 110f;
            ipColumn.HeaderText = "IP";
            ipColumn.Name = "Column2";
            ipColumn.ReadOnly = true;
            ipColumn.Width = 110;
            macColumn.FillWeight = 200f;
            macColumn.HeaderText = "Mac ID";
            macColumn.Name = "Column3";
            macColumn.ReadOnly = true;
            macColumn.Width = 200;
            portControl.BackColor = Color.White;
            portControl.Location = new Point(166, 25);
            portControl.Name = "PortControl";
            portControl.Size = new Size(109, 24);
            portControl.TabIndex = 72;
            portControl.Text = "9082";
            portControl.Port = "9082";
            portControl.TextChanged += PortControl_TextChanged;
            lanGroupBox.BackColor = Color.DarkGray;
            lanGroupBox.Controls.Add(lanComboBox);
            lanGroupBox.Controls.Add(portLabel);
            lanGroupBox.Font = new Font("Arial", 8f);
            lanGroupBox.Location = new Point(354, 310);
            lanGroupBox.Margin = new System.Windows.Forms.Padding(2);
            lanGroupBox.Name = "groupBox1";
            lanGroupBox.Padding = new System.Windows.Forms.Padding(2);
            lanGroupBox.Size = new System.Drawing.Size(332, 69);
            lanGroupBox.TabIndex = 65;
            lanGroupBox.TabStop = false;
            lanGroupBox.Text = "LAN";
            lanGroupBox.UseCompatibleTextRendering = true;
            lanComboBox.DisplayMember = "Text";
            lanComboBox.FormattingEnabled = true;
            lanComboBox.Font = new Font("Arial", 10f);
            lanComboBox.IntegralHeight = false;
            lanComboBox.Location = new Point(82, 26);
            lanComboBox.Margin = new System.Windows.Forms.Padding(2);
            lanComboBox.Name = "comboBox4";
            lanComboBox.Size = new System.Drawing.Size(201, 25);
            lanComboBox.TabIndex = 56;
            Font font9 = new Font("Arial", 10f);
            portLabel.Font = font9;
            portLabel.Location = new Point(10, 31);
            portLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            portLabel.Name = "label4";
            portLabel.Size = new Size(51, 18);
            portLabel.TabIndex = 55;
            portLabel.Text = "Port :";
            wakeOnLanButton.AccessibleDescription = "WOL";
            wakeOnLanButton.BackColor = Color.White;
            wakeOnLanButton.Cursor = Cursors.Hand;
            wakeOnLanButton.FlatStyle = FlatStyle.Flat;
            wakeOnLanButton.Font = new Font("Arial", 10f);
            ImageList imageList = new ImageList(components);
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList.TransparentColor = Color.Transparent;
            wakeOnLanButton.ImageKey = "(unavailable)";
            wakeOnLanButton.ImageList = imageList;
            wakeOnLanButton.Location = new Point(443, 626);
            wakeOnLanButton.Margin = new System.Windows.Forms.Padding(2);
            wakeOnLanButton.Name = "wakeOnLanButton";
            wakeOnLanButton.Size = new Size(213, 68);
            wakeOnLanButton.TabIndex = 73;
            wakeOnLanButton.Text = "Wake On LAN";
            wakeOnLanButton.UseVisualStyleBackColor = false;
            dotLabel1.AutoSize = true;
            dotLabel1.Font = font9;
            dotLabel1.Location = new Point(82, 723);
            dotLabel1.Name = "label1";
            dotLabel1.Size = new Size(11, 18);
            dotLabel1.TabIndex = 79;
            dotLabel1.Text = ".";
            dotLabel2.AutoSize = true;
            dotLabel2.Font = font9;
            dotLabel2.Location = new Point(178, 723);
            dotLabel2.Name = "label3";
            dotLabel2.Size = new Size(11, 18);
            dotLabel2.TabIndex = 81;
            dotLabel2.Text = ".";
            maskComboBox.DisplayMember = "Text";
            maskComboBox.FormattingEnabled = true;
            maskComboBox.Font = font9;
            maskComboBox.IntegralHeight = false;
            maskComboBox.Location = new Point(96, 76);
            maskComboBox.Margin = new System.Windows.Forms.Padding(2);
            maskComboBox.Name = "comboBox1";
            maskComboBox.Size = new Size(91, 26);
            maskComboBox.TabIndex = 86;
            maskComboBox.Items.AddRange(new object[] { "255.255.255.0", "255.255.0.0", "255.0.0.0" });
            maskComboBox.SelectedIndexChanged += MaskComboBox_SelectedIndexChanged;
            networkComboBox.DisplayMember = "Text";
            networkComboBox.FormattingEnabled = true;
            networkComboBox.Font = font9;
            networkComboBox.IntegralHeight = false;
            networkComboBox.Location = new Point(98, 717);
            networkComboBox.Margin = new System.Windows.Forms.Padding(2);
            networkComboBox.Name = "comboBox2";
            networkComboBox.Size = new Size(77, 26);
            networkComboBox.TabIndex = 87;
            networkComboBox.Items.AddRange(new object[] { "123", "124", "125" });
            networkComboBox.SelectedIndexChanged += NetworkComboBox_SelectedIndexChanged;
            fixedLayoutComboBox.DisplayMember = "Text";
            fixedLayoutComboBox.FormattingEnabled = true;
            fixedLayoutComboBox.Font = font9;
            fixedLayoutComboBox.IntegralHeight = false;
            fixedLayoutComboBox.Location = new Point(192, 717);
            fixedLayoutComboBox.Margin = new System.Windows.Forms.Padding(2);
            fixedLayoutComboBox.Name = "comboBox3";
            fixedLayoutComboBox.Size = new Size(77, 26);
            fixedLayoutComboBox.TabIndex = 88;
            fixedLayoutComboBox.SelectedIndexChanged += FixedLayoutComboBox_SelectedIndexChanged;
            discoverNetworkButton.BackColor = Color.Transparent;
            discoverNetworkButton.Cursor = Cursors.WaitCursor;
            discoverNetworkButton.FlatStyle = FlatStyle.Flat;
            discoverNetworkButton.Font = new Font("Arial", 10f);
            discoverNetworkButton.Location = new Point(18, 224);
            discoverNetworkButton.Margin = new System.Windows.Forms.Padding(2);
            discoverNetworkButton.Name = "Discover_Network";
            discoverNetworkButton.Size = new Size(134, 30);
            discoverNetworkButton.TabIndex = 72;
            discoverNetworkButton.Text = "Discover Network";
            discoverNetworkButton.UseVisualStyleBackColor = true;
            discoverNetworkButton.Click += DiscoverNetworkButton_Click;
            setNormalButton.BackColor = Color.DarkGray;
            setNormalButton.Cursor = Cursors.Hand;
            setNormalButton.FlatStyle = FlatStyle.Flat;
            setNormalButton.Font = new Font("Arial", 10f);
            setNormalButton.ForeColor = Color.Black;
            setNormalButton.Location = new Point(258, 252);
            setNormalButton.Margin = new System.Windows.Forms.Padding(2);
            setNormalButton.Name = "setNormal";
            setNormalButton.Size = new Size(76, 30);
            setNormalButton.TabIndex = 30;
            setNormalButton.Text = "Local";
            setNormalButton.UseVisualStyleBackColor = false;
            setNormalButton.Click += LocalLayout_Click;
            this.directConnectButton.BackColor = Color.Transparent;
            this.directConnectButton.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.directConnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.directConnectButton.Font = new Font("Arial", 10f);
            this.directConnectButton.Location = new System.Drawing.Point(191, 224);
            this.directConnectButton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.directConnectButton.Name = "Connect";
            this.directConnectButton.Size = new System.Drawing.Size(143, 30);
            this.directConnectButton.TabIndex = 81;
            this.directConnectButton.Text = "Direct Connect";
            this.directConnectButton.UseCompatibleTextRendering = true;
            this.directConnectButton.UseVisualStyleBackColor = true;
            this.directConnectButton.Click += DirectConnectButton_Click;
            setPowerOffButton.BackColor = Color.DarkGray;
            setPowerOffButton.Cursor = Cursors.Hand;
            setPowerOffButton.FlatStyle = FlatStyle.Flat;
            setPowerOffButton.Font = new Font("Arial", 10f);
            setPowerOffButton.ForeColor = Color.Black;
            setPowerOffButton.Location = new Point(167, 252);
            setPowerOffButton.Margin = new System.Windows.Forms.Padding(2);
            setPowerOffButton.Name = "setPowerOff";
            setPowerOffButton.Size = new Size(87, 30);
            setPowerOffButton.TabIndex = 29;
            setPowerOffButton.Text = "Power Off";
            setPowerOffButton.UseVisualStyleBackColor = false;
            deviceGroupBox.BackColor = Color.DarkGray;
            deviceGroupBox.Controls.Add(portControl);
            deviceGroupBox.Controls.Add(optionCheckBox);
            deviceGroupBox.Controls.Add(setPowerOffButton);
            deviceGroupBox.Controls.Add(setNormalButton);
            deviceGroupBox.Controls.Add(optionCheckBox);
            deviceGroupBox.Controls.Add(discoverNetworkButton);
            deviceGroupBox.Controls.Add(deviceLabel1);
            deviceGroupBox.Controls.Add(segmentLabel);
            deviceGroupBox.Controls.Add(this.directConnectButton);
            deviceGroupBox.Controls.Add(deviceLabel2);
            deviceGroupBox.Controls.Add(addressLabel);
            deviceGroupBox.Controls.Add(deviceLabel3);
            deviceGroupBox.Controls.Add(deviceLabel4);
            deviceGroupBox.Controls.Add(deviceLabel5);
            deviceGroupBox.Controls.Add(deviceLabel6);
            deviceGroupBox.Controls.Add(deviceLabel3);
            deviceGroupBox.Controls.Add(helpButton);
            deviceGroupBox.Font = font7;
            deviceGroupBox.Location = new Point(354, 5);
            deviceGroupBox.Margin = new System.Windows.Forms.Padding(2);
            deviceGroupBox.Name = "groupDevice";
            deviceGroupBox.Padding = new System.Windows.Forms.Padding(2);
            deviceGroupBox.Size = new Size(332, 304);
            deviceGroupBox.TabIndex = 83;
            deviceGroupBox.TabStop = false;
            deviceGroupBox.Text = "LorriTra2000 / LorriTra2800";
            helpButton.BackColor = Color.Transparent;
            helpButton.Cursor = Cursors.Help;
            helpButton.FlatStyle = FlatStyle.Flat;
            helpButton.Font = new Font("Arial", 10f);
            helpButton.Location = new Point(283, 25);
            helpButton.Name = "button_";
            helpButton.Size = new Size(27, 27);
            helpButton.TabIndex = 101;
            helpButton.Text = "?";
            helpButton.UseVisualStyleBackColor = false;
            helpButton.Click += HelpButton_Click;
            segmentLabel.AutoSize = true;
            segmentLabel.Location = new Point(18, 70);
            segmentLabel.Name = "segmentLabel";
            segmentLabel.Text = functions.DEFAULT_NETWORK;
            addressLabel.AutoSize = true;
            addressLabel.Location = new Point(18, 100);
            addressLabel.Name = "addressLabel";
            AutoScaleDimensions = new SizeF(6f, 13f);
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(701, 711);
            Controls.Add(resetButton);
            Controls.Add(wakeOnLanButton);
            Controls.Add(lanGroupBox);
            Controls.Add(databaseGroupBox);
            Controls.Add(filesAvailableLabel);
            Controls.Add(configGroupBox);
            Controls.Add(deviceGroupBox);
            Controls.Add(StatusBarLabel);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(2);
            MaximumSize = new Size(717, 750);
            MinimumSize = new Size(717, 750);
            Name = "MainForm";
            StartPosition = FormStartPosition.Manual;
            Text = "LorriTra Series WOL Client (v2.0)";
            FormClosed += MainForm_FormClosed;
            configGroupBox.ResumeLayout(false);
            configGroupBox.PerformLayout();
            addressGroupBox.ResumeLayout(false);
            ((ISupportInitialize)deviceGrid).EndInit();
            lanGroupBox.ResumeLayout(false);
            lanGroupBox.PerformLayout();
            deviceGroupBox.ResumeLayout(false);
            deviceGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        private void NoOperation()
        {
        }

        private void ToggleComboBoxes(object sender, EventArgs e)
        {
            if (comboBoxesInFront == true)
            {
                maskComboBox.BringToFront();
                networkComboBox.BringToFront();
                fixedLayoutComboBox.BringToFront();
                maskLabel.BringToFront();
                comboBoxesInFront = false;
            }
            else
            {
                maskLabel.Text = maskComboBox.Text;
                maskComboBox.SendToBack();
                networkComboBox.SendToBack();
                fixedLayoutComboBox.SendToBack();
                maskLabel.BringToFront();
                comboBoxesInFront = true;
            }
        }

    }
}
