namespace Jallatia
{
    partial class main_Pegasus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jallatia.main_Pegasus));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Console = new System.Windows.Forms.TextBox();
            this.panel_osc0 = new System.Windows.Forms.Panel();
            this.labelCh0 = new System.Windows.Forms.Label();
            this.panel_osc1 = new System.Windows.Forms.Panel();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.timer_Gesture = new System.Windows.Forms.Timer(this.components);
            this.timer_Image = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showConsoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fullScreenScopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oscilloscopeNormalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amsProximityArrowLogo = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFreq = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pic_up = new System.Windows.Forms.PictureBox();
            this.pic_down = new System.Windows.Forms.PictureBox();
            this.pic_left = new System.Windows.Forms.PictureBox();
            this.pic_right = new System.Windows.Forms.PictureBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureAMS = new System.Windows.Forms.PictureBox();
            this.pic_Recede = new System.Windows.Forms.PictureBox();
            this.pic_Approach = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label_firmware = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusWrite = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.selectSleep = new System.Windows.Forms.Button();
            this.selectGesture = new System.Windows.Forms.CheckBox();
            this.selectPresence = new System.Windows.Forms.CheckBox();
            this.buttonRotateCCW = new System.Windows.Forms.Button();
            this.buttonRotateCW = new System.Windows.Forms.Button();
            this.LowPower = new System.Windows.Forms.CheckBox();
            this.panel_osc2 = new System.Windows.Forms.Panel();
            this.labelCh2 = new System.Windows.Forms.Label();
            this.panel_osc3 = new System.Windows.Forms.Panel();
            this.labelCh3 = new System.Windows.Forms.Label();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabAlgo = new System.Windows.Forms.TabPage();
            this.panelGesture = new System.Windows.Forms.Panel();
            this.labelGesture = new System.Windows.Forms.Label();
            this.buttonDefaultsGes = new System.Windows.Forms.Button();
            this.textBoxSpread = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.textBoxThr = new System.Windows.Forms.TextBox();
            this.textBoxSize = new System.Windows.Forms.TextBox();
            this.labelThrG = new System.Windows.Forms.Label();
            this.labelWinSizeG = new System.Windows.Forms.Label();
            this.panelProximity = new System.Windows.Forms.Panel();
            this.comboBoxChannels = new System.Windows.Forms.ComboBox();
            this.buttonDefaultsPrs = new System.Windows.Forms.Button();
            this.textBoxThrPrs = new System.Windows.Forms.TextBox();
            this.textBoxSizePrs = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelPresence = new System.Windows.Forms.Label();
            this.tabAsic = new System.Windows.Forms.TabPage();
            this.Trans3 = new System.Windows.Forms.ComboBox();
            this.Trans2 = new System.Windows.Forms.ComboBox();
            this.Trans1 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Trans0 = new System.Windows.Forms.ComboBox();
            this.LPF = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.HPF3 = new System.Windows.Forms.ComboBox();
            this.HPF2 = new System.Windows.Forms.ComboBox();
            this.HPF1 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.HPF0 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.asicGain3 = new System.Windows.Forms.ComboBox();
            this.asicGain2 = new System.Windows.Forms.ComboBox();
            this.asicGain1 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.asicCh0 = new System.Windows.Forms.Button();
            this.asicCh3 = new System.Windows.Forms.Button();
            this.asicCh2 = new System.Windows.Forms.Button();
            this.asicCh1 = new System.Windows.Forms.Button();
            this.asicGain0 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.asicRate = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tabSleep = new System.Windows.Forms.TabPage();
            this.wakeChannel = new System.Windows.Forms.NumericUpDown();
            this.labelWakeChannel = new System.Windows.Forms.Label();
            this.wakeSamples = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.wakeThr4 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonRefreshWake = new System.Windows.Forms.Button();
            this.wakeThr3 = new System.Windows.Forms.NumericUpDown();
            this.wakeThr1 = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.wakeThr2 = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.tabSys = new System.Windows.Forms.TabPage();
            this.groupBoxOrient = new System.Windows.Forms.GroupBox();
            this.pictureOrient0 = new System.Windows.Forms.PictureBox();
            this.pictureOrient1 = new System.Windows.Forms.PictureBox();
            this.pictureOrient2 = new System.Windows.Forms.PictureBox();
            this.pictureOrient3 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelTrigGes = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSens = new System.Windows.Forms.Label();
            this.trackBarGes = new System.Windows.Forms.TrackBar();
            this.panelTrigProx = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.labelSensP = new System.Windows.Forms.Label();
            this.trackBarProx = new System.Windows.Forms.TrackBar();
            this.pictureBoxDemo = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.asicDisable = new System.Windows.Forms.Button();
            this.asicEnable = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuConsole = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListOrient = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            this.panel_osc0.SuspendLayout();
            this.panel_osc1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Recede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Approach)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel_osc2.SuspendLayout();
            this.panel_osc3.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabAlgo.SuspendLayout();
            this.panelGesture.SuspendLayout();
            this.panelProximity.SuspendLayout();
            this.tabAsic.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.asicRate)).BeginInit();
            this.tabSleep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wakeChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr2)).BeginInit();
            this.tabSys.SuspendLayout();
            this.groupBoxOrient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panelTrigGes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGes)).BeginInit();
            this.panelTrigProx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarProx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDemo)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.contextMenuConsole.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.contextMenuConsole;
            this.groupBox1.Controls.Add(this.Console);
            this.groupBox1.Location = new System.Drawing.Point(364, 527);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 131);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Console";
            // 
            // Console
            // 
            this.Console.ContextMenuStrip = this.contextMenuConsole;
            this.Console.Location = new System.Drawing.Point(6, 16);
            this.Console.Multiline = true;
            this.Console.Name = "Console";
            this.Console.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Console.Size = new System.Drawing.Size(656, 109);
            this.Console.TabIndex = 0;
            // 
            // panel_osc0
            // 
            this.panel_osc0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc0.Controls.Add(this.labelCh0);
            this.panel_osc0.Location = new System.Drawing.Point(364, 16);
            this.panel_osc0.Name = "panel_osc0";
            this.panel_osc0.Size = new System.Drawing.Size(333, 250);
            this.panel_osc0.TabIndex = 3;
            // 
            // labelCh0
            // 
            this.labelCh0.AutoSize = true;
            this.labelCh0.BackColor = System.Drawing.Color.White;
            this.labelCh0.Location = new System.Drawing.Point(268, 4);
            this.labelCh0.Name = "labelCh0";
            this.labelCh0.Size = new System.Drawing.Size(55, 13);
            this.labelCh0.TabIndex = 0;
            this.labelCh0.Text = "Channel 0";
            // 
            // panel_osc1
            // 
            this.panel_osc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc1.Controls.Add(this.labelCh1);
            this.panel_osc1.Location = new System.Drawing.Point(364, 272);
            this.panel_osc1.Name = "panel_osc1";
            this.panel_osc1.Size = new System.Drawing.Size(333, 250);
            this.panel_osc1.TabIndex = 4;
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.BackColor = System.Drawing.Color.White;
            this.labelCh1.Location = new System.Drawing.Point(268, 4);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(55, 13);
            this.labelCh1.TabIndex = 1;
            this.labelCh1.Text = "Channel 1";
            // 
            // timer_Gesture
            // 
            this.timer_Gesture.Interval = 25;
            this.timer_Gesture.Tick += new System.EventHandler(this.timer_Gesture_Tick);
            // 
            // timer_Image
            // 
            this.timer_Image.Interval = 750;
            this.timer_Image.Tick += new System.EventHandler(this.timer_Image_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 676);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1050, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.saveToolStripMenuItem.MergeIndex = 10;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveToolStripMenuItem.Text = "Save to CSV";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disconnectMenu});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // disconnectMenu
            // 
            this.disconnectMenu.Name = "disconnectMenu";
            this.disconnectMenu.Size = new System.Drawing.Size(133, 22);
            this.disconnectMenu.Text = "Disconnect";
            this.disconnectMenu.Click += new System.EventHandler(this.disconnectMenu_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showConsoleToolStripMenuItem,
            this.toolStripSeparator1,
            this.fullScreenScopeToolStripMenuItem,
            this.oscilloscopeNormalViewToolStripMenuItem,
            this.amsProximityArrowLogo});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // showConsoleToolStripMenuItem
            // 
            this.showConsoleToolStripMenuItem.Name = "showConsoleToolStripMenuItem";
            this.showConsoleToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.showConsoleToolStripMenuItem.Text = "Show Console";
            this.showConsoleToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // fullScreenScopeToolStripMenuItem
            // 
            this.fullScreenScopeToolStripMenuItem.Name = "fullScreenScopeToolStripMenuItem";
            this.fullScreenScopeToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.fullScreenScopeToolStripMenuItem.Text = "Oscilloscope Full View";
            this.fullScreenScopeToolStripMenuItem.Click += new System.EventHandler(this.fullScreenScopeToolStripMenuItem_Click);
            // 
            // oscilloscopeNormalViewToolStripMenuItem
            // 
            this.oscilloscopeNormalViewToolStripMenuItem.Name = "oscilloscopeNormalViewToolStripMenuItem";
            this.oscilloscopeNormalViewToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.oscilloscopeNormalViewToolStripMenuItem.Text = "Oscilloscope Normal View";
            this.oscilloscopeNormalViewToolStripMenuItem.Click += new System.EventHandler(this.oscilloscopeNormalViewToolStripMenuItem_Click);
            // 
            // amsProximityArrowLogo
            // 
            this.amsProximityArrowLogo.Name = "amsProximityArrowLogo";
            this.amsProximityArrowLogo.Size = new System.Drawing.Size(212, 22);
            this.amsProximityArrowLogo.Text = "Show Proximity Arrows";
            this.amsProximityArrowLogo.Visible = false;
            this.amsProximityArrowLogo.Click += new System.EventHandler(this.amsProximityArrowLogo_Click);
            // 
            // panelFreq
            // 
            this.panelFreq.BackColor = System.Drawing.SystemColors.Control;
            this.panelFreq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFreq.Location = new System.Drawing.Point(45, 310);
            this.panelFreq.Name = "panelFreq";
            this.panelFreq.Size = new System.Drawing.Size(204, 35);
            this.panelFreq.TabIndex = 29;
            this.panelFreq.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pic_up);
            this.groupBox3.Controls.Add(this.pic_down);
            this.groupBox3.Controls.Add(this.pic_left);
            this.groupBox3.Controls.Add(this.pic_right);
            this.groupBox3.Controls.Add(this.labelMode);
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.pictureAMS);
            this.groupBox3.Controls.Add(this.pic_Recede);
            this.groupBox3.Controls.Add(this.pic_Approach);
            this.groupBox3.Location = new System.Drawing.Point(62, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 287);
            this.groupBox3.TabIndex = 48;
            this.groupBox3.TabStop = false;
            // 
            // pic_up
            // 
            this.pic_up.Image = global::GestureDemo.Properties.Resources.arrow_up;
            this.pic_up.Location = new System.Drawing.Point(67, 126);
            this.pic_up.Name = "pic_up";
            this.pic_up.Size = new System.Drawing.Size(162, 141);
            this.pic_up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_up.TabIndex = 53;
            this.pic_up.TabStop = false;
            // 
            // pic_down
            // 
            this.pic_down.Image = global::GestureDemo.Properties.Resources.arrow_down;
            this.pic_down.Location = new System.Drawing.Point(67, 126);
            this.pic_down.Name = "pic_down";
            this.pic_down.Size = new System.Drawing.Size(162, 141);
            this.pic_down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_down.TabIndex = 54;
            this.pic_down.TabStop = false;
            // 
            // pic_left
            // 
            this.pic_left.Image = global::GestureDemo.Properties.Resources.arrow_left;
            this.pic_left.Location = new System.Drawing.Point(67, 126);
            this.pic_left.Name = "pic_left";
            this.pic_left.Size = new System.Drawing.Size(162, 141);
            this.pic_left.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_left.TabIndex = 55;
            this.pic_left.TabStop = false;
            // 
            // pic_right
            // 
            this.pic_right.Image = global::GestureDemo.Properties.Resources.arrow_right;
            this.pic_right.Location = new System.Drawing.Point(67, 126);
            this.pic_right.Name = "pic_right";
            this.pic_right.Size = new System.Drawing.Size(162, 141);
            this.pic_right.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_right.TabIndex = 56;
            this.pic_right.TabStop = false;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMode.Location = new System.Drawing.Point(90, 84);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(108, 48);
            this.labelMode.TabIndex = 52;
            this.labelMode.Text = "\r\nlabelMode";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(32, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(224, 51);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 51;
            this.pictureBox2.TabStop = false;
            // 
            // pictureAMS
            // 
            this.pictureAMS.Location = new System.Drawing.Point(68, 125);
            this.pictureAMS.Name = "pictureAMS";
            this.pictureAMS.Size = new System.Drawing.Size(159, 140);
            this.pictureAMS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureAMS.TabIndex = 65;
            this.pictureAMS.TabStop = false;
            this.pictureAMS.Visible = false;
            // 
            // pic_Recede
            // 
            this.pic_Recede.Image = global::GestureDemo.Properties.Resources.Receding;
            this.pic_Recede.Location = new System.Drawing.Point(66, 125);
            this.pic_Recede.Name = "pic_Recede";
            this.pic_Recede.Size = new System.Drawing.Size(162, 141);
            this.pic_Recede.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Recede.TabIndex = 63;
            this.pic_Recede.TabStop = false;
            this.pic_Recede.Visible = false;
            // 
            // pic_Approach
            // 
            this.pic_Approach.Image = global::GestureDemo.Properties.Resources.Approaching;
            this.pic_Approach.Location = new System.Drawing.Point(66, 124);
            this.pic_Approach.Name = "pic_Approach";
            this.pic_Approach.Size = new System.Drawing.Size(162, 141);
            this.pic_Approach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Approach.TabIndex = 62;
            this.pic_Approach.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_firmware,
            this.statusWrite,
            this.label_status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1050, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label_firmware
            // 
            this.label_firmware.Name = "label_firmware";
            this.label_firmware.Size = new System.Drawing.Size(947, 17);
            this.label_firmware.Spring = true;
            this.label_firmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // label_status
            // 
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(88, 17);
            this.label_status.Text = "No Connection";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerMain
            // 
            this.timerMain.Enabled = true;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.Tag = "";
            // 
            // selectSleep
            // 
            this.selectSleep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.selectSleep.Location = new System.Drawing.Point(12, 308);
            this.selectSleep.Name = "selectSleep";
            this.selectSleep.Size = new System.Drawing.Size(38, 176);
            this.selectSleep.TabIndex = 58;
            this.selectSleep.Text = "G\r\nO\r\n\r\nT\r\nO\r\n\r\nS\r\nL\r\nE\r\nE\r\nP";
            this.toolTip1.SetToolTip(this.selectSleep, "Put the device into Sleep Mode\r\nPerform a gesture to Wake-Up device\r\n(only availab" +
        "le in firmware version v3.4 and above)");
            this.selectSleep.UseVisualStyleBackColor = true;
            this.selectSleep.Click += new System.EventHandler(this.selectSleep_Click);
            // 
            // selectGesture
            // 
            this.selectGesture.Appearance = System.Windows.Forms.Appearance.Button;
            this.selectGesture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectGesture.Location = new System.Drawing.Point(12, 16);
            this.selectGesture.Name = "selectGesture";
            this.selectGesture.Size = new System.Drawing.Size(38, 137);
            this.selectGesture.TabIndex = 57;
            this.selectGesture.Text = "G\r\nE\r\nS\r\nT\r\nU\r\nR\r\nE";
            this.selectGesture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.selectGesture, "Put the device into Gesture Mode\r\nUses all four pixels to determine \r\ndirectional ge" +
        "stures.");
            this.selectGesture.UseVisualStyleBackColor = true;
            this.selectGesture.Click += new System.EventHandler(this.selectGesture_Click);
            // 
            // selectPresence
            // 
            this.selectPresence.Appearance = System.Windows.Forms.Appearance.Button;
            this.selectPresence.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectPresence.Location = new System.Drawing.Point(12, 162);
            this.selectPresence.Name = "selectPresence";
            this.selectPresence.Size = new System.Drawing.Size(38, 137);
            this.selectPresence.TabIndex = 59;
            this.selectPresence.Text = "P\r\nR\r\nE\r\nS\r\nE\r\nN\r\nC\r\nE";
            this.selectPresence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.selectPresence, "Put the device into Presence Mode");
            this.selectPresence.UseVisualStyleBackColor = true;
            this.selectPresence.Click += new System.EventHandler(this.selectPresence_Click);
            // 
            // buttonRotateCCW
            // 
            this.buttonRotateCCW.Image = global::GestureDemo.Properties.Resources.rotate_icon_ccw;
            this.buttonRotateCCW.Location = new System.Drawing.Point(127, 64);
            this.buttonRotateCCW.Name = "buttonRotateCCW";
            this.buttonRotateCCW.Size = new System.Drawing.Size(47, 40);
            this.buttonRotateCCW.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonRotateCCW, "Counter-Clock-Wise rotation of the sensor");
            this.buttonRotateCCW.UseVisualStyleBackColor = true;
            this.buttonRotateCCW.Click += new System.EventHandler(this.buttonRotateCCW_Click);
            // 
            // buttonRotateCW
            // 
            this.buttonRotateCW.Image = global::GestureDemo.Properties.Resources.rotate_icon_cw;
            this.buttonRotateCW.Location = new System.Drawing.Point(126, 18);
            this.buttonRotateCW.Name = "buttonRotateCW";
            this.buttonRotateCW.Size = new System.Drawing.Size(47, 40);
            this.buttonRotateCW.TabIndex = 4;
            this.toolTip1.SetToolTip(this.buttonRotateCW, "Clock-Wise rotation of the sensor");
            this.buttonRotateCW.UseVisualStyleBackColor = true;
            this.buttonRotateCW.Click += new System.EventHandler(this.buttonRotateCW_Click);
            // 
            // LowPower
            // 
            this.LowPower.Appearance = System.Windows.Forms.Appearance.Button;
            this.LowPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LowPower.Location = new System.Drawing.Point(12, 492);
            this.LowPower.Name = "LowPower";
            this.LowPower.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LowPower.Size = new System.Drawing.Size(38, 157);
            this.LowPower.TabIndex = 60;
            this.LowPower.Text = "LOW    POWER";
            this.LowPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.LowPower, "Put the device into Presence Mode");
            this.LowPower.UseVisualStyleBackColor = true;
            this.LowPower.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LowPower_MouseClick);
            // 
            // panel_osc2
            // 
            this.panel_osc2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc2.Controls.Add(this.labelCh2);
            this.panel_osc2.Location = new System.Drawing.Point(701, 16);
            this.panel_osc2.Name = "panel_osc2";
            this.panel_osc2.Size = new System.Drawing.Size(333, 250);
            this.panel_osc2.TabIndex = 4;
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.BackColor = System.Drawing.Color.White;
            this.labelCh2.Location = new System.Drawing.Point(268, 4);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(55, 13);
            this.labelCh2.TabIndex = 1;
            this.labelCh2.Text = "Channel 2";
            // 
            // panel_osc3
            // 
            this.panel_osc3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_osc3.Controls.Add(this.labelCh3);
            this.panel_osc3.Location = new System.Drawing.Point(701, 272);
            this.panel_osc3.Name = "panel_osc3";
            this.panel_osc3.Size = new System.Drawing.Size(333, 250);
            this.panel_osc3.TabIndex = 51;
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.BackColor = System.Drawing.Color.White;
            this.labelCh3.Location = new System.Drawing.Point(268, 4);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(55, 13);
            this.labelCh3.TabIndex = 1;
            this.labelCh3.Text = "Channel 3";
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.panelFreq);
            this.groupBoxSettings.Controls.Add(this.tabControl2);
            this.groupBoxSettings.Location = new System.Drawing.Point(62, 304);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(295, 352);
            this.groupBoxSettings.TabIndex = 52;
            this.groupBoxSettings.TabStop = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabAlgo);
            this.tabControl2.Controls.Add(this.tabAsic);
            this.tabControl2.Controls.Add(this.tabSleep);
            this.tabControl2.Controls.Add(this.tabSys);
            this.tabControl2.ImageList = this.imageList1;
            this.tabControl2.Location = new System.Drawing.Point(5, 11);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(284, 293);
            this.tabControl2.TabIndex = 37;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabAlgo
            // 
            this.tabAlgo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAlgo.Controls.Add(this.panelGesture);
            this.tabAlgo.Controls.Add(this.panelProximity);
            this.tabAlgo.Location = new System.Drawing.Point(4, 23);
            this.tabAlgo.Name = "tabAlgo";
            this.tabAlgo.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlgo.Size = new System.Drawing.Size(276, 266);
            this.tabAlgo.TabIndex = 0;
            this.tabAlgo.Text = "Algorithm";
            this.tabAlgo.UseVisualStyleBackColor = true;
            // 
            // panelGesture
            // 
            this.panelGesture.Controls.Add(this.labelGesture);
            this.panelGesture.Controls.Add(this.buttonDefaultsGes);
            this.panelGesture.Controls.Add(this.textBoxSpread);
            this.panelGesture.Controls.Add(this.label);
            this.panelGesture.Controls.Add(this.textBoxThr);
            this.panelGesture.Controls.Add(this.textBoxSize);
            this.panelGesture.Controls.Add(this.labelThrG);
            this.panelGesture.Controls.Add(this.labelWinSizeG);
            this.panelGesture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGesture.Location = new System.Drawing.Point(3, 3);
            this.panelGesture.Name = "panelGesture";
            this.panelGesture.Size = new System.Drawing.Size(268, 258);
            this.panelGesture.TabIndex = 0;
            // 
            // labelGesture
            // 
            this.labelGesture.AutoSize = true;
            this.labelGesture.Location = new System.Drawing.Point(68, 14);
            this.labelGesture.Name = "labelGesture";
            this.labelGesture.Size = new System.Drawing.Size(128, 13);
            this.labelGesture.TabIndex = 69;
            this.labelGesture.Text = "Gesture Algorithm Version";
            // 
            // buttonDefaultsGes
            // 
            this.buttonDefaultsGes.Location = new System.Drawing.Point(80, 201);
            this.buttonDefaultsGes.Name = "buttonDefaultsGes";
            this.buttonDefaultsGes.Size = new System.Drawing.Size(104, 30);
            this.buttonDefaultsGes.TabIndex = 65;
            this.buttonDefaultsGes.Text = "Set Defaults";
            this.buttonDefaultsGes.UseVisualStyleBackColor = true;
            this.buttonDefaultsGes.Click += new System.EventHandler(this.buttonDefaults_Click);
            // 
            // textBoxSpread
            // 
            this.textBoxSpread.Enabled = false;
            this.textBoxSpread.Location = new System.Drawing.Point(157, 147);
            this.textBoxSpread.Name = "textBoxSpread";
            this.textBoxSpread.Size = new System.Drawing.Size(62, 20);
            this.textBoxSpread.TabIndex = 64;
            this.textBoxSpread.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSpread_KeyDown);
            this.textBoxSpread.Leave += new System.EventHandler(this.textBoxSpread_Leave);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(77, 150);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(75, 13);
            this.label.TabIndex = 63;
            this.label.Text = "Peak Spread :";
            // 
            // textBoxThr
            // 
            this.textBoxThr.Enabled = false;
            this.textBoxThr.Location = new System.Drawing.Point(157, 97);
            this.textBoxThr.Name = "textBoxThr";
            this.textBoxThr.Size = new System.Drawing.Size(62, 20);
            this.textBoxThr.TabIndex = 58;
            this.textBoxThr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxThr_KeyDown);
            this.textBoxThr.Leave += new System.EventHandler(this.textBoxThr_Leave);
            // 
            // textBoxSize
            // 
            this.textBoxSize.Enabled = false;
            this.textBoxSize.Location = new System.Drawing.Point(157, 47);
            this.textBoxSize.Name = "textBoxSize";
            this.textBoxSize.Size = new System.Drawing.Size(62, 20);
            this.textBoxSize.TabIndex = 57;
            this.textBoxSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSize_KeyDown);
            this.textBoxSize.Leave += new System.EventHandler(this.textBoxSize_Leave);
            // 
            // labelThrG
            // 
            this.labelThrG.AutoSize = true;
            this.labelThrG.Location = new System.Drawing.Point(43, 100);
            this.labelThrG.Name = "labelThrG";
            this.labelThrG.Size = new System.Drawing.Size(109, 13);
            this.labelThrG.TabIndex = 54;
            this.labelThrG.Text = "Detection Threshold :";
            // 
            // labelWinSizeG
            // 
            this.labelWinSizeG.AutoSize = true;
            this.labelWinSizeG.Location = new System.Drawing.Point(77, 50);
            this.labelWinSizeG.Name = "labelWinSizeG";
            this.labelWinSizeG.Size = new System.Drawing.Size(75, 13);
            this.labelWinSizeG.TabIndex = 53;
            this.labelWinSizeG.Text = "Window Size :";
            // 
            // panelProximity
            // 
            this.panelProximity.Controls.Add(this.comboBoxChannels);
            this.panelProximity.Controls.Add(this.buttonDefaultsPrs);
            this.panelProximity.Controls.Add(this.textBoxThrPrs);
            this.panelProximity.Controls.Add(this.textBoxSizePrs);
            this.panelProximity.Controls.Add(this.label7);
            this.panelProximity.Controls.Add(this.label12);
            this.panelProximity.Controls.Add(this.labelPresence);
            this.panelProximity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProximity.Location = new System.Drawing.Point(3, 3);
            this.panelProximity.Name = "panelProximity";
            this.panelProximity.Size = new System.Drawing.Size(268, 258);
            this.panelProximity.TabIndex = 70;
            this.panelProximity.Paint += new System.Windows.Forms.PaintEventHandler(this.panelProximity_Paint);
            // 
            // comboBoxChannels
            // 
            this.comboBoxChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannels.Enabled = false;
            this.comboBoxChannels.FormattingEnabled = true;
            this.comboBoxChannels.Items.AddRange(new object[] {
            "Show operation as single channel",
            "Show operation with all channels"});
            this.comboBoxChannels.Location = new System.Drawing.Point(36, 144);
            this.comboBoxChannels.Name = "comboBoxChannels";
            this.comboBoxChannels.Size = new System.Drawing.Size(180, 21);
            this.comboBoxChannels.TabIndex = 80;
            this.comboBoxChannels.SelectedIndexChanged += new System.EventHandler(this.comboBoxChannels_SelectedIndexChanged);
            // 
            // buttonDefaultsPrs
            // 
            this.buttonDefaultsPrs.Location = new System.Drawing.Point(80, 195);
            this.buttonDefaultsPrs.Name = "buttonDefaultsPrs";
            this.buttonDefaultsPrs.Size = new System.Drawing.Size(102, 30);
            this.buttonDefaultsPrs.TabIndex = 78;
            this.buttonDefaultsPrs.Text = "Set Defaults";
            this.buttonDefaultsPrs.UseVisualStyleBackColor = true;
            this.buttonDefaultsPrs.Click += new System.EventHandler(this.buttonDefaultsPrs_Click);
            // 
            // textBoxThrPrs
            // 
            this.textBoxThrPrs.Enabled = false;
            this.textBoxThrPrs.Location = new System.Drawing.Point(143, 100);
            this.textBoxThrPrs.Name = "textBoxThrPrs";
            this.textBoxThrPrs.Size = new System.Drawing.Size(62, 20);
            this.textBoxThrPrs.TabIndex = 76;
            this.textBoxThrPrs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPeakThrPrs_KeyDown);
            this.textBoxThrPrs.Leave += new System.EventHandler(this.textBoxPeakThrPrs_Leave);
            // 
            // textBoxSizePrs
            // 
            this.textBoxSizePrs.Enabled = false;
            this.textBoxSizePrs.Location = new System.Drawing.Point(143, 50);
            this.textBoxSizePrs.Name = "textBoxSizePrs";
            this.textBoxSizePrs.Size = new System.Drawing.Size(62, 20);
            this.textBoxSizePrs.TabIndex = 75;
            this.textBoxSizePrs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSizePrs_KeyDown);
            this.textBoxSizePrs.Leave += new System.EventHandler(this.textBoxSizePrs_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 73;
            this.label7.Text = "Detection Threshold :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(63, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 72;
            this.label12.Text = "Window Size :";
            // 
            // labelPresence
            // 
            this.labelPresence.AutoSize = true;
            this.labelPresence.Location = new System.Drawing.Point(65, 14);
            this.labelPresence.Name = "labelPresence";
            this.labelPresence.Size = new System.Drawing.Size(136, 13);
            this.labelPresence.TabIndex = 71;
            this.labelPresence.Text = "Presence Algorithm Version";
            // 
            // tabAsic
            // 
            this.tabAsic.Controls.Add(this.Trans3);
            this.tabAsic.Controls.Add(this.Trans2);
            this.tabAsic.Controls.Add(this.Trans1);
            this.tabAsic.Controls.Add(this.label29);
            this.tabAsic.Controls.Add(this.Trans0);
            this.tabAsic.Controls.Add(this.LPF);
            this.tabAsic.Controls.Add(this.label28);
            this.tabAsic.Controls.Add(this.HPF3);
            this.tabAsic.Controls.Add(this.HPF2);
            this.tabAsic.Controls.Add(this.HPF1);
            this.tabAsic.Controls.Add(this.label23);
            this.tabAsic.Controls.Add(this.HPF0);
            this.tabAsic.Controls.Add(this.label27);
            this.tabAsic.Controls.Add(this.label26);
            this.tabAsic.Controls.Add(this.label25);
            this.tabAsic.Controls.Add(this.label24);
            this.tabAsic.Controls.Add(this.asicGain3);
            this.tabAsic.Controls.Add(this.asicGain2);
            this.tabAsic.Controls.Add(this.asicGain1);
            this.tabAsic.Controls.Add(this.groupBox4);
            this.tabAsic.Controls.Add(this.asicGain0);
            this.tabAsic.Controls.Add(this.label5);
            this.tabAsic.Controls.Add(this.label4);
            this.tabAsic.Controls.Add(this.asicRate);
            this.tabAsic.Controls.Add(this.label3);
            this.tabAsic.Location = new System.Drawing.Point(4, 23);
            this.tabAsic.Name = "tabAsic";
            this.tabAsic.Padding = new System.Windows.Forms.Padding(3);
            this.tabAsic.Size = new System.Drawing.Size(276, 266);
            this.tabAsic.TabIndex = 3;
            this.tabAsic.Text = "ASIC Control";
            this.tabAsic.UseVisualStyleBackColor = true;
            // 
            // Trans3
            // 
            this.Trans3.Enabled = false;
            this.Trans3.FormattingEnabled = true;
            this.Trans3.Items.AddRange(new object[] {
            "1.2TΩ",
            "600GΩ",
            "300GΩ",
            "150GΩ"});
            this.Trans3.Location = new System.Drawing.Point(189, 103);
            this.Trans3.Name = "Trans3";
            this.Trans3.Size = new System.Drawing.Size(60, 21);
            this.Trans3.TabIndex = 33;
            this.Trans3.SelectedIndexChanged += new System.EventHandler(this.Trans3_NewSelection);
            // 
            // Trans2
            // 
            this.Trans2.Enabled = false;
            this.Trans2.FormattingEnabled = true;
            this.Trans2.Items.AddRange(new object[] {
            "1.2TΩ",
            "600GΩ",
            "300GΩ",
            "150GΩ"});
            this.Trans2.Location = new System.Drawing.Point(189, 77);
            this.Trans2.Name = "Trans2";
            this.Trans2.Size = new System.Drawing.Size(60, 21);
            this.Trans2.TabIndex = 32;
            this.Trans2.SelectedIndexChanged += new System.EventHandler(this.Trans2_NewSelection);
            // 
            // Trans1
            // 
            this.Trans1.Enabled = false;
            this.Trans1.FormattingEnabled = true;
            this.Trans1.Items.AddRange(new object[] {
            "1.2TΩ",
            "600GΩ",
            "300GΩ",
            "150GΩ"});
            this.Trans1.Location = new System.Drawing.Point(189, 51);
            this.Trans1.Name = "Trans1";
            this.Trans1.Size = new System.Drawing.Size(60, 21);
            this.Trans1.TabIndex = 31;
            this.Trans1.SelectedIndexChanged += new System.EventHandler(this.Trans1_NewSelection);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(182, 7);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 13);
            this.label29.TabIndex = 30;
            this.label29.Text = "Transconduct :";
            // 
            // Trans0
            // 
            this.Trans0.Enabled = false;
            this.Trans0.FormattingEnabled = true;
            this.Trans0.Items.AddRange(new object[] {
            "1.2TΩ",
            "600GΩ",
            "300GΩ",
            "150GΩ"});
            this.Trans0.Location = new System.Drawing.Point(189, 25);
            this.Trans0.Name = "Trans0";
            this.Trans0.Size = new System.Drawing.Size(60, 21);
            this.Trans0.TabIndex = 29;
            this.Trans0.SelectedIndexChanged += new System.EventHandler(this.Trans0_NewSelection);
            // 
            // LPF
            // 
            this.LPF.Enabled = false;
            this.LPF.FormattingEnabled = true;
            this.LPF.Items.AddRange(new object[] {
            "180Hz",
            "90Hz",
            "45Hz",
            "22.5Hz"});
            this.LPF.Location = new System.Drawing.Point(194, 209);
            this.LPF.Name = "LPF";
            this.LPF.Size = new System.Drawing.Size(55, 21);
            this.LPF.TabIndex = 28;
            this.LPF.SelectedIndexChanged += new System.EventHandler(this.LPF_NewSelection);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(156, 212);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 27;
            this.label28.Text = "LPF :";
            // 
            // HPF3
            // 
            this.HPF3.Enabled = false;
            this.HPF3.FormattingEnabled = true;
            this.HPF3.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.HPF3.Location = new System.Drawing.Point(119, 103);
            this.HPF3.Name = "HPF3";
            this.HPF3.Size = new System.Drawing.Size(45, 21);
            this.HPF3.TabIndex = 26;
            this.HPF3.SelectedIndexChanged += new System.EventHandler(this.HPF3_NewSelection);
            // 
            // HPF2
            // 
            this.HPF2.Enabled = false;
            this.HPF2.FormattingEnabled = true;
            this.HPF2.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.HPF2.Location = new System.Drawing.Point(119, 77);
            this.HPF2.Name = "HPF2";
            this.HPF2.Size = new System.Drawing.Size(45, 21);
            this.HPF2.TabIndex = 25;
            this.HPF2.SelectedIndexChanged += new System.EventHandler(this.HPF2_NewSelection);
            // 
            // HPF1
            // 
            this.HPF1.Enabled = false;
            this.HPF1.FormattingEnabled = true;
            this.HPF1.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.HPF1.Location = new System.Drawing.Point(119, 51);
            this.HPF1.Name = "HPF1";
            this.HPF1.Size = new System.Drawing.Size(45, 21);
            this.HPF1.TabIndex = 24;
            this.HPF1.SelectedIndexChanged += new System.EventHandler(this.HPF1_NewSelection);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(122, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 13);
            this.label23.TabIndex = 23;
            this.label23.Text = "HPF :";
            // 
            // HPF0
            // 
            this.HPF0.Enabled = false;
            this.HPF0.FormattingEnabled = true;
            this.HPF0.Items.AddRange(new object[] {
            "Off",
            "1Hz",
            "2Hz",
            "4Hz",
            "8Hz"});
            this.HPF0.Location = new System.Drawing.Point(119, 25);
            this.HPF0.Name = "HPF0";
            this.HPF0.Size = new System.Drawing.Size(45, 21);
            this.HPF0.TabIndex = 22;
            this.HPF0.SelectedIndexChanged += new System.EventHandler(this.HPF0_NewSelection);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 107);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 13);
            this.label27.TabIndex = 21;
            this.label27.Text = "Ch3:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = "Ch2:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 55);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Ch1:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Ch0:";
            // 
            // asicGain3
            // 
            this.asicGain3.Enabled = false;
            this.asicGain3.FormattingEnabled = true;
            this.asicGain3.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64"});
            this.asicGain3.Location = new System.Drawing.Point(57, 103);
            this.asicGain3.Name = "asicGain3";
            this.asicGain3.Size = new System.Drawing.Size(37, 21);
            this.asicGain3.TabIndex = 16;
            this.asicGain3.SelectedIndexChanged += new System.EventHandler(this.asicGain3_NewSelection);
            // 
            // asicGain2
            // 
            this.asicGain2.Enabled = false;
            this.asicGain2.FormattingEnabled = true;
            this.asicGain2.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64"});
            this.asicGain2.Location = new System.Drawing.Point(57, 77);
            this.asicGain2.Name = "asicGain2";
            this.asicGain2.Size = new System.Drawing.Size(37, 21);
            this.asicGain2.TabIndex = 15;
            this.asicGain2.SelectedIndexChanged += new System.EventHandler(this.asicGain2_NewSelection);
            // 
            // asicGain1
            // 
            this.asicGain1.Enabled = false;
            this.asicGain1.FormattingEnabled = true;
            this.asicGain1.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64"});
            this.asicGain1.Location = new System.Drawing.Point(57, 51);
            this.asicGain1.Name = "asicGain1";
            this.asicGain1.Size = new System.Drawing.Size(37, 21);
            this.asicGain1.TabIndex = 14;
            this.asicGain1.SelectedIndexChanged += new System.EventHandler(this.asicGain1_NewSelection);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.asicCh0);
            this.groupBox4.Controls.Add(this.asicCh3);
            this.groupBox4.Controls.Add(this.asicCh2);
            this.groupBox4.Controls.Add(this.asicCh1);
            this.groupBox4.Location = new System.Drawing.Point(23, 133);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(120, 121);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Channel On / Off";
            // 
            // asicCh0
            // 
            this.asicCh0.BackColor = System.Drawing.Color.Red;
            this.asicCh0.Enabled = false;
            this.asicCh0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.asicCh0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.asicCh0.ForeColor = System.Drawing.Color.White;
            this.asicCh0.Location = new System.Drawing.Point(9, 20);
            this.asicCh0.Name = "asicCh0";
            this.asicCh0.Size = new System.Drawing.Size(48, 42);
            this.asicCh0.TabIndex = 7;
            this.asicCh0.Text = "CH 0";
            this.asicCh0.UseVisualStyleBackColor = false;
            this.asicCh0.Click += new System.EventHandler(this.asicCh0_Click);
            // 
            // asicCh3
            // 
            this.asicCh3.BackColor = System.Drawing.Color.Red;
            this.asicCh3.Enabled = false;
            this.asicCh3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.asicCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.asicCh3.ForeColor = System.Drawing.Color.White;
            this.asicCh3.Location = new System.Drawing.Point(63, 68);
            this.asicCh3.Name = "asicCh3";
            this.asicCh3.Size = new System.Drawing.Size(48, 42);
            this.asicCh3.TabIndex = 10;
            this.asicCh3.Text = "CH 3";
            this.asicCh3.UseVisualStyleBackColor = false;
            this.asicCh3.Click += new System.EventHandler(this.asicCh3_Click);
            // 
            // asicCh2
            // 
            this.asicCh2.BackColor = System.Drawing.Color.Red;
            this.asicCh2.Enabled = false;
            this.asicCh2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.asicCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.asicCh2.ForeColor = System.Drawing.Color.White;
            this.asicCh2.Location = new System.Drawing.Point(63, 20);
            this.asicCh2.Name = "asicCh2";
            this.asicCh2.Size = new System.Drawing.Size(48, 42);
            this.asicCh2.TabIndex = 8;
            this.asicCh2.Text = "CH 2";
            this.asicCh2.UseVisualStyleBackColor = false;
            this.asicCh2.Click += new System.EventHandler(this.asicCh2_Click);
            // 
            // asicCh1
            // 
            this.asicCh1.BackColor = System.Drawing.Color.Red;
            this.asicCh1.Enabled = false;
            this.asicCh1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.asicCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.asicCh1.ForeColor = System.Drawing.Color.White;
            this.asicCh1.Location = new System.Drawing.Point(9, 68);
            this.asicCh1.Name = "asicCh1";
            this.asicCh1.Size = new System.Drawing.Size(48, 42);
            this.asicCh1.TabIndex = 9;
            this.asicCh1.Text = "CH 1";
            this.asicCh1.UseVisualStyleBackColor = false;
            this.asicCh1.Click += new System.EventHandler(this.asicCh1_Click);
            // 
            // asicGain0
            // 
            this.asicGain0.Enabled = false;
            this.asicGain0.FormattingEnabled = true;
            this.asicGain0.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64"});
            this.asicGain0.Location = new System.Drawing.Point(57, 25);
            this.asicGain0.Name = "asicGain0";
            this.asicGain0.Size = new System.Drawing.Size(37, 21);
            this.asicGain0.TabIndex = 4;
            this.asicGain0.SelectedIndexChanged += new System.EventHandler(this.asicGain0_NewSelection);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Gain :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "ms";
            // 
            // asicRate
            // 
            this.asicRate.Enabled = false;
            this.asicRate.Location = new System.Drawing.Point(179, 164);
            this.asicRate.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.asicRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.asicRate.Name = "asicRate";
            this.asicRate.Size = new System.Drawing.Size(50, 20);
            this.asicRate.TabIndex = 0;
            this.asicRate.Tag = "";
            this.asicRate.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.asicRate.ValueChanged += new System.EventHandler(this.asicRate_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Sample Period :";
            // 
            // tabSleep
            // 
            this.tabSleep.Controls.Add(this.wakeChannel);
            this.tabSleep.Controls.Add(this.labelWakeChannel);
            this.tabSleep.Controls.Add(this.wakeSamples);
            this.tabSleep.Controls.Add(this.label6);
            this.tabSleep.Controls.Add(this.wakeThr4);
            this.tabSleep.Controls.Add(this.label2);
            this.tabSleep.Controls.Add(this.pictureBox1);
            this.tabSleep.Controls.Add(this.buttonRefreshWake);
            this.tabSleep.Controls.Add(this.wakeThr3);
            this.tabSleep.Controls.Add(this.wakeThr1);
            this.tabSleep.Controls.Add(this.label21);
            this.tabSleep.Controls.Add(this.label20);
            this.tabSleep.Controls.Add(this.wakeThr2);
            this.tabSleep.Controls.Add(this.label22);
            this.tabSleep.Location = new System.Drawing.Point(4, 23);
            this.tabSleep.Name = "tabSleep";
            this.tabSleep.Padding = new System.Windows.Forms.Padding(3);
            this.tabSleep.Size = new System.Drawing.Size(276, 266);
            this.tabSleep.TabIndex = 4;
            this.tabSleep.Text = "Wake-Up";
            this.tabSleep.UseVisualStyleBackColor = true;
            // 
            // wakeChannel
            // 
            this.wakeChannel.Location = new System.Drawing.Point(217, 174);
            this.wakeChannel.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.wakeChannel.Name = "wakeChannel";
            this.wakeChannel.ReadOnly = true;
            this.wakeChannel.Size = new System.Drawing.Size(42, 20);
            this.wakeChannel.TabIndex = 42;
            this.wakeChannel.Tag = "";
            this.wakeChannel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelWakeChannel
            // 
            this.labelWakeChannel.AutoSize = true;
            this.labelWakeChannel.Location = new System.Drawing.Point(156, 176);
            this.labelWakeChannel.Name = "labelWakeChannel";
            this.labelWakeChannel.Size = new System.Drawing.Size(52, 13);
            this.labelWakeChannel.TabIndex = 41;
            this.labelWakeChannel.Text = "Channel :";
            // 
            // wakeSamples
            // 
            this.wakeSamples.Location = new System.Drawing.Point(217, 145);
            this.wakeSamples.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.wakeSamples.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.wakeSamples.Name = "wakeSamples";
            this.wakeSamples.ReadOnly = true;
            this.wakeSamples.Size = new System.Drawing.Size(42, 20);
            this.wakeSamples.TabIndex = 40;
            this.wakeSamples.Tag = "";
            this.wakeSamples.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(156, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Num samp :";
            // 
            // wakeThr4
            // 
            this.wakeThr4.BackColor = System.Drawing.SystemColors.Control;
            this.wakeThr4.Increment = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.wakeThr4.Location = new System.Drawing.Point(82, 234);
            this.wakeThr4.Maximum = new decimal(new int[] {
            16256,
            0,
            0,
            0});
            this.wakeThr4.Minimum = new decimal(new int[] {
            16384,
            0,
            0,
            -2147483648});
            this.wakeThr4.Name = "wakeThr4";
            this.wakeThr4.Size = new System.Drawing.Size(60, 20);
            this.wakeThr4.TabIndex = 38;
            this.wakeThr4.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 234);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Threshold 4 :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GestureDemo.Properties.Resources.wake_upArran;
            this.pictureBox1.Location = new System.Drawing.Point(13, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(261, 123);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 36;
            this.pictureBox1.TabStop = false;
            // 
            // buttonRefreshWake
            // 
            this.buttonRefreshWake.Location = new System.Drawing.Point(184, 211);
            this.buttonRefreshWake.Name = "buttonRefreshWake";
            this.buttonRefreshWake.Size = new System.Drawing.Size(60, 36);
            this.buttonRefreshWake.TabIndex = 35;
            this.buttonRefreshWake.Text = "Apply";
            this.buttonRefreshWake.UseVisualStyleBackColor = true;
            this.buttonRefreshWake.Click += new System.EventHandler(this.buttonApplyWake_Click);
            // 
            // wakeThr3
            // 
            this.wakeThr3.BackColor = System.Drawing.SystemColors.Control;
            this.wakeThr3.Increment = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.wakeThr3.Location = new System.Drawing.Point(82, 204);
            this.wakeThr3.Maximum = new decimal(new int[] {
            16256,
            0,
            0,
            0});
            this.wakeThr3.Minimum = new decimal(new int[] {
            16384,
            0,
            0,
            -2147483648});
            this.wakeThr3.Name = "wakeThr3";
            this.wakeThr3.Size = new System.Drawing.Size(60, 20);
            this.wakeThr3.TabIndex = 34;
            this.wakeThr3.Tag = "";
            // 
            // wakeThr1
            // 
            this.wakeThr1.Increment = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.wakeThr1.Location = new System.Drawing.Point(82, 145);
            this.wakeThr1.Maximum = new decimal(new int[] {
            16384,
            0,
            0,
            0});
            this.wakeThr1.Minimum = new decimal(new int[] {
            16384,
            0,
            0,
            -2147483648});
            this.wakeThr1.Name = "wakeThr1";
            this.wakeThr1.ReadOnly = true;
            this.wakeThr1.Size = new System.Drawing.Size(60, 20);
            this.wakeThr1.TabIndex = 33;
            this.wakeThr1.Tag = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 205);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 32;
            this.label21.Text = "Threshold 3 :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 147);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 31;
            this.label20.Text = "Threshold 1 :";
            // 
            // wakeThr2
            // 
            this.wakeThr2.Increment = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.wakeThr2.Location = new System.Drawing.Point(82, 174);
            this.wakeThr2.Maximum = new decimal(new int[] {
            16256,
            0,
            0,
            0});
            this.wakeThr2.Minimum = new decimal(new int[] {
            16384,
            0,
            0,
            -2147483648});
            this.wakeThr2.Name = "wakeThr2";
            this.wakeThr2.ReadOnly = true;
            this.wakeThr2.Size = new System.Drawing.Size(60, 20);
            this.wakeThr2.TabIndex = 29;
            this.wakeThr2.Tag = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 176);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 30;
            this.label22.Text = "Threshold 2 :";
            // 
            // tabSys
            // 
            this.tabSys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSys.Controls.Add(this.groupBoxOrient);
            this.tabSys.Location = new System.Drawing.Point(4, 23);
            this.tabSys.Name = "tabSys";
            this.tabSys.Padding = new System.Windows.Forms.Padding(3);
            this.tabSys.Size = new System.Drawing.Size(276, 266);
            this.tabSys.TabIndex = 1;
            this.tabSys.Text = "System";
            this.tabSys.UseVisualStyleBackColor = true;
            // 
            // groupBoxOrient
            // 
            this.groupBoxOrient.Controls.Add(this.buttonRotateCCW);
            this.groupBoxOrient.Controls.Add(this.buttonRotateCW);
            this.groupBoxOrient.Controls.Add(this.pictureOrient0);
            this.groupBoxOrient.Controls.Add(this.pictureOrient1);
            this.groupBoxOrient.Controls.Add(this.pictureOrient2);
            this.groupBoxOrient.Controls.Add(this.pictureOrient3);
            this.groupBoxOrient.Location = new System.Drawing.Point(36, 70);
            this.groupBoxOrient.Name = "groupBoxOrient";
            this.groupBoxOrient.Size = new System.Drawing.Size(197, 113);
            this.groupBoxOrient.TabIndex = 37;
            this.groupBoxOrient.TabStop = false;
            this.groupBoxOrient.Text = "Orientation";
            // 
            // pictureOrient0
            // 
            this.pictureOrient0.Image = global::GestureDemo.Properties.Resources.orient2;
            this.pictureOrient0.Location = new System.Drawing.Point(9, 12);
            this.pictureOrient0.Name = "pictureOrient0";
            this.pictureOrient0.Size = new System.Drawing.Size(95, 95);
            this.pictureOrient0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureOrient0.TabIndex = 0;
            this.pictureOrient0.TabStop = false;
            // 
            // pictureOrient1
            // 
            this.pictureOrient1.Image = global::GestureDemo.Properties.Resources.orient3;
            this.pictureOrient1.Location = new System.Drawing.Point(9, 15);
            this.pictureOrient1.Name = "pictureOrient1";
            this.pictureOrient1.Size = new System.Drawing.Size(95, 95);
            this.pictureOrient1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureOrient1.TabIndex = 3;
            this.pictureOrient1.TabStop = false;
            this.pictureOrient1.Visible = false;
            // 
            // pictureOrient2
            // 
            this.pictureOrient2.Image = ((System.Drawing.Image)(resources.GetObject("pictureOrient2.Image")));
            this.pictureOrient2.Location = new System.Drawing.Point(9, 15);
            this.pictureOrient2.Name = "pictureOrient2";
            this.pictureOrient2.Size = new System.Drawing.Size(95, 95);
            this.pictureOrient2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureOrient2.TabIndex = 2;
            this.pictureOrient2.TabStop = false;
            this.pictureOrient2.Visible = false;
            // 
            // pictureOrient3
            // 
            this.pictureOrient3.Image = global::GestureDemo.Properties.Resources.orient1;
            this.pictureOrient3.Location = new System.Drawing.Point(9, 15);
            this.pictureOrient3.Name = "pictureOrient3";
            this.pictureOrient3.Size = new System.Drawing.Size(95, 95);
            this.pictureOrient3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureOrient3.TabIndex = 1;
            this.pictureOrient3.TabStop = false;
            this.pictureOrient3.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "settings_gear.jpg");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelTrigGes);
            this.groupBox2.Controls.Add(this.panelTrigProx);
            this.groupBox2.Controls.Add(this.pictureBoxDemo);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(66, 308);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 299);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            // 
            // panelTrigGes
            // 
            this.panelTrigGes.Controls.Add(this.label1);
            this.panelTrigGes.Controls.Add(this.labelSens);
            this.panelTrigGes.Controls.Add(this.trackBarGes);
            this.panelTrigGes.Location = new System.Drawing.Point(5, 9);
            this.panelTrigGes.Name = "panelTrigGes";
            this.panelTrigGes.Size = new System.Drawing.Size(272, 70);
            this.panelTrigGes.TabIndex = 69;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Gesture Trigger Threshold :";
            // 
            // labelSens
            // 
            this.labelSens.AutoSize = true;
            this.labelSens.Location = new System.Drawing.Point(176, 11);
            this.labelSens.Name = "labelSens";
            this.labelSens.Size = new System.Drawing.Size(19, 13);
            this.labelSens.TabIndex = 68;
            this.labelSens.Text = "50";
            // 
            // trackBarGes
            // 
            this.trackBarGes.Enabled = false;
            this.trackBarGes.Location = new System.Drawing.Point(3, 23);
            this.trackBarGes.Maximum = 150;
            this.trackBarGes.Minimum = 40;
            this.trackBarGes.Name = "trackBarGes";
            this.trackBarGes.Size = new System.Drawing.Size(243, 45);
            this.trackBarGes.TabIndex = 66;
            this.trackBarGes.TickFrequency = 10;
            this.trackBarGes.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarGes.Value = 50;
            this.trackBarGes.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBarGes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // panelTrigProx
            // 
            this.panelTrigProx.Controls.Add(this.label19);
            this.panelTrigProx.Controls.Add(this.labelSensP);
            this.panelTrigProx.Controls.Add(this.trackBarProx);
            this.panelTrigProx.Location = new System.Drawing.Point(5, 9);
            this.panelTrigProx.Name = "panelTrigProx";
            this.panelTrigProx.Size = new System.Drawing.Size(270, 70);
            this.panelTrigProx.TabIndex = 70;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(53, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 13);
            this.label19.TabIndex = 67;
            this.label19.Text = "Proximity Trigger Threshold :";
            // 
            // labelSensP
            // 
            this.labelSensP.AutoSize = true;
            this.labelSensP.Location = new System.Drawing.Point(196, 11);
            this.labelSensP.Name = "labelSensP";
            this.labelSensP.Size = new System.Drawing.Size(19, 13);
            this.labelSensP.TabIndex = 68;
            this.labelSensP.Text = "50";
            // 
            // trackBarProx
            // 
            this.trackBarProx.Enabled = false;
            this.trackBarProx.LargeChange = 25;
            this.trackBarProx.Location = new System.Drawing.Point(23, 30);
            this.trackBarProx.Maximum = 10000;
            this.trackBarProx.Minimum = 40;
            this.trackBarProx.Name = "trackBarProx";
            this.trackBarProx.Size = new System.Drawing.Size(224, 45);
            this.trackBarProx.SmallChange = 10;
            this.trackBarProx.TabIndex = 66;
            this.trackBarProx.TickFrequency = 250;
            this.trackBarProx.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarProx.Value = 200;
            this.trackBarProx.Scroll += new System.EventHandler(this.trackBarProx_Scroll);
            this.trackBarProx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarProx_MouseUp);
            // 
            // pictureBoxDemo
            // 
            this.pictureBoxDemo.Image = global::GestureDemo.Properties.Resources.Image_for_pegasus_demo;
            this.pictureBoxDemo.Location = new System.Drawing.Point(17, 83);
            this.pictureBoxDemo.Name = "pictureBoxDemo";
            this.pictureBoxDemo.Size = new System.Drawing.Size(250, 213);
            this.pictureBoxDemo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDemo.TabIndex = 50;
            this.pictureBoxDemo.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.asicDisable);
            this.groupBox7.Controls.Add(this.asicEnable);
            this.groupBox7.Location = new System.Drawing.Point(6, 349);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(288, 36);
            this.groupBox7.TabIndex = 65;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ASIC Device :";
            this.groupBox7.Visible = false;
            // 
            // asicDisable
            // 
            this.asicDisable.Location = new System.Drawing.Point(193, 10);
            this.asicDisable.Name = "asicDisable";
            this.asicDisable.Size = new System.Drawing.Size(69, 23);
            this.asicDisable.TabIndex = 1;
            this.asicDisable.Text = "Disable";
            this.asicDisable.UseVisualStyleBackColor = true;
            // 
            // asicEnable
            // 
            this.asicEnable.Location = new System.Drawing.Point(117, 10);
            this.asicEnable.Name = "asicEnable";
            this.asicEnable.Size = new System.Drawing.Size(70, 23);
            this.asicEnable.TabIndex = 0;
            this.asicEnable.Text = "Enable";
            this.asicEnable.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(26, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 37);
            this.panel1.TabIndex = 29;
            // 
            // contextMenuConsole
            // 
            this.contextMenuConsole.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuConsole.Name = "contextMenuConsole";
            this.contextMenuConsole.Size = new System.Drawing.Size(148, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.toolStripMenuItem1.Text = "Clear Console";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // imageListOrient
            // 
            this.imageListOrient.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOrient.ImageStream")));
            this.imageListOrient.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListOrient.Images.SetKeyName(0, "orient0.png");
            this.imageListOrient.Images.SetKeyName(1, "orient1.png");
            this.imageListOrient.Images.SetKeyName(2, "orient2.png");
            this.imageListOrient.Images.SetKeyName(3, "orient3.png");
            // 
            // main_Pegasus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LowPower);
            this.Controls.Add(this.selectPresence);
            this.Controls.Add(this.selectSleep);
            this.Controls.Add(this.selectGesture);
            this.Controls.Add(this.panel_osc3);
            this.Controls.Add(this.panel_osc2);
            this.Controls.Add(this.panel_osc1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel_osc0);
            this.Controls.Add(this.menuStrip1);
            this.MaximumSize = new System.Drawing.Size(1050, 730);
            this.MinimumSize = new System.Drawing.Size(1010, 700);
            this.Name = "main_Pegasus";
            this.Size = new System.Drawing.Size(1050, 700);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_osc0.ResumeLayout(false);
            this.panel_osc0.PerformLayout();
            this.panel_osc1.ResumeLayout(false);
            this.panel_osc1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Recede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Approach)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_osc2.ResumeLayout(false);
            this.panel_osc2.PerformLayout();
            this.panel_osc3.ResumeLayout(false);
            this.panel_osc3.PerformLayout();
            this.groupBoxSettings.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabAlgo.ResumeLayout(false);
            this.panelGesture.ResumeLayout(false);
            this.panelGesture.PerformLayout();
            this.panelProximity.ResumeLayout(false);
            this.panelProximity.PerformLayout();
            this.tabAsic.ResumeLayout(false);
            this.tabAsic.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.asicRate)).EndInit();
            this.tabSleep.ResumeLayout(false);
            this.tabSleep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wakeChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeThr2)).EndInit();
            this.tabSys.ResumeLayout(false);
            this.groupBoxOrient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOrient3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panelTrigGes.ResumeLayout(false);
            this.panelTrigGes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGes)).EndInit();
            this.panelTrigProx.ResumeLayout(false);
            this.panelTrigProx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarProx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDemo)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.contextMenuConsole.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox Console;
        private System.Windows.Forms.Panel panel_osc0;
        private System.Windows.Forms.Panel panel_osc1;
        private System.Windows.Forms.Timer timer_Gesture;
        private System.Windows.Forms.Timer timer_Image;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel label_status;
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.ToolStripStatusLabel label_firmware;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelFreq;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showConsoleToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxDemo;
        private System.Windows.Forms.Panel panel_osc2;
        private System.Windows.Forms.Panel panel_osc3;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.PictureBox pic_up;
        private System.Windows.Forms.PictureBox pic_down;
        private System.Windows.Forms.PictureBox pic_left;
        private System.Windows.Forms.PictureBox pic_right;
        private System.Windows.Forms.ToolStripMenuItem fullScreenScopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oscilloscopeNormalViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuConsole;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripStatusLabel statusWrite;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelSens;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarGes;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button asicDisable;
        private System.Windows.Forms.Button asicEnable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox selectGesture;
        private System.Windows.Forms.PictureBox pic_Approach;
        private System.Windows.Forms.PictureBox pic_Recede;
        private System.Windows.Forms.Panel panelTrigGes;
        private System.Windows.Forms.Panel panelTrigProx;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelSensP;
        private System.Windows.Forms.TrackBar trackBarProx;
        private System.Windows.Forms.Label labelCh0;
        private System.Windows.Forms.Label labelCh1;
        private System.Windows.Forms.Label labelCh2;
        private System.Windows.Forms.Label labelCh3;
        private System.Windows.Forms.ToolStripMenuItem amsProximityArrowLogo;
        private System.Windows.Forms.PictureBox pictureAMS;
        private System.Windows.Forms.Button selectSleep;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageListOrient;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabAlgo;
        private System.Windows.Forms.Panel panelGesture;
        private System.Windows.Forms.Label labelGesture;
        private System.Windows.Forms.Button buttonDefaultsGes;
        private System.Windows.Forms.TextBox textBoxSpread;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textBoxThr;
        private System.Windows.Forms.TextBox textBoxSize;
        private System.Windows.Forms.Label labelThrG;
        private System.Windows.Forms.Label labelWinSizeG;
        private System.Windows.Forms.Panel panelProximity;
        private System.Windows.Forms.ComboBox comboBoxChannels;
        private System.Windows.Forms.Button buttonDefaultsPrs;
        private System.Windows.Forms.TextBox textBoxThrPrs;
        private System.Windows.Forms.TextBox textBoxSizePrs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelPresence;
        private System.Windows.Forms.TabPage tabAsic;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox Trans0;
        private System.Windows.Forms.ComboBox LPF;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox HPF3;
        private System.Windows.Forms.ComboBox HPF2;
        private System.Windows.Forms.ComboBox HPF1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox HPF0;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox asicGain3;
        private System.Windows.Forms.ComboBox asicGain2;
        private System.Windows.Forms.ComboBox asicGain1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button asicCh0;
        private System.Windows.Forms.Button asicCh3;
        private System.Windows.Forms.Button asicCh2;
        private System.Windows.Forms.Button asicCh1;
        private System.Windows.Forms.ComboBox asicGain0;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown asicRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabSleep;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonRefreshWake;
        private System.Windows.Forms.NumericUpDown wakeThr3;
        private System.Windows.Forms.NumericUpDown wakeThr1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown wakeThr2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabSys;
        private System.Windows.Forms.GroupBox groupBoxOrient;
        private System.Windows.Forms.Button buttonRotateCCW;
        private System.Windows.Forms.Button buttonRotateCW;
        private System.Windows.Forms.PictureBox pictureOrient0;
        private System.Windows.Forms.PictureBox pictureOrient1;
        private System.Windows.Forms.PictureBox pictureOrient2;
        private System.Windows.Forms.PictureBox pictureOrient3;
        private System.Windows.Forms.CheckBox selectPresence;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown wakeChannel;
        private System.Windows.Forms.Label labelWakeChannel;
        private System.Windows.Forms.NumericUpDown wakeSamples;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown wakeThr4;
        private System.Windows.Forms.ComboBox Trans3;
        private System.Windows.Forms.ComboBox Trans2;
        private System.Windows.Forms.ComboBox Trans1;
        private System.Windows.Forms.CheckBox LowPower;

    }
}
