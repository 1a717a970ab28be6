namespace Jallatia
{
	partial class ezPyroGasDemo
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cSVFileOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rescanPortsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.oscilloscopesFullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oscilloscopesNormalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.concentrationViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel_osc0 = new System.Windows.Forms.Panel();
			this.panel_osc1 = new System.Windows.Forms.Panel();
			this.panel_osc2 = new System.Windows.Forms.Panel();
			this.panel_osc3 = new System.Windows.Forms.Panel();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.strip_status = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusWrite = new System.Windows.Forms.ToolStripStatusLabel();
			this.strip_firmware = new System.Windows.Forms.ToolStripStatusLabel();
			this.panelSettings = new System.Windows.Forms.Panel();
			this.DisplayOption = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.labelStatus = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.panelFreq = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.buttonDownloadTimings = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.SamplePeriod = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.SetLPF3 = new System.Windows.Forms.ComboBox();
			this.SetLPF2 = new System.Windows.Forms.ComboBox();
			this.SetLPF1 = new System.Windows.Forms.ComboBox();
			this.SetLPF0 = new System.Windows.Forms.ComboBox();
			this.SetTrans3 = new System.Windows.Forms.ComboBox();
			this.SetTrans2 = new System.Windows.Forms.ComboBox();
			this.SetTrans1 = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.SetTrans0 = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.SetHPF3 = new System.Windows.Forms.ComboBox();
			this.SetHPF2 = new System.Windows.Forms.ComboBox();
			this.SetHPF1 = new System.Windows.Forms.ComboBox();
			this.SetHPF0 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.EmitterOFFTime = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.set_gain3 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.EmitterONTime = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.set_gain2 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.set_gain1 = new System.Windows.Forms.ComboBox();
			this.set_gain0 = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.responseTime = new System.Windows.Forms.Label();
			this.msch1 = new System.Windows.Forms.Label();
			this.msch2 = new System.Windows.Forms.Label();
			this.msch3 = new System.Windows.Forms.Label();
			this.msch4 = new System.Windows.Forms.Label();
			this.set_filter = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tester = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panelSettings.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.connectToolStripMenuItem,
			this.optionsToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.saveToCSVToolStripMenuItem,
			this.cSVFileOptionsToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// saveToCSVToolStripMenuItem
			// 
			this.saveToCSVToolStripMenuItem.Name = "saveToCSVToolStripMenuItem";
			this.saveToCSVToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.saveToCSVToolStripMenuItem.Text = "Save to CSV";
			this.saveToCSVToolStripMenuItem.Click += new System.EventHandler(this.saveToCSVToolStripMenuItemClick);
			// 
			// cSVFileOptionsToolStripMenuItem
			// 
			this.cSVFileOptionsToolStripMenuItem.Name = "cSVFileOptionsToolStripMenuItem";
			this.cSVFileOptionsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.cSVFileOptionsToolStripMenuItem.Text = "CSV File Options";
			this.cSVFileOptionsToolStripMenuItem.Click += new System.EventHandler(this.cSVFileOptionsToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItemClick);
			// 
			// connectToolStripMenuItem
			// 
			this.connectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.rescanPortsToolStripMenuItem,
			this.disconnectToolStripMenuItem});
			this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
			this.connectToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.connectToolStripMenuItem.Text = "Device";
			this.connectToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.connectToolStripMenuItemDropDownItemClicked);
			// 
			// rescanPortsToolStripMenuItem
			// 
			this.rescanPortsToolStripMenuItem.Name = "rescanPortsToolStripMenuItem";
			this.rescanPortsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.rescanPortsToolStripMenuItem.Text = "Rescan Ports";
			this.rescanPortsToolStripMenuItem.Click += new System.EventHandler(this.rescanPortsToolStripMenuItemClick);
			// 
			// disconnectToolStripMenuItem
			// 
			this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.disconnectToolStripMenuItem.Text = "Disconnect";
			this.disconnectToolStripMenuItem.Visible = false;
			this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItemClick);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator1,
			this.oscilloscopesFullScreenToolStripMenuItem,
			this.oscilloscopesNormalViewToolStripMenuItem,
			this.concentrationViewToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.optionsToolStripMenuItem.Text = "Options";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
			// 
			// oscilloscopesFullScreenToolStripMenuItem
			// 
			this.oscilloscopesFullScreenToolStripMenuItem.Name = "oscilloscopesFullScreenToolStripMenuItem";
			this.oscilloscopesFullScreenToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.oscilloscopesFullScreenToolStripMenuItem.Text = "Oscilloscope Full View";
			this.oscilloscopesFullScreenToolStripMenuItem.Click += new System.EventHandler(this.oscilloscopesFullScreenToolStripMenuItemClick);
			// 
			// oscilloscopesNormalViewToolStripMenuItem
			// 
			this.oscilloscopesNormalViewToolStripMenuItem.Name = "oscilloscopesNormalViewToolStripMenuItem";
			this.oscilloscopesNormalViewToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.oscilloscopesNormalViewToolStripMenuItem.Text = "Oscilloscope Normal View";
			this.oscilloscopesNormalViewToolStripMenuItem.Click += new System.EventHandler(this.oscilloscopesNormalViewToolStripMenuItemClick);
			// 
			// concentrationViewToolStripMenuItem
			// 
			this.concentrationViewToolStripMenuItem.Name = "concentrationViewToolStripMenuItem";
			this.concentrationViewToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.concentrationViewToolStripMenuItem.Text = "Concentration View";
			this.concentrationViewToolStripMenuItem.Click += new System.EventHandler(this.concentrationViewToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.helpToolStripMenuItem.Text = "About";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItemClick);
			// 
			// panel_osc0
			// 
			this.panel_osc0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_osc0.Location = new System.Drawing.Point(568, 27);
			this.panel_osc0.Name = "panel_osc0";
			this.panel_osc0.Size = new System.Drawing.Size(419, 160);
			this.panel_osc0.TabIndex = 10;
			// 
			// panel_osc1
			// 
			this.panel_osc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_osc1.Location = new System.Drawing.Point(568, 187);
			this.panel_osc1.Name = "panel_osc1";
			this.panel_osc1.Size = new System.Drawing.Size(419, 160);
			this.panel_osc1.TabIndex = 11;
			// 
			// panel_osc2
			// 
			this.panel_osc2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_osc2.Location = new System.Drawing.Point(569, 347);
			this.panel_osc2.Name = "panel_osc2";
			this.panel_osc2.Size = new System.Drawing.Size(419, 160);
			this.panel_osc2.TabIndex = 12;
			// 
			// panel_osc3
			// 
			this.panel_osc3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_osc3.Location = new System.Drawing.Point(569, 507);
			this.panel_osc3.Name = "panel_osc3";
			this.panel_osc3.Size = new System.Drawing.Size(419, 160);
			this.panel_osc3.TabIndex = 13;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.strip_status,
			this.statusWrite,
			this.strip_firmware});
			this.statusStrip1.Location = new System.Drawing.Point(0, 669);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 14;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// strip_status
			// 
			this.strip_status.Name = "strip_status";
			this.strip_status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.strip_status.Size = new System.Drawing.Size(88, 17);
			this.strip_status.Text = "No Connection";
			this.strip_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// statusWrite
			// 
			this.statusWrite.ForeColor = System.Drawing.Color.Green;
			this.statusWrite.Name = "statusWrite";
			this.statusWrite.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.statusWrite.Size = new System.Drawing.Size(89, 17);
			this.statusWrite.Text = "Writing to csv...";
			this.statusWrite.Visible = false;
			// 
			// strip_firmware
			// 
			this.strip_firmware.Name = "strip_firmware";
			this.strip_firmware.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.strip_firmware.Size = new System.Drawing.Size(905, 17);
			this.strip_firmware.Spring = true;
			this.strip_firmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSettings
			// 
			this.panelSettings.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelSettings.Controls.Add(this.DisplayOption);
			this.panelSettings.Controls.Add(this.panel5);
			this.panelSettings.Controls.Add(this.panel4);
			this.panelSettings.Controls.Add(this.panel2);
			this.panelSettings.Controls.Add(this.tester);
			this.panelSettings.Location = new System.Drawing.Point(12, 170);
			this.panelSettings.Name = "panelSettings";
			this.panelSettings.Size = new System.Drawing.Size(537, 491);
			this.panelSettings.TabIndex = 43;
			// 
			// DisplayOption
			// 
			this.DisplayOption.Enabled = false;
			this.DisplayOption.Location = new System.Drawing.Point(225, 434);
			this.DisplayOption.Name = "DisplayOption";
			this.DisplayOption.Size = new System.Drawing.Size(93, 39);
			this.DisplayOption.TabIndex = 44;
			this.DisplayOption.Text = "button1";
			this.DisplayOption.UseVisualStyleBackColor = true;
			this.DisplayOption.Click += new System.EventHandler(this.changeDisplayOption);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.Control;
			this.panel5.Controls.Add(this.labelStatus);
			this.panel5.Controls.Add(this.label6);
			this.panel5.Controls.Add(this.panelFreq);
			this.panel5.Location = new System.Drawing.Point(12, 23);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(512, 85);
			this.panel5.TabIndex = 43;
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(119, 48);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(78, 13);
			this.labelStatus.TabIndex = 2;
			this.labelStatus.Text = "No Connection";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(48, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 13);
			this.label6.TabIndex = 1;
			this.label6.Text = "Port Status :";
			// 
			// panelFreq
			// 
			this.panelFreq.Location = new System.Drawing.Point(35, 13);
			this.panelFreq.Name = "panelFreq";
			this.panelFreq.Size = new System.Drawing.Size(191, 26);
			this.panelFreq.TabIndex = 30;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.Controls.Add(this.buttonDownloadTimings);
			this.panel4.Controls.Add(this.label30);
			this.panel4.Controls.Add(this.SamplePeriod);
			this.panel4.Controls.Add(this.label29);
			this.panel4.Controls.Add(this.SetLPF3);
			this.panel4.Controls.Add(this.SetLPF2);
			this.panel4.Controls.Add(this.SetLPF1);
			this.panel4.Controls.Add(this.SetLPF0);
			this.panel4.Controls.Add(this.SetTrans3);
			this.panel4.Controls.Add(this.SetTrans2);
			this.panel4.Controls.Add(this.SetTrans1);
			this.panel4.Controls.Add(this.label28);
			this.panel4.Controls.Add(this.SetTrans0);
			this.panel4.Controls.Add(this.label27);
			this.panel4.Controls.Add(this.SetHPF3);
			this.panel4.Controls.Add(this.SetHPF2);
			this.panel4.Controls.Add(this.SetHPF1);
			this.panel4.Controls.Add(this.SetHPF0);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.EmitterOFFTime);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.set_gain3);
			this.panel4.Controls.Add(this.label8);
			this.panel4.Controls.Add(this.EmitterONTime);
			this.panel4.Controls.Add(this.label7);
			this.panel4.Controls.Add(this.set_gain2);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.set_gain1);
			this.panel4.Controls.Add(this.set_gain0);
			this.panel4.Enabled = false;
			this.panel4.Location = new System.Drawing.Point(12, 130);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(512, 162);
			this.panel4.TabIndex = 39;
			// 
			// buttonDownloadTimings
			// 
			this.buttonDownloadTimings.Location = new System.Drawing.Point(51, 51);
			this.buttonDownloadTimings.Name = "buttonDownloadTimings";
			this.buttonDownloadTimings.Size = new System.Drawing.Size(119, 23);
			this.buttonDownloadTimings.TabIndex = 53;
			this.buttonDownloadTimings.Text = "Download Timings";
			this.buttonDownloadTimings.UseVisualStyleBackColor = true;
			this.buttonDownloadTimings.Click += new System.EventHandler(this.downloadTimingsClick);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(25, 22);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(103, 13);
			this.label30.TabIndex = 52;
			this.label30.Text = "Sample Period (ms) :";
			// 
			// SamplePeriod
			// 
			this.SamplePeriod.Enabled = false;
			this.SamplePeriod.Location = new System.Drawing.Point(146, 18);
			this.SamplePeriod.MaxLength = 3;
			this.SamplePeriod.Name = "SamplePeriod";
			this.SamplePeriod.Size = new System.Drawing.Size(44, 20);
			this.SamplePeriod.TabIndex = 51;
			this.SamplePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.SamplePeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.samplePeriodKeyDown);
			this.SamplePeriod.Leave += new System.EventHandler(this.samplePeriodLeave);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(424, 10);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(45, 13);
			this.label29.TabIndex = 50;
			this.label29.Text = "LP Filter";
			// 
			// SetLPF3
			// 
			this.SetLPF3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetLPF3.Enabled = false;
			this.SetLPF3.FormattingEnabled = true;
			this.SetLPF3.Items.AddRange(new object[] {
			"180Hz",
			"90Hz",
			"45Hz",
			"22.5Hz"});
			this.SetLPF3.Location = new System.Drawing.Point(418, 127);
			this.SetLPF3.Name = "SetLPF3";
			this.SetLPF3.Size = new System.Drawing.Size(57, 21);
			this.SetLPF3.TabIndex = 49;
			this.SetLPF3.SelectedIndexChanged += new System.EventHandler(this.lPF3SelIdxChanged);
			// 
			// SetLPF2
			// 
			this.SetLPF2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetLPF2.Enabled = false;
			this.SetLPF2.FormattingEnabled = true;
			this.SetLPF2.Items.AddRange(new object[] {
			"180Hz",
			"90Hz",
			"45Hz",
			"22.5Hz"});
			this.SetLPF2.Location = new System.Drawing.Point(418, 95);
			this.SetLPF2.Name = "SetLPF2";
			this.SetLPF2.Size = new System.Drawing.Size(57, 21);
			this.SetLPF2.TabIndex = 48;
			this.SetLPF2.SelectedIndexChanged += new System.EventHandler(this.lPF2SelIdxChanged);
			// 
			// SetLPF1
			// 
			this.SetLPF1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetLPF1.Enabled = false;
			this.SetLPF1.FormattingEnabled = true;
			this.SetLPF1.Items.AddRange(new object[] {
			"180Hz",
			"90Hz",
			"45Hz",
			"22.5Hz"});
			this.SetLPF1.Location = new System.Drawing.Point(418, 63);
			this.SetLPF1.Name = "SetLPF1";
			this.SetLPF1.Size = new System.Drawing.Size(57, 21);
			this.SetLPF1.TabIndex = 47;
			this.SetLPF1.SelectedIndexChanged += new System.EventHandler(this.lPF1SelIdxChanged);
			// 
			// SetLPF0
			// 
			this.SetLPF0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetLPF0.Enabled = false;
			this.SetLPF0.FormattingEnabled = true;
			this.SetLPF0.Items.AddRange(new object[] {
			"180Hz",
			"90Hz",
			"45Hz",
			"22.5Hz"});
			this.SetLPF0.Location = new System.Drawing.Point(418, 32);
			this.SetLPF0.Name = "SetLPF0";
			this.SetLPF0.Size = new System.Drawing.Size(57, 21);
			this.SetLPF0.TabIndex = 46;
			this.SetLPF0.SelectedIndexChanged += new System.EventHandler(this.lPF0SelIdxChanged);
			// 
			// SetTrans3
			// 
			this.SetTrans3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetTrans3.Enabled = false;
			this.SetTrans3.FormattingEnabled = true;
			this.SetTrans3.Items.AddRange(new object[] {
			"1.2T",
			"0.6T",
			"0.3T",
			"0.15T"});
			this.SetTrans3.Location = new System.Drawing.Point(354, 127);
			this.SetTrans3.Name = "SetTrans3";
			this.SetTrans3.Size = new System.Drawing.Size(51, 21);
			this.SetTrans3.TabIndex = 43;
			this.SetTrans3.SelectedIndexChanged += new System.EventHandler(this.trans3SelIdxChanged);
			// 
			// SetTrans2
			// 
			this.SetTrans2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetTrans2.Enabled = false;
			this.SetTrans2.FormattingEnabled = true;
			this.SetTrans2.Items.AddRange(new object[] {
			"1.2T",
			"0.6T",
			"0.3T",
			"0.15T"});
			this.SetTrans2.Location = new System.Drawing.Point(354, 95);
			this.SetTrans2.Name = "SetTrans2";
			this.SetTrans2.Size = new System.Drawing.Size(51, 21);
			this.SetTrans2.TabIndex = 42;
			this.SetTrans2.SelectedIndexChanged += new System.EventHandler(this.trans2SelIdxChanged);
			// 
			// SetTrans1
			// 
			this.SetTrans1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetTrans1.Enabled = false;
			this.SetTrans1.FormattingEnabled = true;
			this.SetTrans1.Items.AddRange(new object[] {
			"1.2T",
			"0.6T",
			"0.3T",
			"0.15T"});
			this.SetTrans1.Location = new System.Drawing.Point(354, 63);
			this.SetTrans1.Name = "SetTrans1";
			this.SetTrans1.Size = new System.Drawing.Size(51, 21);
			this.SetTrans1.TabIndex = 41;
			this.SetTrans1.SelectedIndexChanged += new System.EventHandler(this.trans1SelIdxChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(360, 10);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(34, 13);
			this.label28.TabIndex = 40;
			this.label28.Text = "Trans";
			// 
			// SetTrans0
			// 
			this.SetTrans0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetTrans0.Enabled = false;
			this.SetTrans0.FormattingEnabled = true;
			this.SetTrans0.Items.AddRange(new object[] {
			"1.2T",
			"0.6T",
			"0.3T",
			"0.15T"});
			this.SetTrans0.Location = new System.Drawing.Point(354, 31);
			this.SetTrans0.Name = "SetTrans0";
			this.SetTrans0.Size = new System.Drawing.Size(51, 21);
			this.SetTrans0.TabIndex = 39;
			this.SetTrans0.SelectedIndexChanged += new System.EventHandler(this.trans0SelIdxChanged);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(296, 10);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(47, 13);
			this.label27.TabIndex = 38;
			this.label27.Text = "HP Filter";
			// 
			// SetHPF3
			// 
			this.SetHPF3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetHPF3.Enabled = false;
			this.SetHPF3.FormattingEnabled = true;
			this.SetHPF3.Items.AddRange(new object[] {
			"Off",
			"1Hz",
			"2Hz",
			"4Hz",
			"8Hz"});
			this.SetHPF3.Location = new System.Drawing.Point(298, 127);
			this.SetHPF3.Name = "SetHPF3";
			this.SetHPF3.Size = new System.Drawing.Size(43, 21);
			this.SetHPF3.TabIndex = 37;
			this.SetHPF3.SelectedIndexChanged += new System.EventHandler(this.hPF3SelIdxChanged);
			// 
			// SetHPF2
			// 
			this.SetHPF2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetHPF2.Enabled = false;
			this.SetHPF2.FormattingEnabled = true;
			this.SetHPF2.Items.AddRange(new object[] {
			"Off",
			"1Hz",
			"2Hz",
			"4Hz",
			"8Hz"});
			this.SetHPF2.Location = new System.Drawing.Point(298, 95);
			this.SetHPF2.Name = "SetHPF2";
			this.SetHPF2.Size = new System.Drawing.Size(43, 21);
			this.SetHPF2.TabIndex = 36;
			this.SetHPF2.SelectedIndexChanged += new System.EventHandler(this.hPF2SelIdxChanged);
			// 
			// SetHPF1
			// 
			this.SetHPF1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetHPF1.Enabled = false;
			this.SetHPF1.FormattingEnabled = true;
			this.SetHPF1.Items.AddRange(new object[] {
			"Off",
			"1Hz",
			"2Hz",
			"4Hz",
			"8Hz"});
			this.SetHPF1.Location = new System.Drawing.Point(298, 63);
			this.SetHPF1.Name = "SetHPF1";
			this.SetHPF1.Size = new System.Drawing.Size(43, 21);
			this.SetHPF1.TabIndex = 35;
			this.SetHPF1.SelectedIndexChanged += new System.EventHandler(this.hPF1SelIdxChanged);
			// 
			// SetHPF0
			// 
			this.SetHPF0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetHPF0.Enabled = false;
			this.SetHPF0.FormattingEnabled = true;
			this.SetHPF0.Items.AddRange(new object[] {
			"Off",
			"1Hz",
			"2Hz",
			"4Hz",
			"8Hz"});
			this.SetHPF0.Location = new System.Drawing.Point(298, 31);
			this.SetHPF0.Name = "SetHPF0";
			this.SetHPF0.Size = new System.Drawing.Size(43, 21);
			this.SetHPF0.TabIndex = 34;
			this.SetHPF0.SelectedIndexChanged += new System.EventHandler(this.hPF0SelIdxChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(254, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 33;
			this.label2.Text = "Gain";
			// 
			// EmitterOFFTime
			// 
			this.EmitterOFFTime.Enabled = false;
			this.EmitterOFFTime.Location = new System.Drawing.Point(146, 124);
			this.EmitterOFFTime.MaxLength = 3;
			this.EmitterOFFTime.Name = "EmitterOFFTime";
			this.EmitterOFFTime.Size = new System.Drawing.Size(44, 20);
			this.EmitterOFFTime.TabIndex = 32;
			this.EmitterOFFTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EmitterOFFTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emitterOFFKeyDown);
			this.EmitterOFFTime.Leave += new System.EventHandler(this.emitterOFFLeave);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(210, 131);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 13);
			this.label10.TabIndex = 17;
			this.label10.Text = "Ch3 :";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(25, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(108, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Emitter ON time (ms) :";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(210, 99);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(32, 13);
			this.label9.TabIndex = 16;
			this.label9.Text = "Ch2 :";
			// 
			// set_gain3
			// 
			this.set_gain3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.set_gain3.Enabled = false;
			this.set_gain3.FormattingEnabled = true;
			this.set_gain3.Items.AddRange(new object[] {
			"1",
			"2",
			"4",
			"8",
			"16",
			"32",
			"64"});
			this.set_gain3.Location = new System.Drawing.Point(250, 127);
			this.set_gain3.Name = "set_gain3";
			this.set_gain3.Size = new System.Drawing.Size(35, 21);
			this.set_gain3.TabIndex = 31;
			this.set_gain3.SelectedIndexChanged += new System.EventHandler(this.setGain3SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(210, 67);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "Ch1 :";
			// 
			// EmitterONTime
			// 
			this.EmitterONTime.Enabled = false;
			this.EmitterONTime.Location = new System.Drawing.Point(146, 92);
			this.EmitterONTime.MaxLength = 3;
			this.EmitterONTime.Name = "EmitterONTime";
			this.EmitterONTime.Size = new System.Drawing.Size(44, 20);
			this.EmitterONTime.TabIndex = 7;
			this.EmitterONTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EmitterONTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emitterONKeyDown);
			this.EmitterONTime.Leave += new System.EventHandler(this.emitterONLeave);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(210, 35);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Ch0 :";
			// 
			// set_gain2
			// 
			this.set_gain2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.set_gain2.Enabled = false;
			this.set_gain2.FormattingEnabled = true;
			this.set_gain2.Items.AddRange(new object[] {
			"1",
			"2",
			"4",
			"8",
			"16",
			"32",
			"64"});
			this.set_gain2.Location = new System.Drawing.Point(250, 95);
			this.set_gain2.Name = "set_gain2";
			this.set_gain2.Size = new System.Drawing.Size(35, 21);
			this.set_gain2.TabIndex = 30;
			this.set_gain2.SelectedIndexChanged += new System.EventHandler(this.setGain2SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(25, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Emitter OFF time (ms) :";
			// 
			// set_gain1
			// 
			this.set_gain1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.set_gain1.Enabled = false;
			this.set_gain1.FormattingEnabled = true;
			this.set_gain1.Items.AddRange(new object[] {
			"1",
			"2",
			"4",
			"8",
			"16",
			"32",
			"64"});
			this.set_gain1.Location = new System.Drawing.Point(250, 63);
			this.set_gain1.Name = "set_gain1";
			this.set_gain1.Size = new System.Drawing.Size(35, 21);
			this.set_gain1.TabIndex = 29;
			this.set_gain1.SelectedIndexChanged += new System.EventHandler(this.setGain1SelectedIndexChanged);
			// 
			// set_gain0
			// 
			this.set_gain0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.set_gain0.Enabled = false;
			this.set_gain0.FormattingEnabled = true;
			this.set_gain0.Items.AddRange(new object[] {
			"1",
			"2",
			"4",
			"8",
			"16",
			"32",
			"64"});
			this.set_gain0.Location = new System.Drawing.Point(250, 31);
			this.set_gain0.Name = "set_gain0";
			this.set_gain0.Size = new System.Drawing.Size(35, 21);
			this.set_gain0.TabIndex = 28;
			this.set_gain0.SelectedIndexChanged += new System.EventHandler(this.setGain0SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.Controls.Add(this.groupBox3);
			this.panel2.Location = new System.Drawing.Point(12, 316);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(509, 96);
			this.panel2.TabIndex = 41;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.Add(this.responseTime);
			this.groupBox3.Controls.Add(this.msch1);
			this.groupBox3.Controls.Add(this.msch2);
			this.groupBox3.Controls.Add(this.msch3);
			this.groupBox3.Controls.Add(this.msch4);
			this.groupBox3.Controls.Add(this.set_filter);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Enabled = false;
			this.groupBox3.Location = new System.Drawing.Point(3, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(501, 90);
			this.groupBox3.TabIndex = 36;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "RMS";
			// 
			// responseTime
			// 
			this.responseTime.AutoSize = true;
			this.responseTime.Location = new System.Drawing.Point(322, 59);
			this.responseTime.Name = "responseTime";
			this.responseTime.Size = new System.Drawing.Size(93, 13);
			this.responseTime.TabIndex = 26;
			this.responseTime.Text = "Respose Rate : -- ";
			this.responseTime.Visible = false;
			// 
			// msch1
			// 
			this.msch1.AutoSize = true;
			this.msch1.Location = new System.Drawing.Point(37, 22);
			this.msch1.Name = "msch1";
			this.msch1.Size = new System.Drawing.Size(70, 13);
			this.msch1.TabIndex = 22;
			this.msch1.Text = "Channel 0 : --";
			// 
			// msch2
			// 
			this.msch2.AutoSize = true;
			this.msch2.Location = new System.Drawing.Point(37, 59);
			this.msch2.Name = "msch2";
			this.msch2.Size = new System.Drawing.Size(70, 13);
			this.msch2.TabIndex = 23;
			this.msch2.Text = "Channel 1 : --";
			// 
			// msch3
			// 
			this.msch3.AutoSize = true;
			this.msch3.Location = new System.Drawing.Point(170, 22);
			this.msch3.Name = "msch3";
			this.msch3.Size = new System.Drawing.Size(70, 13);
			this.msch3.TabIndex = 24;
			this.msch3.Text = "Channel 2 : --";
			// 
			// msch4
			// 
			this.msch4.AutoSize = true;
			this.msch4.Location = new System.Drawing.Point(170, 59);
			this.msch4.Name = "msch4";
			this.msch4.Size = new System.Drawing.Size(70, 13);
			this.msch4.TabIndex = 25;
			this.msch4.Text = "Channel 3 : --";
			// 
			// set_filter
			// 
			this.set_filter.Location = new System.Drawing.Point(465, 19);
			this.set_filter.MaxLength = 1;
			this.set_filter.Name = "set_filter";
			this.set_filter.Size = new System.Drawing.Size(30, 20);
			this.set_filter.TabIndex = 11;
			this.set_filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setFilterKeyDown);
			this.set_filter.Leave += new System.EventHandler(this.setFilterLeave);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(322, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(142, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "RMS Width (emitter periods):";
			// 
			// tester
			// 
			this.tester.AutoSize = true;
			this.tester.Location = new System.Drawing.Point(69, 276);
			this.tester.Name = "tester";
			this.tester.Size = new System.Drawing.Size(0, 13);
			this.tester.TabIndex = 33;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 250;
			this.timer1.Tick += new System.EventHandler(this.timer1Tick);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label26);
			this.groupBox5.Controls.Add(this.pictureBox3);
			this.groupBox5.Location = new System.Drawing.Point(12, 22);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(537, 142);
			this.groupBox5.TabIndex = 11;
			this.groupBox5.TabStop = false;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.label26.Location = new System.Drawing.Point(193, 90);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(177, 24);
			this.label26.TabIndex = 6;
			this.label26.Text = "ezPyro Gas Demo";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(150, 19);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(263, 54);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 5;
			this.pictureBox3.TabStop = false;
			// 
			// ezPyroGasDemo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 691);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.panel_osc3);
			this.Controls.Add(this.panel_osc2);
			this.Controls.Add(this.panel_osc1);
			this.Controls.Add(this.panel_osc0);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.panelSettings);
			this.MaximumSize = new System.Drawing.Size(1024, 730);
			this.MinimumSize = new System.Drawing.Size(1024, 726);
			this.Name = "ezPyroGasDemo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ezPyro Gas Demo";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onCloseForm);
			this.ResizeEnd += new System.EventHandler(this.PYDK_TO_V4_ResizeEnd);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panelSettings.ResumeLayout(false);
			this.panelSettings.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToCSVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.Panel panel_osc0;
		private System.Windows.Forms.Panel panel_osc1;
		private System.Windows.Forms.Panel panel_osc2;
		private System.Windows.Forms.Panel panel_osc3;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel strip_status;
		private System.Windows.Forms.ToolStripStatusLabel strip_firmware;
		private System.Windows.Forms.Panel panelSettings;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox set_gain3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox EmitterONTime;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox set_gain2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox set_filter;
		private System.Windows.Forms.ComboBox set_gain1;
		private System.Windows.Forms.ComboBox set_gain0;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label responseTime;
		private System.Windows.Forms.Label msch1;
		private System.Windows.Forms.Label msch2;
		private System.Windows.Forms.Label msch3;
		private System.Windows.Forms.Label msch4;
		private System.Windows.Forms.Label tester;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.ToolStripMenuItem oscilloscopesFullScreenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem oscilloscopesNormalViewToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.Panel panelFreq;
		private System.Windows.Forms.ToolStripStatusLabel statusWrite;
		private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rescanPortsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
		private System.Windows.Forms.TextBox EmitterOFFTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox SetHPF0;
		private System.Windows.Forms.ComboBox SetTrans0;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox SetHPF3;
		private System.Windows.Forms.ComboBox SetHPF2;
		private System.Windows.Forms.ComboBox SetHPF1;
		private System.Windows.Forms.ComboBox SetTrans3;
		private System.Windows.Forms.ComboBox SetTrans2;
		private System.Windows.Forms.ComboBox SetTrans1;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ComboBox SetLPF0;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox SetLPF3;
		private System.Windows.Forms.ComboBox SetLPF2;
		private System.Windows.Forms.ComboBox SetLPF1;
		private System.Windows.Forms.TextBox SamplePeriod;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Button DisplayOption;
		private System.Windows.Forms.Button buttonDownloadTimings;
		private System.Windows.Forms.ToolStripMenuItem cSVFileOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem concentrationViewToolStripMenuItem;
	}
}
