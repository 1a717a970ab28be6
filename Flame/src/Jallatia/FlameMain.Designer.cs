namespace Jallatia
{
    partial class FlameMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlameMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.oscilloscopeFullViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oscilloscopeNormalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_firmware = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_LiveData = new System.Windows.Forms.GroupBox();
            this.msch0 = new System.Windows.Forms.Label();
            this.msch1 = new System.Windows.Forms.Label();
            this.msch2 = new System.Windows.Forms.Label();
            this.msch3 = new System.Windows.Forms.Label();
            this.panel_osc0 = new System.Windows.Forms.Panel();
            this.labelOsc0 = new System.Windows.Forms.Label();
            this.panel_osc1 = new System.Windows.Forms.Panel();
            this.labelOsc1 = new System.Windows.Forms.Label();
            this.panel_osc2 = new System.Windows.Forms.Panel();
            this.labelOsc2 = new System.Windows.Forms.Label();
            this.panel_settings = new System.Windows.Forms.Panel();
            this.groupBox_KitType = new System.Windows.Forms.GroupBox();
            this.set_channel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_Connection = new System.Windows.Forms.GroupBox();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button_UpdateSettings = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_OpticalFilters = new System.Windows.Forms.GroupBox();
            this.comboBoxLab0 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxLab1 = new System.Windows.Forms.ComboBox();
            this.comboBoxLab3 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxLab2 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox_Gain = new System.Windows.Forms.GroupBox();
            this.set_gain1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.set_gain2 = new System.Windows.Forms.ComboBox();
            this.set_gain4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.set_gain3 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel_main = new System.Windows.Forms.Panel();
            this.gpbFlaStrength = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFFTBW0 = new System.Windows.Forms.Label();
            this.pgbCh0 = new System.Windows.Forms.ProgressBar();
            this.label_FFTBars = new System.Windows.Forms.Label();
            this.lblFFTBW3 = new System.Windows.Forms.Label();
            this.lblFFTBW2 = new System.Windows.Forms.Label();
            this.lblFFTBW1 = new System.Windows.Forms.Label();
            this.pgbCh3 = new System.Windows.Forms.ProgressBar();
            this.trkbFFTMax = new System.Windows.Forms.TrackBar();
            this.pgbCh2 = new System.Windows.Forms.ProgressBar();
            this.pgbCh1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_SignalVis = new System.Windows.Forms.GroupBox();
            this.radio3Mag = new System.Windows.Forms.RadioButton();
            this.radio2FFT = new System.Windows.Forms.RadioButton();
            this.radio1Raw = new System.Windows.Forms.RadioButton();
            this.groupBox_LiveData1 = new System.Windows.Forms.GroupBox();
            this.panelFreq = new System.Windows.Forms.Panel();
            this.labelCh00 = new System.Windows.Forms.Label();
            this.labelCh01 = new System.Windows.Forms.Label();
            this.labelCh02 = new System.Windows.Forms.Label();
            this.labelCh03 = new System.Windows.Forms.Label();
            this.groupBox_AlgoSettings = new System.Windows.Forms.GroupBox();
            this.label_Thr3 = new System.Windows.Forms.Label();
            this.label_Thr1 = new System.Windows.Forms.Label();
            this.label_Thr4 = new System.Windows.Forms.Label();
            this.label_Thr2 = new System.Windows.Forms.Label();
            this.lblT3 = new System.Windows.Forms.Label();
            this.lblT2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureflame = new System.Windows.Forms.PictureBox();
            this.label_Flame3 = new System.Windows.Forms.Label();
            this.label_Flame2 = new System.Windows.Forms.Label();
            this.label_Flame1 = new System.Windows.Forms.Label();
            this.lblT1 = new System.Windows.Forms.Label();
            this.lblT0 = new System.Windows.Forms.Label();
            this.label_Th3 = new System.Windows.Forms.Label();
            this.combo_Th3 = new System.Windows.Forms.ComboBox();
            this.label_Th2 = new System.Windows.Forms.Label();
            this.combo_Th2 = new System.Windows.Forms.ComboBox();
            this.label_Th1 = new System.Windows.Forms.Label();
            this.combo_Th1 = new System.Windows.Forms.ComboBox();
            this.label_Th0 = new System.Windows.Forms.Label();
            this.combo_Th0 = new System.Windows.Forms.ComboBox();
            this.label_Window = new System.Windows.Forms.Label();
            this.combo_Window = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboEnableAlgo = new System.Windows.Forms.ComboBox();
            this.timer_FlameAlgo = new System.Windows.Forms.Timer(this.components);
            this.panel_osc3 = new System.Windows.Forms.Panel();
            this.labelOsc3 = new System.Windows.Forms.Label();
            this.timerConnection = new System.Windows.Forms.Timer(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox_LiveData.SuspendLayout();
            this.panel_osc0.SuspendLayout();
            this.panel_osc1.SuspendLayout();
            this.panel_osc2.SuspendLayout();
            this.panel_settings.SuspendLayout();
            this.groupBox_KitType.SuspendLayout();
            this.groupBox_Connection.SuspendLayout();
            this.groupBox_OpticalFilters.SuspendLayout();
            this.groupBox_Gain.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.gpbFlaStrength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbFFTMax)).BeginInit();
            this.groupBox_SignalVis.SuspendLayout();
            this.groupBox_LiveData1.SuspendLayout();
            this.groupBox_AlgoSettings.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureflame)).BeginInit();
            this.panel_osc3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.detectorToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToCSVToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.DropDownOpened += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpened);
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // saveToCSVToolStripMenuItem
            // 
            this.saveToCSVToolStripMenuItem.Name = "saveToCSVToolStripMenuItem";
            this.saveToCSVToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveToCSVToolStripMenuItem.Text = "Save to CSV";
            this.saveToCSVToolStripMenuItem.Click += new System.EventHandler(this.saveToCSVToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // detectorToolStripMenuItem
            // 
            this.detectorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem});
            this.detectorToolStripMenuItem.Name = "detectorToolStripMenuItem";
            this.detectorToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.detectorToolStripMenuItem.Text = "Detector";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripSeparator1,
            this.oscilloscopeFullViewToolStripMenuItem,
            this.oscilloscopeNormalViewToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.settingsToolStripMenuItem.Text = "Show Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // oscilloscopeFullViewToolStripMenuItem
            // 
            this.oscilloscopeFullViewToolStripMenuItem.Name = "oscilloscopeFullViewToolStripMenuItem";
            this.oscilloscopeFullViewToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.oscilloscopeFullViewToolStripMenuItem.Text = "Oscilloscope Full View";
            this.oscilloscopeFullViewToolStripMenuItem.Click += new System.EventHandler(this.oscilloscopeFullViewToolStripMenuItem_Click);
            // 
            // oscilloscopeNormalViewToolStripMenuItem
            // 
            this.oscilloscopeNormalViewToolStripMenuItem.Name = "oscilloscopeNormalViewToolStripMenuItem";
            this.oscilloscopeNormalViewToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.oscilloscopeNormalViewToolStripMenuItem.Text = "Oscilloscope Normal View";
            this.oscilloscopeNormalViewToolStripMenuItem.Click += new System.EventHandler(this.oscilloscopeNormalViewToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_status,
            this.status_firmware});
            this.statusStrip1.Location = new System.Drawing.Point(0, 669);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label_status
            // 
            this.label_status.Name = "label_status";
            this.label_status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_status.Size = new System.Drawing.Size(88, 17);
            this.label_status.Text = "No Connection";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // status_firmware
            // 
            this.status_firmware.Name = "status_firmware";
            this.status_firmware.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.status_firmware.Size = new System.Drawing.Size(905, 17);
            this.status_firmware.Spring = true;
            this.status_firmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_LiveData
            // 
            this.groupBox_LiveData.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_LiveData.Controls.Add(this.msch0);
            this.groupBox_LiveData.Controls.Add(this.msch1);
            this.groupBox_LiveData.Controls.Add(this.msch2);
            this.groupBox_LiveData.Controls.Add(this.msch3);
            this.groupBox_LiveData.Location = new System.Drawing.Point(20, 356);
            this.groupBox_LiveData.Name = "groupBox_LiveData";
            this.groupBox_LiveData.Size = new System.Drawing.Size(523, 74);
            this.groupBox_LiveData.TabIndex = 46;
            this.groupBox_LiveData.TabStop = false;
            this.groupBox_LiveData.Text = "Live Data ";
            // 
            // msch0
            // 
            this.msch0.AutoSize = true;
            this.msch0.Location = new System.Drawing.Point(85, 32);
            this.msch0.Name = "msch0";
            this.msch0.Size = new System.Drawing.Size(44, 13);
            this.msch0.TabIndex = 22;
            this.msch0.Text = "Ch 0 : --";
            // 
            // msch1
            // 
            this.msch1.AutoSize = true;
            this.msch1.Location = new System.Drawing.Point(188, 32);
            this.msch1.Name = "msch1";
            this.msch1.Size = new System.Drawing.Size(44, 13);
            this.msch1.TabIndex = 23;
            this.msch1.Text = "Ch 1 : --";
            // 
            // msch2
            // 
            this.msch2.AutoSize = true;
            this.msch2.Location = new System.Drawing.Point(291, 32);
            this.msch2.Name = "msch2";
            this.msch2.Size = new System.Drawing.Size(44, 13);
            this.msch2.TabIndex = 24;
            this.msch2.Text = "Ch 2 : --";
            // 
            // msch3
            // 
            this.msch3.AutoSize = true;
            this.msch3.Location = new System.Drawing.Point(394, 32);
            this.msch3.Name = "msch3";
            this.msch3.Size = new System.Drawing.Size(44, 13);
            this.msch3.TabIndex = 25;
            this.msch3.Text = "Ch 3 : --";
            // 
            // panel_osc0
            // 
            this.panel_osc0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc0.Controls.Add(this.labelOsc0);
            this.panel_osc0.Location = new System.Drawing.Point(577, 25);
            this.panel_osc0.Name = "panel_osc0";
            this.panel_osc0.Size = new System.Drawing.Size(419, 160);
            this.panel_osc0.TabIndex = 9;
            // 
            // labelOsc0
            // 
            this.labelOsc0.AutoSize = true;
            this.labelOsc0.Location = new System.Drawing.Point(386, 0);
            this.labelOsc0.Name = "labelOsc0";
            this.labelOsc0.Size = new System.Drawing.Size(26, 13);
            this.labelOsc0.TabIndex = 49;
            this.labelOsc0.Text = "Ch0";
            this.labelOsc0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel_osc1
            // 
            this.panel_osc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc1.Controls.Add(this.labelOsc1);
            this.panel_osc1.Location = new System.Drawing.Point(577, 185);
            this.panel_osc1.Name = "panel_osc1";
            this.panel_osc1.Size = new System.Drawing.Size(419, 160);
            this.panel_osc1.TabIndex = 10;
            // 
            // labelOsc1
            // 
            this.labelOsc1.AutoSize = true;
            this.labelOsc1.Location = new System.Drawing.Point(386, 1);
            this.labelOsc1.Name = "labelOsc1";
            this.labelOsc1.Size = new System.Drawing.Size(26, 13);
            this.labelOsc1.TabIndex = 50;
            this.labelOsc1.Text = "Ch1";
            this.labelOsc1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel_osc2
            // 
            this.panel_osc2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc2.Controls.Add(this.labelOsc2);
            this.panel_osc2.Location = new System.Drawing.Point(577, 345);
            this.panel_osc2.Name = "panel_osc2";
            this.panel_osc2.Size = new System.Drawing.Size(419, 160);
            this.panel_osc2.TabIndex = 11;
            // 
            // labelOsc2
            // 
            this.labelOsc2.AutoSize = true;
            this.labelOsc2.Location = new System.Drawing.Point(386, 0);
            this.labelOsc2.Name = "labelOsc2";
            this.labelOsc2.Size = new System.Drawing.Size(26, 13);
            this.labelOsc2.TabIndex = 50;
            this.labelOsc2.Text = "Ch2";
            this.labelOsc2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel_settings
            // 
            this.panel_settings.BackColor = System.Drawing.SystemColors.Control;
            this.panel_settings.Controls.Add(this.groupBox_KitType);
            this.panel_settings.Controls.Add(this.groupBox_Connection);
            this.panel_settings.Controls.Add(this.groupBox_OpticalFilters);
            this.panel_settings.Controls.Add(this.buttonClose);
            this.panel_settings.Controls.Add(this.groupBox_Gain);
            this.panel_settings.Controls.Add(this.groupBox_LiveData);
            this.panel_settings.Location = new System.Drawing.Point(12, 175);
            this.panel_settings.Name = "panel_settings";
            this.panel_settings.Size = new System.Drawing.Size(563, 490);
            this.panel_settings.TabIndex = 49;
            this.panel_settings.Visible = false;
            // 
            // groupBox_KitType
            // 
            this.groupBox_KitType.Controls.Add(this.set_channel);
            this.groupBox_KitType.Controls.Add(this.label2);
            this.groupBox_KitType.Location = new System.Drawing.Point(20, 89);
            this.groupBox_KitType.Name = "groupBox_KitType";
            this.groupBox_KitType.Size = new System.Drawing.Size(523, 80);
            this.groupBox_KitType.TabIndex = 50;
            this.groupBox_KitType.TabStop = false;
            this.groupBox_KitType.Text = "Demo Kit Type";
            // 
            // set_channel
            // 
            this.set_channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_channel.FormattingEnabled = true;
            this.set_channel.Items.AddRange(new object[] {
            "3",
            "4"});
            this.set_channel.Location = new System.Drawing.Point(136, 30);
            this.set_channel.Name = "set_channel";
            this.set_channel.Size = new System.Drawing.Size(44, 21);
            this.set_channel.TabIndex = 41;
            this.set_channel.SelectedIndexChanged += new System.EventHandler(this.set_channel_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Number of Channels :";
            // 
            // groupBox_Connection
            // 
            this.groupBox_Connection.Controls.Add(this.labelFirmware);
            this.groupBox_Connection.Controls.Add(this.label6);
            this.groupBox_Connection.Controls.Add(this.button_UpdateSettings);
            this.groupBox_Connection.Controls.Add(this.labelStatus);
            this.groupBox_Connection.Controls.Add(this.label1);
            this.groupBox_Connection.Location = new System.Drawing.Point(20, 3);
            this.groupBox_Connection.Name = "groupBox_Connection";
            this.groupBox_Connection.Size = new System.Drawing.Size(523, 80);
            this.groupBox_Connection.TabIndex = 49;
            this.groupBox_Connection.TabStop = false;
            this.groupBox_Connection.Text = "Demo Kit Connection";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Location = new System.Drawing.Point(136, 46);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(22, 13);
            this.labelFirmware.TabIndex = 3;
            this.labelFirmware.Text = "-- --";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Connection Status :";
            // 
            // button_UpdateSettings
            // 
            this.button_UpdateSettings.Location = new System.Drawing.Point(304, 31);
            this.button_UpdateSettings.Name = "button_UpdateSettings";
            this.button_UpdateSettings.Size = new System.Drawing.Size(183, 22);
            this.button_UpdateSettings.TabIndex = 42;
            this.button_UpdateSettings.Text = "Update Settings from Demonstrator";
            this.button_UpdateSettings.UseVisualStyleBackColor = true;
            this.button_UpdateSettings.Visible = false;
            this.button_UpdateSettings.Click += new System.EventHandler(this.button_UpdateSettings_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(136, 29);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(78, 13);
            this.labelStatus.TabIndex = 2;
            this.labelStatus.Text = "No Connection";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firmware Version :";
            // 
            // groupBox_OpticalFilters
            // 
            this.groupBox_OpticalFilters.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab0);
            this.groupBox_OpticalFilters.Controls.Add(this.label17);
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab1);
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab3);
            this.groupBox_OpticalFilters.Controls.Add(this.label18);
            this.groupBox_OpticalFilters.Controls.Add(this.label19);
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab2);
            this.groupBox_OpticalFilters.Controls.Add(this.label20);
            this.groupBox_OpticalFilters.Location = new System.Drawing.Point(240, 175);
            this.groupBox_OpticalFilters.Name = "groupBox_OpticalFilters";
            this.groupBox_OpticalFilters.Size = new System.Drawing.Size(303, 175);
            this.groupBox_OpticalFilters.TabIndex = 47;
            this.groupBox_OpticalFilters.TabStop = false;
            this.groupBox_OpticalFilters.Text = "Optical Filters";
            // 
            // comboBoxLab0
            // 
            this.comboBoxLab0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab0.FormattingEnabled = true;
            this.comboBoxLab0.Location = new System.Drawing.Point(84, 34);
            this.comboBoxLab0.Name = "comboBoxLab0";
            this.comboBoxLab0.Size = new System.Drawing.Size(202, 21);
            this.comboBoxLab0.TabIndex = 44;
            this.comboBoxLab0.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab0_SelectedIndexChanged);
            this.comboBoxLab0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab0_KeyDown);
            this.comboBoxLab0.Leave += new System.EventHandler(this.comboBoxLab0_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Channel 0 :";
            // 
            // comboBoxLab1
            // 
            this.comboBoxLab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab1.FormattingEnabled = true;
            this.comboBoxLab1.Location = new System.Drawing.Point(84, 67);
            this.comboBoxLab1.Name = "comboBoxLab1";
            this.comboBoxLab1.Size = new System.Drawing.Size(202, 21);
            this.comboBoxLab1.TabIndex = 45;
            this.comboBoxLab1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab1_SelectedIndexChanged);
            this.comboBoxLab1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab1_KeyDown);
            this.comboBoxLab1.Leave += new System.EventHandler(this.comboBoxLab1_Leave);
            // 
            // comboBoxLab3
            // 
            this.comboBoxLab3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab3.FormattingEnabled = true;
            this.comboBoxLab3.Location = new System.Drawing.Point(84, 133);
            this.comboBoxLab3.Name = "comboBoxLab3";
            this.comboBoxLab3.Size = new System.Drawing.Size(202, 21);
            this.comboBoxLab3.TabIndex = 47;
            this.comboBoxLab3.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab3_SelectedIndexChanged);
            this.comboBoxLab3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab3_KeyDown);
            this.comboBoxLab3.Leave += new System.EventHandler(this.comboBoxLab3_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 43;
            this.label18.Text = "Channel 3 :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 41;
            this.label19.Text = "Channel 1 :";
            // 
            // comboBoxLab2
            // 
            this.comboBoxLab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab2.FormattingEnabled = true;
            this.comboBoxLab2.Location = new System.Drawing.Point(84, 100);
            this.comboBoxLab2.Name = "comboBoxLab2";
            this.comboBoxLab2.Size = new System.Drawing.Size(202, 21);
            this.comboBoxLab2.TabIndex = 46;
            this.comboBoxLab2.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab2_SelectedIndexChanged);
            this.comboBoxLab2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab2_KeyDown);
            this.comboBoxLab2.Leave += new System.EventHandler(this.comboBoxLab2_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 103);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 13);
            this.label20.TabIndex = 42;
            this.label20.Text = "Channel 2 :";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(405, 446);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(138, 27);
            this.buttonClose.TabIndex = 48;
            this.buttonClose.Text = "Close Settings";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBox_Gain
            // 
            this.groupBox_Gain.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_Gain.Controls.Add(this.set_gain1);
            this.groupBox_Gain.Controls.Add(this.label7);
            this.groupBox_Gain.Controls.Add(this.set_gain2);
            this.groupBox_Gain.Controls.Add(this.set_gain4);
            this.groupBox_Gain.Controls.Add(this.label10);
            this.groupBox_Gain.Controls.Add(this.label8);
            this.groupBox_Gain.Controls.Add(this.set_gain3);
            this.groupBox_Gain.Controls.Add(this.label9);
            this.groupBox_Gain.Location = new System.Drawing.Point(20, 175);
            this.groupBox_Gain.Name = "groupBox_Gain";
            this.groupBox_Gain.Size = new System.Drawing.Size(214, 175);
            this.groupBox_Gain.TabIndex = 47;
            this.groupBox_Gain.TabStop = false;
            this.groupBox_Gain.Text = "Signal Gain Settings";
            // 
            // set_gain1
            // 
            this.set_gain1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_gain1.FormattingEnabled = true;
            this.set_gain1.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.set_gain1.Location = new System.Drawing.Point(116, 34);
            this.set_gain1.Name = "set_gain1";
            this.set_gain1.Size = new System.Drawing.Size(49, 21);
            this.set_gain1.TabIndex = 36;
            this.set_gain1.SelectedIndexChanged += new System.EventHandler(this.set_gain1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(49, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "Channel 0 :";
            // 
            // set_gain2
            // 
            this.set_gain2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_gain2.FormattingEnabled = true;
            this.set_gain2.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.set_gain2.Location = new System.Drawing.Point(116, 67);
            this.set_gain2.Name = "set_gain2";
            this.set_gain2.Size = new System.Drawing.Size(49, 21);
            this.set_gain2.TabIndex = 37;
            this.set_gain2.SelectedIndexChanged += new System.EventHandler(this.set_gain2_SelectedIndexChanged);
            // 
            // set_gain4
            // 
            this.set_gain4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_gain4.FormattingEnabled = true;
            this.set_gain4.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.set_gain4.Location = new System.Drawing.Point(116, 133);
            this.set_gain4.Name = "set_gain4";
            this.set_gain4.Size = new System.Drawing.Size(49, 21);
            this.set_gain4.TabIndex = 39;
            this.set_gain4.SelectedIndexChanged += new System.EventHandler(this.set_gain4_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Channel 3 :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(49, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Channel 1 :";
            // 
            // set_gain3
            // 
            this.set_gain3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_gain3.FormattingEnabled = true;
            this.set_gain3.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.set_gain3.Location = new System.Drawing.Point(116, 100);
            this.set_gain3.Name = "set_gain3";
            this.set_gain3.Size = new System.Drawing.Size(49, 21);
            this.set_gain3.TabIndex = 38;
            this.set_gain3.SelectedIndexChanged += new System.EventHandler(this.set_gain3_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(49, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Channel 2 :";
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.gpbFlaStrength);
            this.panel_main.Controls.Add(this.groupBox_SignalVis);
            this.panel_main.Controls.Add(this.groupBox_LiveData1);
            this.panel_main.Controls.Add(this.groupBox_AlgoSettings);
            this.panel_main.Location = new System.Drawing.Point(9, 175);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(563, 490);
            this.panel_main.TabIndex = 50;
            // 
            // gpbFlaStrength
            // 
            this.gpbFlaStrength.Controls.Add(this.label5);
            this.gpbFlaStrength.Controls.Add(this.lblFFTBW0);
            this.gpbFlaStrength.Controls.Add(this.pgbCh0);
            this.gpbFlaStrength.Controls.Add(this.label_FFTBars);
            this.gpbFlaStrength.Controls.Add(this.lblFFTBW3);
            this.gpbFlaStrength.Controls.Add(this.lblFFTBW2);
            this.gpbFlaStrength.Controls.Add(this.lblFFTBW1);
            this.gpbFlaStrength.Controls.Add(this.pgbCh3);
            this.gpbFlaStrength.Controls.Add(this.trkbFFTMax);
            this.gpbFlaStrength.Controls.Add(this.pgbCh2);
            this.gpbFlaStrength.Controls.Add(this.pgbCh1);
            this.gpbFlaStrength.Location = new System.Drawing.Point(238, 70);
            this.gpbFlaStrength.Name = "gpbFlaStrength";
            this.gpbFlaStrength.Size = new System.Drawing.Size(303, 193);
            this.gpbFlaStrength.TabIndex = 57;
            this.gpbFlaStrength.TabStop = false;
            this.gpbFlaStrength.Text = "10 Hz Response";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "Overall Threshold:";
            // 
            // lblFFTBW0
            // 
            this.lblFFTBW0.AutoSize = true;
            this.lblFFTBW0.Location = new System.Drawing.Point(13, 78);
            this.lblFFTBW0.Name = "lblFFTBW0";
            this.lblFFTBW0.Size = new System.Drawing.Size(13, 13);
            this.lblFFTBW0.TabIndex = 62;
            this.lblFFTBW0.Text = "0";
            // 
            // pgbCh0
            // 
            this.pgbCh0.Location = new System.Drawing.Point(51, 76);
            this.pgbCh0.Name = "pgbCh0";
            this.pgbCh0.Size = new System.Drawing.Size(233, 20);
            this.pgbCh0.TabIndex = 57;
            // 
            // label_FFTBars
            // 
            this.label_FFTBars.AutoSize = true;
            this.label_FFTBars.Location = new System.Drawing.Point(166, 22);
            this.label_FFTBars.Name = "label_FFTBars";
            this.label_FFTBars.Size = new System.Drawing.Size(103, 13);
            this.label_FFTBars.TabIndex = 66;
            this.label_FFTBars.Text = "Indicator Bar Scale: ";
            // 
            // lblFFTBW3
            // 
            this.lblFFTBW3.AutoSize = true;
            this.lblFFTBW3.Location = new System.Drawing.Point(13, 160);
            this.lblFFTBW3.Name = "lblFFTBW3";
            this.lblFFTBW3.Size = new System.Drawing.Size(13, 13);
            this.lblFFTBW3.TabIndex = 65;
            this.lblFFTBW3.Text = "0";
            // 
            // lblFFTBW2
            // 
            this.lblFFTBW2.AutoSize = true;
            this.lblFFTBW2.Location = new System.Drawing.Point(13, 132);
            this.lblFFTBW2.Name = "lblFFTBW2";
            this.lblFFTBW2.Size = new System.Drawing.Size(13, 13);
            this.lblFFTBW2.TabIndex = 64;
            this.lblFFTBW2.Text = "0";
            // 
            // lblFFTBW1
            // 
            this.lblFFTBW1.AutoSize = true;
            this.lblFFTBW1.Location = new System.Drawing.Point(13, 105);
            this.lblFFTBW1.Name = "lblFFTBW1";
            this.lblFFTBW1.Size = new System.Drawing.Size(13, 13);
            this.lblFFTBW1.TabIndex = 63;
            this.lblFFTBW1.Text = "0";
            // 
            // pgbCh3
            // 
            this.pgbCh3.Location = new System.Drawing.Point(51, 157);
            this.pgbCh3.Name = "pgbCh3";
            this.pgbCh3.Size = new System.Drawing.Size(233, 20);
            this.pgbCh3.TabIndex = 60;
            // 
            // trkbFFTMax
            // 
            this.trkbFFTMax.Location = new System.Drawing.Point(44, 38);
            this.trkbFFTMax.Maximum = 100;
            this.trkbFFTMax.Name = "trkbFFTMax";
            this.trkbFFTMax.Size = new System.Drawing.Size(247, 45);
            this.trkbFFTMax.TabIndex = 61;
            this.trkbFFTMax.TickFrequency = 50;
            this.trkbFFTMax.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbFFTMax.Value = 10;
            this.trkbFFTMax.Scroll += new System.EventHandler(this.trkbFFTMax_Scroll);
            // 
            // pgbCh2
            // 
            this.pgbCh2.Location = new System.Drawing.Point(51, 130);
            this.pgbCh2.Name = "pgbCh2";
            this.pgbCh2.Size = new System.Drawing.Size(233, 20);
            this.pgbCh2.TabIndex = 59;
            // 
            // pgbCh1
            // 
            this.pgbCh1.Location = new System.Drawing.Point(51, 103);
            this.pgbCh1.Name = "pgbCh1";
            this.pgbCh1.Size = new System.Drawing.Size(233, 20);
            this.pgbCh1.TabIndex = 58;
            // 
            // groupBox_SignalVis
            // 
            this.groupBox_SignalVis.Controls.Add(this.radio3Mag);
            this.groupBox_SignalVis.Controls.Add(this.radio2FFT);
            this.groupBox_SignalVis.Controls.Add(this.radio1Raw);
            this.groupBox_SignalVis.Location = new System.Drawing.Point(238, 3);
            this.groupBox_SignalVis.Name = "groupBox_SignalVis";
            this.groupBox_SignalVis.Size = new System.Drawing.Size(303, 61);
            this.groupBox_SignalVis.TabIndex = 48;
            this.groupBox_SignalVis.TabStop = false;
            this.groupBox_SignalVis.Text = "Signal Visualisation Mode";
            // 
            // radio3Mag
            // 
            this.radio3Mag.AutoSize = true;
            this.radio3Mag.Enabled = false;
            this.radio3Mag.Location = new System.Drawing.Point(206, 25);
            this.radio3Mag.Name = "radio3Mag";
            this.radio3Mag.Size = new System.Drawing.Size(85, 17);
            this.radio3Mag.TabIndex = 2;
            this.radio3Mag.Text = "10 Hz Signal";
            this.radio3Mag.UseVisualStyleBackColor = true;
            this.radio3Mag.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radio2FFT
            // 
            this.radio2FFT.AutoSize = true;
            this.radio2FFT.Enabled = false;
            this.radio2FFT.Location = new System.Drawing.Point(99, 25);
            this.radio2FFT.Name = "radio2FFT";
            this.radio2FFT.Size = new System.Drawing.Size(102, 17);
            this.radio2FFT.TabIndex = 1;
            this.radio2FFT.Text = "Fourier Tranform";
            this.radio2FFT.UseVisualStyleBackColor = true;
            this.radio2FFT.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radio1Raw
            // 
            this.radio1Raw.AutoSize = true;
            this.radio1Raw.Checked = true;
            this.radio1Raw.Location = new System.Drawing.Point(15, 25);
            this.radio1Raw.Name = "radio1Raw";
            this.radio1Raw.Size = new System.Drawing.Size(79, 17);
            this.radio1Raw.TabIndex = 0;
            this.radio1Raw.TabStop = true;
            this.radio1Raw.Text = "Raw Signal";
            this.radio1Raw.UseVisualStyleBackColor = true;
            this.radio1Raw.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // groupBox_LiveData1
            // 
            this.groupBox_LiveData1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_LiveData1.Controls.Add(this.panelFreq);
            this.groupBox_LiveData1.Controls.Add(this.labelCh00);
            this.groupBox_LiveData1.Controls.Add(this.labelCh01);
            this.groupBox_LiveData1.Controls.Add(this.labelCh02);
            this.groupBox_LiveData1.Controls.Add(this.labelCh03);
            this.groupBox_LiveData1.Location = new System.Drawing.Point(238, 269);
            this.groupBox_LiveData1.Name = "groupBox_LiveData1";
            this.groupBox_LiveData1.Size = new System.Drawing.Size(303, 206);
            this.groupBox_LiveData1.TabIndex = 46;
            this.groupBox_LiveData1.TabStop = false;
            this.groupBox_LiveData1.Text = "Live Data ";
            // 
            // panelFreq
            // 
            this.panelFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFreq.Location = new System.Drawing.Point(25, 92);
            this.panelFreq.Name = "panelFreq";
            this.panelFreq.Size = new System.Drawing.Size(254, 40);
            this.panelFreq.TabIndex = 30;
            // 
            // labelCh00
            // 
            this.labelCh00.AutoSize = true;
            this.labelCh00.Location = new System.Drawing.Point(22, 62);
            this.labelCh00.Name = "labelCh00";
            this.labelCh00.Size = new System.Drawing.Size(44, 13);
            this.labelCh00.TabIndex = 22;
            this.labelCh00.Text = "Ch 0 : --";
            // 
            // labelCh01
            // 
            this.labelCh01.AutoSize = true;
            this.labelCh01.Location = new System.Drawing.Point(93, 62);
            this.labelCh01.Name = "labelCh01";
            this.labelCh01.Size = new System.Drawing.Size(44, 13);
            this.labelCh01.TabIndex = 23;
            this.labelCh01.Text = "Ch 1 : --";
            // 
            // labelCh02
            // 
            this.labelCh02.AutoSize = true;
            this.labelCh02.Location = new System.Drawing.Point(164, 62);
            this.labelCh02.Name = "labelCh02";
            this.labelCh02.Size = new System.Drawing.Size(44, 13);
            this.labelCh02.TabIndex = 24;
            this.labelCh02.Text = "Ch 2 : --";
            // 
            // labelCh03
            // 
            this.labelCh03.AutoSize = true;
            this.labelCh03.Location = new System.Drawing.Point(235, 62);
            this.labelCh03.Name = "labelCh03";
            this.labelCh03.Size = new System.Drawing.Size(44, 13);
            this.labelCh03.TabIndex = 25;
            this.labelCh03.Text = "Ch 3 : --";
            // 
            // groupBox_AlgoSettings
            // 
            this.groupBox_AlgoSettings.Controls.Add(this.label_Thr3);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Thr1);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Thr4);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Thr2);
            this.groupBox_AlgoSettings.Controls.Add(this.lblT3);
            this.groupBox_AlgoSettings.Controls.Add(this.lblT2);
            this.groupBox_AlgoSettings.Controls.Add(this.panel2);
            this.groupBox_AlgoSettings.Controls.Add(this.lblT1);
            this.groupBox_AlgoSettings.Controls.Add(this.lblT0);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Th3);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th3);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Th2);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th2);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Th1);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th1);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Th0);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th0);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Window);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Window);
            this.groupBox_AlgoSettings.Controls.Add(this.label25);
            this.groupBox_AlgoSettings.Controls.Add(this.comboEnableAlgo);
            this.groupBox_AlgoSettings.Location = new System.Drawing.Point(18, 3);
            this.groupBox_AlgoSettings.Name = "groupBox_AlgoSettings";
            this.groupBox_AlgoSettings.Size = new System.Drawing.Size(214, 472);
            this.groupBox_AlgoSettings.TabIndex = 13;
            this.groupBox_AlgoSettings.TabStop = false;
            this.groupBox_AlgoSettings.Text = "Flame Algorithm Settings";
            // 
            // label_Thr3
            // 
            this.label_Thr3.AutoSize = true;
            this.label_Thr3.Location = new System.Drawing.Point(161, 102);
            this.label_Thr3.Name = "label_Thr3";
            this.label_Thr3.Size = new System.Drawing.Size(40, 13);
            this.label_Thr3.TabIndex = 57;
            this.label_Thr3.Text = "Overall";
            // 
            // label_Thr1
            // 
            this.label_Thr1.AutoSize = true;
            this.label_Thr1.Location = new System.Drawing.Point(94, 102);
            this.label_Thr1.Name = "label_Thr1";
            this.label_Thr1.Size = new System.Drawing.Size(54, 13);
            this.label_Thr1.TabIndex = 56;
            this.label_Thr1.Text = "Threshold";
            // 
            // label_Thr4
            // 
            this.label_Thr4.AutoSize = true;
            this.label_Thr4.Location = new System.Drawing.Point(155, 119);
            this.label_Thr4.Name = "label_Thr4";
            this.label_Thr4.Size = new System.Drawing.Size(54, 13);
            this.label_Thr4.TabIndex = 55;
            this.label_Thr4.Text = "Threshold";
            // 
            // label_Thr2
            // 
            this.label_Thr2.AutoSize = true;
            this.label_Thr2.Location = new System.Drawing.Point(98, 119);
            this.label_Thr2.Name = "label_Thr2";
            this.label_Thr2.Size = new System.Drawing.Size(48, 13);
            this.label_Thr2.TabIndex = 54;
            this.label_Thr2.Text = "Multiplier";
            // 
            // lblT3
            // 
            this.lblT3.Location = new System.Drawing.Point(161, 226);
            this.lblT3.Name = "lblT3";
            this.lblT3.Size = new System.Drawing.Size(38, 13);
            this.lblT3.TabIndex = 16;
            this.lblT3.Text = "0";
            this.lblT3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblT2
            // 
            this.lblT2.Location = new System.Drawing.Point(161, 199);
            this.lblT2.Name = "lblT2";
            this.lblT2.Size = new System.Drawing.Size(38, 13);
            this.lblT2.TabIndex = 15;
            this.lblT2.Text = "0";
            this.lblT2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureflame);
            this.panel2.Controls.Add(this.label_Flame3);
            this.panel2.Controls.Add(this.label_Flame2);
            this.panel2.Controls.Add(this.label_Flame1);
            this.panel2.Location = new System.Drawing.Point(12, 266);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 190);
            this.panel2.TabIndex = 53;
            // 
            // pictureflame
            // 
            this.pictureflame.Image = global::Jallatia.Properties.Resources.flame25;
            this.pictureflame.Location = new System.Drawing.Point(-2, -1);
            this.pictureflame.Name = "pictureflame";
            this.pictureflame.Size = new System.Drawing.Size(200, 200);
            this.pictureflame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureflame.TabIndex = 49;
            this.pictureflame.TabStop = false;
            this.pictureflame.Visible = false;
            // 
            // label_Flame3
            // 
            this.label_Flame3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Flame3.Location = new System.Drawing.Point(4, 113);
            this.label_Flame3.Name = "label_Flame3";
            this.label_Flame3.Size = new System.Drawing.Size(180, 29);
            this.label_Flame3.TabIndex = 56;
            this.label_Flame3.Text = "Disabled";
            this.label_Flame3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Flame2
            // 
            this.label_Flame2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Flame2.Location = new System.Drawing.Point(4, 78);
            this.label_Flame2.Name = "label_Flame2";
            this.label_Flame2.Size = new System.Drawing.Size(180, 29);
            this.label_Flame2.TabIndex = 55;
            this.label_Flame2.Text = "Algorithm";
            this.label_Flame2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Flame1
            // 
            this.label_Flame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Flame1.Location = new System.Drawing.Point(4, 43);
            this.label_Flame1.Name = "label_Flame1";
            this.label_Flame1.Size = new System.Drawing.Size(180, 29);
            this.label_Flame1.TabIndex = 54;
            this.label_Flame1.Text = "Flame";
            this.label_Flame1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblT1
            // 
            this.lblT1.Location = new System.Drawing.Point(161, 172);
            this.lblT1.Name = "lblT1";
            this.lblT1.Size = new System.Drawing.Size(38, 13);
            this.lblT1.TabIndex = 14;
            this.lblT1.Text = "0";
            this.lblT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblT0
            // 
            this.lblT0.Location = new System.Drawing.Point(161, 145);
            this.lblT0.Name = "lblT0";
            this.lblT0.Size = new System.Drawing.Size(38, 13);
            this.lblT0.TabIndex = 13;
            this.lblT0.Text = "0";
            this.lblT0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Th3
            // 
            this.label_Th3.AutoSize = true;
            this.label_Th3.Location = new System.Drawing.Point(18, 226);
            this.label_Th3.Name = "label_Th3";
            this.label_Th3.Size = new System.Drawing.Size(79, 13);
            this.label_Th3.TabIndex = 12;
            this.label_Th3.Text = "Ch3 Threshold:";
            // 
            // combo_Th3
            // 
            this.combo_Th3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th3.FormattingEnabled = true;
            this.combo_Th3.Location = new System.Drawing.Point(103, 223);
            this.combo_Th3.Name = "combo_Th3";
            this.combo_Th3.Size = new System.Drawing.Size(38, 21);
            this.combo_Th3.TabIndex = 11;
            this.combo_Th3.SelectedIndexChanged += new System.EventHandler(this.combo_Th3_SelectedIndexChanged);
            // 
            // label_Th2
            // 
            this.label_Th2.AutoSize = true;
            this.label_Th2.Location = new System.Drawing.Point(18, 199);
            this.label_Th2.Name = "label_Th2";
            this.label_Th2.Size = new System.Drawing.Size(79, 13);
            this.label_Th2.TabIndex = 10;
            this.label_Th2.Text = "Ch2 Threshold:";
            // 
            // combo_Th2
            // 
            this.combo_Th2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th2.FormattingEnabled = true;
            this.combo_Th2.Location = new System.Drawing.Point(103, 196);
            this.combo_Th2.Name = "combo_Th2";
            this.combo_Th2.Size = new System.Drawing.Size(38, 21);
            this.combo_Th2.TabIndex = 9;
            this.combo_Th2.SelectedIndexChanged += new System.EventHandler(this.combo_Th2_SelectedIndexChanged);
            // 
            // label_Th1
            // 
            this.label_Th1.AutoSize = true;
            this.label_Th1.Location = new System.Drawing.Point(18, 172);
            this.label_Th1.Name = "label_Th1";
            this.label_Th1.Size = new System.Drawing.Size(79, 13);
            this.label_Th1.TabIndex = 8;
            this.label_Th1.Text = "Ch1 Threshold:";
            // 
            // combo_Th1
            // 
            this.combo_Th1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th1.FormattingEnabled = true;
            this.combo_Th1.Location = new System.Drawing.Point(103, 169);
            this.combo_Th1.Name = "combo_Th1";
            this.combo_Th1.Size = new System.Drawing.Size(38, 21);
            this.combo_Th1.TabIndex = 7;
            this.combo_Th1.SelectedIndexChanged += new System.EventHandler(this.combo_Th1_SelectedIndexChanged);
            // 
            // label_Th0
            // 
            this.label_Th0.AutoSize = true;
            this.label_Th0.Location = new System.Drawing.Point(18, 145);
            this.label_Th0.Name = "label_Th0";
            this.label_Th0.Size = new System.Drawing.Size(79, 13);
            this.label_Th0.TabIndex = 6;
            this.label_Th0.Text = "Ch0 Threshold:";
            // 
            // combo_Th0
            // 
            this.combo_Th0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th0.FormattingEnabled = true;
            this.combo_Th0.Location = new System.Drawing.Point(103, 142);
            this.combo_Th0.Name = "combo_Th0";
            this.combo_Th0.Size = new System.Drawing.Size(38, 21);
            this.combo_Th0.TabIndex = 5;
            this.combo_Th0.SelectedIndexChanged += new System.EventHandler(this.combo_Th0_SelectedIndexChanged);
            // 
            // label_Window
            // 
            this.label_Window.AutoSize = true;
            this.label_Window.Location = new System.Drawing.Point(22, 56);
            this.label_Window.Name = "label_Window";
            this.label_Window.Size = new System.Drawing.Size(75, 13);
            this.label_Window.TabIndex = 4;
            this.label_Window.Text = "Window Size :";
            // 
            // combo_Window
            // 
            this.combo_Window.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Window.FormattingEnabled = true;
            this.combo_Window.Items.AddRange(new object[] {
            "8",
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048"});
            this.combo_Window.Location = new System.Drawing.Point(103, 53);
            this.combo_Window.Name = "combo_Window";
            this.combo_Window.Size = new System.Drawing.Size(94, 21);
            this.combo_Window.TabIndex = 3;
            this.combo_Window.SelectedIndexChanged += new System.EventHandler(this.comboWindow_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(41, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "Algorithm :";
            // 
            // comboEnableAlgo
            // 
            this.comboEnableAlgo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEnableAlgo.FormattingEnabled = true;
            this.comboEnableAlgo.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboEnableAlgo.Location = new System.Drawing.Point(103, 26);
            this.comboEnableAlgo.Name = "comboEnableAlgo";
            this.comboEnableAlgo.Size = new System.Drawing.Size(94, 21);
            this.comboEnableAlgo.TabIndex = 0;
            this.comboEnableAlgo.SelectedIndexChanged += new System.EventHandler(this.comboEnableAlgo_SelectedIndexChanged);
            // 
            // timer_FlameAlgo
            // 
            this.timer_FlameAlgo.Tick += new System.EventHandler(this.timer_FlameAlgo_Tick);
            // 
            // panel_osc3
            // 
            this.panel_osc3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc3.Controls.Add(this.labelOsc3);
            this.panel_osc3.Location = new System.Drawing.Point(577, 505);
            this.panel_osc3.Name = "panel_osc3";
            this.panel_osc3.Size = new System.Drawing.Size(419, 160);
            this.panel_osc3.TabIndex = 51;
            // 
            // labelOsc3
            // 
            this.labelOsc3.AutoSize = true;
            this.labelOsc3.Location = new System.Drawing.Point(386, 0);
            this.labelOsc3.Name = "labelOsc3";
            this.labelOsc3.Size = new System.Drawing.Size(26, 13);
            this.labelOsc3.TabIndex = 50;
            this.labelOsc3.Text = "Ch3";
            this.labelOsc3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timerConnection
            // 
            this.timerConnection.Interval = 1000;
            this.timerConnection.Tick += new System.EventHandler(this.timerConnection_Tick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Jallatia.Properties.Resources.Jallatia_Logo_300dpi;
            this.pictureBox2.Location = new System.Drawing.Point(160, 50);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(263, 54);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 56;
            this.pictureBox2.TabStop = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(160, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(263, 24);
            this.label12.TabIndex = 55;
            this.label12.Text = "Flame Detection Demo";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FlameMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 691);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panel_osc3);
            this.Controls.Add(this.panel_osc2);
            this.Controls.Add(this.panel_osc1);
            this.Controls.Add(this.panel_osc0);
            this.Controls.Add(this.panel_settings);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1024, 730);
            this.MinimumSize = new System.Drawing.Size(1024, 730);
            this.Name = "FlameMain";
            this.Text = "Jallatia Flame Detection Demo";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox_LiveData.ResumeLayout(false);
            this.groupBox_LiveData.PerformLayout();
            this.panel_osc0.ResumeLayout(false);
            this.panel_osc0.PerformLayout();
            this.panel_osc1.ResumeLayout(false);
            this.panel_osc1.PerformLayout();
            this.panel_osc2.ResumeLayout(false);
            this.panel_osc2.PerformLayout();
            this.panel_settings.ResumeLayout(false);
            this.groupBox_KitType.ResumeLayout(false);
            this.groupBox_KitType.PerformLayout();
            this.groupBox_Connection.ResumeLayout(false);
            this.groupBox_Connection.PerformLayout();
            this.groupBox_OpticalFilters.ResumeLayout(false);
            this.groupBox_OpticalFilters.PerformLayout();
            this.groupBox_Gain.ResumeLayout(false);
            this.groupBox_Gain.PerformLayout();
            this.panel_main.ResumeLayout(false);
            this.gpbFlaStrength.ResumeLayout(false);
            this.gpbFlaStrength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbFFTMax)).EndInit();
            this.groupBox_SignalVis.ResumeLayout(false);
            this.groupBox_SignalVis.PerformLayout();
            this.groupBox_LiveData1.ResumeLayout(false);
            this.groupBox_LiveData1.PerformLayout();
            this.groupBox_AlgoSettings.ResumeLayout(false);
            this.groupBox_AlgoSettings.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureflame)).EndInit();
            this.panel_osc3.ResumeLayout(false);
            this.panel_osc3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel label_status;
        private System.Windows.Forms.GroupBox groupBox_LiveData;
        private System.Windows.Forms.Label msch0;
        private System.Windows.Forms.Label msch1;
        private System.Windows.Forms.Label msch2;
        private System.Windows.Forms.Label msch3;
        private System.Windows.Forms.Panel panel_osc0;
        private System.Windows.Forms.Panel panel_osc1;
        private System.Windows.Forms.Panel panel_osc2;
        private System.Windows.Forms.Label labelOsc0;
        private System.Windows.Forms.Label labelOsc1;
        private System.Windows.Forms.Label labelOsc2;
        private System.Windows.Forms.Panel panel_settings;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.GroupBox groupBox_LiveData1;
        private System.Windows.Forms.Label labelCh00;
        private System.Windows.Forms.Label labelCh01;
        private System.Windows.Forms.Label labelCh02;
        private System.Windows.Forms.Label labelCh03;
        private System.Windows.Forms.GroupBox groupBox_AlgoSettings;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboEnableAlgo;
        private System.Windows.Forms.GroupBox groupBox_Gain;
        private System.Windows.Forms.ComboBox set_gain1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox set_gain2;
        private System.Windows.Forms.ComboBox set_gain4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox set_gain3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox set_channel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button button_UpdateSettings;
        private System.Windows.Forms.PictureBox pictureflame;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_Flame2;
        private System.Windows.Forms.ToolStripMenuItem saveToCSVToolStripMenuItem;
        private System.Windows.Forms.Label label_Window;
        private System.Windows.Forms.ComboBox combo_Window;
        private System.Windows.Forms.Timer timer_FlameAlgo;
        private System.Windows.Forms.GroupBox groupBox_SignalVis;
        private System.Windows.Forms.RadioButton radio3Mag;
        private System.Windows.Forms.RadioButton radio2FFT;
        private System.Windows.Forms.RadioButton radio1Raw;
        private System.Windows.Forms.Label label_Th0;
        private System.Windows.Forms.ComboBox combo_Th0;
        private System.Windows.Forms.ToolStripStatusLabel status_firmware;
        private System.Windows.Forms.Panel panelFreq;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Panel panel_osc3;
        private System.Windows.Forms.Label labelOsc3;
        private System.Windows.Forms.GroupBox groupBox_OpticalFilters;
        private System.Windows.Forms.ComboBox comboBoxLab0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBoxLab1;
        private System.Windows.Forms.ComboBox comboBoxLab3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxLab2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Timer timerConnection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem oscilloscopeFullViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oscilloscopeNormalViewToolStripMenuItem;
        private System.Windows.Forms.GroupBox gpbFlaStrength;
        private System.Windows.Forms.TrackBar trkbFFTMax;
        private System.Windows.Forms.ProgressBar pgbCh3;
        private System.Windows.Forms.ProgressBar pgbCh2;
        private System.Windows.Forms.ProgressBar pgbCh1;
        private System.Windows.Forms.ProgressBar pgbCh0;
        private System.Windows.Forms.Label label_Th3;
        private System.Windows.Forms.ComboBox combo_Th3;
        private System.Windows.Forms.Label label_Th2;
        private System.Windows.Forms.ComboBox combo_Th2;
        private System.Windows.Forms.Label label_Th1;
        private System.Windows.Forms.ComboBox combo_Th1;
        private System.Windows.Forms.Label lblFFTBW3;
        private System.Windows.Forms.Label lblFFTBW2;
        private System.Windows.Forms.Label lblFFTBW1;
        private System.Windows.Forms.Label lblFFTBW0;
        private System.Windows.Forms.Label lblT3;
        private System.Windows.Forms.Label lblT2;
        private System.Windows.Forms.Label lblT1;
        private System.Windows.Forms.Label lblT0;
        private System.Windows.Forms.GroupBox groupBox_KitType;
        private System.Windows.Forms.GroupBox groupBox_Connection;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_Flame3;
        private System.Windows.Forms.Label label_Flame1;
        private System.Windows.Forms.Label label_FFTBars;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_Thr1;
        private System.Windows.Forms.Label label_Thr4;
        private System.Windows.Forms.Label label_Thr2;
        private System.Windows.Forms.Label label_Thr3;
    }
}
