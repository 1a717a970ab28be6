/*
 * Hosts the sensor demo as an embedded user control: it connects a PYDK_Asic_Arran_v01 detector on
 * a COM port, fans each converted sample frame out to a GestureAlgorithm, four oscilloscope
 * windows and a frame-rate monitor, and mirrors the detector's ASIC, wake-up and algorithm
 * settings in the tab controls. ConnectDevice fixes the setup order: configure the board, set the
 * mode, download settings, link the delegates, then read the ASIC values back. delLinking and
 * clearSettings undo this on disconnect or when the connection is lost. timerMain polls the
 * detector for saturation events, liveness and CSV capture state. Algorithm state changes and the
 * sleep countdown come back through handlers that marshal to the UI thread and end in
 * updateStatus, which shows a gesture as an arrow rotated by the user-set orientation; timer_Image
 * hides the arrow again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Jallatia
{
    public partial class main_Pegasus : UserControl
    {
        /// <summary>
        /// Shared branding instance; supplies the logo shown in pictureBox2 and the short product
        /// name used in the incompatibility message.
        /// </summary>
        static Branding Brand = Branding.Instance;

        /// <summary>
        /// Null until the first successful path through ConnectDevice creates it. It is also
        /// published through SensorConfiguration.Instance.Detector, and disconnectMenu_Click sets
        /// it back to null after terminating it.
        /// </summary>
        private PYDK_Asic_Arran_v01 Detector;
        /// <summary>
        /// Converter between the detector's raw frames and every consumer. addLinking creates it
        /// lazily on first use, and its setDivider always follows the sampling period.
        /// </summary>
        private ConvertSamples_Arran toShorts;
        /// <summary>
        /// Reloaded to 8 whenever the detector reports a fresh ASIC status. With the default 100 ms
        /// timer interval, that means roughly 0.8 s without a status update before capture is
        /// stopped.
        /// </summary>
        private ushort ConnectionTimeout = 0;       // Time out tracking for lost connection condition
        /// <summary>
        /// Countdown object created by selectSleep_Click; updateStatus closes it when the wake
        /// condition is met.
        /// </summary>
        private sleep_mode1 wakeMe;
        /// <summary>
        /// Set to 1 by selectSleep_Click and back to 0 only when the wake-up command task has
        /// finished.
        /// </summary>
        private int sleepMode = 0;
        /// <summary>
        /// Writer for the current CSV capture; each SaveToCSV call replaces it, and timerMain reads
        /// its isCapturing flag to drive the status label and menu text.
        /// </summary>
        private CSVFileWriter aCSVwriter;
        public DataArrivedEvent gestureEvent;
        /// <summary>
        /// Becomes true the first time timerMain sees the detector alive. The change from true to
        /// not-alive triggers the one-time cleanup and the "Connection to sensor lost." message, so
        /// the message appears once per loss rather than on every tick.
        /// </summary>
        private bool wasActive = false;
        /// <summary>
        /// Toggled by the LowPower button; the same value is sent to the detector on each click.
        /// </summary>
        private bool LowPowerState = false;
        private TabPage systemTabPage;              // Used to hide and restore system tab
        /// <summary>
        /// Receives converted frames from toShorts and raises AlgoStateChangedHandler. Its
        /// GestureDetected, SleepState and initialisation flags are polled by updateStatus.
        /// </summary>
        private GestureAlgorithm Algo = new GestureAlgorithm();
        /// <summary>
        /// One scope per channel, identified by the first constructor argument 0 to 3. Each is
        /// embedded in its panel_osc panel by initialiseScopes.
        /// </summary>
        private OscilloscopeWindow Osc0 = new OscilloscopeWindow(0, 0);
        private OscilloscopeWindow Osc1 = new OscilloscopeWindow(1, 0);
        private OscilloscopeWindow Osc2 = new OscilloscopeWindow(2, 0);
        private OscilloscopeWindow Osc3 = new OscilloscopeWindow(3, 0);
        /// <summary>
        /// Frame-rate display embedded in panelFreq; it is fed from toShorts.outEvent like the
        /// scopes are.
        /// </summary>
        private FrameRateMonitor frm = new FrameRateMonitor();
        /// <summary>
        /// Column separator for CSV output. Both constructors switch it to ';' when the culture's
        /// decimal separator is ',', so values such as 1,5 stay in one column.
        /// </summary>
        private char tempSplit = ',';
        private int orient = 0;                          // Indictor of user rotation of sensor [0-3]
        /// <summary>
        /// -1 until changeMode first runs. After that it holds ALGO_GESTURE or ALGO_PRESENCE and
        /// decides which mode button updateSettings checks.
        /// </summary>
        private int detectionMode = -1;
        /// <summary>
        /// Six wake-up register bytes: indices 0 to 3 hold thresholds 1 to 4 in the encoded form
        /// used by updateSettingsWake, index 4 the sample count, and index 5 the wake channel,
        /// which is 1-based.
        /// </summary>
        private byte[] WakeUpRegisters = new byte[] { 0, 0, 0, 0, 0, 1 };
        private bool connected = false;
        /// <summary>
        /// Vertical half-range of each scope: with a 1000 grid spacing, ±5000 gives ten grid
        /// divisions.
        /// </summary>
        private int scopeScale = 5000;
        /// <summary>
        /// Upper bound accepted by changePresenceThreshold. It stays 20 until ConnectDevice copies
        /// the value from SensorConfiguration.
        /// </summary>
        private ushort presenceThresholdMax = 20;
        private const int ALGO_GESTURE = 0;
        private const int ALGO_PRESENCE = 1;
        /// <summary>
        /// Raised by the Connected setter on every assignment, including one that leaves the value
        /// unchanged.
        /// </summary>
        public ConnectionChangedDelegate ConnectionChanged;
        public delegate void ConnectionChangedDelegate(bool connected);

        /// <summary>
        /// Exposes the current CSV writer, which is null until SaveToCSV has created one.
        /// </summary>
        public CSVFileWriter CsvWriter
        {
            get { return aCSVwriter; }
        }

      
        /// <summary>Setup controls in accordance with current SensorConfiguration settings</summary>
        private void setControlsForAppType()
        {
            // In single-pixel mode this removes the System tab (index 3) and hides every channel
            // 1–3 control and the peak-spread input. Otherwise it re-adds the tab, but only when
            // exactly three tabs remain and a reference was saved, so repeated calls never add it
            // twice.
            if (SensorConfiguration.Instance.IsSinglePixel)
            {
                // Hold reference to system tab for restoration
                if (systemTabPage == null)
                    systemTabPage = tabControl2.TabPages[3];

                // Hide inappropriate tabs
                tabControl2.TabPages.Remove(systemTabPage);

                // Hide Controls that are not applicable in this mode
                asicCh1.Visible = false;
                asicCh2.Visible = false;
                asicCh3.Visible = false;
                asicGain1.Visible = false;
                asicGain2.Visible = false;
                asicGain3.Visible = false;
                label25.Visible = false;
                label26.Visible = false;
                label27.Visible = false;
                label.Visible = false;
                textBoxSpread.Visible = false;
                HPF1.Visible = false;
                HPF2.Visible = false;
                HPF3.Visible = false;
                Trans1.Visible = false;
                Trans2.Visible = false;
                Trans3.Visible = false;
                comboBoxChannels.Visible = false;
                // Clears any pending gesture so updateStatus does not show a result from before
                // the board type changed.
                Algo.GestureDetected = 0;
            }
            else
            {
                // Restore the system tab if it was removed earlier
                if (tabControl2.TabCount == 3 && systemTabPage != null)
                    tabControl2.TabPages.Add(systemTabPage);

                // Show hidden controls that are applicable to all modes
                asicCh1.Visible = true;
                asicCh2.Visible = true;
                asicCh3.Visible = true;
                asicGain1.Visible = true;
                asicGain2.Visible = true;
                asicGain3.Visible = true;
                label25.Visible = true;
                label26.Visible = true;
                label27.Visible = true;
                label.Visible = true;
                textBoxSpread.Visible = true;
                HPF1.Visible = true;
                HPF2.Visible = true;
                HPF3.Visible = true;
                Trans1.Visible = true;
                Trans2.Visible = true;
                Trans3.Visible = true;
                comboBoxChannels.Visible = true;
                Algo.GestureDetected = 0;
            }
        }

        /// <summary>Restore Gesture algorithm parameters to defaults</summary>
        private void RestoreDefaultGestureSettings()
        {
            // The gesture defaults are window 400, threshold 3 and peak spread 55; each lies
            // inside the ranges that changeGestureSize, changeGestureThreshold and changeSpread
            // accept, provided GetMaxWindowSize is at least 400.
            Algo.SetGestureWindowSize(400); // full window...
            Algo.SetGestureThreshold(3);
            Algo.SetPeakSpread(55);
            updateSettings();
        }

        /// <summary>Restore Presence algorithm parameters to defaults</summary>
        private void RestoreDefaultPresenceSettings()
        {
            Algo.SetPresenceWindowSize(400);
            // The presence threshold default comes from the sensor configuration rather than a
            // constant, so it changes with the board type.
            Algo.SetPresenceThreshold(SensorConfiguration.Instance.PresenceThreshold);
            updateSettings();
        }

        /// <summary>
        /// Raises ConnectionChanged synchronously on the calling thread, with the new value.
        /// </summary>
        public bool Connected
        {
            get { return connected; }
            set
            {
                connected = value;
                if (ConnectionChanged != null)
                    ConnectionChanged(connected);
            }
        }

        /// <summary>
        /// Design-time or unconnected constructor: it builds the UI and embeds the scopes but never
        /// touches a detector, so Detector stays null until ConnectDevice is called.
        /// </summary>
        public main_Pegasus()
        {
            InitializeComponent();
            menuStrip1.Visible = false;
            disconnectMenu.Visible = false;
            labelMode.Visible = false;
            pictureBox2.Image = Brand.DefaultLogoImage;
            // Embeds the oscilloscope and frame-rate windows into their panels; this must follow
            // InitializeComponent, which creates those panels.
            initialiseScopes();
            textBoxSize.Enabled = true;
            textBoxThr.Enabled = true;
            textBoxSpread.Enabled = true;
            textBoxSizePrs.Enabled = true;
            textBoxThrPrs.Enabled = true;
            // Algorithm state changes arrive through AlgoStateChanged, which marshals to the UI
            // thread before calling updateStatus.
            Algo.AlgoStateChangedHandler += new GestureAlgorithm.AlgoStateChangedEventHandler(AlgoStateChanged);

            // Use semicolon for file delimiter if the decimal separator is comma
            if (System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
            {
                tempSplit = ';';
            }
        }

        /// <summary>
        /// Connecting constructor: it shows a wait cursor while ConnectDevice runs and restores it
        /// afterwards, whether or not the connection succeeded.
        /// </summary>
        public main_Pegasus(string Port)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();

            initialiseScopes();
            textBoxSize.Enabled = true;
            textBoxThr.Enabled = true;
            textBoxSpread.Enabled = true;
            textBoxSizePrs.Enabled = true;
            textBoxThrPrs.Enabled = true;

            // Use semicolon for file delimiter if the decimal separator is comma
            if (System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
                tempSplit = ';';


            // ConnectDevice returns 1 only when the detector started and accepted Configure; on 0
            // the ASIC controls stay disabled as set in the designer.
            if (ConnectDevice(Port) == 1)
            {
                // Cycle Presence mode to initialise the selected channel
                comboBoxChannels.Enabled = false;
                // Assigning index 0 raises SelectedIndexChanged. In presence mode that calls
                // changePrsChannels(0), which enlarges the channel 0 scope.
                comboBoxChannels.SelectedIndex = 0;
                comboBoxChannels.Enabled = true;

                updateSettings();
                // Pauses the UI thread for 500 ms between refreshing the algorithm fields and
                // reading the ASIC settings back, the same sequence ConnectDevice uses.
                Thread.Sleep(500);
                updateSettingsASIC();
                updateSettingsWake();

                asicControlsEnable();
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            Algo.AlgoStateChangedHandler += new GestureAlgorithm.AlgoStateChangedEventHandler(AlgoStateChanged);
        }

        /// <summary>
        /// Returns 1 on a completed connection and 0 otherwise. Any exception is shown in a message
        /// box and also yields 0. When disconnectMenu is visible the device counts as connected,
        /// and the call disconnects it instead.
        /// </summary>
        public int ConnectDevice(string newPort)
        {
            int success = 0;
            try
            {
                if (!disconnectMenu.Visible)                          // Device not already connected
                {
                    if (newPort != "" && newPort != null)
                    {
                        // The detector instance is created once and reused on later connects, with
                        // only its port changed.
                        if (Detector == null)
                        {
                            Detector = new PYDK_Asic_Arran_v01();     // Create instance of detector
                            // provide a class that's reachable by the panel that actually measures if the sensor is there.
                            SensorConfiguration.Instance.Detector = Detector;
                        }

                        Detector.comPort = newPort;
                        Detector.startCapture();

                        // If the detector does not report started, the method returns 0 without
                        // touching the status label.
                        if (Detector.waitUntilDetectorStarted())
                        {
                            // Arms the lost-connection countdown that timerMain decrements.
                            ConnectionTimeout = 8;
                            // Configure BoardType (pixel configuration)
                            if (Detector.NumberOfValidBoards == 0)
                                SensorConfiguration.Instance.ConfigureBoard();

                            // Configure decides compatibility: true continues the full setup,
                            // false tears down linking and controls and stops capture.
                            if (Detector.Configure())
                            {
                                // Set the BoardType (pixel configuration)
                                SensorConfiguration.Instance.BoardNumber = (SensorConfiguration.BoardType)Detector.ReturnBoardType();
                                // The board type must be set before the mode and control
                                // visibility are applied, because setControlsForAppType and
                                // changeMode read it through SensorConfiguration.
                                setControlsForAppType();

                                presenceThresholdMax = SensorConfiguration.Instance.PresenceThresholdMax;
                                // Applies the configured starting mode; this sets Algo.Mode and
                                // restarts the algorithm before any frames are linked to it.
                                changeMode(SensorConfiguration.Instance.InitialMode);
                                selectGesture.Visible = SensorConfiguration.Instance.SelectGestureVisible;
                                selectGesture.Text = SensorConfiguration.Instance.SelectGestureText;
                                selectPresence.Visible = selectGesture.Visible;
                                wakeChannel.Visible = selectGesture.Visible;
                                labelWakeChannel.Visible = selectGesture.Visible;

                                // Configure Wakeup channel
                                wakeChannel.Value = SensorConfiguration.Instance.DefaultWakeupChannel(WakeUpRegisters) - 1;
                                // Passes the sample count and the 0-based channel shown in the
                                // controls; wakeChannel was set on the line above to the
                                // configured channel minus 1.
                                SensorConfiguration.Instance.ConfigureSensors(wakeSamples.Value, wakeChannel.Value);

                                // Send new settings to ASIC
                                Detector.DownloadSettings(true, true);
                                // Runs after DownloadSettings, so the settings just sent to the
                                // ASIC go out before dark-pixel use is switched off.
                                Detector.SetUseDarkPixels(false);
                                updateSettingsWake();

                                // Triggers ConnectionChanged(true) before the delegates are
                                // linked.
                                Connected = true;
                                disconnectMenu.Visible = true;
                                label_status.Text = "Connected on " + Detector.comPort;
                                // Links detector frames to the converter, algorithm, scopes and
                                // frame-rate monitor; this must precede updateSettingsASIC,
                                // because asicRate_ValueChanged writes toShorts.setDivider.
                                addLinking();
                                // timer_Gesture stays off; gesture display is driven by
                                // AlgoStateChanged and displayDirection instead.
                                timer_Gesture.Enabled = false;
                                panelFreq.Visible = true;

                                // Cycle Presence mode to initialise the selected channel
                                comboBoxChannels.Enabled = false;
                                comboBoxChannels.SelectedIndex = 0;
                                comboBoxChannels.Enabled = true;

                                updateSettings();
                                Thread.Sleep(500);
                                // Reading the ASIC back can change asicRate and the combo boxes,
                                // which fires their change handlers and writes the same values
                                // back to the detector.
                                updateSettingsASIC();
                                asicControlsEnable();

                                success = 1;
                            }
                            else       // Not compatible
                            {
                                // Incompatible hardware: undoes everything that might have been
                                // linked or enabled and stops capture, leaving success at 0.
                                MessageBox.Show(Brand.ShortName() + " hardware detected is not compatible with Gesture Demo application");
                                wasActive = false;
                                delLinking();
                                clearSettings();
                                asicControlsDisable();
                                disableWakeSys();
                                panelFreq.Visible = false;
                                Detector.stopCapture();
                                label_status.Text = "No Connection";
                            }
                        }
                    }
                    else
                        label_status.Text = "No Connection";
                }
                else
                {
                    // Acts as a disconnect toggle. A second call while connected stops capture and
                    // clears the connection state, but leaves the delegates linked.
                    label_status.Text = "No Connection";
                    wasActive = false;
                    Connected = false;
                    Detector.stopCapture();
                }
            }
            catch (Exception e)
            {
                // Errors from any step are reported and the method still returns the current
                // success value, which is 0 unless the full setup completed.
                MessageBox.Show("Exception thrown: " + e.ToString());
            }
            return success;
        }

        /// <summary>
        /// Each scope and the frame-rate monitor is a Form. TopLevel must be false before it can be
        /// added to a panel's Controls; WinForms rejects adding a top-level form to a control.
        /// </summary>
        private void initialiseScopes()
        {
            // to integrate oscilloscopes into the main window
            Osc0.FormBorderStyle = FormBorderStyle.None;
            Osc0.TopLevel = false;
            Osc0.Visible = true;
            // Re-adding a panel that is already a child moves it to the end of the control
            // collection, changing its z-order.
            this.Controls.Add(panel_osc0);
            panel_osc0.Controls.Add(Osc0);

            // Gives every scope the same symmetric ±scopeScale range.
            Osc0.propertiesForm.yMax = scopeScale;
            Osc0.propertiesForm.yMin = -scopeScale;
            Osc0.propertiesForm.gridSpacing = 1000;
            // The scope is kept 4 pixels smaller than its panel in each direction, so it fits
            // inside the panel's Fixed3D border; changePrsChannels applies the same rule when
            // resizing.
            Osc0.Height = panel_osc0.Height - 4;
            Osc0.Width = panel_osc0.Width - 4;

            Osc1.FormBorderStyle = FormBorderStyle.None;
            Osc1.TopLevel = false;
            Osc1.Visible = true;
            this.Controls.Add(panel_osc1);
            panel_osc1.Controls.Add(Osc1);

            Osc1.propertiesForm.yMax = scopeScale;
            Osc1.propertiesForm.yMin = -scopeScale;
            Osc1.propertiesForm.gridSpacing = 1000;
            Osc1.Height = panel_osc1.Height - 4;
            Osc1.Width = panel_osc1.Width - 4;


            Osc2.FormBorderStyle = FormBorderStyle.None;
            Osc2.TopLevel = false;
            Osc2.Visible = true;
            this.Controls.Add(panel_osc2);
            panel_osc2.Controls.Add(Osc2);

            Osc2.propertiesForm.yMax = scopeScale;
            Osc2.propertiesForm.yMin = -scopeScale;
            Osc2.propertiesForm.gridSpacing = 1000;
            Osc2.Height = panel_osc2.Height - 4;
            Osc2.Width = panel_osc2.Width - 4;


            Osc3.FormBorderStyle = FormBorderStyle.None;
            Osc3.TopLevel = false;
            Osc3.Visible = true;
            this.Controls.Add(panel_osc3);
            panel_osc3.Controls.Add(Osc3);

            Osc3.propertiesForm.yMax = scopeScale;
            Osc3.propertiesForm.yMin = -scopeScale;
            Osc3.propertiesForm.gridSpacing = 1000;
            Osc3.Height = panel_osc3.Height - 4;
            Osc3.Width = panel_osc3.Width - 4;


            // The frame-rate monitor is embedded the same way as the scopes, but inside panelFreq,
            // which is re-parented into groupBoxSettings.
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.Visible = true;
            groupBoxSettings.Controls.Add(panelFreq);
            panelFreq.Controls.Add(frm);
            // Shifting it 30 pixels up inside the 35-pixel-high panel leaves only its lower strip
            // visible.
            frm.Location = new Point(0, -30);
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it re-invokes itself synchronously
        /// through Invoke before touching the picture boxes.
        /// </summary>
        private void hidePics()
        {
            if (this.InvokeRequired)
            {
                Delegates.DelegateFunctionNoArgs dele = new Delegates.DelegateFunctionNoArgs(hidePics);
                this.Invoke(dele, null);
            }
            else
            {
                pic_down.Visible = false;
                pic_up.Visible = false;
                pic_left.Visible = false;
                pic_right.Visible = false;
                pic_Approach.Visible = false;
            }
        }

        /// <summary>
        /// The local menuStrip1 is never shown; its items are configured for merging and then
        /// merged into the host's menu strip, and DisableMenuMerge reverts this.
        /// </summary>
        public void setupMenuMerge(MenuStrip parentMenuStrip)
        {
            //menu merging
            saveToolStripMenuItem.MergeIndex = 0;
            saveToolStripMenuItem.MergeAction = MergeAction.Insert;
            saveToolStripMenuItem.MergeIndex = 0;
            saveToolStripMenuItem.MergeAction = MergeAction.Insert;
            deviceToolStripMenuItem.MergeAction = MergeAction.MatchOnly;
            disconnectMenu.MergeAction = MergeAction.Append;
            optionsToolStripMenuItem.MergeAction = MergeAction.Insert;
            optionsToolStripMenuItem.MergeIndex = 2;

            setControlsConnected();

            ToolStripManager.Merge(menuStrip1, parentMenuStrip);
        }

        /// <summary>
        /// Copies the current algorithm parameters into the text boxes, re-enables every input that
        /// clearSettings disabled, and makes the mode buttons match detectionMode.
        /// </summary>
        private void updateSettings()
        {
            try
            {
                labelGesture.Text = SensorConfiguration.Instance.GestureLabelText;
                textBoxSize.Text = string.Format("{0}", Algo.GetGestureWindowSize());
                textBoxThr.Text = string.Format("{0}", Algo.GetGestureThreshold());
                textBoxSpread.Text = string.Format("{0}", Algo.GetPeakSpread());

                labelPresence.Text = SensorConfiguration.Instance.PresenceLabelText;
                textBoxSizePrs.Text = string.Format("{0}", Algo.GetPresenceWindowSize());
                textBoxThrPrs.Text = string.Format("{0}", Algo.GetPresenceThreshold());

                textBoxSize.Enabled = true;
                textBoxThr.Enabled = true;
                textBoxSpread.Enabled = true;
                textBoxSizePrs.Enabled = true;
                textBoxThrPrs.Enabled = true;
                // clearSettings disabled these too after a lost or incompatible board.
                selectGesture.Enabled = true;
                selectSleep.Enabled = true;
                buttonDefaultsGes.Enabled = true;
                buttonDefaultsPrs.Enabled = true;

                // Before the first changeMode, detectionMode is -1, which takes the else branch
                // and checks Presence.
                if (detectionMode == ALGO_GESTURE)
                {
                    selectGesture.Checked = true;
                    selectPresence.Checked = false;
                }
                else
                {
                    selectGesture.Checked = false;
                    selectPresence.Checked = true;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e + "");
            }
        }

        /// <summary>
        /// Calls UploadSettings on the detector, then copies its sampling period, gains, filter and
        /// transconductance indices and channel states into the controls. Failures are reported,
        /// and the controls are left partly updated.
        /// </summary>
        private void updateSettingsASIC()
        {
            try
            {
                Detector.UploadSettings();
            	
                // A different value raises asicRate_ValueChanged, which writes the period back to
                // the detector, the converter and the algorithm. A value outside the control's
                // 1–256 range throws and lands in the catch.
                asicRate.Value = Detector.SamplingPeriod;
            
                asicGain0.Text = string.Format("{0}", Detector.ReadGain(0));
                asicGain1.Text = string.Format("{0}", Detector.ReadGain(1));
                asicGain2.Text = string.Format("{0}", Detector.ReadGain(2));
                asicGain3.Text = string.Format("{0}", Detector.ReadGain(3));

                // Assigning a different SelectedIndex raises the matching NewSelection handler,
                // which writes the value back. For HPF that handler calls this method again, but
                // the re-read index is unchanged, so it does not recurse further.
                HPF0.SelectedIndex = Detector.GetHPFIndex(0);
                HPF1.SelectedIndex = Detector.GetHPFIndex(1);
                HPF2.SelectedIndex = Detector.GetHPFIndex(2);
                HPF3.SelectedIndex = Detector.GetHPFIndex(3);
                LPF.SelectedIndex = Detector.GetLPFIndex(0);

                Trans0.SelectedIndex = Detector.GetTransIndex(0);
                Trans1.SelectedIndex = Detector.GetTransIndex(1);
                Trans2.SelectedIndex = Detector.GetTransIndex(2);
                Trans3.SelectedIndex = Detector.GetTransIndex(3);

                asicCh0.BackColor = Detector.GetChannelActiveState(0) ? Color.Green : Color.Red;
                asicCh1.BackColor = Detector.GetChannelActiveState(1) ? Color.Green : Color.Red;
                asicCh2.BackColor = Detector.GetChannelActiveState(2) ? Color.Green : Color.Red;
                asicCh3.BackColor = Detector.GetChannelActiveState(3) ? Color.Green : Color.Red;
            }
            catch (Exception e)
            {
                MessageBox.Show("updateSettingsASIC() threw exception: " + e.ToString());
            }

        }

        /// <summary>
        /// Runs UploadSettings on a thread-pool task, then copies the values in a continuation.
        /// Wait blocks the caller until the continuation finishes, so the method returns only after
        /// all controls are written.
        /// </summary>
        private void updateSettingsASIC_Async()
        {
            try
            {
                Task t = Task.Run(() =>
                {
                    Detector.UploadSettings();
                });

                // An exception in either task surfaces from Wait as an AggregateException and
                // reaches the catch below.
                t.ContinueWith(x =>
                {
                    asicRate.Value = Detector.SamplingPeriod;

                    asicGain0.Text = string.Format("{0}", Detector.ReadGain(0));
                    asicGain1.Text = string.Format("{0}", Detector.ReadGain(1));
                    asicGain2.Text = string.Format("{0}", Detector.ReadGain(2));
                    asicGain3.Text = string.Format("{0}", Detector.ReadGain(3));

                    HPF0.SelectedIndex = Detector.GetHPFIndex(0);
                    HPF1.SelectedIndex = Detector.GetHPFIndex(1);
                    HPF2.SelectedIndex = Detector.GetHPFIndex(2);
                    HPF3.SelectedIndex = Detector.GetHPFIndex(3);
                    LPF.SelectedIndex = Detector.GetLPFIndex(0);

                    Trans0.SelectedIndex = Detector.GetTransIndex(0);
                    Trans1.SelectedIndex = Detector.GetTransIndex(1);
                    Trans2.SelectedIndex = Detector.GetTransIndex(2);
                    Trans3.SelectedIndex = Detector.GetTransIndex(3);

                    asicCh0.BackColor = Detector.GetChannelActiveState(0) ? Color.Green : Color.Red;
                    asicCh1.BackColor = Detector.GetChannelActiveState(1) ? Color.Green : Color.Red;
                    asicCh2.BackColor = Detector.GetChannelActiveState(2) ? Color.Green : Color.Red;
                    asicCh3.BackColor = Detector.GetChannelActiveState(3) ? Color.Green : Color.Red;
                }).Wait();

            }
            catch (Exception e)
            {
                MessageBox.Show("updateSettingsASIC() threw exception: " + e.ToString());
            }
        }



        /// <summary>
        /// Reads the wake-up registers from the detector and decodes each threshold byte b as (b
        /// &lt;&lt; 7) − 16384.
        /// </summary>
        private void updateSettingsWake()
        {
            WakeUpRegisters = Detector.reg_WUP;
            // For example, b = 128 gives 16384 − 16384 = 0, b = 0 gives −16384, and b = 255 gives
            // 32640 − 16384 = 16256, which is the designer maximum for thresholds 2 to 4.
            wakeThr1.Value = ((WakeUpRegisters[0] << 7) - 16384);
            wakeThr2.Value = ((WakeUpRegisters[1] << 7) - 16384);
            wakeThr3.Value = ((WakeUpRegisters[2] << 7) - 16384);
            wakeThr4.Value = ((WakeUpRegisters[3] << 7) - 16384);
            // Register 4 is used as the sample count directly; a 0 would fall below wakeSamples'
            // minimum of 1 and throw.
            wakeSamples.Value = WakeUpRegisters[4];
            // The configuration stores the channel 1-based and the control shows it 0-based; for
            // example, a stored 2 displays as 1.
            wakeChannel.Value = (SensorConfiguration.Instance.WakeupChannel - 1);
        }

        /// <summary>
        /// Takes the low three bits of register 5 and subtracts 1. For example, a value of 1 yields
        /// channel 0, while low bits of 0 give −1, which the byte cast turns into 255.
        /// </summary>
        public byte WakeupChannel(byte[] wakeUpRegisters){
            return (byte)((wakeUpRegisters[5] & 7) - 1);
        }

        /// <summary>
        /// Disables and empties every algorithm input and disables the mode and default buttons,
        /// which leaves the fields unusable until updateSettings runs after a new connection.
        /// </summary>
        private void clearSettings()
        {
            textBoxSize.Enabled = false;
            textBoxThr.Enabled = false;
            textBoxSpread.Enabled = false;
            textBoxSize.Text = "";
            textBoxThr.Text = "";
            textBoxSpread.Text = "";
            textBoxSizePrs.Enabled = false;
            textBoxThrPrs.Enabled = false;
            textBoxSizePrs.Text = "";
            textBoxThrPrs.Text = "";

            selectGesture.Enabled = false;
            // Gesture and sleep buttons stay disabled until updateSettings re-enables them.
            selectSleep.Enabled = false;
            buttonDefaultsGes.Enabled = false;
            buttonDefaultsPrs.Enabled = false;
        }

        /// <summary>
        /// The menu text doubles as capture state: "Save to CSV" starts a capture, while any other
        /// text stops the running writer. Exceptions are swallowed, so a failed start leaves the
        /// text unchanged.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // timerMain rewrites this text every tick from aCSVwriter.isCapturing, so the
                // label always reflects the writer rather than the last click.
                if (saveToolStripMenuItem.Text == "Save to CSV")
                    SaveToCSV(0);
                else
                {
                    if (this.aCSVwriter != null && this.aCSVwriter.isCapturing)
                    {
                        this.aCSVwriter.close();
                    }
                    saveToolStripMenuItem.Text = "Save to CSV";
                }
            }
            catch
                (Exception)
            {
                // nothing
            }
        }

        /// <summary>
        /// Returns false when there is no detector, the dialog is aborted, or the writer cannot be
        /// created. Only on success is the new writer hooked to the detector's frame delegates.
        /// </summary>
        public bool SaveToCSV(int noSamples)
        {
            if (Detector == null)
            {
                MessageBox.Show("Cannot start data capture before the detector is connected", "Error!");
                return false;
            }

            // The previous writer's delegate is removed before a new writer is made, so a replaced
            // or failed writer no longer receives frames.
            if (aCSVwriter != null)
            {
                Detector.removeDelegate(aCSVwriter.update); // remove defunct delegate in case of failed opening
            }

            CSVDialogueFile diag = new CSVDialogueFile();

            // Any dialog result other than Abort continues, using the file name and limits the
            // dialog exposes.
            if (diag.ShowDialog() == DialogResult.Abort)
                return false;

            // Ten columns joined with tempSplit, for example "time ms,channel 1,…,debug info", or
            // the same with ';' under a comma-decimal culture.
            string header = "time ms" + tempSplit
                + "channel 1" + tempSplit
                + "channel 2" + tempSplit
                + "channel 3" + tempSplit
                + "channel 4" + tempSplit
                + "unused" + tempSplit
                + "unused" + tempSplit
                + "unused" + tempSplit
                + "frame count" + tempSplit
                + "debug info";
            MessageBox.Show(header);

            try
            {
                // A maxNoSamples of 0 means no limit. Otherwise isTime treats the number as
                // milliseconds, so 5000 gives a 5 s capture, and when isTime is false it is a
                // sample count.
                if (diag.maxNoSamples == 0)
                    this.aCSVwriter = new CSVFileWriter(diag.FileName, header);
                else
                {
                    if (diag.isTime)
                        this.aCSVwriter = new CSVFileWriter(diag.FileName, header, TimeSpan.FromMilliseconds(diag.maxNoSamples));
                    else
                        this.aCSVwriter = new CSVFileWriter(diag.FileName, header, diag.maxNoSamples);
                }

                // Keeps the data rows on the same separator as the header just written.
                this.aCSVwriter.setSeperator(tempSplit);

                // From here on, each detector frame is passed to the writer's update method until
                // removeDelegate is called.
                Detector.addDelegate(aCSVwriter.update);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts text before the last four characters, so "log.csv" with "_2" becomes
        /// "log_2.csv". Names shorter than four characters throw.
        /// </summary>
        private String appendToCSVFileName(String fileName, String append)
        {
            String file = fileName;

            if (fileName.Length < 4)
                throw new Exception("filename too short");

            file = file.Insert(file.Length - 4, append);
            return file;
        }

        /// <summary>
        /// Runs periodically on the UI thread. It forwards saturation flags to the algorithm,
        /// counts down the lost-connection timeout, updates connection and firmware labels,
        /// performs the one-time teardown on a lost connection, and syncs the CSV menu text.
        /// </summary>
        private void timerMain_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Detector != null)
                {
                    // Notify algorithm of any new saturation event detected
                    if (Detector.NewSaturationEvent[0] || Detector.NewSaturationEvent[1] || Detector.NewSaturationEvent[2] || Detector.NewSaturationEvent[3] || Detector.NewSaturationEvent[4] || Detector.NewSaturationEvent[5] || Detector.NewSaturationEvent[6])
                    {
                        // Any of the seven saturation flags sets the algorithm's flag once;
                        // afterwards every entry of the array is cleared, so the same event is not
                        // reported twice.
                        if (Algo != null)
                            Algo.NewSaturationEvent = true;

                        // Reset locals all saturation events
                        for (int i = 0; i < Detector.NewSaturationEvent.GetLength(0); i++)
                            Detector.NewSaturationEvent[i] = false;
                    }

                    // The detector sets status entry 0 to 1 when a status arrives. Clearing it
                    // here means the next tick sees 1 again only if another status came in between
                    // ticks.
                    if (1 == Detector.AsicStatus[0])
                    {
                        // The ASIC status array entry may have been updated so it's not timed out
                        Detector.AsicStatus[0] = 0;         // Reset the status back to zero
                        ConnectionTimeout = 8;
                    }
                    else
                    {   // ASIC status array entry has not been updated so is potentially timed out (connection lost)
                        // The countdown stops at 0: the short-circuit skips the decrement once it
                        // is 0, so the ushort never wraps, and stopCapture is called exactly once
                        // per expiry.
                        if (ConnectionTimeout > 0 && 0 == --ConnectionTimeout)
                            Detector.stopCapture();             // Stop the detector; it may not have been discovered that the connection has been lost
                    } // end of lost connection tracking


                    // Liveness is read fresh every tick, so the labels and panelFreq recover as
                    // soon as isAlive is true again.
                    if (Detector.isAlive())
                    {
                        label_status.Text = "Connected on " + Detector.comPort;
                        label_firmware.Text = "F/W : " + Detector.productString;
                        disconnectMenu.Visible = true;
                        panelFreq.Visible = true;

                        if (!wasActive)
                            wasActive = true;
                    }
                    else
                    {
                        label_status.Text = "No Connection";
                        label_firmware.Text = "";
                        disconnectMenu.Visible = false;

                        // Teardown runs only on the transition from alive to dead; later dead
                        // ticks only refresh the labels.
                        if (wasActive)
                        {
                            wasActive = false;
                            Detector.stopCapture();
                            delLinking();
                            clearSettings();
                            Connected = false;
                            MessageBox.Show("Connection to sensor lost.", "Error");
                        }
                        panelFreq.Visible = false;
                    }

                    // Keeps the status strip indicator and menu text in step with the writer,
                    // including captures that end by themselves on a sample or time limit.
                    if (this.aCSVwriter != null && this.aCSVwriter.isCapturing)
                    {
                        statusWrite.Visible = true;
                        saveToolStripMenuItem.Text = "Stop CSV Capture";
                    }
                    else
                    {
                        statusWrite.Visible = false;
                        saveToolStripMenuItem.Text = "Save to CSV";
                    }
                }
                else
                {
                    // Without a detector only the labels are reset and the disconnect entry is
                    // hidden.
                    label_status.Text = "No connection";
                    label_firmware.Text = "";
                    if (disconnectMenu.Visible)
                        disconnectMenu.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error with Connection " + ex);
            }
        }

        /// <summary>
        /// Polls the same path as AlgoStateChanged when this timer is enabled; ConnectDevice turns
        /// it off on connect.
        /// </summary>
        private void timer_Gesture_Tick(object sender, EventArgs e)
        {
            updateStatus(sender, e);
        }

        /// <summary>
        /// Shows the arrow for Algo.GestureDetected after applying the user's rotation, then resets
        /// the algorithm and restarts the 750 ms timer that hides the arrow.
        /// </summary>
        private void displayDirection()
        {
            int myGesture = Algo.GestureDetected;
            hidePics();
            if (Algo.GestureDetected > 0 && Algo.GestureDetected < 5)
            {
                // Rotation applies only to values 1 to 4 and wraps inside that range; for example,
                // gesture 3 with orient 2 gives 5, which becomes 1. Other values, such as the
                // presence result, pass through unrotated.
                myGesture += orient;                    // Apply sensor orientation
                if (myGesture > 4)
                    myGesture -= 4;
            }

            // Every arrow was hidden just above, so each case shows at most one picture box.
            switch (myGesture)
            {
                case (int)ProtocolStructure.GID.NOTHING:pic_Approach.Visible = false;      // Not currently displaying anything
                    break;
                case (int)ProtocolStructure.GID.UP:pic_up.Visible = true;             // Display North arrow
                    break;
                case (int)ProtocolStructure.GID.RIGHT:pic_right.Visible = true;          // Display East arrow
                    break;
                case (int)ProtocolStructure.GID.DOWN:pic_down.Visible = true;           // Display South arrow
                    break;
                case (int)ProtocolStructure.GID.LEFT:pic_left.Visible = true;           // Display West arrow
                    break;
                case (int)ProtocolStructure.GID.PRESENCE:pic_Approach.Visible = true;       // Approaching proximity event
                   break;
            }
            // Clears the detected gesture so the next updateStatus does not display it again.
            Algo.ResetAlgo();
            // Disabling and re-enabling restarts the interval, so every new gesture gets a full
            // 750 ms before timer_Image_Tick hides it.
            timer_Image.Enabled = false;
            timer_Image.Enabled = true;
        }
        
        /// <summary>
        /// Common UI-thread handler: it logs the algorithm's one-shot initialisation flags and
        /// clears them, then either displays a detected gesture or checks whether the device should
        /// be woken from sleep.
        /// </summary>
        private void updateStatus(object sender, EventArgs e)
        {
            if (Algo.JustInitialised)
            {
                Console.AppendText("Ready\n");
                Algo.JustInitialised = false;
            }

            if (Algo.StartingToInitialise)
            {
                Console.AppendText("Reinitialising\n");
                Algo.StartingToInitialise = false;
            }

            // The gesture path takes priority; the sleep check runs only on calls where no gesture
            // is pending.
            if (Algo.GestureDetected != 0)
            {
                Delegates.InvokeDelegateNoArgs(this, displayDirection);
            }
            else
            {
                // Interpret sleep mode readiness as a side effect of this rather clunky code
                try
                {
                    // Wakes either when the algorithm reports SleepState 2, or when a sleep
                    // started by selectSleep_Click has a countdown whose WakeTime is 1.
                    if ((Algo.SleepState == 2) || ((sleepMode == 1) && (wakeMe != null) && (wakeMe.WakeTime == 1)))
                    {
                        // Dispose of the class that's counting us down
                        try
                        {
                            wakeMe.Close();
                        }
                        catch { }
                        sendWakeUpCommand();
                    }
                }
                catch (Exception wakeError)
                {
                    MessageBox.Show(wakeError + "");
                }
            }
        }

        /// <summary>
        /// Sends command 0x0F on a thread-pool task and returns at once. The continuation resets
        /// the sleep state and algorithm only after the send completes, so sleepMode stays 1 until
        /// then.
        /// </summary>
        private void sendWakeUpCommand()
        {
            Task t = Task.Run(() =>
            {           // Wake up detector
                Detector.SendCommand(0x0F);
            });

            // Runs even if the send threw, because ContinueWith is not filtered on success.
            t.ContinueWith(x =>
            {
                Algo.SleepState = 0;
                sleepMode = 0;
                Algo.ResetAlgo();
            });
        }

        /// <summary>
        /// Callback from the sleep countdown, which may arrive on another thread; it re-invokes
        /// itself on the UI thread with the same arguments before calling updateStatus.
        /// </summary>
        private void ExitSleep(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                sleep_mode1.SleepEventHandler dele = new sleep_mode1.SleepEventHandler(ExitSleep);
                this.Invoke(dele, sender, e);
            }
            else
            {
                updateStatus(sender, e);
            }

        }

        /// <summary>
        /// Same marshalling pattern as ExitSleep, for events raised by the algorithm.
        /// </summary>
        private void AlgoStateChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                GestureAlgorithm.AlgoStateChangedEventHandler dele = new GestureAlgorithm.AlgoStateChangedEventHandler(AlgoStateChanged);
                this.Invoke(dele, sender, e);
            }
            else
            {
                updateStatus(sender, e);
            }
        }

        /// <summary>
        /// One-shot: it hides the arrows and stops itself, and displayDirection starts it again for
        /// the next gesture.
        /// </summary>
        private void timer_Image_Tick(object sender, EventArgs e)
        {
            hidePics();
            timer_Image.Enabled = false;
        }

        private void textBoxSize_Leave(object sender, EventArgs e)
        {
            changeGestureSize(textBoxSize.Text);
        }

        private void textBoxSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                changeGestureSize(textBoxSize.Text);
            }
        }

        /// <summary>
        /// Accepts 1 to GetMaxWindowSize inclusive. Invalid or out-of-range text shows an error and
        /// restores the current value. Both Return and leaving the box call this, and the equality
        /// check keeps the second call from logging again.
        /// </summary>
        private void changeGestureSize(string sample)
        {
            ushort uSample = 0;
            if (UInt16.TryParse(sample, out uSample) && uSample > 0  && uSample <= Algo.GetMaxWindowSize())
            {
                // Skipping an unchanged value avoids a duplicate console line when Return is
                // followed by leaving the box.
                if (Algo.GetGestureWindowSize() != uSample)
                {
                    Algo.SetGestureWindowSize(uSample);
                    Console.AppendText("Gesture window size changed to " + uSample + "\r\n");
                }
            }
            else
            {
                MessageBox.Show("Gesture window size out of range or not valid", "Error");
                textBoxSize.Text = string.Format("{0}", Algo.GetGestureWindowSize());
            }
        }

        /// <summary>
        /// Same rules as changeGestureSize, applied to the presence window and its text box.
        /// </summary>
        private void changePresenceSize(string sample)
        {
            ushort uSample = 0;
            if (UInt16.TryParse(sample, out uSample) && uSample > 0 && uSample <= Algo.GetMaxWindowSize())
            {
                if (Algo.GetPresenceWindowSize() != uSample)
                {
                    Algo.SetPresenceWindowSize(uSample);
                    Console.AppendText("Presence window size changed to " + uSample + "\r\n");
                }
            }
            else
            {
                MessageBox.Show("Presence window size out of range or not valid", "Error");
                textBoxSizePrs.Text = string.Format("{0}", Algo.GetPresenceWindowSize());
            }
        }

        private void textBoxSpread_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                changeSpread(textBoxSpread.Text);
            }
        }

        private void textBoxSpread_Leave(object sender, EventArgs e)
        {
            changeSpread(textBoxSpread.Text);
        }

        /// <summary>
        /// Parses as Int16, so text beyond ±32767 fails TryParse and takes the error branch rather
        /// than throwing.
        /// </summary>
        private void changeSpread(string sample)
        {
            try
            {
                Int16 newSpread = 0;
                // Peak spread is accepted only in the range 1 to 100, which holds the default 55.
                if ((Int16.TryParse(sample, out newSpread)) && (newSpread > 0 && newSpread <= 100))
                {
                    if (Algo.GetPeakSpread() != newSpread)
                    {
                        Algo.SetPeakSpread(newSpread);
                        Console.AppendText("Changed Peak Spread to : " + newSpread + "\r\n");
                    }
                }
                else
                {
                    MessageBox.Show("Peak Spread out of range or not valid", "Error!");
                    textBoxSpread.Text = string.Format("{0}", Algo.GetPeakSpread());
                }
            }
            catch (Exception)
            {
                // Restores the current value the same way as the out-of-range branch.
                MessageBox.Show("Peak Spread out of range or not valid", "Error!");
                textBoxSpread.Text = string.Format("{0}", Algo.GetPeakSpread());
            }
        }

        private void buttonDefaultsGes_Click(object sender, EventArgs e)
        {
            RestoreDefaultGestureSettings();
            updateSettings();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        /// <summary>
        /// Applies the full-view layout to all four scopes together; oscilloscopeNormalView
        /// reverses it.
        /// </summary>
        private void fullScreenScopeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Osc0.screenFull();
            Osc1.screenFull();
            Osc2.screenFull();
            Osc3.screenFull();
        }

        private void oscilloscopeNormalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Osc0.screenNorm();
            Osc1.screenNorm();
            Osc2.screenNorm();
            Osc3.screenNorm();
        }

        /// <summary>
        /// Stops streaming and unlinks the delegates before terminating and dropping the detector,
        /// so no frame handler runs on a released instance.
        /// </summary>
        private void disconnectMenu_Click(object sender, EventArgs e)
        {
            if (Detector != null)
            {
                // The converter and algorithm keep their subscriptions to each other; only the
                // detector's link and the fan-out are removed by delLinking.
                Detector.StreamingStop();
                delLinking();
                Detector.Terminate();
                Detector = null;
            }
            Connected = false;
            clearScopes();
            // Hidden first, so ConnectDevice takes the device as disconnected and only resets the
            // status instead of stopping the Detector just released.
            disconnectMenu.Visible = false;
            ConnectDevice("");
        }

        /// <summary>
        /// Empties each scope's stored trace so a later connection starts from a blank display.
        /// </summary>
        private void clearScopes()
        {
            Osc0.dataRef.clear();
            Osc1.dataRef.clear();
            Osc2.dataRef.clear();
            Osc3.dataRef.clear();
        }

        /// <summary>
        /// Stops capture when closing and ignores any error, so closing is never blocked by the
        /// detector.
        /// </summary>
        private void mainGesture_4ch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Detector != null)
                    Detector.stopCapture();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the frame pipeline: detector → toShorts.inEvent, then toShorts.outEvent →
        /// frame-rate monitor, algorithm and the four scopes. Each call adds another set of
        /// subscriptions, so it must be paired with delLinking to avoid frames being delivered
        /// twice.
        /// </summary>
        private void addLinking()
        {
            try
            {
                if (toShorts == null)
                    toShorts = new ConvertSamples_Arran();

                // The converter's divider is the current sampling period; asicRate_ValueChanged
                // keeps it updated afterwards.
                toShorts.setDivider = (uint)Detector.SamplingPeriod;
                // Detector frames reach the converter from here on, even before the other
                // consumers below are attached.
                Detector.addDelegate(toShorts.inEvent);

                //to the threshold setter and the display
                toShorts.outEvent += frm.updateEvent_in;

                Thread.Sleep(300);

                //algo threads
                Algo.SelectAlgorithm();

                // The algorithm is selected before it is subscribed, so it sees no frames under
                // the previous selection.
                toShorts.outEvent += Algo.inEvent;
                //to the scopes
                toShorts.outEvent += Osc0.updateEvent;
                toShorts.outEvent += Osc1.updateEvent;
                toShorts.outEvent += Osc2.updateEvent;
                toShorts.outEvent += Osc3.updateEvent;
            }
            catch (Exception expt)
            {
                MessageBox.Show("Exception setting up links (delegates): " + expt.ToString());
            }
        }

        /// <summary>
        /// Removes the same subscriptions addLinking made, but only while a detector exists. If
        /// toShorts was never created, the first dereference throws and the exception is swallowed.
        /// </summary>
        private void delLinking()
        {
            try
            {
                if (Detector != null)
                {
                    Detector.removeDelegate(toShorts.inEvent);

                    toShorts.outEvent -= Osc0.updateEvent;
                    toShorts.outEvent -= Osc1.updateEvent;
                    toShorts.outEvent -= Osc2.updateEvent;
                    toShorts.outEvent -= Osc3.updateEvent;

                    toShorts.outEvent -= Algo.inEvent;

                    toShorts.outEvent -= frm.updateEvent_in;
                }
            }
            catch (Exception)
            {
                // nothing
            }
        }

        /// <summary>
        /// Clears only the text box; it has no effect on the algorithm or the device.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Console.Clear();
        }

        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
        }

        private void trackBarProx_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void trackBarProx_Scroll(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Enables every ASIC setting control; ConnectDevice calls this only after their values
        /// were read back, so no stale designer values are editable.
        /// </summary>
        private void asicControlsEnable()
        {
            asicRate.Enabled = true;
            asicGain0.Enabled = true;
            asicGain1.Enabled = true;
            asicGain2.Enabled = true;
            asicGain3.Enabled = true;
            HPF0.Enabled = true;
            HPF1.Enabled = true;
            HPF2.Enabled = true;
            HPF3.Enabled = true;
            LPF.Enabled = true;
            Trans0.Enabled = true;
            Trans1.Enabled = true;
            Trans2.Enabled = true;
            Trans3.Enabled = true;
            asicCh0.Enabled = true;
            asicCh1.Enabled = true;
            asicCh2.Enabled = true;
            asicCh3.Enabled = true;
        }

        private void asicControlsDisable()
        {
            asicRate.Enabled = false;
            asicGain0.Enabled = false;
            asicGain1.Enabled = false;
            asicGain2.Enabled = false;
            asicGain3.Enabled = false;
            asicCh0.Enabled = false;
            asicCh1.Enabled = false;
            asicCh2.Enabled = false;
            asicCh3.Enabled = false;
            HPF0.Enabled = false;
            HPF1.Enabled = false;
            HPF2.Enabled = false;
            HPF3.Enabled = false;
            LPF.Enabled = false;
            Trans0.Enabled = false;
            Trans1.Enabled = false;
            Trans2.Enabled = false;
            Trans3.Enabled = false;


        }

        /// <summary>
        /// The button colour is the channel state: green means active and red inactive. A click
        /// sends the opposite state to the detector and repaints to match.
        /// </summary>
        private void asicCh0_Click(object sender, EventArgs e)
        {
            if (asicCh0.BackColor == Color.Green)
            {
                Detector.SetChannelActiveState(0, false);
                asicCh0.BackColor = Color.Red;
            }
            else
            {
                Detector.SetChannelActiveState(0, true);
                asicCh0.BackColor = Color.Green;
            }
        }

        private void asicCh1_Click(object sender, EventArgs e)
        {
            if (asicCh1.BackColor == Color.Green)
            {
                Detector.SetChannelActiveState(1, false);
                asicCh1.BackColor = Color.Red;
            }
            else
            {
                Detector.SetChannelActiveState(1, true);
                asicCh1.BackColor = Color.Green;
            }
        }

        private void asicCh2_Click(object sender, EventArgs e)
        {
            if (asicCh2.BackColor == Color.Green)
            {
                Detector.SetChannelActiveState(2, false);
                asicCh2.BackColor = Color.Red;
            }
            else
            {
                Detector.SetChannelActiveState(2, true);
                asicCh2.BackColor = Color.Green;
            }
        }

        private void asicCh3_Click(object sender, EventArgs e)
        {
            if (asicCh3.BackColor == Color.Green)
            {
                Detector.SetChannelActiveState(3, false);
                asicCh3.BackColor = Color.Red;
            }
            else
            {
                Detector.SetChannelActiveState(3, true);
                asicCh3.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Propagates the new period to the detector, the converter's divider and the algorithm,
        /// then restarts the algorithm. The control limits it to 1–256, which fits the short cast.
        /// </summary>
        private void asicRate_ValueChanged(object sender, EventArgs e)
        {
            Detector.SetSamplingPeriod((short)asicRate.Value);
            toShorts.setDivider = (uint)asicRate.Value;
            Algo.SamplePeriod = (short)asicRate.Value;
            Algo.RestartAlgo();
        }

        private void selectGesture_Click(object sender, EventArgs e)
        {
            changeMode(ALGO_GESTURE);
        }

        /// <summary>
        /// Updates the mode buttons, label, scope layout and parameter panel for the new mode, then
        /// records it. Algo.Mode is set before RestartAlgo so the restart runs in the new mode.
        /// </summary>
        private void changeMode(int newmode)
        {
            hidePics();
            if (newmode == ALGO_GESTURE)
            {
                // Gesture mode always returns the channel 0 scope to normal size, because any
                // index other than 0 means normal.
                changePrsChannels(1);
                selectGesture.Checked = true;
                selectPresence.Checked = false;
                labelMode.Text = SensorConfiguration.Instance.GestureModeLabelText;
                labelMode.Visible = true;
                labelMode.Left = groupBox3.Width / 2 - labelMode.Width / 2;
                Console.AppendText("Initialising Gesture Mode \r\n");
                parametersGestureEnabled();
            }
            else
            {
                // Presence mode follows the channels combo: index 0 (single channel) enlarges
                // scope 0, index 1 keeps all four.
                changePrsChannels(comboBoxChannels.SelectedIndex);
                selectGesture.Checked = false;
                selectPresence.Checked = true;
                labelMode.Text = SensorConfiguration.Instance.PresenceModeLabelText;
                labelMode.Left = groupBox3.Width / 2 - labelMode.Width / 2;
                Console.AppendText("Mode changed to Presence Mode \r\n");
                parametersPresenceEnabled();
            }
            // Set after the UI changes, so comboBoxChannels_SelectedIndexChanged still sees the
            // previous mode if it fires during them.
            detectionMode = newmode;
            Algo.Mode = (byte)newmode;        // Set before changing mode (or unrelated can of worms opens up!)
            Algo.RestartAlgo();
        }

        /// <summary>
        /// Both parameter panels fill the same tab, so exactly one is made visible.
        /// </summary>
        private void parametersGestureEnabled()
        {
            panelGesture.Visible = true;
            panelProximity.Visible = false;
        }

        private void parametersPresenceEnabled()
        {
            panelProximity.Visible = true;
            panelGesture.Visible = false;
        }

        private void textBoxPeakThrPrs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                changePresenceThreshold(textBoxThrPrs.Text);
            }
        }

        private void textBoxPeakThrPrs_Leave(object sender, EventArgs e)
        {
            changePresenceThreshold(textBoxThrPrs.Text);
        }

        /// <summary>
        /// Accepts 1 to presenceThresholdMax inclusive, for example 1–20 before a board is
        /// configured. Rejected input restores the algorithm's current threshold.
        /// </summary>
        private void changePresenceThreshold(string sample)
        {
            try
            {
                ushort uSample = 0;
                if (UInt16.TryParse(sample, out uSample) && uSample > 0 && uSample <= presenceThresholdMax)
                {
                    if (Algo.GetPresenceThreshold() != uSample)
                    {
                        Algo.SetPresenceThreshold(uSample);
                        Console.AppendText("Changed Presence threshold to : " + uSample + "\r\n");
                    }
                }
                else
                {
                    MessageBox.Show("Presence threshold out of range or not valid", "Error");
                    textBoxThrPrs.Text = "" + Algo.GetPresenceThreshold();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Presence threshold out of range or not valid", "Error");
                textBoxThrPrs.Text = "" + Algo.GetPresenceThreshold();
            }
        }


        private void textBoxSizePrs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                changePresenceSize(textBoxSizePrs.Text);
            }
        }

        private void textBoxSizePrs_Leave(object sender, EventArgs e)
        {
            changePresenceSize(textBoxSizePrs.Text);
        }

        /// <summary>
        /// Ignored in gesture mode, where scope 0 must stay at normal size.
        /// </summary>
        private void comboBoxChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (detectionMode == ALGO_PRESENCE)
                changePrsChannels(comboBoxChannels.SelectedIndex);
        }

        /// <summary>
        /// Mode 0 enlarges scope 0 to cover the area of all four panels; any other value restores
        /// the 333×250 designer size. The channel label and the scope follow the panel's new size.
        /// </summary>
        private void changePrsChannels(int mode)
        {
            if (mode == 0)
            {
                // 672 wide covers two 333-pixel panels plus the 4-pixel gap between them at x 364
                // and 701. 510 high covers two 250-pixel rows plus their gap.
                panel_osc0.Height = 510;
                panel_osc0.Width = 672;
                // initialiseScopes re-adds the panels to put this one on top, which Mono ignores.
                panel_osc0.BringToFront();
            }
            else
            {
                panel_osc0.Height = 250;
                panel_osc0.Width = 333;
            }
            // Keeps the label 65 pixels from the right edge: 333 − 65 = 268 as in the designer,
            // and 672 − 65 = 607 when enlarged.
            labelCh0.Left = panel_osc0.Width - 65;
            Osc0.Height = panel_osc0.Height - 4;
            Osc0.Width = panel_osc0.Width - 4;
        }

        private void buttonDefaultsPrs_Click(object sender, EventArgs e)
        {
            RestoreDefaultPresenceSettings();
            updateSettings();
        }

        private void amsProximityArrowLogo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends command 0x0E and starts the sleep countdown. The countdown's ExitSleep callback
        /// later reaches updateStatus, which sends the wake-up command once WakeTime is 1.
        /// </summary>
        private void selectSleep_Click(object sender, EventArgs e)
        {
            //  Put detector to sleep (only valid from firmware v3.4 on)
            Detector.SendCommand(0x0E);
            Algo.SleepState = 1;            // Started sleep counting
            sleepMode = 1;
            wakeMe = new sleep_mode1();
            wakeMe.ExitSleepCallback += new sleep_mode1.SleepEventHandler(ExitSleep);
        }

        /// <summary>
        /// Disables part of the wake-up controls and the rotation buttons after an incompatible
        /// board is found.
        /// </summary>
        private void disableWakeSys()
        {
            // Disable Wake Up controls
            wakeThr2.Enabled = false;
            wakeThr1.Enabled = false;
            wakeThr3.Enabled = false;
            buttonRefreshWake.Enabled = false;
            buttonRotateCW.Enabled = false;
            buttonRotateCCW.Enabled = false;
        }

        /// <summary>
        /// Encodes each threshold t as (t + 16384) &gt;&gt; 7, the inverse of updateSettingsWake,
        /// checks that the four bytes do not increase, then stores the sample count and 1-based
        /// channel and writes all six bytes to the detector.
        /// </summary>
        private void buttonApplyWake_Click(object sender, EventArgs e)
        {
            // For example, t = −128 gives 16256 >> 7 = 127 and t = 0 gives 128; values between
            // steps of 128 are truncated down.
            short temp = (short)(wakeThr1.Value + 16384);
            WakeUpRegisters[0] = (byte)(temp >> 7);
            temp = (short)(wakeThr2.Value + 16384);
            WakeUpRegisters[1] = (byte)(temp >> 7);
            temp = (short)(wakeThr3.Value + 16384);
            WakeUpRegisters[2] = (byte)(temp >> 7);
            temp = (short)(wakeThr4.Value + 16384);
            WakeUpRegisters[3] = (byte)(temp >> 7);

            // Equal neighbours pass. For example, 0, −128, −256, −384 encode to 128, 127, 126, 125
            // and are accepted, while a threshold 2 above threshold 1 is rejected before anything
            // is sent.
            if ((WakeUpRegisters[0] < WakeUpRegisters[1]) || (WakeUpRegisters[1] < WakeUpRegisters[2]) || (WakeUpRegisters[2] < WakeUpRegisters[3]))
            {
                MessageBox.Show("The specified thresholds are inconsistent. Thresholds 1...4 must be in descending order of value");
                return;
            }

            WakeUpRegisters[4] = (byte)wakeSamples.Value;
            // The control shows the channel 0-based and the configuration stores it 1-based, so 0
            // becomes 1.
            SensorConfiguration.Instance.WakeupChannel = (byte)(wakeChannel.Value + 1);
            WakeUpRegisters[5] = SensorConfiguration.Instance.WakeupChannel;

            // Send new settings to ASIC
            Detector.reg_WUP = WakeUpRegisters;
            // Reads the registers back, so the controls show the values rounded to the 128 steps
            // actually stored.
            updateSettingsWake();
        }

        /// <summary>
        /// Cycles orientation 0 → 1 → 2 → 3 → 0, showing the matching picture. Each branch returns
        /// so only one step happens per click.
        /// </summary>
        private void buttonRotateCW_Click(object sender, EventArgs e)
        {
            if (pictureOrient0.Visible == true)
            {
                orient = 1;
                pictureOrient0.Visible = false;
                pictureOrient1.Visible = true;
                return;
            }
            if (pictureOrient1.Visible == true)
            {
                orient = 2;
                pictureOrient1.Visible = false;
                pictureOrient2.Visible = true;
                return;
            }
            if (pictureOrient2.Visible == true)
            {
                orient = 3;
                pictureOrient2.Visible = false;
                pictureOrient3.Visible = true;
                return;
            }
            // Reached when none of pictures 0–2 is visible, which is treated as orientation 3.
            orient = 0;
            pictureOrient3.Visible = false;
            pictureOrient0.Visible = true;
        }

        /// <summary>
        /// Reverse cycle 0 → 3 → 2 → 1 → 0; the final else likewise treats "none of 0–2 visible" as
        /// orientation 3.
        /// </summary>
        private void buttonRotateCCW_Click(object sender, EventArgs e)
        {
            if (pictureOrient0.Visible == true)
            {
                orient = 3;
                pictureOrient0.Visible = false;
                pictureOrient3.Visible = true;
            }
            else
                if (pictureOrient1.Visible == true)
                {
                    orient = 0;
                    pictureOrient1.Visible = false;
                    pictureOrient0.Visible = true;
                }
                else
                    if (pictureOrient2.Visible == true)
                    {
                        orient = 1;
                        pictureOrient2.Visible = false;
                        pictureOrient1.Visible = true;
                    }
                    else
                    {
                        orient = 2;
                        pictureOrient3.Visible = false;
                        pictureOrient2.Visible = true;
                    }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the filter index, re-reads all ASIC settings so every control reflects the
        /// device, and restarts the algorithm.
        /// </summary>
        private void HPF0_NewSelection(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(HPF0.SelectedIndex, 0);
            // The re-read sets HPF0 to the value just written, so it does not raise this handler
            // again.
            updateSettingsASIC();
            Algo.RestartAlgo();
        }

        private void HPF1_NewSelection(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(HPF1.SelectedIndex, 1);
            updateSettingsASIC();
            Algo.RestartAlgo();
        }

        private void HPF2_NewSelection(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(HPF2.SelectedIndex, 2);
            updateSettingsASIC();
            Algo.RestartAlgo();
        }

        private void HPF3_NewSelection(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(HPF3.SelectedIndex, 3);
            updateSettingsASIC();
            Algo.RestartAlgo();
        }

        /// <summary>
        /// The combo text is converted to the gain number, for example "16" to 16. Typed text that
        /// is not a number throws FormatException here.
        /// </summary>
        private void asicGain0_NewSelection(object sender, EventArgs e)
        {
            Detector.setGain(0, Convert.ToInt32(asicGain0.Text));
            Algo.RestartAlgo();
        }

        private void asicGain1_NewSelection(object sender, EventArgs e)
        {
            Detector.setGain(1, Convert.ToInt32(asicGain1.Text));
            Algo.RestartAlgo();
        }

        private void asicGain2_NewSelection(object sender, EventArgs e)
        {
            Detector.setGain(2, Convert.ToInt32(asicGain2.Text));
            Algo.RestartAlgo();
        }

        private void asicGain3_NewSelection(object sender, EventArgs e)
        {
            Detector.setGain(3, Convert.ToInt32(asicGain3.Text));
            Algo.RestartAlgo();
        }

        /// <summary>
        /// There is one LPF control for all channels; it is read and written through channel 0.
        /// </summary>
        private void LPF_NewSelection(object sender, EventArgs e)
        {
            Detector.SetLPFIndex(LPF.SelectedIndex, 0);
            Algo.RestartAlgo();
        }

        /// <summary>
        /// Accepts 1 to 20 inclusive. Invalid input shows an error and restores the algorithm's
        /// current threshold.
        /// </summary>
        private void changeGestureThreshold(string sample)
        {
            try
            {
                ushort uSample = 0;
                if (UInt16.TryParse(sample, out uSample) && uSample > 0 && uSample <= 20)
                {
                    if (Algo.GetGestureThreshold() != uSample)
                    {
                        Algo.SetGestureThreshold(uSample);
                        Console.AppendText("Changed Gesture threshold to : " + uSample + "\r\n");
                    }
                }
                else
                {
                    MessageBox.Show("Gesture threshold out of range or not valid", "Error");
                    textBoxThr.Text = string.Format("{0}", Algo.GetGestureThreshold());
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Gesture threshold out of range or not valid", "Exception");
                textBoxThr.Text = string.Format("{0}", Algo.GetGestureThreshold());
            }
        }

        /// <summary>
        /// Wired to the gesture "Set Defaults" button; RestoreDefaultGestureSettings also refreshes
        /// the displayed fields.
        /// </summary>
        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            RestoreDefaultGestureSettings();
        }

        private void textBoxThr_Leave(object sender, EventArgs e)
        {
            changeGestureThreshold(textBoxThr.Text);
        }

        private void textBoxThr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                changeGestureThreshold(textBoxThr.Text);
            }
        }

        private void selectPresence_Click(object sender, EventArgs e)
        {
            changeMode(ALGO_PRESENCE);
        }

        /// <summary>
        /// The combo index is passed straight to the detector, and the algorithm restarts to work
        /// from the new front-end setting.
        /// </summary>
        private void Trans0_NewSelection(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Trans0.SelectedIndex, 0);
            Algo.RestartAlgo();
        }

        private void Trans1_NewSelection(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Trans1.SelectedIndex, 1);
            Algo.RestartAlgo();
        }

        private void Trans2_NewSelection(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Trans2.SelectedIndex, 2);
            Algo.RestartAlgo();
        }

        private void Trans3_NewSelection(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Trans3.SelectedIndex, 3);
            Algo.RestartAlgo();
        }

        private void panelProximity_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Flips the stored state, relabels the button with the state a further click would switch
        /// to, and sends the new state to the detector.
        /// </summary>
        private void LowPower_MouseClick(object sender, MouseEventArgs e)
        {
            LowPowerState = !LowPowerState;
            if (LowPowerState)
            {
                LowPower.Text = "NORMAL  POWER";
            }
            else
            {
                LowPower.Text = "LOW   POWER";
            }
            Detector.SetLowPowerMode(LowPowerState);
        }

        /// <summary>
        /// Disables the control before unmerging, the reverse of the order used by setupMenuMerge.
        /// </summary>
        public void DisableMenuMerge(MenuStrip parentMenuStrip)
        {
            setControlsDisconnected();
            ToolStripManager.RevertMerge(menuStrip1, parentMenuStrip);
        }

        /// <summary>
        /// setups up the controls for connection, since the demo is now embedded
        /// and will always be visible.
        /// </summary>
        private void setControlsConnected()
        {
            optionsToolStripMenuItem.Visible = true;
            saveToolStripMenuItem.Visible = true;
            // Enabling the user control re-enables input to all of its child controls, which
            // setControlsDisconnected turned off.
            Enabled = true;
            labelMode.Visible = true;
        }

        private void setControlsDisconnected()
        {
            optionsToolStripMenuItem.Visible = false;
            saveToolStripMenuItem.Visible = false;
            this.Enabled = false;
            labelMode.Visible = false;
        }

    }
}
