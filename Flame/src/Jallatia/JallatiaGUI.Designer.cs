namespace Jallatia
{
    partial class JallatiaGUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JallatiaGUI));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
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
            this.writeStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_firmware = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_FlameAlgo = new System.Windows.Forms.Timer(this.components);
            this.timerConnection = new System.Windows.Forms.Timer(this.components);
            this.panel_settings = new System.Windows.Forms.Panel();
            this.groupBox_Connection = new System.Windows.Forms.GroupBox();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_KitType = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SamplePeriod = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.set_gain1 = new System.Windows.Forms.ComboBox();
            this.Ch0HPF = new System.Windows.Forms.ComboBox();
            this.Ch0LPF = new System.Windows.Forms.ComboBox();
            this.Ch0Trans = new System.Windows.Forms.ComboBox();
            this.set_gain2 = new System.Windows.Forms.ComboBox();
            this.Ch1HPF = new System.Windows.Forms.ComboBox();
            this.Ch1LPF = new System.Windows.Forms.ComboBox();
            this.Ch1Trans = new System.Windows.Forms.ComboBox();
            this.set_gain3 = new System.Windows.Forms.ComboBox();
            this.Ch2HPF = new System.Windows.Forms.ComboBox();
            this.Ch2LPF = new System.Windows.Forms.ComboBox();
            this.Ch2Trans = new System.Windows.Forms.ComboBox();
            this.set_gain4 = new System.Windows.Forms.ComboBox();
            this.Ch3HPF = new System.Windows.Forms.ComboBox();
            this.Ch3LPF = new System.Windows.Forms.ComboBox();
            this.Ch3Trans = new System.Windows.Forms.ComboBox();
            this.groupBox_OpticalFilters = new System.Windows.Forms.GroupBox();
            this.comboBoxLab0 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxLab1 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxLab2 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxLab3 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox_LiveData = new System.Windows.Forms.GroupBox();
            this.msch0 = new System.Windows.Forms.Label();
            this.msch1 = new System.Windows.Forms.Label();
            this.msch2 = new System.Windows.Forms.Label();
            this.msch3 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panel_main = new System.Windows.Forms.Panel();
            this.groupBox_AlgoSettings = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboEnableAlgo = new System.Windows.Forms.ComboBox();
            this.label_Window = new System.Windows.Forms.Label();
            this.combo_Window = new System.Windows.Forms.ComboBox();
            this.label_Thr1 = new System.Windows.Forms.Label();
            this.Human_ThresholdRatio = new System.Windows.Forms.TextBox();
            this.label_Thr2 = new System.Windows.Forms.Label();
            this.Reject_ThresholdRatio = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.HumanSigMultiplier = new System.Windows.Forms.TextBox();
            this.RejectMultiplier = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Flame1Multiplier = new System.Windows.Forms.TextBox();
            this.Flame2Multiplier = new System.Windows.Forms.TextBox();
            this.ApplySignalMultipliers = new System.Windows.Forms.Button();
            this.FreqApplyLabel = new System.Windows.Forms.Label();
            this.LowFreqLabel = new System.Windows.Forms.Label();
            this.LowFreqInput = new System.Windows.Forms.TextBox();
            this.HighFreqLabel = new System.Windows.Forms.Label();
            this.HighFreqInput = new System.Windows.Forms.TextBox();
            this.ApplyFreqSum = new System.Windows.Forms.Button();
            this.ActualFreqBins = new System.Windows.Forms.Label();
            this.LowFreqBinUsed = new System.Windows.Forms.Label();
            this.HighFreqBinUsed = new System.Windows.Forms.Label();
            this.FFTBinWidthLabel = new System.Windows.Forms.Label();
            this.WindowTimeLabel = new System.Windows.Forms.Label();
            this.combo_Th0 = new System.Windows.Forms.ComboBox();
            this.combo_Th1 = new System.Windows.Forms.ComboBox();
            this.combo_Th2 = new System.Windows.Forms.ComboBox();
            this.combo_Th3 = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureflame = new System.Windows.Forms.PictureBox();
            this.label_Flame3 = new System.Windows.Forms.Label();
            this.label_Flame2 = new System.Windows.Forms.Label();
            this.label_Flame1 = new System.Windows.Forms.Label();
            this.groupBox_SignalVis = new System.Windows.Forms.GroupBox();
            this.radio3Mag = new System.Windows.Forms.RadioButton();
            this.radio2FFT = new System.Windows.Forms.RadioButton();
            this.radio1Raw = new System.Windows.Forms.RadioButton();
            this.gpbFlaStrength = new System.Windows.Forms.GroupBox();
            this.label_FFTBars = new System.Windows.Forms.Label();
            this.trkbFFTMax = new System.Windows.Forms.TrackBar();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox_LiveData1 = new System.Windows.Forms.GroupBox();
            this.panelFreq = new System.Windows.Forms.Panel();
            this.PowerModeBox = new System.Windows.Forms.GroupBox();
            this.PowerButton = new System.Windows.Forms.Button();
            this.SleepWakeUpBox = new System.Windows.Forms.GroupBox();
            this.GoToSleepButton = new System.Windows.Forms.Button();
            this.WakeUpButton = new System.Windows.Forms.Button();
            this.WUP_View = new System.Windows.Forms.Button();
            this.panel_osc0 = new System.Windows.Forms.Panel();
            this.labelOsc0 = new System.Windows.Forms.Label();
            this.ch0type = new System.Windows.Forms.Label();
            this.ch0ScaleBar = new System.Windows.Forms.TrackBar();
            this.FFT_Chart0 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_osc1 = new System.Windows.Forms.Panel();
            this.labelOsc1 = new System.Windows.Forms.Label();
            this.ch1type = new System.Windows.Forms.Label();
            this.ch1ScaleBar = new System.Windows.Forms.TrackBar();
            this.FFT_Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_osc2 = new System.Windows.Forms.Panel();
            this.labelOsc2 = new System.Windows.Forms.Label();
            this.ch2type = new System.Windows.Forms.Label();
            this.ch2ScaleBar = new System.Windows.Forms.TrackBar();
            this.FFT_Chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel_osc3 = new System.Windows.Forms.Panel();
            this.labelOsc3 = new System.Windows.Forms.Label();
            this.ch3type = new System.Windows.Forms.Label();
            this.ch3ScaleBar = new System.Windows.Forms.TrackBar();
            this.FFT_Chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SleepLabel_osc0 = new System.Windows.Forms.Label();
            this.SleepLabel_osc1 = new System.Windows.Forms.Label();
            this.SleepLabel_osc2 = new System.Windows.Forms.Label();
            this.SleepLabel_osc3 = new System.Windows.Forms.Label();
            this.Scope0SaturatedText = new System.Windows.Forms.Label();
            this.Scope1SaturatedText = new System.Windows.Forms.Label();
            this.Scope2SaturatedText = new System.Windows.Forms.Label();
            this.Scope3SaturatedText = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel_settings.SuspendLayout();
            this.groupBox_Connection.SuspendLayout();
            this.groupBox_KitType.SuspendLayout();
            this.groupBox_OpticalFilters.SuspendLayout();
            this.groupBox_LiveData.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.groupBox_AlgoSettings.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureflame)).BeginInit();
            this.groupBox_SignalVis.SuspendLayout();
            this.gpbFlaStrength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbFFTMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.groupBox_LiveData1.SuspendLayout();
            this.panelFreq.SuspendLayout();
            this.PowerModeBox.SuspendLayout();
            this.SleepWakeUpBox.SuspendLayout();
            this.panel_osc0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch0ScaleBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart0)).BeginInit();
            this.panel_osc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1ScaleBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart1)).BeginInit();
            this.panel_osc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch2ScaleBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart2)).BeginInit();
            this.panel_osc3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch3ScaleBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart3)).BeginInit();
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
            this.writeStatus,
            this.status_firmware});
            this.statusStrip1.Location = new System.Drawing.Point(0, 669);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label_status
            // 
            this.label_status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(88, 17);
            this.label_status.Text = "No Connection";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // writeStatus
            // 
            this.writeStatus.ForeColor = System.Drawing.Color.Red;
            this.writeStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.writeStatus.Name = "writeStatus";
            this.writeStatus.Size = new System.Drawing.Size(104, 17);
            this.writeStatus.Text = "Writing to CSV...";
            this.writeStatus.Visible = false;
            // 
            // status_firmware
            // 
            this.status_firmware.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.status_firmware.Name = "status_firmware";
            this.status_firmware.Size = new System.Drawing.Size(905, 17);
            this.status_firmware.Spring = true;
            this.status_firmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_FlameAlgo
            // 
            this.timer_FlameAlgo.Tick += new System.EventHandler(this.timer_FlameAlgo_Tick);
            // 
            // timerConnection
            // 
            this.timerConnection.Interval = 1000;
            this.timerConnection.Tick += new System.EventHandler(this.timerConnection_Tick);
            // 
            // panel_settings
            // 
            this.panel_settings.BackColor = System.Drawing.SystemColors.Control;
            this.panel_settings.Controls.Add(this.groupBox_Connection);
            this.panel_settings.Controls.Add(this.groupBox_KitType);
            this.panel_settings.Controls.Add(this.groupBox_OpticalFilters);
            this.panel_settings.Controls.Add(this.groupBox_LiveData);
            this.panel_settings.Controls.Add(this.buttonClose);
            this.panel_settings.Location = new System.Drawing.Point(9, 27);
            this.panel_settings.Name = "panel_settings";
            this.panel_settings.Size = new System.Drawing.Size(563, 638);
            this.panel_settings.TabIndex = 3;
            this.panel_settings.Visible = false;
            // 
            // groupBox_Connection
            // 
            this.groupBox_Connection.Controls.Add(this.labelFirmware);
            this.groupBox_Connection.Controls.Add(this.label6);
            this.groupBox_Connection.Controls.Add(this.labelStatus);
            this.groupBox_Connection.Controls.Add(this.label1);
            this.groupBox_Connection.Location = new System.Drawing.Point(20, 3);
            this.groupBox_Connection.Name = "groupBox_Connection";
            this.groupBox_Connection.Size = new System.Drawing.Size(523, 80);
            this.groupBox_Connection.TabIndex = 4;
            this.groupBox_Connection.TabStop = false;
            this.groupBox_Connection.Text = "Demo Kit Connection";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Location = new System.Drawing.Point(150, 46);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(30, 13);
            this.labelFirmware.TabIndex = 5;
            this.labelFirmware.Text = "-- --";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Connection Status :";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(150, 29);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(78, 13);
            this.labelStatus.TabIndex = 7;
            this.labelStatus.Text = "No Connection";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Firmware Version :";
            // 
            // groupBox_KitType
            // 
            this.groupBox_KitType.Controls.Add(this.label2);
            this.groupBox_KitType.Controls.Add(this.SamplePeriod);
            this.groupBox_KitType.Controls.Add(this.label7);
            this.groupBox_KitType.Controls.Add(this.label8);
            this.groupBox_KitType.Controls.Add(this.label9);
            this.groupBox_KitType.Controls.Add(this.label16);
            this.groupBox_KitType.Controls.Add(this.label11);
            this.groupBox_KitType.Controls.Add(this.label13);
            this.groupBox_KitType.Controls.Add(this.label14);
            this.groupBox_KitType.Controls.Add(this.label15);
            this.groupBox_KitType.Controls.Add(this.set_gain1);
            this.groupBox_KitType.Controls.Add(this.Ch0HPF);
            this.groupBox_KitType.Controls.Add(this.Ch0LPF);
            this.groupBox_KitType.Controls.Add(this.Ch0Trans);
            this.groupBox_KitType.Controls.Add(this.set_gain2);
            this.groupBox_KitType.Controls.Add(this.Ch1HPF);
            this.groupBox_KitType.Controls.Add(this.Ch1LPF);
            this.groupBox_KitType.Controls.Add(this.Ch1Trans);
            this.groupBox_KitType.Controls.Add(this.set_gain3);
            this.groupBox_KitType.Controls.Add(this.Ch2HPF);
            this.groupBox_KitType.Controls.Add(this.Ch2LPF);
            this.groupBox_KitType.Controls.Add(this.Ch2Trans);
            this.groupBox_KitType.Controls.Add(this.set_gain4);
            this.groupBox_KitType.Controls.Add(this.Ch3HPF);
            this.groupBox_KitType.Controls.Add(this.Ch3LPF);
            this.groupBox_KitType.Controls.Add(this.Ch3Trans);
            this.groupBox_KitType.Location = new System.Drawing.Point(20, 89);
            this.groupBox_KitType.Name = "groupBox_KitType";
            this.groupBox_KitType.Size = new System.Drawing.Size(523, 211);
            this.groupBox_KitType.TabIndex = 9;
            this.groupBox_KitType.TabStop = false;
            this.groupBox_KitType.Text = "Demo Kit Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Sample Period (ms) :";
            // 
            // SamplePeriod
            // 
            this.SamplePeriod.Location = new System.Drawing.Point(160, 23);
            this.SamplePeriod.MaxLength = 2;
            this.SamplePeriod.Name = "SamplePeriod";
            this.SamplePeriod.Size = new System.Drawing.Size(44, 20);
            this.SamplePeriod.TabIndex = 11;
            this.SamplePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SamplePeriod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SamplePeriodChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Channel 1 :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Channel 2 :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Channel 3 :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 178);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Channel 4 :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(110, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Gain";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(190, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "HP Filter";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(280, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "LP Filter";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(380, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "Transconductance";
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
            "64"});
            this.set_gain1.Location = new System.Drawing.Point(110, 76);
            this.set_gain1.Name = "set_gain1";
            this.set_gain1.Size = new System.Drawing.Size(55, 21);
            this.set_gain1.TabIndex = 20;
            this.set_gain1.SelectedIndexChanged += new System.EventHandler(this.set_gain1_SelectedIndexChanged);
            // 
            // Ch0HPF
            // 
            this.Ch0HPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch0HPF.Enabled = false;
            this.Ch0HPF.FormattingEnabled = true;
            this.Ch0HPF.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.Ch0HPF.Location = new System.Drawing.Point(190, 76);
            this.Ch0HPF.Name = "Ch0HPF";
            this.Ch0HPF.Size = new System.Drawing.Size(65, 21);
            this.Ch0HPF.TabIndex = 21;
            this.Ch0HPF.SelectedIndexChanged += new System.EventHandler(this.HPFSelected0);
            // 
            // Ch0LPF
            // 
            this.Ch0LPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch0LPF.Enabled = false;
            this.Ch0LPF.FormattingEnabled = true;
            this.Ch0LPF.Items.AddRange(new object[] {
            "180Hz",
            "90Hz",
            "45Hz",
            "22.5Hz"});
            this.Ch0LPF.Location = new System.Drawing.Point(280, 76);
            this.Ch0LPF.Name = "Ch0LPF";
            this.Ch0LPF.Size = new System.Drawing.Size(70, 21);
            this.Ch0LPF.TabIndex = 22;
            this.Ch0LPF.SelectedIndexChanged += new System.EventHandler(this.LPFSelected0);
            // 
            // Ch0Trans
            // 
            this.Ch0Trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch0Trans.Enabled = false;
            this.Ch0Trans.FormattingEnabled = true;
            this.Ch0Trans.Items.AddRange(new object[] {
            "1.2T",
            "0.6T",
            "0.3T",
            "0.15T"});
            this.Ch0Trans.Location = new System.Drawing.Point(380, 76);
            this.Ch0Trans.Name = "Ch0Trans";
            this.Ch0Trans.Size = new System.Drawing.Size(70, 21);
            this.Ch0Trans.TabIndex = 23;
            this.Ch0Trans.SelectedIndexChanged += new System.EventHandler(this.TransSelected0);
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
            "64"});
            this.set_gain2.Location = new System.Drawing.Point(110, 109);
            this.set_gain2.Name = "set_gain2";
            this.set_gain2.Size = new System.Drawing.Size(55, 21);
            this.set_gain2.TabIndex = 24;
            this.set_gain2.SelectedIndexChanged += new System.EventHandler(this.set_gain2_SelectedIndexChanged);
            // 
            // Ch1HPF
            // 
            this.Ch1HPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch1HPF.Enabled = false;
            this.Ch1HPF.FormattingEnabled = true;
            this.Ch1HPF.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.Ch1HPF.Location = new System.Drawing.Point(190, 109);
            this.Ch1HPF.Name = "Ch1HPF";
            this.Ch1HPF.Size = new System.Drawing.Size(65, 21);
            this.Ch1HPF.TabIndex = 25;
            this.Ch1HPF.SelectedIndexChanged += new System.EventHandler(this.HPFSelected1);
            // 
            // Ch1LPF
            // 
            this.Ch1LPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch1LPF.Enabled = false;
            this.Ch1LPF.FormattingEnabled = true;
            this.Ch1LPF.Items.AddRange(new object[] {
            "180Hz",
            "90Hz",
            "45Hz",
            "22.5Hz"});
            this.Ch1LPF.Location = new System.Drawing.Point(280, 109);
            this.Ch1LPF.Name = "Ch1LPF";
            this.Ch1LPF.Size = new System.Drawing.Size(70, 21);
            this.Ch1LPF.TabIndex = 26;
            this.Ch1LPF.SelectedIndexChanged += new System.EventHandler(this.LPFSelected1);
            // 
            // Ch1Trans
            // 
            this.Ch1Trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch1Trans.Enabled = false;
            this.Ch1Trans.FormattingEnabled = true;
            this.Ch1Trans.Items.AddRange(new object[] {
            "1.2T",
            "0.6T",
            "0.3T",
            "0.15T"});
            this.Ch1Trans.Location = new System.Drawing.Point(380, 109);
            this.Ch1Trans.Name = "Ch1Trans";
            this.Ch1Trans.Size = new System.Drawing.Size(70, 21);
            this.Ch1Trans.TabIndex = 27;
            this.Ch1Trans.SelectedIndexChanged += new System.EventHandler(this.TransSelected1);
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
            "64"});
            this.set_gain3.Location = new System.Drawing.Point(110, 142);
            this.set_gain3.Name = "set_gain3";
            this.set_gain3.Size = new System.Drawing.Size(55, 21);
            this.set_gain3.TabIndex = 28;
            this.set_gain3.SelectedIndexChanged += new System.EventHandler(this.set_gain3_SelectedIndexChanged);
            // 
            // Ch2HPF
            // 
            this.Ch2HPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch2HPF.Enabled = false;
            this.Ch2HPF.FormattingEnabled = true;
            this.Ch2HPF.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.Ch2HPF.Location = new System.Drawing.Point(190, 142);
            this.Ch2HPF.Name = "Ch2HPF";
            this.Ch2HPF.Size = new System.Drawing.Size(65, 21);
            this.Ch2HPF.TabIndex = 29;
            this.Ch2HPF.SelectedIndexChanged += new System.EventHandler(this.HPFSelected2);
            // 
            // Ch2LPF
            // 
            this.Ch2LPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch2LPF.Enabled = false;
            this.Ch2LPF.FormattingEnabled = true;
            this.Ch2LPF.Items.AddRange(new object[] {
            "180Hz",
            "90Hz",
            "45Hz",
            "22.5Hz"});
            this.Ch2LPF.Location = new System.Drawing.Point(280, 142);
            this.Ch2LPF.Name = "Ch2LPF";
            this.Ch2LPF.Size = new System.Drawing.Size(70, 21);
            this.Ch2LPF.TabIndex = 30;
            this.Ch2LPF.SelectedIndexChanged += new System.EventHandler(this.LPFSelected2);
            // 
            // Ch2Trans
            // 
            this.Ch2Trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch2Trans.Enabled = false;
            this.Ch2Trans.FormattingEnabled = true;
            this.Ch2Trans.Items.AddRange(new object[] {
            "1.2T",
            "0.6T",
            "0.3T",
            "0.15T"});
            this.Ch2Trans.Location = new System.Drawing.Point(380, 142);
            this.Ch2Trans.Name = "Ch2Trans";
            this.Ch2Trans.Size = new System.Drawing.Size(70, 21);
            this.Ch2Trans.TabIndex = 31;
            this.Ch2Trans.SelectedIndexChanged += new System.EventHandler(this.TransSelected2);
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
            "64"});
            this.set_gain4.Location = new System.Drawing.Point(110, 175);
            this.set_gain4.Name = "set_gain4";
            this.set_gain4.Size = new System.Drawing.Size(55, 21);
            this.set_gain4.TabIndex = 32;
            this.set_gain4.SelectedIndexChanged += new System.EventHandler(this.set_gain4_SelectedIndexChanged);
            // 
            // Ch3HPF
            // 
            this.Ch3HPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch3HPF.Enabled = false;
            this.Ch3HPF.FormattingEnabled = true;
            this.Ch3HPF.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.Ch3HPF.Location = new System.Drawing.Point(190, 175);
            this.Ch3HPF.Name = "Ch3HPF";
            this.Ch3HPF.Size = new System.Drawing.Size(65, 21);
            this.Ch3HPF.TabIndex = 33;
            this.Ch3HPF.SelectedIndexChanged += new System.EventHandler(this.HPFSelected3);
            // 
            // Ch3LPF
            // 
            this.Ch3LPF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch3LPF.Enabled = false;
            this.Ch3LPF.FormattingEnabled = true;
            this.Ch3LPF.Items.AddRange(new object[] {
            "180Hz",
            "90Hz",
            "45Hz",
            "22.5Hz"});
            this.Ch3LPF.Location = new System.Drawing.Point(280, 175);
            this.Ch3LPF.Name = "Ch3LPF";
            this.Ch3LPF.Size = new System.Drawing.Size(70, 21);
            this.Ch3LPF.TabIndex = 34;
            this.Ch3LPF.SelectedIndexChanged += new System.EventHandler(this.LPFSelected3);
            // 
            // Ch3Trans
            // 
            this.Ch3Trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ch3Trans.Enabled = false;
            this.Ch3Trans.FormattingEnabled = true;
            this.Ch3Trans.Items.AddRange(new object[] {
            "1.2T",
            "0.6T",
            "0.3T",
            "0.15T"});
            this.Ch3Trans.Location = new System.Drawing.Point(380, 175);
            this.Ch3Trans.Name = "Ch3Trans";
            this.Ch3Trans.Size = new System.Drawing.Size(70, 21);
            this.Ch3Trans.TabIndex = 35;
            this.Ch3Trans.SelectedIndexChanged += new System.EventHandler(this.TransSelected3);
            // 
            // groupBox_OpticalFilters
            // 
            this.groupBox_OpticalFilters.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab0);
            this.groupBox_OpticalFilters.Controls.Add(this.label17);
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab1);
            this.groupBox_OpticalFilters.Controls.Add(this.label19);
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab2);
            this.groupBox_OpticalFilters.Controls.Add(this.label20);
            this.groupBox_OpticalFilters.Controls.Add(this.comboBoxLab3);
            this.groupBox_OpticalFilters.Controls.Add(this.label18);
            this.groupBox_OpticalFilters.Location = new System.Drawing.Point(20, 306);
            this.groupBox_OpticalFilters.Name = "groupBox_OpticalFilters";
            this.groupBox_OpticalFilters.Size = new System.Drawing.Size(523, 175);
            this.groupBox_OpticalFilters.TabIndex = 36;
            this.groupBox_OpticalFilters.TabStop = false;
            this.groupBox_OpticalFilters.Text = "Optical Filters";
            // 
            // comboBoxLab0
            // 
            this.comboBoxLab0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab0.FormattingEnabled = true;
            this.comboBoxLab0.Location = new System.Drawing.Point(100, 34);
            this.comboBoxLab0.Name = "comboBoxLab0";
            this.comboBoxLab0.Size = new System.Drawing.Size(300, 21);
            this.comboBoxLab0.TabIndex = 37;
            this.comboBoxLab0.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab0_SelectedIndexChanged);
            this.comboBoxLab0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab0_KeyDown);
            this.comboBoxLab0.Leave += new System.EventHandler(this.comboBoxLab0_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Channel 1 :";
            // 
            // comboBoxLab1
            // 
            this.comboBoxLab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab1.FormattingEnabled = true;
            this.comboBoxLab1.Location = new System.Drawing.Point(100, 67);
            this.comboBoxLab1.Name = "comboBoxLab1";
            this.comboBoxLab1.Size = new System.Drawing.Size(300, 21);
            this.comboBoxLab1.TabIndex = 39;
            this.comboBoxLab1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab1_SelectedIndexChanged);
            this.comboBoxLab1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab1_KeyDown);
            this.comboBoxLab1.Leave += new System.EventHandler(this.comboBoxLab1_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(30, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 40;
            this.label19.Text = "Channel 2 :";
            // 
            // comboBoxLab2
            // 
            this.comboBoxLab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab2.FormattingEnabled = true;
            this.comboBoxLab2.Location = new System.Drawing.Point(100, 100);
            this.comboBoxLab2.Name = "comboBoxLab2";
            this.comboBoxLab2.Size = new System.Drawing.Size(300, 21);
            this.comboBoxLab2.TabIndex = 41;
            this.comboBoxLab2.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab2_SelectedIndexChanged);
            this.comboBoxLab2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab2_KeyDown);
            this.comboBoxLab2.Leave += new System.EventHandler(this.comboBoxLab2_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 103);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 13);
            this.label20.TabIndex = 42;
            this.label20.Text = "Channel 3 :";
            // 
            // comboBoxLab3
            // 
            this.comboBoxLab3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLab3.FormattingEnabled = true;
            this.comboBoxLab3.Location = new System.Drawing.Point(100, 133);
            this.comboBoxLab3.Name = "comboBoxLab3";
            this.comboBoxLab3.Size = new System.Drawing.Size(300, 21);
            this.comboBoxLab3.TabIndex = 43;
            this.comboBoxLab3.SelectedIndexChanged += new System.EventHandler(this.comboBoxLab3_SelectedIndexChanged);
            this.comboBoxLab3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxLab3_KeyDown);
            this.comboBoxLab3.Leave += new System.EventHandler(this.comboBoxLab3_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 44;
            this.label18.Text = "Channel 4 :";
            // 
            // groupBox_LiveData
            // 
            this.groupBox_LiveData.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_LiveData.Controls.Add(this.msch0);
            this.groupBox_LiveData.Controls.Add(this.msch1);
            this.groupBox_LiveData.Controls.Add(this.msch2);
            this.groupBox_LiveData.Controls.Add(this.msch3);
            this.groupBox_LiveData.Location = new System.Drawing.Point(20, 487);
            this.groupBox_LiveData.Name = "groupBox_LiveData";
            this.groupBox_LiveData.Size = new System.Drawing.Size(523, 60);
            this.groupBox_LiveData.TabIndex = 45;
            this.groupBox_LiveData.TabStop = false;
            this.groupBox_LiveData.Text = "Live Data ";
            // 
            // msch0
            // 
            this.msch0.AutoSize = true;
            this.msch0.Location = new System.Drawing.Point(45, 28);
            this.msch0.Name = "msch0";
            this.msch0.Size = new System.Drawing.Size(54, 13);
            this.msch0.TabIndex = 46;
            this.msch0.Text = "Ch 1 : --";
            // 
            // msch1
            // 
            this.msch1.AutoSize = true;
            this.msch1.Location = new System.Drawing.Point(165, 28);
            this.msch1.Name = "msch1";
            this.msch1.Size = new System.Drawing.Size(54, 13);
            this.msch1.TabIndex = 47;
            this.msch1.Text = "Ch 2 : --";
            // 
            // msch2
            // 
            this.msch2.AutoSize = true;
            this.msch2.Location = new System.Drawing.Point(285, 28);
            this.msch2.Name = "msch2";
            this.msch2.Size = new System.Drawing.Size(54, 13);
            this.msch2.TabIndex = 48;
            this.msch2.Text = "Ch 3 : --";
            // 
            // msch3
            // 
            this.msch3.AutoSize = true;
            this.msch3.Location = new System.Drawing.Point(405, 28);
            this.msch3.Name = "msch3";
            this.msch3.Size = new System.Drawing.Size(54, 13);
            this.msch3.TabIndex = 49;
            this.msch3.Text = "Ch 4 : --";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(405, 560);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(138, 27);
            this.buttonClose.TabIndex = 50;
            this.buttonClose.Text = "Close Settings";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.groupBox_AlgoSettings);
            this.panel_main.Controls.Add(this.panel2);
            this.panel_main.Controls.Add(this.groupBox_SignalVis);
            this.panel_main.Controls.Add(this.gpbFlaStrength);
            this.panel_main.Controls.Add(this.groupBox_LiveData1);
            this.panel_main.Controls.Add(this.PowerModeBox);
            this.panel_main.Controls.Add(this.SleepWakeUpBox);
            this.panel_main.Location = new System.Drawing.Point(9, 27);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(563, 638);
            this.panel_main.TabIndex = 51;
            // 
            // groupBox_AlgoSettings
            // 
            this.groupBox_AlgoSettings.Controls.Add(this.label25);
            this.groupBox_AlgoSettings.Controls.Add(this.comboEnableAlgo);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Window);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Window);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Thr1);
            this.groupBox_AlgoSettings.Controls.Add(this.Human_ThresholdRatio);
            this.groupBox_AlgoSettings.Controls.Add(this.label_Thr2);
            this.groupBox_AlgoSettings.Controls.Add(this.Reject_ThresholdRatio);
            this.groupBox_AlgoSettings.Controls.Add(this.label10);
            this.groupBox_AlgoSettings.Controls.Add(this.label3);
            this.groupBox_AlgoSettings.Controls.Add(this.HumanSigMultiplier);
            this.groupBox_AlgoSettings.Controls.Add(this.RejectMultiplier);
            this.groupBox_AlgoSettings.Controls.Add(this.label4);
            this.groupBox_AlgoSettings.Controls.Add(this.Flame1Multiplier);
            this.groupBox_AlgoSettings.Controls.Add(this.Flame2Multiplier);
            this.groupBox_AlgoSettings.Controls.Add(this.ApplySignalMultipliers);
            this.groupBox_AlgoSettings.Controls.Add(this.FreqApplyLabel);
            this.groupBox_AlgoSettings.Controls.Add(this.LowFreqLabel);
            this.groupBox_AlgoSettings.Controls.Add(this.LowFreqInput);
            this.groupBox_AlgoSettings.Controls.Add(this.HighFreqLabel);
            this.groupBox_AlgoSettings.Controls.Add(this.HighFreqInput);
            this.groupBox_AlgoSettings.Controls.Add(this.ApplyFreqSum);
            this.groupBox_AlgoSettings.Controls.Add(this.ActualFreqBins);
            this.groupBox_AlgoSettings.Controls.Add(this.LowFreqBinUsed);
            this.groupBox_AlgoSettings.Controls.Add(this.HighFreqBinUsed);
            this.groupBox_AlgoSettings.Controls.Add(this.FFTBinWidthLabel);
            this.groupBox_AlgoSettings.Controls.Add(this.WindowTimeLabel);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th0);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th1);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th2);
            this.groupBox_AlgoSettings.Controls.Add(this.combo_Th3);
            this.groupBox_AlgoSettings.Location = new System.Drawing.Point(6, 3);
            this.groupBox_AlgoSettings.Name = "groupBox_AlgoSettings";
            this.groupBox_AlgoSettings.Size = new System.Drawing.Size(262, 415);
            this.groupBox_AlgoSettings.TabIndex = 52;
            this.groupBox_AlgoSettings.TabStop = false;
            this.groupBox_AlgoSettings.Text = "Flame Algorithm Settings";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(41, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 53;
            this.label25.Text = "Algorithm :";
            // 
            // comboEnableAlgo
            // 
            this.comboEnableAlgo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEnableAlgo.FormattingEnabled = true;
            this.comboEnableAlgo.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboEnableAlgo.Location = new System.Drawing.Point(120, 22);
            this.comboEnableAlgo.Name = "comboEnableAlgo";
            this.comboEnableAlgo.Size = new System.Drawing.Size(94, 21);
            this.comboEnableAlgo.TabIndex = 54;
            this.comboEnableAlgo.SelectedIndexChanged += new System.EventHandler(this.comboEnableAlgo_SelectedIndexChanged);
            // 
            // label_Window
            // 
            this.label_Window.AutoSize = true;
            this.label_Window.Location = new System.Drawing.Point(22, 52);
            this.label_Window.Name = "label_Window";
            this.label_Window.Size = new System.Drawing.Size(78, 13);
            this.label_Window.TabIndex = 55;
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
            this.combo_Window.Location = new System.Drawing.Point(120, 49);
            this.combo_Window.Name = "combo_Window";
            this.combo_Window.Size = new System.Drawing.Size(94, 21);
            this.combo_Window.TabIndex = 56;
            this.combo_Window.SelectedIndexChanged += new System.EventHandler(this.comboWindow_SelectedIndexChanged);
            // 
            // label_Thr1
            // 
            this.label_Thr1.AutoSize = true;
            this.label_Thr1.Location = new System.Drawing.Point(10, 80);
            this.label_Thr1.Name = "label_Thr1";
            this.label_Thr1.Size = new System.Drawing.Size(138, 13);
            this.label_Thr1.TabIndex = 57;
            this.label_Thr1.Text = "Human Threshold Ratio :";
            // 
            // Human_ThresholdRatio
            // 
            this.Human_ThresholdRatio.Location = new System.Drawing.Point(170, 77);
            this.Human_ThresholdRatio.Name = "Human_ThresholdRatio";
            this.Human_ThresholdRatio.Size = new System.Drawing.Size(50, 20);
            this.Human_ThresholdRatio.TabIndex = 58;
            this.Human_ThresholdRatio.Text = "1.5";
            this.Human_ThresholdRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Thr2
            // 
            this.label_Thr2.AutoSize = true;
            this.label_Thr2.Location = new System.Drawing.Point(10, 106);
            this.label_Thr2.Name = "label_Thr2";
            this.label_Thr2.Size = new System.Drawing.Size(144, 13);
            this.label_Thr2.TabIndex = 59;
            this.label_Thr2.Text = "Reject Threshold Ratio :";
            // 
            // Reject_ThresholdRatio
            // 
            this.Reject_ThresholdRatio.Location = new System.Drawing.Point(170, 103);
            this.Reject_ThresholdRatio.Name = "Reject_ThresholdRatio";
            this.Reject_ThresholdRatio.Size = new System.Drawing.Size(50, 20);
            this.Reject_ThresholdRatio.TabIndex = 60;
            this.Reject_ThresholdRatio.Text = "1.5";
            this.Reject_ThresholdRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "Signal Multipliers";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Human / Reject :";
            // 
            // HumanSigMultiplier
            // 
            this.HumanSigMultiplier.Location = new System.Drawing.Point(120, 155);
            this.HumanSigMultiplier.Name = "HumanSigMultiplier";
            this.HumanSigMultiplier.Size = new System.Drawing.Size(50, 20);
            this.HumanSigMultiplier.TabIndex = 63;
            this.HumanSigMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HumanSigMultiplier.Visible = false;
            // 
            // RejectMultiplier
            // 
            this.RejectMultiplier.Location = new System.Drawing.Point(180, 155);
            this.RejectMultiplier.Name = "RejectMultiplier";
            this.RejectMultiplier.Size = new System.Drawing.Size(50, 20);
            this.RejectMultiplier.TabIndex = 64;
            this.RejectMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RejectMultiplier.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Flame 1 / Flame 2 :";
            // 
            // Flame1Multiplier
            // 
            this.Flame1Multiplier.Location = new System.Drawing.Point(120, 181);
            this.Flame1Multiplier.Name = "Flame1Multiplier";
            this.Flame1Multiplier.Size = new System.Drawing.Size(50, 20);
            this.Flame1Multiplier.TabIndex = 66;
            this.Flame1Multiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Flame1Multiplier.Visible = false;
            // 
            // Flame2Multiplier
            // 
            this.Flame2Multiplier.Location = new System.Drawing.Point(180, 181);
            this.Flame2Multiplier.Name = "Flame2Multiplier";
            this.Flame2Multiplier.Size = new System.Drawing.Size(50, 20);
            this.Flame2Multiplier.TabIndex = 67;
            this.Flame2Multiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Flame2Multiplier.Visible = false;
            // 
            // ApplySignalMultipliers
            // 
            this.ApplySignalMultipliers.Location = new System.Drawing.Point(120, 207);
            this.ApplySignalMultipliers.Name = "ApplySignalMultipliers";
            this.ApplySignalMultipliers.Size = new System.Drawing.Size(110, 23);
            this.ApplySignalMultipliers.TabIndex = 68;
            this.ApplySignalMultipliers.Text = "Apply";
            this.ApplySignalMultipliers.UseVisualStyleBackColor = true;
            this.ApplySignalMultipliers.Click += new System.EventHandler(this.ApplySignalMultipliers_Click);
            // 
            // FreqApplyLabel
            // 
            this.FreqApplyLabel.AutoSize = true;
            this.FreqApplyLabel.Location = new System.Drawing.Point(10, 242);
            this.FreqApplyLabel.Name = "FreqApplyLabel";
            this.FreqApplyLabel.Size = new System.Drawing.Size(180, 13);
            this.FreqApplyLabel.TabIndex = 69;
            this.FreqApplyLabel.Text = "Frequency Summation Range (Hz)";
            // 
            // LowFreqLabel
            // 
            this.LowFreqLabel.AutoSize = true;
            this.LowFreqLabel.Location = new System.Drawing.Point(10, 266);
            this.LowFreqLabel.Name = "LowFreqLabel";
            this.LowFreqLabel.Size = new System.Drawing.Size(30, 13);
            this.LowFreqLabel.TabIndex = 70;
            this.LowFreqLabel.Text = "Low :";
            // 
            // LowFreqInput
            // 
            this.LowFreqInput.Location = new System.Drawing.Point(50, 263);
            this.LowFreqInput.Name = "LowFreqInput";
            this.LowFreqInput.Size = new System.Drawing.Size(40, 20);
            this.LowFreqInput.TabIndex = 71;
            this.LowFreqInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HighFreqLabel
            // 
            this.HighFreqLabel.AutoSize = true;
            this.HighFreqLabel.Location = new System.Drawing.Point(100, 266);
            this.HighFreqLabel.Name = "HighFreqLabel";
            this.HighFreqLabel.Size = new System.Drawing.Size(36, 13);
            this.HighFreqLabel.TabIndex = 72;
            this.HighFreqLabel.Text = "High :";
            // 
            // HighFreqInput
            // 
            this.HighFreqInput.Location = new System.Drawing.Point(140, 263);
            this.HighFreqInput.Name = "HighFreqInput";
            this.HighFreqInput.Size = new System.Drawing.Size(40, 20);
            this.HighFreqInput.TabIndex = 73;
            this.HighFreqInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ApplyFreqSum
            // 
            this.ApplyFreqSum.Location = new System.Drawing.Point(190, 261);
            this.ApplyFreqSum.Name = "ApplyFreqSum";
            this.ApplyFreqSum.Size = new System.Drawing.Size(60, 23);
            this.ApplyFreqSum.TabIndex = 74;
            this.ApplyFreqSum.Text = "Apply";
            this.ApplyFreqSum.UseVisualStyleBackColor = true;
            this.ApplyFreqSum.Click += new System.EventHandler(this.ApplyFreqSum_Click);
            // 
            // ActualFreqBins
            // 
            this.ActualFreqBins.AutoSize = true;
            this.ActualFreqBins.Location = new System.Drawing.Point(10, 292);
            this.ActualFreqBins.Name = "ActualFreqBins";
            this.ActualFreqBins.Size = new System.Drawing.Size(96, 13);
            this.ActualFreqBins.TabIndex = 75;
            this.ActualFreqBins.Text = "Bins used (Hz) :";
            // 
            // LowFreqBinUsed
            // 
            this.LowFreqBinUsed.AutoSize = true;
            this.LowFreqBinUsed.Location = new System.Drawing.Point(110, 292);
            this.LowFreqBinUsed.Name = "LowFreqBinUsed";
            this.LowFreqBinUsed.Size = new System.Drawing.Size(30, 13);
            this.LowFreqBinUsed.TabIndex = 76;
            this.LowFreqBinUsed.Text = "0.000";
            // 
            // HighFreqBinUsed
            // 
            this.HighFreqBinUsed.AutoSize = true;
            this.HighFreqBinUsed.Location = new System.Drawing.Point(170, 292);
            this.HighFreqBinUsed.Name = "HighFreqBinUsed";
            this.HighFreqBinUsed.Size = new System.Drawing.Size(30, 13);
            this.HighFreqBinUsed.TabIndex = 77;
            this.HighFreqBinUsed.Text = "0.000";
            // 
            // FFTBinWidthLabel
            // 
            this.FFTBinWidthLabel.AutoSize = true;
            this.FFTBinWidthLabel.Location = new System.Drawing.Point(10, 316);
            this.FFTBinWidthLabel.Name = "FFTBinWidthLabel";
            this.FFTBinWidthLabel.Size = new System.Drawing.Size(84, 13);
            this.FFTBinWidthLabel.TabIndex = 78;
            this.FFTBinWidthLabel.Text = "FFT Bin Width:";
            // 
            // WindowTimeLabel
            // 
            this.WindowTimeLabel.AutoSize = true;
            this.WindowTimeLabel.Location = new System.Drawing.Point(10, 338);
            this.WindowTimeLabel.Name = "WindowTimeLabel";
            this.WindowTimeLabel.Size = new System.Drawing.Size(132, 13);
            this.WindowTimeLabel.TabIndex = 79;
            this.WindowTimeLabel.Text = "Time Length of Window:";
            // 
            // combo_Th0
            // 
            this.combo_Th0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th0.FormattingEnabled = true;
            this.combo_Th0.Location = new System.Drawing.Point(10, 362);
            this.combo_Th0.Name = "combo_Th0";
            this.combo_Th0.Size = new System.Drawing.Size(38, 21);
            this.combo_Th0.TabIndex = 80;
            this.combo_Th0.Visible = false;
            this.combo_Th0.SelectedIndexChanged += new System.EventHandler(this.combo_Th0_SelectedIndexChanged);
            // 
            // combo_Th1
            // 
            this.combo_Th1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th1.FormattingEnabled = true;
            this.combo_Th1.Location = new System.Drawing.Point(54, 362);
            this.combo_Th1.Name = "combo_Th1";
            this.combo_Th1.Size = new System.Drawing.Size(38, 21);
            this.combo_Th1.TabIndex = 81;
            this.combo_Th1.Visible = false;
            this.combo_Th1.SelectedIndexChanged += new System.EventHandler(this.combo_Th1_SelectedIndexChanged);
            // 
            // combo_Th2
            // 
            this.combo_Th2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th2.FormattingEnabled = true;
            this.combo_Th2.Location = new System.Drawing.Point(98, 362);
            this.combo_Th2.Name = "combo_Th2";
            this.combo_Th2.Size = new System.Drawing.Size(38, 21);
            this.combo_Th2.TabIndex = 82;
            this.combo_Th2.Visible = false;
            this.combo_Th2.SelectedIndexChanged += new System.EventHandler(this.combo_Th2_SelectedIndexChanged);
            // 
            // combo_Th3
            // 
            this.combo_Th3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Th3.FormattingEnabled = true;
            this.combo_Th3.Location = new System.Drawing.Point(142, 362);
            this.combo_Th3.Name = "combo_Th3";
            this.combo_Th3.Size = new System.Drawing.Size(38, 21);
            this.combo_Th3.TabIndex = 83;
            this.combo_Th3.Visible = false;
            this.combo_Th3.SelectedIndexChanged += new System.EventHandler(this.combo_Th3_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureflame);
            this.panel2.Controls.Add(this.label_Flame3);
            this.panel2.Controls.Add(this.label_Flame2);
            this.panel2.Controls.Add(this.label_Flame1);
            this.panel2.Location = new System.Drawing.Point(42, 428);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 190);
            this.panel2.TabIndex = 84;
            // 
            // pictureflame
            // 
            this.pictureflame.Image = global::Jallatia.Properties.Resources.flame25;
            this.pictureflame.Location = new System.Drawing.Point(-2, -1);
            this.pictureflame.Name = "pictureflame";
            this.pictureflame.Size = new System.Drawing.Size(200, 200);
            this.pictureflame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureflame.TabIndex = 85;
            this.pictureflame.TabStop = false;
            this.pictureflame.Visible = false;
            // 
            // label_Flame3
            // 
            this.label_Flame3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Flame3.Location = new System.Drawing.Point(4, 113);
            this.label_Flame3.Name = "label_Flame3";
            this.label_Flame3.Size = new System.Drawing.Size(180, 29);
            this.label_Flame3.TabIndex = 86;
            this.label_Flame3.Text = "Disabled";
            this.label_Flame3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Flame2
            // 
            this.label_Flame2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Flame2.Location = new System.Drawing.Point(4, 78);
            this.label_Flame2.Name = "label_Flame2";
            this.label_Flame2.Size = new System.Drawing.Size(180, 29);
            this.label_Flame2.TabIndex = 87;
            this.label_Flame2.Text = "Algorithm";
            this.label_Flame2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Flame1
            // 
            this.label_Flame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Flame1.Location = new System.Drawing.Point(4, 43);
            this.label_Flame1.Name = "label_Flame1";
            this.label_Flame1.Size = new System.Drawing.Size(180, 29);
            this.label_Flame1.TabIndex = 88;
            this.label_Flame1.Text = "Flame";
            this.label_Flame1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_SignalVis
            // 
            this.groupBox_SignalVis.Controls.Add(this.radio3Mag);
            this.groupBox_SignalVis.Controls.Add(this.radio2FFT);
            this.groupBox_SignalVis.Controls.Add(this.radio1Raw);
            this.groupBox_SignalVis.Location = new System.Drawing.Point(274, 3);
            this.groupBox_SignalVis.Name = "groupBox_SignalVis";
            this.groupBox_SignalVis.Size = new System.Drawing.Size(283, 61);
            this.groupBox_SignalVis.TabIndex = 89;
            this.groupBox_SignalVis.TabStop = false;
            this.groupBox_SignalVis.Text = "Signal Visualisation Mode";
            // 
            // radio3Mag
            // 
            this.radio3Mag.AutoSize = true;
            this.radio3Mag.Enabled = false;
            this.radio3Mag.Location = new System.Drawing.Point(190, 25);
            this.radio3Mag.Name = "radio3Mag";
            this.radio3Mag.Size = new System.Drawing.Size(74, 17);
            this.radio3Mag.TabIndex = 90;
            this.radio3Mag.Text = "Freq. Sum";
            this.radio3Mag.UseVisualStyleBackColor = true;
            this.radio3Mag.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radio2FFT
            // 
            this.radio2FFT.AutoSize = true;
            this.radio2FFT.Enabled = false;
            this.radio2FFT.Location = new System.Drawing.Point(95, 25);
            this.radio2FFT.Name = "radio2FFT";
            this.radio2FFT.Size = new System.Drawing.Size(38, 17);
            this.radio2FFT.TabIndex = 91;
            this.radio2FFT.Text = "FFT";
            this.radio2FFT.UseVisualStyleBackColor = true;
            this.radio2FFT.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radio1Raw
            // 
            this.radio1Raw.AutoSize = true;
            this.radio1Raw.Checked = true;
            this.radio1Raw.Location = new System.Drawing.Point(10, 25);
            this.radio1Raw.Name = "radio1Raw";
            this.radio1Raw.Size = new System.Drawing.Size(80, 17);
            this.radio1Raw.TabIndex = 92;
            this.radio1Raw.TabStop = true;
            this.radio1Raw.Text = "Raw Signal";
            this.radio1Raw.UseVisualStyleBackColor = true;
            this.radio1Raw.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // gpbFlaStrength
            // 
            this.gpbFlaStrength.Controls.Add(this.label_FFTBars);
            this.gpbFlaStrength.Controls.Add(this.trkbFFTMax);
            this.gpbFlaStrength.Controls.Add(this.chart1);
            this.gpbFlaStrength.Location = new System.Drawing.Point(274, 70);
            this.gpbFlaStrength.Name = "gpbFlaStrength";
            this.gpbFlaStrength.Size = new System.Drawing.Size(283, 330);
            this.gpbFlaStrength.TabIndex = 93;
            this.gpbFlaStrength.TabStop = false;
            this.gpbFlaStrength.Text = "Flame Algorithm Output";
            // 
            // label_FFTBars
            // 
            this.label_FFTBars.AutoSize = true;
            this.label_FFTBars.Location = new System.Drawing.Point(10, 24);
            this.label_FFTBars.Name = "label_FFTBars";
            this.label_FFTBars.Size = new System.Drawing.Size(72, 13);
            this.label_FFTBars.TabIndex = 94;
            this.label_FFTBars.Text = "Y-Axis Zoom:";
            // 
            // trkbFFTMax
            // 
            this.trkbFFTMax.Location = new System.Drawing.Point(90, 16);
            this.trkbFFTMax.Maximum = 5000;
            this.trkbFFTMax.Name = "trkbFFTMax";
            this.trkbFFTMax.Size = new System.Drawing.Size(185, 45);
            this.trkbFFTMax.TabIndex = 95;
            this.trkbFFTMax.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trkbFFTMax.Value = 500;
            this.trkbFFTMax.Scroll += new System.EventHandler(this.trkbFFTMax_Scroll);
            // 
            // chart1
            // 
            chartArea5.AxisX.Maximum = 5D;
            chartArea5.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea5);
            this.chart1.Location = new System.Drawing.Point(8, 60);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(267, 262);
            this.chart1.TabIndex = 96;
            this.chart1.Text = "chart1";
            // 
            // groupBox_LiveData1
            // 
            this.groupBox_LiveData1.Controls.Add(this.panelFreq);
            this.groupBox_LiveData1.Location = new System.Drawing.Point(274, 406);
            this.groupBox_LiveData1.Name = "groupBox_LiveData1";
            this.groupBox_LiveData1.Size = new System.Drawing.Size(283, 60);
            this.groupBox_LiveData1.TabIndex = 97;
            this.groupBox_LiveData1.TabStop = false;
            this.groupBox_LiveData1.Text = "Live Data ";
            // 
            // panelFreq
            // 
            this.panelFreq.Location = new System.Drawing.Point(14, 14);
            this.panelFreq.Name = "panelFreq";
            this.panelFreq.Size = new System.Drawing.Size(254, 40);
            this.panelFreq.TabIndex = 98;
            // 
            // PowerModeBox
            // 
            this.PowerModeBox.Controls.Add(this.PowerButton);
            this.PowerModeBox.Enabled = false;
            this.PowerModeBox.Location = new System.Drawing.Point(274, 472);
            this.PowerModeBox.Name = "PowerModeBox";
            this.PowerModeBox.Size = new System.Drawing.Size(283, 55);
            this.PowerModeBox.TabIndex = 99;
            this.PowerModeBox.TabStop = false;
            this.PowerModeBox.Text = "Power Mode";
            // 
            // PowerButton
            // 
            this.PowerButton.Location = new System.Drawing.Point(14, 20);
            this.PowerButton.Name = "PowerButton";
            this.PowerButton.Size = new System.Drawing.Size(120, 25);
            this.PowerButton.TabIndex = 100;
            this.PowerButton.Text = "Low Power";
            this.PowerButton.UseVisualStyleBackColor = true;
            this.PowerButton.Click += new System.EventHandler(this.PowerButton_Click);
            // 
            // SleepWakeUpBox
            // 
            this.SleepWakeUpBox.Controls.Add(this.GoToSleepButton);
            this.SleepWakeUpBox.Controls.Add(this.WakeUpButton);
            this.SleepWakeUpBox.Controls.Add(this.WUP_View);
            this.SleepWakeUpBox.Enabled = false;
            this.SleepWakeUpBox.Location = new System.Drawing.Point(274, 533);
            this.SleepWakeUpBox.Name = "SleepWakeUpBox";
            this.SleepWakeUpBox.Size = new System.Drawing.Size(283, 90);
            this.SleepWakeUpBox.TabIndex = 101;
            this.SleepWakeUpBox.TabStop = false;
            this.SleepWakeUpBox.Text = "Sleep / Wake Up";
            // 
            // GoToSleepButton
            // 
            this.GoToSleepButton.Location = new System.Drawing.Point(14, 20);
            this.GoToSleepButton.Name = "GoToSleepButton";
            this.GoToSleepButton.Size = new System.Drawing.Size(120, 25);
            this.GoToSleepButton.TabIndex = 102;
            this.GoToSleepButton.Text = "Go to Sleep";
            this.GoToSleepButton.UseVisualStyleBackColor = true;
            this.GoToSleepButton.Click += new System.EventHandler(this.GoToSleepButton_Click);
            // 
            // WakeUpButton
            // 
            this.WakeUpButton.Location = new System.Drawing.Point(148, 20);
            this.WakeUpButton.Name = "WakeUpButton";
            this.WakeUpButton.Size = new System.Drawing.Size(120, 25);
            this.WakeUpButton.TabIndex = 103;
            this.WakeUpButton.Text = "Wake Up";
            this.WakeUpButton.UseVisualStyleBackColor = true;
            this.WakeUpButton.Click += new System.EventHandler(this.WakeUpButton_Click);
            // 
            // WUP_View
            // 
            this.WUP_View.Location = new System.Drawing.Point(14, 52);
            this.WUP_View.Name = "WUP_View";
            this.WUP_View.Size = new System.Drawing.Size(254, 25);
            this.WUP_View.TabIndex = 104;
            this.WUP_View.Text = "Wake Up Registers";
            this.WUP_View.UseVisualStyleBackColor = true;
            this.WUP_View.Click += new System.EventHandler(this.WUP_View_Click);
            // 
            // panel_osc0
            // 
            this.panel_osc0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc0.Controls.Add(this.labelOsc0);
            this.panel_osc0.Controls.Add(this.ch0type);
            this.panel_osc0.Controls.Add(this.ch0ScaleBar);
            this.panel_osc0.Controls.Add(this.FFT_Chart0);
            this.panel_osc0.Location = new System.Drawing.Point(577, 25);
            this.panel_osc0.Name = "panel_osc0";
            this.panel_osc0.Size = new System.Drawing.Size(419, 160);
            this.panel_osc0.TabIndex = 105;
            this.panel_osc0.Visible = false;
            // 
            // labelOsc0
            // 
            this.labelOsc0.AutoSize = true;
            this.labelOsc0.Location = new System.Drawing.Point(380, 0);
            this.labelOsc0.Name = "labelOsc0";
            this.labelOsc0.Size = new System.Drawing.Size(26, 13);
            this.labelOsc0.TabIndex = 106;
            this.labelOsc0.Text = "Ch1";
            this.labelOsc0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ch0type
            // 
            this.ch0type.AutoSize = true;
            this.ch0type.Location = new System.Drawing.Point(3, 0);
            this.ch0type.Name = "ch0type";
            this.ch0type.Size = new System.Drawing.Size(0, 13);
            this.ch0type.TabIndex = 107;
            // 
            // ch0ScaleBar
            // 
            this.ch0ScaleBar.AutoSize = false;
            this.ch0ScaleBar.Location = new System.Drawing.Point(385, 0);
            this.ch0ScaleBar.Maximum = 5000;
            this.ch0ScaleBar.Minimum = 1;
            this.ch0ScaleBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch0ScaleBar.Name = "ch0ScaleBar";
            this.ch0ScaleBar.Size = new System.Drawing.Size(30, 156);
            this.ch0ScaleBar.TabIndex = 108;
            this.ch0ScaleBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ch0ScaleBar.Value = 250;
            this.ch0ScaleBar.Visible = false;
            // 
            // FFT_Chart0
            // 
            chartArea1.Name = "ChartArea1";
            this.FFT_Chart0.ChartAreas.Add(chartArea1);
            this.FFT_Chart0.Enabled = false;
            this.FFT_Chart0.Location = new System.Drawing.Point(0, 0);
            this.FFT_Chart0.Name = "FFT_Chart0";
            this.FFT_Chart0.Size = new System.Drawing.Size(385, 156);
            this.FFT_Chart0.TabIndex = 109;
            this.FFT_Chart0.Text = "FFT_Chart0";
            this.FFT_Chart0.Visible = false;
            // 
            // panel_osc1
            // 
            this.panel_osc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc1.Controls.Add(this.labelOsc1);
            this.panel_osc1.Controls.Add(this.ch1type);
            this.panel_osc1.Controls.Add(this.ch1ScaleBar);
            this.panel_osc1.Controls.Add(this.FFT_Chart1);
            this.panel_osc1.Location = new System.Drawing.Point(577, 185);
            this.panel_osc1.Name = "panel_osc1";
            this.panel_osc1.Size = new System.Drawing.Size(419, 160);
            this.panel_osc1.TabIndex = 110;
            this.panel_osc1.Visible = false;
            // 
            // labelOsc1
            // 
            this.labelOsc1.AutoSize = true;
            this.labelOsc1.Location = new System.Drawing.Point(380, 0);
            this.labelOsc1.Name = "labelOsc1";
            this.labelOsc1.Size = new System.Drawing.Size(26, 13);
            this.labelOsc1.TabIndex = 111;
            this.labelOsc1.Text = "Ch2";
            this.labelOsc1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ch1type
            // 
            this.ch1type.AutoSize = true;
            this.ch1type.Location = new System.Drawing.Point(3, 0);
            this.ch1type.Name = "ch1type";
            this.ch1type.Size = new System.Drawing.Size(0, 13);
            this.ch1type.TabIndex = 112;
            // 
            // ch1ScaleBar
            // 
            this.ch1ScaleBar.AutoSize = false;
            this.ch1ScaleBar.Location = new System.Drawing.Point(385, 0);
            this.ch1ScaleBar.Maximum = 5000;
            this.ch1ScaleBar.Minimum = 1;
            this.ch1ScaleBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch1ScaleBar.Name = "ch1ScaleBar";
            this.ch1ScaleBar.Size = new System.Drawing.Size(30, 156);
            this.ch1ScaleBar.TabIndex = 113;
            this.ch1ScaleBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ch1ScaleBar.Value = 250;
            this.ch1ScaleBar.Visible = false;
            // 
            // FFT_Chart1
            // 
            chartArea2.Name = "ChartArea1";
            this.FFT_Chart1.ChartAreas.Add(chartArea2);
            this.FFT_Chart1.Enabled = false;
            this.FFT_Chart1.Location = new System.Drawing.Point(0, 0);
            this.FFT_Chart1.Name = "FFT_Chart1";
            this.FFT_Chart1.Size = new System.Drawing.Size(385, 156);
            this.FFT_Chart1.TabIndex = 114;
            this.FFT_Chart1.Text = "FFT_Chart1";
            this.FFT_Chart1.Visible = false;
            // 
            // panel_osc2
            // 
            this.panel_osc2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc2.Controls.Add(this.labelOsc2);
            this.panel_osc2.Controls.Add(this.ch2type);
            this.panel_osc2.Controls.Add(this.ch2ScaleBar);
            this.panel_osc2.Controls.Add(this.FFT_Chart2);
            this.panel_osc2.Location = new System.Drawing.Point(577, 345);
            this.panel_osc2.Name = "panel_osc2";
            this.panel_osc2.Size = new System.Drawing.Size(419, 160);
            this.panel_osc2.TabIndex = 115;
            this.panel_osc2.Visible = false;
            // 
            // labelOsc2
            // 
            this.labelOsc2.AutoSize = true;
            this.labelOsc2.Location = new System.Drawing.Point(380, 0);
            this.labelOsc2.Name = "labelOsc2";
            this.labelOsc2.Size = new System.Drawing.Size(26, 13);
            this.labelOsc2.TabIndex = 116;
            this.labelOsc2.Text = "Ch3";
            this.labelOsc2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ch2type
            // 
            this.ch2type.AutoSize = true;
            this.ch2type.Location = new System.Drawing.Point(3, 0);
            this.ch2type.Name = "ch2type";
            this.ch2type.Size = new System.Drawing.Size(0, 13);
            this.ch2type.TabIndex = 117;
            // 
            // ch2ScaleBar
            // 
            this.ch2ScaleBar.AutoSize = false;
            this.ch2ScaleBar.Location = new System.Drawing.Point(385, 0);
            this.ch2ScaleBar.Maximum = 5000;
            this.ch2ScaleBar.Minimum = 1;
            this.ch2ScaleBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch2ScaleBar.Name = "ch2ScaleBar";
            this.ch2ScaleBar.Size = new System.Drawing.Size(30, 156);
            this.ch2ScaleBar.TabIndex = 118;
            this.ch2ScaleBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ch2ScaleBar.Value = 250;
            this.ch2ScaleBar.Visible = false;
            // 
            // FFT_Chart2
            // 
            chartArea3.Name = "ChartArea1";
            this.FFT_Chart2.ChartAreas.Add(chartArea3);
            this.FFT_Chart2.Enabled = false;
            this.FFT_Chart2.Location = new System.Drawing.Point(0, 0);
            this.FFT_Chart2.Name = "FFT_Chart2";
            this.FFT_Chart2.Size = new System.Drawing.Size(385, 156);
            this.FFT_Chart2.TabIndex = 119;
            this.FFT_Chart2.Text = "FFT_Chart2";
            this.FFT_Chart2.Visible = false;
            // 
            // panel_osc3
            // 
            this.panel_osc3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc3.Controls.Add(this.labelOsc3);
            this.panel_osc3.Controls.Add(this.ch3type);
            this.panel_osc3.Controls.Add(this.ch3ScaleBar);
            this.panel_osc3.Controls.Add(this.FFT_Chart3);
            this.panel_osc3.Location = new System.Drawing.Point(577, 505);
            this.panel_osc3.Name = "panel_osc3";
            this.panel_osc3.Size = new System.Drawing.Size(419, 160);
            this.panel_osc3.TabIndex = 120;
            this.panel_osc3.Visible = false;
            // 
            // labelOsc3
            // 
            this.labelOsc3.AutoSize = true;
            this.labelOsc3.Location = new System.Drawing.Point(380, 0);
            this.labelOsc3.Name = "labelOsc3";
            this.labelOsc3.Size = new System.Drawing.Size(26, 13);
            this.labelOsc3.TabIndex = 121;
            this.labelOsc3.Text = "Ch4";
            this.labelOsc3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ch3type
            // 
            this.ch3type.AutoSize = true;
            this.ch3type.Location = new System.Drawing.Point(3, 0);
            this.ch3type.Name = "ch3type";
            this.ch3type.Size = new System.Drawing.Size(0, 13);
            this.ch3type.TabIndex = 122;
            // 
            // ch3ScaleBar
            // 
            this.ch3ScaleBar.AutoSize = false;
            this.ch3ScaleBar.Location = new System.Drawing.Point(385, 0);
            this.ch3ScaleBar.Maximum = 5000;
            this.ch3ScaleBar.Minimum = 1;
            this.ch3ScaleBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ch3ScaleBar.Name = "ch3ScaleBar";
            this.ch3ScaleBar.Size = new System.Drawing.Size(30, 156);
            this.ch3ScaleBar.TabIndex = 123;
            this.ch3ScaleBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ch3ScaleBar.Value = 250;
            this.ch3ScaleBar.Visible = false;
            // 
            // FFT_Chart3
            // 
            chartArea4.Name = "ChartArea1";
            this.FFT_Chart3.ChartAreas.Add(chartArea4);
            this.FFT_Chart3.Enabled = false;
            this.FFT_Chart3.Location = new System.Drawing.Point(0, 0);
            this.FFT_Chart3.Name = "FFT_Chart3";
            this.FFT_Chart3.Size = new System.Drawing.Size(385, 156);
            this.FFT_Chart3.TabIndex = 124;
            this.FFT_Chart3.Text = "FFT_Chart3";
            this.FFT_Chart3.Visible = false;
            // 
            // SleepLabel_osc0
            // 
            this.SleepLabel_osc0.AutoSize = true;
            this.SleepLabel_osc0.BackColor = System.Drawing.Color.Black;
            this.SleepLabel_osc0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SleepLabel_osc0.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.SleepLabel_osc0.Location = new System.Drawing.Point(755, 85);
            this.SleepLabel_osc0.Name = "SleepLabel_osc0";
            this.SleepLabel_osc0.Size = new System.Drawing.Size(90, 24);
            this.SleepLabel_osc0.TabIndex = 125;
            this.SleepLabel_osc0.Text = "Sleeping";
            this.SleepLabel_osc0.Visible = false;
            // 
            // SleepLabel_osc1
            // 
            this.SleepLabel_osc1.AutoSize = true;
            this.SleepLabel_osc1.BackColor = System.Drawing.Color.Black;
            this.SleepLabel_osc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SleepLabel_osc1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.SleepLabel_osc1.Location = new System.Drawing.Point(755, 245);
            this.SleepLabel_osc1.Name = "SleepLabel_osc1";
            this.SleepLabel_osc1.Size = new System.Drawing.Size(90, 24);
            this.SleepLabel_osc1.TabIndex = 126;
            this.SleepLabel_osc1.Text = "Sleeping";
            this.SleepLabel_osc1.Visible = false;
            // 
            // SleepLabel_osc2
            // 
            this.SleepLabel_osc2.AutoSize = true;
            this.SleepLabel_osc2.BackColor = System.Drawing.Color.Black;
            this.SleepLabel_osc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SleepLabel_osc2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.SleepLabel_osc2.Location = new System.Drawing.Point(755, 405);
            this.SleepLabel_osc2.Name = "SleepLabel_osc2";
            this.SleepLabel_osc2.Size = new System.Drawing.Size(90, 24);
            this.SleepLabel_osc2.TabIndex = 127;
            this.SleepLabel_osc2.Text = "Sleeping";
            this.SleepLabel_osc2.Visible = false;
            // 
            // SleepLabel_osc3
            // 
            this.SleepLabel_osc3.AutoSize = true;
            this.SleepLabel_osc3.BackColor = System.Drawing.Color.Black;
            this.SleepLabel_osc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SleepLabel_osc3.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.SleepLabel_osc3.Location = new System.Drawing.Point(755, 565);
            this.SleepLabel_osc3.Name = "SleepLabel_osc3";
            this.SleepLabel_osc3.Size = new System.Drawing.Size(90, 24);
            this.SleepLabel_osc3.TabIndex = 128;
            this.SleepLabel_osc3.Text = "Sleeping";
            this.SleepLabel_osc3.Visible = false;
            // 
            // Scope0SaturatedText
            // 
            this.Scope0SaturatedText.AutoSize = true;
            this.Scope0SaturatedText.BackColor = System.Drawing.Color.Black;
            this.Scope0SaturatedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scope0SaturatedText.ForeColor = System.Drawing.Color.Red;
            this.Scope0SaturatedText.Location = new System.Drawing.Point(755, 85);
            this.Scope0SaturatedText.Name = "Scope0SaturatedText";
            this.Scope0SaturatedText.Size = new System.Drawing.Size(100, 24);
            this.Scope0SaturatedText.TabIndex = 129;
            this.Scope0SaturatedText.Text = "Saturated";
            this.Scope0SaturatedText.Visible = false;
            // 
            // Scope1SaturatedText
            // 
            this.Scope1SaturatedText.AutoSize = true;
            this.Scope1SaturatedText.BackColor = System.Drawing.Color.Black;
            this.Scope1SaturatedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scope1SaturatedText.ForeColor = System.Drawing.Color.Red;
            this.Scope1SaturatedText.Location = new System.Drawing.Point(755, 245);
            this.Scope1SaturatedText.Name = "Scope1SaturatedText";
            this.Scope1SaturatedText.Size = new System.Drawing.Size(100, 24);
            this.Scope1SaturatedText.TabIndex = 130;
            this.Scope1SaturatedText.Text = "Saturated";
            this.Scope1SaturatedText.Visible = false;
            // 
            // Scope2SaturatedText
            // 
            this.Scope2SaturatedText.AutoSize = true;
            this.Scope2SaturatedText.BackColor = System.Drawing.Color.Black;
            this.Scope2SaturatedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scope2SaturatedText.ForeColor = System.Drawing.Color.Red;
            this.Scope2SaturatedText.Location = new System.Drawing.Point(755, 405);
            this.Scope2SaturatedText.Name = "Scope2SaturatedText";
            this.Scope2SaturatedText.Size = new System.Drawing.Size(100, 24);
            this.Scope2SaturatedText.TabIndex = 131;
            this.Scope2SaturatedText.Text = "Saturated";
            this.Scope2SaturatedText.Visible = false;
            // 
            // Scope3SaturatedText
            // 
            this.Scope3SaturatedText.AutoSize = true;
            this.Scope3SaturatedText.BackColor = System.Drawing.Color.Black;
            this.Scope3SaturatedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Scope3SaturatedText.ForeColor = System.Drawing.Color.Red;
            this.Scope3SaturatedText.Location = new System.Drawing.Point(755, 565);
            this.Scope3SaturatedText.Name = "Scope3SaturatedText";
            this.Scope3SaturatedText.Size = new System.Drawing.Size(100, 24);
            this.Scope3SaturatedText.TabIndex = 132;
            this.Scope3SaturatedText.Text = "Saturated";
            this.Scope3SaturatedText.Visible = false;
            // 
            // JallatiaGUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 691);
            this.Controls.Add(this.Scope0SaturatedText);
            this.Controls.Add(this.Scope1SaturatedText);
            this.Controls.Add(this.Scope2SaturatedText);
            this.Controls.Add(this.Scope3SaturatedText);
            this.Controls.Add(this.SleepLabel_osc0);
            this.Controls.Add(this.SleepLabel_osc1);
            this.Controls.Add(this.SleepLabel_osc2);
            this.Controls.Add(this.SleepLabel_osc3);
            this.Controls.Add(this.panel_osc3);
            this.Controls.Add(this.panel_osc2);
            this.Controls.Add(this.panel_osc1);
            this.Controls.Add(this.panel_osc0);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_settings);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(1024, 730);
            this.MinimumSize = new System.Drawing.Size(1024, 730);
            this.Name = "JallatiaGUI";
            this.Text = "Jallatia ezPyro Flame Demo";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_settings.ResumeLayout(false);
            this.groupBox_Connection.ResumeLayout(false);
            this.groupBox_Connection.PerformLayout();
            this.groupBox_KitType.ResumeLayout(false);
            this.groupBox_KitType.PerformLayout();
            this.groupBox_OpticalFilters.ResumeLayout(false);
            this.groupBox_OpticalFilters.PerformLayout();
            this.groupBox_LiveData.ResumeLayout(false);
            this.groupBox_LiveData.PerformLayout();
            this.panel_main.ResumeLayout(false);
            this.groupBox_AlgoSettings.ResumeLayout(false);
            this.groupBox_AlgoSettings.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureflame)).EndInit();
            this.groupBox_SignalVis.ResumeLayout(false);
            this.groupBox_SignalVis.PerformLayout();
            this.gpbFlaStrength.ResumeLayout(false);
            this.gpbFlaStrength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkbFFTMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.groupBox_LiveData1.ResumeLayout(false);
            this.panelFreq.ResumeLayout(false);
            this.PowerModeBox.ResumeLayout(false);
            this.SleepWakeUpBox.ResumeLayout(false);
            this.panel_osc0.ResumeLayout(false);
            this.panel_osc0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch0ScaleBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart0)).EndInit();
            this.panel_osc1.ResumeLayout(false);
            this.panel_osc1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1ScaleBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart1)).EndInit();
            this.panel_osc2.ResumeLayout(false);
            this.panel_osc2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch2ScaleBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart2)).EndInit();
            this.panel_osc3.ResumeLayout(false);
            this.panel_osc3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch3ScaleBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FFT_Chart3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem oscilloscopeFullViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oscilloscopeNormalViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel label_status;
        private System.Windows.Forms.ToolStripStatusLabel writeStatus;
        private System.Windows.Forms.ToolStripStatusLabel status_firmware;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_FlameAlgo;
        private System.Windows.Forms.Timer timerConnection;
        private System.Windows.Forms.Panel panel_settings;
        private System.Windows.Forms.GroupBox groupBox_Connection;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_KitType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SamplePeriod;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox set_gain1;
        private System.Windows.Forms.ComboBox Ch0HPF;
        private System.Windows.Forms.ComboBox Ch0LPF;
        private System.Windows.Forms.ComboBox Ch0Trans;
        private System.Windows.Forms.ComboBox set_gain2;
        private System.Windows.Forms.ComboBox Ch1HPF;
        private System.Windows.Forms.ComboBox Ch1LPF;
        private System.Windows.Forms.ComboBox Ch1Trans;
        private System.Windows.Forms.ComboBox set_gain3;
        private System.Windows.Forms.ComboBox Ch2HPF;
        private System.Windows.Forms.ComboBox Ch2LPF;
        private System.Windows.Forms.ComboBox Ch2Trans;
        private System.Windows.Forms.ComboBox set_gain4;
        private System.Windows.Forms.ComboBox Ch3HPF;
        private System.Windows.Forms.ComboBox Ch3LPF;
        private System.Windows.Forms.ComboBox Ch3Trans;
        private System.Windows.Forms.GroupBox groupBox_OpticalFilters;
        private System.Windows.Forms.ComboBox comboBoxLab0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBoxLab1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxLab2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxLab3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox_LiveData;
        private System.Windows.Forms.Label msch0;
        private System.Windows.Forms.Label msch1;
        private System.Windows.Forms.Label msch2;
        private System.Windows.Forms.Label msch3;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.GroupBox groupBox_AlgoSettings;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboEnableAlgo;
        private System.Windows.Forms.Label label_Window;
        private System.Windows.Forms.ComboBox combo_Window;
        private System.Windows.Forms.Label label_Thr1;
        private System.Windows.Forms.TextBox Human_ThresholdRatio;
        private System.Windows.Forms.Label label_Thr2;
        private System.Windows.Forms.TextBox Reject_ThresholdRatio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox HumanSigMultiplier;
        private System.Windows.Forms.TextBox RejectMultiplier;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Flame1Multiplier;
        private System.Windows.Forms.TextBox Flame2Multiplier;
        private System.Windows.Forms.Button ApplySignalMultipliers;
        private System.Windows.Forms.Label FreqApplyLabel;
        private System.Windows.Forms.Label LowFreqLabel;
        private System.Windows.Forms.TextBox LowFreqInput;
        private System.Windows.Forms.Label HighFreqLabel;
        private System.Windows.Forms.TextBox HighFreqInput;
        private System.Windows.Forms.Button ApplyFreqSum;
        private System.Windows.Forms.Label ActualFreqBins;
        private System.Windows.Forms.Label LowFreqBinUsed;
        private System.Windows.Forms.Label HighFreqBinUsed;
        private System.Windows.Forms.Label FFTBinWidthLabel;
        private System.Windows.Forms.Label WindowTimeLabel;
        private System.Windows.Forms.ComboBox combo_Th0;
        private System.Windows.Forms.ComboBox combo_Th1;
        private System.Windows.Forms.ComboBox combo_Th2;
        private System.Windows.Forms.ComboBox combo_Th3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureflame;
        private System.Windows.Forms.Label label_Flame3;
        private System.Windows.Forms.Label label_Flame2;
        private System.Windows.Forms.Label label_Flame1;
        private System.Windows.Forms.GroupBox groupBox_SignalVis;
        private System.Windows.Forms.RadioButton radio3Mag;
        private System.Windows.Forms.RadioButton radio2FFT;
        private System.Windows.Forms.RadioButton radio1Raw;
        private System.Windows.Forms.GroupBox gpbFlaStrength;
        private System.Windows.Forms.Label label_FFTBars;
        private System.Windows.Forms.TrackBar trkbFFTMax;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.GroupBox groupBox_LiveData1;
        private System.Windows.Forms.Panel panelFreq;
        private System.Windows.Forms.GroupBox PowerModeBox;
        private System.Windows.Forms.Button PowerButton;
        private System.Windows.Forms.GroupBox SleepWakeUpBox;
        private System.Windows.Forms.Button GoToSleepButton;
        private System.Windows.Forms.Button WakeUpButton;
        private System.Windows.Forms.Button WUP_View;
        private System.Windows.Forms.Panel panel_osc0;
        private System.Windows.Forms.Label labelOsc0;
        private System.Windows.Forms.Label ch0type;
        private System.Windows.Forms.TrackBar ch0ScaleBar;
        private System.Windows.Forms.DataVisualization.Charting.Chart FFT_Chart0;
        private System.Windows.Forms.Panel panel_osc1;
        private System.Windows.Forms.Label labelOsc1;
        private System.Windows.Forms.Label ch1type;
        private System.Windows.Forms.TrackBar ch1ScaleBar;
        private System.Windows.Forms.DataVisualization.Charting.Chart FFT_Chart1;
        private System.Windows.Forms.Panel panel_osc2;
        private System.Windows.Forms.Label labelOsc2;
        private System.Windows.Forms.Label ch2type;
        private System.Windows.Forms.TrackBar ch2ScaleBar;
        private System.Windows.Forms.DataVisualization.Charting.Chart FFT_Chart2;
        private System.Windows.Forms.Panel panel_osc3;
        private System.Windows.Forms.Label labelOsc3;
        private System.Windows.Forms.Label ch3type;
        private System.Windows.Forms.TrackBar ch3ScaleBar;
        private System.Windows.Forms.DataVisualization.Charting.Chart FFT_Chart3;
        private System.Windows.Forms.Label SleepLabel_osc0;
        private System.Windows.Forms.Label SleepLabel_osc1;
        private System.Windows.Forms.Label SleepLabel_osc2;
        private System.Windows.Forms.Label SleepLabel_osc3;
        private System.Windows.Forms.Label Scope0SaturatedText;
        private System.Windows.Forms.Label Scope1SaturatedText;
        private System.Windows.Forms.Label Scope2SaturatedText;
        private System.Windows.Forms.Label Scope3SaturatedText;
    }
}
