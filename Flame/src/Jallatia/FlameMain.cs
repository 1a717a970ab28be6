/*
 * Drives a flame-detection demo board over a serial port and shows its channels live. Samples flow
 * from the connected PYDK_FLM_01 into tlpf. tlpf then fans them out through outEvent to the
 * frame-rate monitor, the raw scopes and, when enabled, a FlameAlgorithm, whose own outEvent can
 * feed the scopes instead. Three timers share the flags amActive and wasActive. timer1 polls live
 * values and notices a lost link, timerConnection drops the link when the sample rate falls under
 * 40, and timer_FlameAlgo refreshes FFT views, response bars and the flame picture. Whether the
 * algorithm is on is held only in comboEnableAlgo's selection. Changing filters, gains or channel
 * count turns it off, so it must be restarted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Jallatia
{
    public partial class FlameMain : Form
    {
        /// <summary>
        /// Shared item list for the four optical-filter combos. Channel defaults are set by index
        /// into this array (3,5,6,0 for three channels; 4,1,4,7 for four), so reordering it changes
        /// those defaults. The selected text itself is what reaches FlameAlgorithm through
        /// chosenFilters.
        /// </summary>
        string[] mFilters = new string[]{
            "None",
            "0.7 - 1.1 um",
            "CWL = 3.375 um, BW = 190 nm",
            "CWL = 3.91 um, BW = 90 nm",
            "CWL = 4.35 um, BW = 600 nm",
            "CWL = 4.48 um, BW = 620 nm",
            "5.0 um Long Pass",
            "5.5 um Long Pass"
            };

        /// <summary>
        /// Threshold multipliers offered in the four threshold combos. updateThresholdLabels parses
        /// the selected text with Convert.ToInt32 and multiplies it by the trackbar step, so every
        /// entry must stay a plain integer.
        /// </summary>
        string[] mThresholds = new string[]    {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"
        };
        /// <summary>
        /// Selected filter text per channel, written by the comboBoxLabNChange methods and handed
        /// to each new FlameAlgorithm.
        /// </summary>
        string[] chosenFilters = new string[4];
        /// <summary>
        /// Per-channel thresholds computed in updateThresholdLabels; passed to the algorithm
        /// constructor and to updateTh on every recomputation.
        /// </summary>
        int[] chosenThresholds = new int[4];
        const int CH435_1 = 0;
        const int CH435_2 = 2;
        const int CH__NIR = 1;
        const int CH__5P5 = 3;

        /// <summary>
        /// Hub between the detector and every display: the detector calls tlpf.inEvent, and the
        /// scopes, frm and flameAlgol subscribe to tlpf.outEvent. Connect sets its noSamples to 32.
        /// </summary>
        TimeLowPassFilter tlpf = new TimeLowPassFilter();
        /// <summary>
        /// Embedded in panelFreq; its freq() string supplies the rate that timerConnection checks
        /// and the sampling frequency that timer_FlameAlgo passes to the algorithm.
        /// </summary>
        FrameRateMonitor frm = new FrameRateMonitor();

        /// <summary>
        /// Created on the first successful connect and reused for every later connect and
        /// disconnect.
        /// </summary>
        PYDK_FLM_01 myDetector;
        /// <summary>
        /// Null until StartFlameAlgorithm first succeeds; each restart replaces it with a new
        /// instance after unhooking the old one.
        /// </summary>
        FlameAlgorithm flameAlgol;
        /// <summary>
        /// Raw-signal scopes, one per channel, shown in panel_osc0..3. They are fed from tlpf in
        /// raw mode or from flameAlgol in the 10 Hz mode.
        /// </summary>
        OscilloscopeWindow myOsc0 = new OscilloscopeWindow(0, 0);
        OscilloscopeWindow myOsc1 = new OscilloscopeWindow(1, 0);
        OscilloscopeWindow myOsc2 = new OscilloscopeWindow(2, 0);
        OscilloscopeWindow myOsc3 = new OscilloscopeWindow(3, 0);

        /// <summary>
        /// FFT views sharing the same panels as the raw scopes, hidden unless the Fourier mode is
        /// chosen. They receive no events; timer_FlameAlgo swaps their dataRef for the latest
        /// spectra.
        /// </summary>
        OscilloscopeWindow myFFTView0 = new OscilloscopeWindow(4, 0); 
        OscilloscopeWindow myFFTView1 = new OscilloscopeWindow(5, 0); 
        OscilloscopeWindow myFFTView2 = new OscilloscopeWindow(6, 0); 
        OscilloscopeWindow myFFTView3 = new OscilloscopeWindow(7, 0);
        CSVFileWriter aCSVwriter;

        /// <summary>
        /// Vertical range and grid of the raw scopes; the 10 Hz mode temporarily changes the range
        /// to -1..50.
        /// </summary>
        public const int cnSCOPE_MIN  = -5000;
        public const int cnSCOPE_MAX  = 5000;
        public const int cnSCOPE_GRD  = 5000;
        /// <summary>
        /// Initial FFT view range, later overridden by updateThresholdLabels, which sets yMax to
        /// twice the trackbar value.
        /// </summary>
        public const int cnFFT_MIN = 0;
        public const int cnFFT_MAX = 5000;
        /// <summary>
        /// Initial progress-bar maximum and trackbar value. updateThresholdLabels replaces the bar
        /// maximum with the trackbar value once it runs after start-up.
        /// </summary>
        public const int cnFFT_BARMAX = 5000;
        public const int cnFFT_BARDEF = 100;
        /// <summary>
        /// Passed unchanged to ComportSelectorDialog when choosing a port.
        /// </summary>
        const bool DoNotUseWin32_SerialPortTable = false;

        #region constructor
        /// <summary>
        /// Builds the form in a fixed order: designer controls first, then branding, then item
        /// lists and defaults, then the embedded scopes. DisableControl comes last, because every
        /// Initialise step triggers change handlers that assume the controls exist. DisableControl
        /// sets FlameAlgorithmEnabled false. That selects "Disabled" and fires
        /// comboEnableAlgo_SelectedIndexChanged, which does nothing while myDetector is null.
        /// </summary>
        public FlameMain()
        {
            InitializeComponent();
            // Branding replaces the logo, icon, window title and heading text set by the designer.
            pictureBox2.Image = Brand.DefaultLogoImage;
            this.Icon = Brand.DefaultFormIcon;
            this.Text = Brand.FlameSensingToolName();
            label12.Text = Brand.FlameDemoName();

            InitialiseFilters();
            InisialiseThresholds();
            InitialiseScopes();
            InitialiseFrameRateMonitor();
            InitialiseFftBars();
            InitialiseWindow();

            DisableControl();

            // In locales where the decimal separator is a comma, CSV columns are split with ';'.
            // Otherwise a value such as 1,5 would be read as two columns.
            if (System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
            {
                tempSplit = ';';
            }
        }
        /// <summary>
        /// Fills the four filter combos and picks the three-channel defaults. Each SelectedIndex
        /// assignment fires comboBoxLabNChange, which already updates the scope label and
        /// chosenFilters and turns the algorithm off. The explicit chosenFilters copies below store
        /// the same text again.
        /// </summary>
        private void InitialiseFilters()
        {
            comboBoxLab0.Items.Clear();
            comboBoxLab0.Items.AddRange(mFilters);
            comboBoxLab1.Items.Clear();
            comboBoxLab1.Items.AddRange(mFilters);
            comboBoxLab2.Items.Clear();
            comboBoxLab2.Items.AddRange(mFilters);
            comboBoxLab3.Items.Clear();
            comboBoxLab3.Items.AddRange(mFilters);

            comboBoxLab0.SelectedIndex = 3;
            comboBoxLab1.SelectedIndex = 5;
            comboBoxLab2.SelectedIndex = 6;
            comboBoxLab3.SelectedIndex = 0;

            chosenFilters[0] = comboBoxLab0.SelectedItem.ToString();
            chosenFilters[1] = comboBoxLab1.SelectedItem.ToString();
            chosenFilters[2] = comboBoxLab2.SelectedItem.ToString();
            chosenFilters[3] = comboBoxLab3.SelectedItem.ToString();
        }

        /// <summary>
        /// Fills the threshold combos and picks defaults, with Ch1 at "3" and the rest at "0". Each
        /// assignment runs updateThresholdLabels. The first three calls meet a combo that is still
        /// empty, so Convert.ToInt32("") throws FormatException and the call returns early. Only
        /// the combo_Th3 call completes. The trackbar still holds its designer value of 10 at that
        /// point, so 10/50 = 0 and all thresholds start at 0 until the trackbar is moved or the
        /// algorithm starts.
        /// </summary>
        private void InisialiseThresholds()
        {
            combo_Th0.Items.Clear();
            combo_Th0.Items.AddRange(mThresholds);
            combo_Th1.Items.Clear();
            combo_Th1.Items.AddRange(mThresholds);
            combo_Th2.Items.Clear();
            combo_Th2.Items.AddRange(mThresholds);
            combo_Th3.Items.Clear();
            combo_Th3.Items.AddRange(mThresholds);

            combo_Th0.SelectedIndex = 0;
            combo_Th1.SelectedIndex = 3;
            combo_Th2.SelectedIndex = 0;
            combo_Th3.SelectedIndex = 0;
        }

        /// <summary>
        /// Embeds the eight OscilloscopeWindow forms as child controls. TopLevel must be false
        /// before a Form can be added to another control's Controls collection. Each view is sized
        /// to its panel height minus 4 so it fits inside the panel's 3D border. Raw scopes start
        /// visible and FFT views hidden in the same panels; radioButton1_CheckedChanged swaps
        /// between them. The FFT x range starts at 128 and is reset to half the window size when
        /// the algorithm starts.
        /// </summary>
        private void InitialiseScopes()
        {
            myOsc0.FormBorderStyle = FormBorderStyle.None;
            myOsc0.TopLevel = false;
            myOsc0.Visible = true;

            myOsc0.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
            myOsc0.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
            myOsc0.propertiesForm.gridSpacing = FlameMain.cnSCOPE_GRD;

            this.Controls.Add(panel_osc0);
            panel_osc0.Controls.Add(myOsc0);
            myOsc0.Height = panel_osc0.Height - 4;

            myOsc1.FormBorderStyle = FormBorderStyle.None;
            myOsc1.TopLevel = false;
            myOsc1.Visible = true;

            myOsc1.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
            myOsc1.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
            myOsc1.propertiesForm.gridSpacing = FlameMain.cnSCOPE_GRD;

            this.Controls.Add(panel_osc1);
            panel_osc1.Controls.Add(myOsc1);
            myOsc1.Height = panel_osc1.Height - 4;

            myOsc2.FormBorderStyle = FormBorderStyle.None;
            myOsc2.TopLevel = false;
            myOsc2.Visible = true;

            myOsc2.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
            myOsc2.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
            myOsc2.propertiesForm.gridSpacing = FlameMain.cnSCOPE_GRD;

            this.Controls.Add(panel_osc2);
            panel_osc2.Controls.Add(myOsc2);
            myOsc2.Height = panel_osc2.Height - 4;

            myOsc3.FormBorderStyle = FormBorderStyle.None;
            myOsc3.TopLevel = false;
            myOsc3.Visible = true;

            myOsc3.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
            myOsc3.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
            myOsc3.propertiesForm.gridSpacing = FlameMain.cnSCOPE_GRD;

            this.Controls.Add(panel_osc3);
            panel_osc3.Controls.Add(myOsc3);
            myOsc3.Height = panel_osc3.Height - 4;

            myOsc0.Text = "";
            myOsc1.Text = "";
            myOsc2.Text = "";

            myFFTView0.FormBorderStyle = FormBorderStyle.None;
            myFFTView0.TopLevel = false;
            myFFTView0.Visible = false;

            myFFTView0.propertiesForm.yMin = FlameMain.cnFFT_MIN;
            myFFTView0.propertiesForm.yMax = FlameMain.cnFFT_MAX;
            myFFTView0.propertiesForm.xMax = 128;
            panel_osc0.Controls.Add(myFFTView0);
            myFFTView0.Height = panel_osc0.Height - 4;

            myFFTView1.FormBorderStyle = FormBorderStyle.None;
            myFFTView1.TopLevel = false;
            myFFTView1.Visible = false;
            myFFTView1.propertiesForm.yMin = FlameMain.cnFFT_MIN;
            myFFTView1.propertiesForm.yMax = FlameMain.cnFFT_MAX;
            myFFTView1.propertiesForm.xMax = 128;
            panel_osc1.Controls.Add(myFFTView1);
            myFFTView1.Height = panel_osc1.Height - 4;

            myFFTView2.FormBorderStyle = FormBorderStyle.None;
            myFFTView2.TopLevel = false;
            myFFTView2.Visible = false;
            myFFTView2.propertiesForm.yMin = FlameMain.cnFFT_MIN;
            myFFTView2.propertiesForm.yMax = FlameMain.cnFFT_MAX;
            myFFTView2.propertiesForm.xMax = 128;
            panel_osc2.Controls.Add(myFFTView2);
            myFFTView2.Height = panel_osc2.Height - 4;

            myFFTView3.FormBorderStyle = FormBorderStyle.None;
            myFFTView3.TopLevel = false;
            myFFTView3.Visible = false;
            myFFTView3.propertiesForm.yMin = FlameMain.cnFFT_MIN;
            myFFTView3.propertiesForm.yMax = FlameMain.cnFFT_MAX;
            myFFTView3.propertiesForm.xMax = 128;
            panel_osc3.Controls.Add(myFFTView3);
            myFFTView3.Height = panel_osc3.Height - 4;

            // Raising Maximum to 5000 before setting Value lets the default of 100 fit. Setting
            // Value in code does not raise Scroll, so thresholds are not recomputed here.
            trkbFFTMax.Maximum = FlameMain.cnFFT_MAX;
            trkbFFTMax.Value = FlameMain.cnFFT_BARDEF;
        }

        /// <summary>
        /// Hosts the frame-rate monitor inside panelFreq. The negative y offset moves its top 30
        /// pixels above the panel's visible area.
        /// </summary>
        private void InitialiseFrameRateMonitor()
        {
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.Visible = true;
            this.groupBox_LiveData1.Controls.Add(panelFreq);
            panelFreq.Controls.Add(frm);
            frm.Location = new Point(0, -30);
        }

        /// <summary>
        /// Sets the initial bar scale to 5000; the next updateThresholdLabels call rescales the
        /// bars to the trackbar value.
        /// </summary>
        private void InitialiseFftBars()
        {
            pgbCh0.Maximum = FlameMain.cnFFT_BARMAX;
            pgbCh1.Maximum = FlameMain.cnFFT_BARMAX;
            pgbCh2.Maximum = FlameMain.cnFFT_BARMAX;
            pgbCh3.Maximum = FlameMain.cnFFT_BARMAX;
            label_FFTBars.Text = "Indicator Bar Scale: " + FlameMain.cnFFT_BARMAX.ToString();
        }

        /// <summary>
        /// Selecting index 4 fires comboWindow_SelectedIndexChanged. That only restarts the
        /// algorithm when it is enabled, which it is not during construction, since comboEnableAlgo
        /// has no selection yet.
        /// </summary>
        private void InitialiseWindow()
        {
            // 128pt window as default
            combo_Window.SelectedIndex = 4;
        }
        #endregion

        #region setup menus
        /// <summary>
        /// Prepares the form to be hosted with its menus merged into a parent's strip, so it only
        /// has effect if called before the merge. The form's own strip is hidden. File is matched
        /// by its text rather than added, Detector and Options are inserted at positions 1 and 2,
        /// Exit reads "Close", and About is hidden.
        /// </summary>
        public void setupMenuMerge()
        {
            menuStrip1.Visible = false;
            fileToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            exitToolStripMenuItem.Text = "Close";

            detectorToolStripMenuItem.MergeAction = MergeAction.Insert;
            detectorToolStripMenuItem.MergeIndex = 1;
            optionsToolStripMenuItem.MergeAction = MergeAction.Insert;
            optionsToolStripMenuItem.MergeIndex = 2;
            aboutToolStripMenuItem.Visible = false;
        }
        #endregion

        #region menu_event
        /// <summary>
        /// Toggles the link by the menu item's text. On Connect, the port name from the dialog is
        /// wired in this order: detector to tlpf, tlpf to the frame-rate monitor, capture started,
        /// settings read and shown, then the four raw scopes subscribed. Finally the flags, timers
        /// and controls are enabled. On Disconnect, the same subscriptions are removed and capture
        /// stops. The timers are left running, so timer1's next tick takes its inactive branch and
        /// disables the controls.
        /// </summary>
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // connect to PYDK_FLM_01
            if (connectToolStripMenuItem.Text == "Connect")
            {
                ComportSelectorDialog diag = new ComportSelectorDialog(DoNotUseWin32_SerialPortTable);
                if (diag.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // An empty or null name leaves the form unconnected with the status reset, just as
                // if the dialog had been cancelled after a choice.
                string comPort = diag.selectedComPortName;
                if (comPort == "" || comPort == null)
                {
                    connectToolStripMenuItem.Text = "Connect";
                    label_status.Text = "No Connection";
                    amActive = false;
                }
                else
                {
                    if (myDetector == null)
                        myDetector = new PYDK_FLM_01();
                    myDetector.comPort = comPort;
                    // Clearing first means a repeated connect never leaves the scopes subscribed
                    // twice.
                    clearOscEvent();
                    tlpf.noSamples = 32;

                    myDetector.addDelegate(tlpf.inEvent);
                    tlpf.outEvent += frm.updateEvent_in;
                    myDetector.startCapture();
                    // Blocks the UI thread for 300 ms between starting capture and reading the
                    // detector's settings.
                    Thread.Sleep(300);
                    myDetector.getSettings();
                    updateSettings();

                    Thread.Sleep(300);
                    // If the raw radio is already checked, this fires no event. The clearOscEvent
                    // and subscriptions that follow leave each scope subscribed to tlpf exactly
                    // once, however many times the radio handler ran.
                    radio1Raw.Checked = true;

                    clearOscEvent();
                    tlpf.outEvent += myOsc0.updateEvent;
                    tlpf.outEvent += myOsc1.updateEvent;
                    tlpf.outEvent += myOsc2.updateEvent;
                    tlpf.outEvent += myOsc3.updateEvent;

                    lastEvent = 1;
                    connectToolStripMenuItem.Text = "Disconnect";
                    label_status.Text = "Connected on " + myDetector.comPort;
                    amActive = true;
                    timer1.Enabled = true;
                    // The algorithm timer runs only with the algorithm, which a connect leaves
                    // disabled; EnableAlgo starts it.
                    timer_FlameAlgo.Enabled = FlameAlgorithmEnabled;
                    timerConnection.Enabled = true;
                    clearScopes();
                    EnableControl();
                }
            }
            else
            {
                connectToolStripMenuItem.Text = "Connect";
                label_status.Text = "No Connection";
                // Clearing wasActive stops timer1 from treating this user-requested disconnect as
                // a lost link and showing its message.
                wasActive = false;
                amActive = false;
                clearOscEvent();
                tlpf.outEvent -= frm.updateEvent_in;
                myDetector.removeDelegate(tlpf.inEvent);
                myDetector.stopCapture();
            }
            // Mirrors the menu-bar status into the settings panel label.
            labelStatus.Text = label_status.Text;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every selection change of comboEnableAlgo, including changes made by EnableAlgo
        /// and DisableAlgo. When connected and "Enabled" is chosen, the FFT and 10 Hz views are
        /// unlocked and the algorithm started. Setting the property to true then selects index 0
        /// again, which raises no second event. If StartFlameAlgorithm fails, setting false selects
        /// index 1 and re-enters this handler through the disable branch. Without a live detector,
        /// a choice of "Enabled" is reverted with an error message.
        /// </summary>
        private void comboEnableAlgo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myDetector != null && myDetector.isAlive() == true)
            {
                if (FlameAlgorithmEnabled)
                {
                    radio2FFT.Enabled = true;
                    radio3Mag.Enabled = true;
                    if (StartFlameAlgorithm() == 0)
                        FlameAlgorithmEnabled = true;
                    else
                        FlameAlgorithmEnabled = false;
                }
                else
                {
                    if (flameAlgol != null)
                        tlpf.outEvent -= flameAlgol.inEvent;
                    FlameAlgorithmEnabled = false;
                    radio1Raw.Checked = true;
                    radio2FFT.Enabled = false;
                    radio3Mag.Enabled = false;
                }
            }
            else
            {
                if (FlameAlgorithmEnabled)
                {
                    FlameAlgorithmEnabled = false;
                    MessageBox.Show("Flame detector has to be connected before algorithm starts!", "Error!");
                }
            }
        }

        /// <summary>
        /// Builds a fresh FlameAlgorithm from the current window size, channel count, thresholds,
        /// filters and gain array, then hooks it to tlpf. The previous instance is unhooked first
        /// so it stops receiving samples and feeding the scopes. Returns -1 if the constructor
        /// throws, for example on non-numeric combo text; flameAlgol then keeps the old, unhooked
        /// instance. Returns 0 on success.
        /// </summary>
        private int StartFlameAlgorithm()
        {
            if (flameAlgol != null)
            {
                flameAlgol.outEvent -= myOsc0.updateEvent;
                flameAlgol.outEvent -= myOsc1.updateEvent;
                flameAlgol.outEvent -= myOsc2.updateEvent;
                flameAlgol.outEvent -= myOsc3.updateEvent;


                tlpf.outEvent -= flameAlgol.inEvent;
            }

            // Recomputes chosenThresholds from the current combos and trackbar before they are
            // passed to the constructor.
            updateThresholdLabels();

            {
                // Every entry of the detector's gain array is set to 1 before the array is handed
                // to the algorithm.
                myDetector.gain[0] = 1;
                myDetector.gain[1] = 1;
                myDetector.gain[2] = 1;
                myDetector.gain[3] = 1;
                try
                {
                    flameAlgol = new FlameAlgorithm(Convert.ToInt32(combo_Window.Text), Convert.ToInt32(set_channel.Text), chosenThresholds, chosenFilters, myDetector.gain);
                }
                catch (Exception)
                {
                    return -1;
                }

                tlpf.outEvent += flameAlgol.inEvent;
            }

            // In the 10 Hz view the scopes must follow the new instance; clearing their buffers
            // drops samples drawn from the old one.
            if (radio3Mag.Checked)
            {
                flameAlgol.outEvent += myOsc0.updateEvent;
                flameAlgol.outEvent += myOsc1.updateEvent;
                flameAlgol.outEvent += myOsc2.updateEvent;
                flameAlgol.outEvent += myOsc3.updateEvent;

                myOsc0.dataRef.clear();
                myOsc1.dataRef.clear();
                myOsc2.dataRef.clear();
                myOsc3.dataRef.clear();
            }

            // The spectrum has half as many bins as the window, so a 128-point window gives an x
            // range of 64.
            myFFTView0.propertiesForm.xMax = Convert.ToInt32(combo_Window.Text) / 2;
            myFFTView1.propertiesForm.xMax = Convert.ToInt32(combo_Window.Text) / 2;
            myFFTView2.propertiesForm.xMax = Convert.ToInt32(combo_Window.Text) / 2;
            myFFTView3.propertiesForm.xMax = Convert.ToInt32(combo_Window.Text) / 2;
            myFFTView0.updateLabels();
            myFFTView1.updateLabels();
            myFFTView2.updateLabels();
            myFFTView3.updateLabels();
            myOsc0.updateLabels();
            myOsc1.updateLabels();
            myOsc2.updateLabels();
            myOsc3.updateLabels();
            return 0;
        }

        /// <summary>
        /// Records whether timer1 has already seen a live link, so settings are fetched once per
        /// connection and the disconnect message is shown once.
        /// </summary>
        Boolean wasActive = false;
        /// <summary>
        /// True from a successful connect until a user disconnect or a slow-rate detection by
        /// timerConnection; timer1 treats false as no connection.
        /// </summary>
        bool amActive = false;
        int ticks = 300;
        /// <summary>
        /// CSV column separator, switched to ';' by the constructor for comma-decimal locales.
        /// </summary>
        char tempSplit = ',';
        /// <summary>
        /// Runs every 250 ms. While the detector is alive and amActive holds, it copies the four
        /// latest channel values into both live-data label sets and refreshes the status and
        /// firmware text. On the first active tick it also pulls the detector's settings. Otherwise
        /// it shows "No Connection" and disables the controls on every tick. If the link had been
        /// active, it stops capture and removes the subscriptions. wasActive is cleared before the
        /// message box, so ticks that arrive while the box is open skip the teardown. The Monitor
        /// lock is reentrant on the UI thread, so it does not block those ticks. Any exception is
        /// reported in a message box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lock (this)
            {
                try
                {
                    if (myDetector != null)
                    {
                        if (myDetector.isAlive() && amActive)
                        {

                            ticks = 300;
                            long[] myData1 = myDetector.myData;
                            labelCh00.Text = "Ch 0 : " + myData1[0];
                            msch0.Text = "Ch 0 : " + myData1[0];
                            labelCh01.Text = "Ch 1 : " + myData1[1];
                            msch1.Text = "Ch 1 : " + myData1[1];
                            labelCh02.Text = "Ch 2 : " + myData1[2];
                            msch2.Text = "Ch 2 : " + myData1[2];
                            labelCh03.Text = "Ch 3 : " + myData1[3];
                            msch3.Text = "Ch 3 : " + myData1[3];

                            labelStatus.Text = "Connected on " + myDetector.comPort;
                            labelFirmware.Text = myDetector.productString ?? "";
                            label_status.Text = labelStatus.Text;

                            // The raw product string is passed through the branding converter
                            // before being shown in both places.
                            labelFirmware.Text = Brand.ConvertFirmwareVersion(labelFirmware.Text);
                            
                            status_firmware.Text = labelFirmware.Text;
                            connectToolStripMenuItem.Text = "Disconnect";

                            if (!wasActive)
                            {
                                myDetector.getSettings();
                                updateSettings();
                                wasActive = true;
                            }
                        }
                        else
                        {
                            labelStatus.Text = "No Connection";
                            labelFirmware.Text = " ";
                            label_status.Text = labelStatus.Text;
                            status_firmware.Text = labelFirmware.Text;

                            connectToolStripMenuItem.Text = "Connect";
                            DisableControl();

                            if (wasActive)
                            {
                                wasActive = false;
                                myDetector.stopCapture();
                                clearOscEvent();
                                tlpf.outEvent -= frm.updateEvent_in;
                                myDetector.removeDelegate(tlpf.inEvent);
                                MessageBox.Show("The Demo Kit was disconnected.", "Demo Kit Disconnected");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error with Connection " + ex, "Error!");
                }
            }
        }

        /// <summary>
        /// Ticks at the Windows Forms timer's default 100 ms, since no interval is set. In the
        /// Fourier mode, each tick wraps the algorithm's latest spectra in new buffers for the FFT
        /// views, with the fourth only for four channels. It then feeds the measured rate to the
        /// algorithm and draws the per-channel peak magnitudes. A rate string that does not parse
        /// as a number throws and is reported in a message box.
        /// </summary>
        private void timer_FlameAlgo_Tick(object sender, EventArgs e)
        {
            lock (this)
            {
                if ((myDetector != null) && FlameAlgorithmEnabled && flameAlgol != null && radio2FFT.Checked)
                {
                        myFFTView0.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[0]);
                        myFFTView1.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[1]);
                        myFFTView2.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[2]);
                        if (set_channel.Text == "4")
                            myFFTView3.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[3]);
                }
                if (flameAlgol != null)
                {
                    try
                    {
                        double dFreq;
                        dFreq = Convert.ToDouble(frm.freq());
                        flameAlgol.vdSetSamplingFrequency(dFreq);
                        double[] mags = new double[4];
                        flameAlgol.GetMaxFFTs(ref mags);
                        // Each bar is clamped to its scale while the label shows the true value.
                        // With a scale of 100 and a magnitude of 250.7, the bar shows 100 and the
                        // label reads 250.
                        if ((int)mags[0] <= pgbCh0.Maximum)
                        {
                            pgbCh0.Value = (int)mags[0];
                        }
                        else
                        {
                            pgbCh0.Value = pgbCh0.Maximum;
                        }
                        if ((int)mags[1] <= pgbCh1.Maximum)
                        {
                            pgbCh1.Value = (int)mags[1];
                        }
                        else
                        {
                            pgbCh1.Value = pgbCh1.Maximum;
                        }
                        if ((int)mags[2] <= pgbCh2.Maximum)
                        {
                            pgbCh2.Value = (int)mags[2];
                        }
                        else
                        {
                            pgbCh2.Value = pgbCh2.Maximum;
                        }
                        if ((int)mags[3] <= pgbCh3.Maximum)
                        {
                            pgbCh3.Value = (int)mags[3];
                        }
                        else
                        {
                            pgbCh3.Value = pgbCh3.Maximum;
                        }
                        lblFFTBW0.Text = ((int)mags[0]).ToString();
                        lblFFTBW1.Text = ((int)mags[1]).ToString();
                        lblFFTBW2.Text = ((int)mags[2]).ToString();
                        lblFFTBW3.Text = ((int)mags[3]).ToString();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error with frequency Conversion " + ex, "Error!");
                    }
                }
            }
            // flameOutputCounter is spent one unit per tick while the picture stays up. A count of
            // 5 keeps the flame shown for five ticks, about half a second at the default interval.
            if (flameAlgol != null && flameAlgol.flameOutputCounter > 0)
            {
                flameAlgol.flameOutputCounter--;
                pictureflame.Visible = true;
            }
            else
            {
                pictureflame.Visible = false;
            }
        }

        /// <summary>
        /// Checks the measured sample rate once a second. A non-empty rate below 40, for example
        /// "12.5", stops this timer and clears amActive, so timer1's next tick treats the link as
        /// lost. Only a new connect restarts this check.
        /// </summary>
        private void timerConnection_Tick(object sender, EventArgs e)
        {
            if (frm != null)
            {
                String strFreq = frm.freq();
                if (strFreq != "" && Convert.ToDouble(strFreq) < 40)
                {
                    timerConnection.Enabled = false;
                    amActive = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies the channel count, four gains and product string held by the detector into the
        /// settings controls. updateProgress is raised meanwhile so the gain handlers do not send
        /// the displayed values back to the device. Assigning set_channel.Text can fire
        /// set_channel_SelectedIndexChanged, which re-lays out the scopes, resets the filter
        /// defaults and turns the algorithm off. Exceptions are discarded.
        /// </summary>
        private void updateSettings()
        {
            try
            {
                updateProgress = true;
                if (myDetector != null)
                {
                    if (myDetector.isAlive() == true)
                    {
                        set_channel.Text = "" + myDetector.noChannels;
                        set_gain1.Text = myDetector.gain[0].ToString();
                        set_gain2.Text = myDetector.gain[1].ToString();
                        set_gain3.Text = myDetector.gain[2].ToString();
                        set_gain4.Text = myDetector.gain[3].ToString();
                        labelFirmware.Text = myDetector.productString ?? "";
                    }
                }

                updateProgress = false;
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Swaps the main panel and the settings panel, which occupy the same area, and flips the
        /// menu text that decides the next action.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (settingsToolStripMenuItem.Text == "Show Settings")
            {
                panel_main.Visible = false;
                panel_settings.Visible = true;
                settingsToolStripMenuItem.Text = "Hide Settings";
            }
            else
            {
                panel_main.Visible = true;
                panel_settings.Visible = false;
                settingsToolStripMenuItem.Text = "Show Settings";
            }
        }

        /// <summary>
        /// Applies a channel count only while the detector is alive, writing it to the device
        /// object and re-laying out the right-hand column. Three channels use three 204-pixel
        /// panels at y = 28, 243 and 458, and disable the fourth channel's gain, filter and
        /// threshold combos. Four channels restore the 160-pixel panels at 25, 185, 345 and 505
        /// from the designer layout. The filter defaults are reset for the chosen count. The method
        /// always ends with the algorithm off and the raw scope buffers cleared.
        /// </summary>
        private void set_channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myDetector != null)
            {
                if (myDetector.isAlive() == true)
                {
                    if (set_channel.Text != "3" && set_channel.Text != "4")
                    {
                        if (FlameAlgorithmEnabled)
                        {
                            FlameAlgorithmEnabled = false;
                            MessageBox.Show("Flame detection algorithm requires at least 3 channels.\n\rAlgorithm disabled", "Warning!");
                        }
                        else
                        {
                            MessageBox.Show("Flame detection algorithm requires at least 3 channels.", "Warning!");
                        }
                    }

                    myDetector.noChannels = Convert.ToInt32(set_channel.Text);

                    if (set_channel.Text == "3")
                    {
                        panel_osc0.Location = new Point(577, 28);
                        panel_osc0.Visible = true;
                        panel_osc1.Location = new Point(577, 243);
                        panel_osc1.Visible = true;
                        panel_osc2.Location = new Point(577, 458);
                        panel_osc2.Visible = true;
                        panel_osc3.Visible = false;

                        panel_osc0.Height = 204;
                        myOsc0.Height = panel_osc0.Height - 4;
                        myFFTView0.Height = panel_osc0.Height - 4;
                        panel_osc1.Height = 204;
                        myOsc1.Height = panel_osc1.Height - 4;
                        myFFTView1.Height = panel_osc1.Height - 4;
                        panel_osc2.Height = 204;
                        myOsc2.Height = panel_osc2.Height - 4;
                        myFFTView2.Height = panel_osc2.Height - 4;

                        set_gain1.Enabled = true;
                        set_gain2.Enabled = true;
                        set_gain3.Enabled = true;
                        set_gain4.Enabled = false;

                        comboBoxLab0.Enabled = true;
                        comboBoxLab1.Enabled = true;
                        comboBoxLab2.Enabled = true;
                        comboBoxLab3.Enabled = false;

                        comboBoxLab0.SelectedIndex = 3;
                        comboBoxLab1.SelectedIndex = 5;
                        comboBoxLab2.SelectedIndex = 6;
                        comboBoxLab3.SelectedIndex = 0;

                        combo_Th0.Enabled = true;
                        combo_Th1.Enabled = true;
                        combo_Th2.Enabled = true;
                        combo_Th3.Enabled = false;
                    }
                    else
                    {
                        panel_osc0.Location = new Point(577, 25);
                        panel_osc0.Visible = true;
                        panel_osc1.Location = new Point(577, 185);
                        panel_osc1.Visible = true;
                        panel_osc2.Location = new Point(577, 345);
                        panel_osc2.Visible = true;
                        panel_osc3.Location = new Point(577, 505);
                        panel_osc3.Visible = true;

                        panel_osc0.Height = 160;
                        myOsc0.Height = panel_osc0.Height - 4;
                        myFFTView0.Height = panel_osc0.Height - 4;
                        panel_osc1.Height = 160;
                        myOsc1.Height = panel_osc1.Height - 4;
                        myFFTView1.Height = panel_osc1.Height - 4;
                        panel_osc2.Height = 160;
                        myOsc2.Height = panel_osc2.Height - 4;
                        myFFTView2.Height = panel_osc2.Height - 4;
                        panel_osc3.Height = 160;
                        myOsc3.Height = panel_osc3.Height - 4;
                        myFFTView3.Height = panel_osc3.Height - 4;

                        set_gain1.Enabled = true;
                        set_gain2.Enabled = true;
                        set_gain3.Enabled = true;
                        set_gain4.Enabled = true;

                        comboBoxLab0.Enabled = true;
                        comboBoxLab1.Enabled = true;
                        comboBoxLab2.Enabled = true;
                        comboBoxLab3.Enabled = true;

                        comboBoxLab0.SelectedIndex = 4;
                        comboBoxLab1.SelectedIndex = 1;
                        comboBoxLab2.SelectedIndex = 4;
                        comboBoxLab3.SelectedIndex = 7;

                        combo_Th0.Enabled = true;
                        combo_Th1.Enabled = true;
                        combo_Th2.Enabled = true;
                        combo_Th3.Enabled = true;
                    }

                    FlameAlgorithmEnabled = false;
                    clearScopes();
                }
            }
        }

        /// <summary>
        /// Raised by updateSettings while it fills the gain combos, so the gain handlers skip
        /// writing to the device.
        /// </summary>
        Boolean updateProgress = false;
        /// <summary>
        /// Sends the chosen gain for channel 0 (set_gain1 maps to channel 0, set_gain4 to channel
        /// 3) when connected and not inside updateSettings. Every call turns the algorithm off,
        /// even when nothing was sent.
        /// </summary>
        private void set_gain1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myDetector != null && myDetector.isAlive() == true)
            {
                if (!updateProgress) myDetector.setGain(0, Convert.ToInt32(set_gain1.Text));
            }
            FlameAlgorithmEnabled = false;;
        }

        private void set_gain2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myDetector != null && myDetector.isAlive() == true)
            {
                if (!updateProgress) myDetector.setGain(1, Convert.ToInt32(set_gain2.Text));
            }
            FlameAlgorithmEnabled = false; ;
        }

        private void set_gain3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myDetector != null && myDetector.isAlive() == true)
            {
                if (!updateProgress) myDetector.setGain(2, Convert.ToInt32(set_gain3.Text));
            }
            FlameAlgorithmEnabled = false; ;
        }

        private void set_gain4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myDetector != null && myDetector.isAlive() == true)
            {
                if (!updateProgress) myDetector.setGain(3, Convert.ToInt32(set_gain4.Text));
            }
            FlameAlgorithmEnabled = false; ;
        }

        /// <summary>
        /// Same effect as choosing "Hide Settings" from the Options menu.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            panel_main.Visible = true;
            panel_settings.Visible = false;
            settingsToolStripMenuItem.Text = "Show Settings";
        }

        /// <summary>
        /// The menu text decides the action. "Save to CSV" starts a capture through dialogs, and
        /// any other text closes a running writer and restores the label.
        /// </summary>
        private void saveToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveToCSVToolStripMenuItem.Text == "Save to CSV")
                saveToCSV(0);
            else
            {
                if (aCSVwriter != null && aCSVwriter.isCapturing == true)
                    aCSVwriter.close();
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
            }
        }

        /// <summary>
        /// Starts a CSV capture attached directly to the detector rather than to tlpf. A previous
        /// writer's subscription is removed before the dialogs, so cancelling either dialog leaves
        /// no writer attached. The header uses tempSplit, for example "Time;Channel 0;Channel
        /// 1;Channel 2;Channel 3" in comma-decimal locales. A limit of 0 selects the constructor
        /// without a limit. Otherwise the number is read as milliseconds when isTime is set, so
        /// 5000 means five seconds, or else as a sample count. Construction errors are shown and
        /// the menu text stays unchanged.
        /// </summary>
        void saveToCSV(int noSamples)
        {
            if (myDetector == null)
            {
                MessageBox.Show("Cannot start data capture before the detector is connected", "Error!");
                return;
            }

            if (aCSVwriter != null)
                myDetector.removeDelegate(aCSVwriter.update);

            CSVDialogueFile settings = new CSVDialogueFile();
            if (settings.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            SaveFileDialog SaveAs = new SaveFileDialog();
            SaveAs.InitialDirectory = SensorConfiguration.Instance.WorkingDirectory;
            SaveAs.Filter = "*.csv|*.csv";
            if (SaveAs.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            string header = "Time" + tempSplit + "Channel 0" + tempSplit + "Channel 1" + tempSplit + "Channel 2" + tempSplit + "Channel 3";
                        
            try
            {
                if (settings.maxNoSamples == 0)
                    aCSVwriter = new CSVFileWriter(SaveAs.FileName, header);
                else if (settings.isTime)
                    aCSVwriter = new CSVFileWriter(SaveAs.FileName, header, TimeSpan.FromMilliseconds(settings.maxNoSamples));
                else
                    aCSVwriter = new CSVFileWriter(SaveAs.FileName, header, settings.maxNoSamples);

                aCSVwriter.setSeperator(tempSplit);
                myDetector.addDelegate(aCSVwriter.update);

                saveToCSVToolStripMenuItem.Text = "Stop CSV Capture";
            }
            catch (Exception err)
            { MessageBox.Show("Error: " + err.ToString()); }
        }

        /// <summary>
        /// Shows the values the detector object currently holds; it does not call getSettings
        /// first.
        /// </summary>
        private void button_UpdateSettings_Click(object sender, EventArgs e)
        {
            updateSettings();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (myDetector != null && myDetector.isAlive() == true)
            {
                myDetector.resetMe();
                myDetector.getSettings();
                updateSettings();
            }
        }

        /// <summary>
        /// Shared by all three mode radios. A switch fires it for both the unchecked and the newly
        /// checked button, so each branch starts with clearOscEvent to keep subscriptions from
        /// piling up. Raw mode restores the ±5000 range and feeds the scopes from tlpf. Fourier
        /// mode hides the scopes and shows the FFT views, which only timer_FlameAlgo updates. The
        /// 10 Hz mode uses a -1..50 range fed from flameAlgol, so it needs an algorithm instance;
        /// that radio is enabled only on the path that starts one.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radio1Raw.Checked)
            {
                clearOscEvent();
                myOsc0.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
                myOsc0.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
                myOsc1.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
                myOsc1.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
                myOsc2.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
                myOsc2.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;
                myOsc3.propertiesForm.yMin = FlameMain.cnSCOPE_MIN;
                myOsc3.propertiesForm.yMax = FlameMain.cnSCOPE_MAX;

                tlpf.outEvent += myOsc0.updateEvent;
                tlpf.outEvent += myOsc1.updateEvent;
                tlpf.outEvent += myOsc2.updateEvent;
                tlpf.outEvent += myOsc3.updateEvent;

                myOsc0.updateLabels();
                myOsc1.updateLabels();
                myOsc2.updateLabels();
                myOsc3.updateLabels();

                myOsc0.Visible = true;
                myOsc1.Visible = true;
                myOsc2.Visible = true;
                myOsc3.Visible = true;

                myFFTView0.Visible = false;
                myFFTView1.Visible = false;
                myFFTView2.Visible = false;
                myFFTView3.Visible = false;
            }
            else if (radio2FFT.Checked)
            {
                clearOscEvent();
                myOsc0.Visible = false;
                myOsc1.Visible = false;
                myOsc2.Visible = false;
                myOsc3.Visible = false;

                myFFTView0.Visible = true;
                myFFTView1.Visible = true;
                myFFTView2.Visible = true;
                myFFTView3.Visible = true;
            }
            else
            {
                clearOscEvent();
                myOsc0.propertiesForm.yMax = 50;
                myOsc0.propertiesForm.yMin = -1;
                myOsc1.propertiesForm.yMax = 50;
                myOsc1.propertiesForm.yMin = -1;
                myOsc2.propertiesForm.yMax = 50;
                myOsc2.propertiesForm.yMin = -1;
                myOsc3.propertiesForm.yMax = 50;
                myOsc3.propertiesForm.yMin = -1;

                flameAlgol.outEvent += myOsc0.updateEvent;
                flameAlgol.outEvent += myOsc1.updateEvent;
                flameAlgol.outEvent += myOsc2.updateEvent;
                flameAlgol.outEvent += myOsc3.updateEvent;

                myOsc0.updateLabels();
                myOsc1.updateLabels();
                myOsc2.updateLabels();
                myOsc3.updateLabels();

                myOsc0.Visible = true;
                myOsc1.Visible = true;
                myOsc2.Visible = true;
                myOsc3.Visible = true;

                myFFTView0.Visible = false;
                myFFTView1.Visible = false;
                myFFTView2.Visible = false;
                myFFTView3.Visible = false;
            }
        }

        /// <summary>
        /// Unsubscribes the four scopes from both tlpf and the algorithm and empties their buffers.
        /// Removing a handler that is not subscribed is a no-op, so repeated calls are harmless.
        /// The catch covers flameAlgol still being null, which makes the first algorithm
        /// unsubscribe throw.
        /// </summary>
        private void clearOscEvent()
        {
            try
            {
                tlpf.outEvent -= myOsc0.updateEvent;
                tlpf.outEvent -= myOsc1.updateEvent;
                tlpf.outEvent -= myOsc2.updateEvent;
                tlpf.outEvent -= myOsc3.updateEvent;
                flameAlgol.outEvent -= myOsc0.updateEvent;
                flameAlgol.outEvent -= myOsc1.updateEvent;
                flameAlgol.outEvent -= myOsc2.updateEvent;
                flameAlgol.outEvent -= myOsc3.updateEvent;

                myOsc0.dataRef.clear();
                myOsc1.dataRef.clear();
                myOsc2.dataRef.clear();
                myOsc3.dataRef.clear();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Empties only the raw scopes' buffers; the FFT views are replaced wholesale by
        /// timer_FlameAlgo.
        /// </summary>
        private void clearScopes()
        {
            myOsc0.dataRef.clear();
            myOsc1.dataRef.clear();
            myOsc2.dataRef.clear();
            myOsc3.dataRef.clear();
        }

        /// <summary>
        /// A new window size takes effect at once only when the algorithm is running; otherwise it
        /// is read at the next start.
        /// </summary>
        private void comboWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FlameAlgorithmEnabled)
                StartFlameAlgorithm();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox dialogForm = new AboutBox();
            dialogForm.ShowDialog();
        }

        /// <summary>
        /// Any threshold choice recomputes all four thresholds and pushes them to a running
        /// algorithm.
        /// </summary>
        private void combo_Th0_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateThresholdLabels();
        }

        private void combo_Th1_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateThresholdLabels();
        }

        private void combo_Th2_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateThresholdLabels();
        }

        private void combo_Th3_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateThresholdLabels();
        }

        /// <summary>
        /// Selection, leaving the combo and pressing Return all run the same update. Because Leave
        /// triggers it too, tabbing out of the combo turns the algorithm off even without a change.
        /// </summary>
        private void comboBoxLab0_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxLab0Change();
        }

        private void comboBoxLab0_Leave(object sender, EventArgs e)
        {
            comboBoxLab0Change();
        }

        private void comboBoxLab0_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                comboBoxLab0Change();
        }

        /// <summary>
        /// Puts the filter name in the scope's corner label and right-aligns it 10 pixels from the
        /// panel edge using the label's new auto-sized width. The text is stored for the next
        /// algorithm, and the algorithm is turned off so it has to be restarted with the new
        /// filter.
        /// </summary>
        private void comboBoxLab0Change()
        {
            labelOsc0.Text = "Ch0: " + comboBoxLab0.Text;
            labelOsc0.Left = panel_osc0.Width - labelOsc0.Width - 10;
            chosenFilters[0] = comboBoxLab0.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        private void comboBoxLab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxLab1Change();
        }

        private void comboBoxLab1_Leave(object sender, EventArgs e)
        {
            comboBoxLab1Change();
        }

        private void comboBoxLab1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                comboBoxLab1Change();
        }

        private void comboBoxLab1Change()
        {
            labelOsc1.Text = "Ch1: " + comboBoxLab1.Text;
            labelOsc1.Left = panel_osc1.Width - labelOsc1.Width - 10;
            chosenFilters[1] = comboBoxLab1.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        private void comboBoxLab2_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxLab2Change();
        }

        private void comboBoxLab2_Leave(object sender, EventArgs e)
        {
            comboBoxLab2Change();
        }

        private void comboBoxLab2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                comboBoxLab2Change();
        }

        private void comboBoxLab2Change()
        {
            labelOsc2.Text = "Ch2: " + comboBoxLab2.Text;
            labelOsc2.Left = panel_osc2.Width - labelOsc2.Width - 10;
            chosenFilters[2] = comboBoxLab2.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        private void comboBoxLab3_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxLab3Change();
        }

        private void comboBoxLab3_Leave(object sender, EventArgs e)
        {
            comboBoxLab3Change();
        }

        private void comboBoxLab3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                comboBoxLab3Change();
        }

        private void comboBoxLab3Change()
        {
            labelOsc3.Text = "Ch3: " + comboBoxLab3.Text;
            labelOsc3.Left = panel_osc3.Width - labelOsc3.Width - 10;

            chosenFilters[3] = comboBoxLab3.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Used at start-up and on every timer1 tick without a live link. It turns the algorithm
        /// off first, which also stops its timer and zeroes the bars. It then locks every settings
        /// and display group, resets the live values to "--" and blocks CSV capture.
        /// </summary>
        private void DisableControl()
        {
            FlameAlgorithmEnabled = false;
            comboEnableAlgo.Enabled = false;
            set_channel.Enabled = false;
            button_UpdateSettings.Enabled = false;
            set_gain1.Enabled = false;
            set_gain2.Enabled = false;
            set_gain3.Enabled = false;
            set_gain4.Enabled = false;

            panelFreq.Visible = false;

            groupBox_AlgoSettings.Enabled = false;
            groupBox_LiveData1.Enabled = false;
            groupBox_SignalVis.Enabled = false;
            groupBox_OpticalFilters.Enabled = false;
            groupBox_Gain.Enabled = false;
            groupBox_LiveData.Enabled = false;
            groupBox_KitType.Enabled = false;
            // The FFT and 10 Hz views need the algorithm, which is off until enabled again.
            radio2FFT.Enabled = false;
            radio3Mag.Enabled = false;

            labelCh00.Text = "Ch 0 : --";
            labelCh01.Text = "Ch 1 : --";
            labelCh02.Text = "Ch 2 : --";
            labelCh03.Text = "Ch 3 : --";
            msch0.Text = "Ch 0 : --";
            msch1.Text = "Ch 1 : --";
            msch2.Text = "Ch 2 : --";
            msch3.Text = "Ch 3 : --";

            saveToCSVToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Undoes DisableControl after a connect. The fourth gain combo stays off for three
        /// channels. The FFT and 10 Hz radios are left to the algorithm's enable path.
        /// </summary>
        private void EnableControl()
        {
            set_channel.Enabled = true;
            button_UpdateSettings.Enabled = true;
            comboEnableAlgo.Enabled = true;
            panelFreq.Visible = true;
            if (set_channel.Text == "3")
            {
                set_gain1.Enabled = true;
                set_gain2.Enabled = true;
                set_gain3.Enabled = true;
                set_gain4.Enabled = false;
            }
            else
            {
                set_gain1.Enabled = true;
                set_gain2.Enabled = true;
                set_gain3.Enabled = true;
                set_gain4.Enabled = true;
            }
            groupBox_AlgoSettings.Enabled = true;
            groupBox_LiveData1.Enabled = true;
            groupBox_SignalVis.Enabled = true;
            groupBox_OpticalFilters.Enabled = true;
            groupBox_Gain.Enabled = true;
            groupBox_LiveData.Enabled = true;
            groupBox_KitType.Enabled = true;

            saveToCSVToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// The algorithm's on/off state exists only as comboEnableAlgo's selection, with index 0
        /// meaning enabled. The setter changes that selection, which fires
        /// comboEnableAlgo_SelectedIndexChanged whenever the index actually changes. Setting false
        /// while running, for example from a gain change, therefore also unhooks the algorithm and
        /// returns to raw view. Setting true while connected starts a new algorithm through the
        /// same handler.
        /// </summary>
        public bool FlameAlgorithmEnabled
        {
            get
            {
                return comboEnableAlgo.SelectedIndex == 0;
            }

            set
            {
                if (value == true)
                    EnableAlgo();
                else
                    DisableAlgo();
            }
        }

        /// <summary>
        /// Unlocks the window and threshold controls, shows "Flame Not Detected" and starts
        /// timer_FlameAlgo. Selecting index 0 first lets the change handler start the algorithm
        /// when this is reached from code rather than from the handler itself.
        /// </summary>
        private void EnableAlgo()
        {
            comboEnableAlgo.SelectedIndex = 0;

            label_Window.Enabled = true;
            combo_Window.Enabled = true;

            label_Thr1.Enabled = true;
            label_Thr2.Enabled = true;
            label_Thr3.Enabled = true;
            label_Thr4.Enabled = true;

            label_Th0.Enabled = true;
            label_Th1.Enabled = true;
            label_Th2.Enabled = true;
            label_Th3.Enabled = true;
            combo_Th0.Enabled = true;
            combo_Th1.Enabled = true;
            combo_Th2.Enabled = true;
            combo_Th3.Enabled = true;

            lblT0.Enabled = true;
            lblT1.Enabled = true;
            lblT2.Enabled = true;
            lblT3.Enabled = true;

            label_Flame1.Text = "Flame";
            label_Flame2.Text = "Not";
            label_Flame3.Text = "Detected";

            label_Flame1.Enabled = true;
            label_Flame2.Enabled = true;
            label_Flame3.Enabled = true;

            gpbFlaStrength.Enabled = true;

            timer_FlameAlgo.Enabled = true;
        }

        /// <summary>
        /// Stops the algorithm timer, selects "Disabled", greys out the algorithm controls and
        /// resets the response bars and their labels to 0. A value of 0 always lies within any bar
        /// maximum.
        /// </summary>
        private void DisableAlgo()
        {
            timer_FlameAlgo.Enabled = false;

            comboEnableAlgo.SelectedIndex = 1;

            label_Window.Enabled = false;
            combo_Window.Enabled = false;

            label_Thr1.Enabled = false;
            label_Thr2.Enabled = false;
            label_Thr3.Enabled = false;
            label_Thr4.Enabled = false;

            label_Th0.Enabled = false;
            label_Th1.Enabled = false;
            label_Th2.Enabled = false;
            label_Th3.Enabled = false;
            combo_Th0.Enabled = false;
            combo_Th1.Enabled = false;
            combo_Th2.Enabled = false;
            combo_Th3.Enabled = false;

            lblT0.Enabled = false;
            lblT1.Enabled = false;
            lblT2.Enabled = false;
            lblT3.Enabled = false;

            label_Flame1.Text = "Flame";
            label_Flame2.Text = "Algorithm";
            label_Flame3.Text = "Disabled";

            label_Flame1.Enabled = false;
            label_Flame2.Enabled = false;
            label_Flame3.Enabled = false;
            pgbCh0.Value = 0;
            pgbCh1.Value = 0;
            pgbCh2.Value = 0;
            pgbCh3.Value = 0;
            lblFFTBW0.Text = "0";
            lblFFTBW1.Text = "0";
            lblFFTBW2.Text = "0";
            lblFFTBW3.Text = "0";
            // The stopped timer would leave a shown flame picture up, and an algorithm turned off
            // while disconnected would still be fed after a reconnect.
            pictureflame.Visible = false;
            if (flameAlgol != null)
                tlpf.outEvent -= flameAlgol.inEvent;

            gpbFlaStrength.Enabled = false;
        }

        /// <summary>
        /// Applies full view to all eight embedded views, visible or not, so switching modes keeps
        /// the chosen view.
        /// </summary>
        private void oscilloscopeFullViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myOsc0.screenFull();
            myOsc1.screenFull();
            myOsc2.screenFull();
            myOsc3.screenFull();
            myFFTView0.screenFull();
            myFFTView1.screenFull();
            myFFTView2.screenFull();
            myFFTView3.screenFull();
        }

        private void oscilloscopeNormalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myOsc0.screenNorm();
            myOsc1.screenNorm();
            myOsc2.screenNorm();
            myOsc3.screenNorm();
            myFFTView0.screenNorm();
            myFFTView1.screenNorm();
            myFFTView2.screenNorm();
            myFFTView3.screenNorm();
        }

        /// <summary>
        /// Only user scrolling reaches this; setting Value in code raises no Scroll event.
        /// </summary>
        private void trkbFFTMax_Scroll(object sender, EventArgs e)
        {
            updateThresholdLabels();
        }

        /// <summary>
        /// The trackbar value is both the bar scale and the threshold unit. Each threshold is (max
        /// / 50), using integer division, times the combo value. With max 100 and a combo value of
        /// 3, the threshold is 2 × 3 = 6; with max 149 it is still 6, and any max below 50 gives 0.
        /// Non-numeric combo text throws FormatException and returns early, possibly after the
        /// first entries were already rewritten. The FFT views are scaled to twice the trackbar
        /// value and the bars to the value itself.
        /// </summary>
        private void updateThresholdLabels()
        {
            int max;
            max = trkbFFTMax.Value;
            try
            {
                chosenThresholds[0] = (max / 50) * Convert.ToInt32(combo_Th0.Text);
                chosenThresholds[1] = (max / 50) * Convert.ToInt32(combo_Th1.Text);
                chosenThresholds[2] = (max / 50) * Convert.ToInt32(combo_Th2.Text);
                chosenThresholds[3] = (max / 50) * Convert.ToInt32(combo_Th3.Text);
            }
            catch(System.FormatException)
            {
                return;
            }
            if (flameAlgol != null)
            {
                flameAlgol.updateTh(chosenThresholds);
            }
            lblT0.Text = chosenThresholds[0].ToString();
            lblT1.Text = chosenThresholds[1].ToString();
            lblT2.Text = chosenThresholds[2].ToString();
            lblT3.Text = chosenThresholds[3].ToString();
            myFFTView0.propertiesForm.yMax = max * 2;
            myFFTView1.propertiesForm.yMax = max * 2;
            myFFTView2.propertiesForm.yMax = max * 2;
            myFFTView3.propertiesForm.yMax = max * 2;
            myFFTView0.updateLabels();
            myFFTView1.updateLabels();
            myFFTView2.updateLabels();
            myFFTView3.updateLabels();

            pgbCh0.Maximum = max;
            pgbCh1.Maximum = max;
            pgbCh2.Maximum = max;
            pgbCh3.Maximum = max;
            label_FFTBars.Text = "Indicator Bar Scale: " + max.ToString();
        }

        /// <summary>
        /// When the writer reports that capture has ended by itself, clicking File restores the
        /// menu text so the next choice starts a new capture.
        /// </summary>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (aCSVwriter != null && aCSVwriter.isCapturing == false)
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
        }

        /// <summary>
        /// Same check as the click handler, run when the File menu opens so the item shows the
        /// right label.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (aCSVwriter != null && aCSVwriter.isCapturing == false)
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
        }

        private int lastEvent;

        /// <summary>
        /// Shared branding source for the logo, icon, window and heading titles, and firmware text
        /// formatting.
        /// </summary>
        private static Branding Brand = Branding.Instance;
    }
}
