/*
 * Runs the connect and disconnect cycle, live status polling and flame-algorithm switching for a
 * detector board reached over a serial port, and lays out the per-channel scope panels. Connecting
 * creates or reuses Detector, configures it, and wires a sample chain: Detector feeds toShorts,
 * and toShorts.outEvent feeds frm, the scopes and, once the algorithm starts, flameAlgol. The menu
 * disconnect and both timer1 drop-out paths unhook frm and toShorts from that chain again. timer1
 * mirrors detector status and tears the chain down when data stops or amActive goes false;
 * timerConnection clears amActive when the frequency reported by frm.freq() falls below a
 * threshold; timer_FlameAlgo redraws algorithm output. The menu caption "Connect"/"Disconnect"
 * doubles as the connection-state flag read by the click handler, and timer1 and timer_FlameAlgo
 * take lock(this) around their work.
 */
using System;
using System.Windows.Forms;

namespace Jallatia
{
    public partial class JallatiaGUI : Form
    {
        /// <summary>
        /// Chooses its direction from the menu item's own text: "Connect" runs the bring-up, and
        /// any other text tears down. Bring-up runs in this order: port dialog, startCapture, wait
        /// for start, board table, Configure, channel layout, register setup, then event wiring. A
        /// failure after capture has started stops capture again. Any exception from either branch
        /// ends in a message box rather than propagating.
        /// </summary>
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (connectToolStripMenuItem.Text == "Connect")
                {
                    // Let the user pick the COM port.
                    // If not, port will be COM1 and sometimes things break.
                    ComportSelectorDialog cpsd = new ComportSelectorDialog();
                    if (cpsd.ShowDialog() != DialogResult.OK)
                    {
                        // Cancelling the dialog returns before anything changes, so the
                        // labelStatus refresh at the end of the method is skipped as well.
                        return;
                    }
                    String port = cpsd.selectedComPortName;

                    // Now run as if user selected the specified COM port.
                    if (port != "" && port != null)
                    {
                        // Detector is created once and then reused by later connects, together
                        // with whatever board table it already holds.
                        if (Detector == null)
                        {
                            Detector = new PYDK_Asic_Arran_v01();
                        }

                        Detector.comPort = port;
                        // Capture is started before the detector reports ready. If it never
                        // reports ready, or the board does not configure, capture is stopped
                        // again below.
                        Detector.startCapture();

                        bool Detected = Detector.waitUntilDetectorStarted();

                        if (Detected)
                        {
                            //SetBoardArraySize appears to wipe out existing bond option data
                            //( in NumberOfValidBoards)
                            //If the bond option data already exists in PYDK30BoardArray do not wipe it out
                            if (Detector.NumberOfValidBoards == 0)
                            {
                                // Runs only when no boards are recorded yet, so a reconnect keeps
                                // the table built on the first connect.
                                Detector.SetBoardArraySize(2);

                                //THE arrays below are the board IDS that reside in 
                                //PYDK30BoardArray_AfeIdx0, PYDK30BoardArray_AfeIdx1, PYDK30BoardArray_AfeIdx2, PYDK30BoardArray_AfeIdx3
                                //which is used on Driver as ClassLibrary.PYDK30BondOptionConfigCollection[][].AfeBoardIdx
                                byte[] id = { 3, 8, 13, 18, 0, 0, 0 };
                                // Each id array is passed whole as seven bytes, with its unused
                                // trailing entries left zero.
                                Detector.AddBoards((byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_MAX, 4, 4, id);

                                byte[] id1 = { 3, 8, 13, 0, 0, 0, 0 };
                                Detector.AddBoards((byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_FACT, 3, 3, id1);
                            }
                            // Configure runs against the table just built, or against the one kept
                            // from an earlier connect.
                            bool cfgResult = Detector.Configure();

                            // A failed Configure leaves the UI disconnected and stops the capture
                            // that was already started.
                            if (cfgResult == true)
                            {
                                // Lays out the scope panels and fills the gain and filter controls
                                // from the detector. On a four-channel board it also writes
                                // default gains and filter indexes, and it does so before the
                                // register edits and DownloadSettings below.
                                ConfigureForNumChannels(Detector.noChannels);

                                SamplePeriod.Text = string.Format("{0}", 1);
                                Detector.SetSamplingPeriod(1);

                                byte[] outAFE = Detector.reg_AFE;
                                //Based on Hardware Bond Options, channel bandwidth may be limited in hardware
                                //Limit channel bandwidth in software using AFE register
                                byte[] tempAFE = new byte[5]; // get rid of ibias setting
                                // Byte 0 is copied unchanged, and bytes 1 to 4 are masked with
                                // 0x7f, which clears only their top bit: 0xC5 becomes 0x45, while
                                // 0x3A stays 0x3A. outAFE needs at least five bytes, and any bytes
                                // past index 4 are not carried into the new array.
                                tempAFE[0] = outAFE[0];

                                for (int chan = 1; chan < 5; chan++)
                                {
                                    tempAFE[chan] = 0x7f;
                                    tempAFE[chan] &= outAFE[chan];
                                }

                                // SelectedDevice is set before reg_AFE is assigned, and both
                                // change before DownloadSettings(true, true) is called.
                                Detector.SelectedDevice = (byte)PYRESDK.PYDK_AsicID.ASIC_42ffff;
                                Detector.reg_AFE = tempAFE;

                                Detector.SetLowPowerMode(false);
                                PowerButton.Text = "Low Power";
                                clearOscEvent();

                                // toShorts is created once and kept. A later connect reuses it,
                                // relying on the disconnect paths having removed frm and the
                                // Detector delegate from the previous session.
                                if (toShorts == null)
                                {
                                    toShorts = new ConvertSamples_Arran();
                                }

                                Detector.DownloadSettings(true, true);

                                toShorts.setDivider = Convert.ToUInt32(SamplePeriod.Text);
                                // Detector pushes its data into toShorts.inEvent, and
                                // toShorts.outEvent fans it out to frm and to the scopes below.
                                // The frm and Detector subscriptions are the pair removed again on
                                // each disconnect path.
                                Detector.addDelegate(toShorts.inEvent);
                                toShorts.outEvent += frm.updateEvent_in;
                                // Blocks the UI thread for 300 ms before the view is switched to
                                // raw and the scopes are attached.
                                System.Threading.Thread.Sleep(300);
                                radio1Raw.Checked = true;

                                // Called again after the view switch and before the scopes are
                                // attached to toShorts.
                                clearOscEvent();
                                toShorts.outEvent += Osc0.updateEvent;
                                toShorts.outEvent += Osc1.updateEvent;
                                toShorts.outEvent += Osc2.updateEvent;

                                // Osc3 is fed only on boards with more than three channels, while
                                // Osc0 to Osc2 are fed even on a two-channel board.
                                if (Detector.noChannels > 3)
                                {
                                    toShorts.outEvent += Osc3.updateEvent;
                                }

                                // Set controllers to connected states
                                connectToolStripMenuItem.Text = "Disconnect";
                                // These flags and timers together mark the session live. timer1
                                // treats isAlive plus amActive as connected, and timerConnection
                                // can later clear amActive to push timer1 into its teardown path.
                                label_status.Text = "Connected on " + Detector.comPort;
                                amActive = true;
                                timer1.Enabled = true;
                                timer_FlameAlgo.Enabled = true;
                                timerConnection.Enabled = true;
                                clearScopes();
                                EnableControl();
                            }
                            else
                            {
                                // The Detector and any board table it holds are kept for the next
                                // connect attempt.
                                MessageBox.Show(Brand.ShortName() + " hardware detected is not compatible with Flame Demo application");
                                Detector.stopCapture();

                                connectToolStripMenuItem.Text = "Connect";
                                label_status.Text = "No Connection";
                                amActive = false;
                            }

                        }
                        else
                        {
                            // A detection failure only stops capture; the menu text and status
                            // labels are left as they were before the attempt.
                            Detector.stopCapture();
                        }

                    }
                    else
                    {
                        // An empty or null port name from the dialog starts nothing and only shows
                        // the disconnected state.
                        connectToolStripMenuItem.Text = "Connect";
                        label_status.Text = "No Connection";
                        amActive = false;
                    }

                    // This runs on every path through the Connect branch that has a Detector. If
                    // the port name was empty and Detector was never created, it is skipped.
                    if (Detector != null)
                        BoardTypeDefaultSettings(Detector.ReturnBoardType());
                }
                else
                {
                    // Assumes Detector and toShorts exist, which holds after a successful connect,
                    // and shuts the algorithm down only when the algorithm combo is at index 0.
                    // Clearing wasActive here keeps timer1's not-connected branch from repeating
                    // this teardown or showing its disconnect message. The chain is unhooked at
                    // both ends before capture stops.
                    connectToolStripMenuItem.Text = "Connect";
                    label_status.Text = "No Connection";

                    if (comboEnableAlgo.SelectedIndex == 0)
                    {
                        DisableAlgo();
                    }

                    wasActive = false;
                    amActive = false;

                    clearOscEvent();
                    toShorts.outEvent -= frm.updateEvent_in;
                    Detector.removeDelegate(toShorts.inEvent);
                    Detector.stopCapture();
                }
                // Copies the final status text into the second status label on both branches; the
                // cancel return above skips this.
                labelStatus.Text = label_status.Text;
            }
            catch (Exception e1)
            {
                // Any exception, such as one thrown by a detector call or a failed Convert, is
                // shown as text, and whatever state changed before the throw stays as it is.
                MessageBox.Show("Exception thrown: " + e1.ToString());
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads FlameAlgorithmEnabled as the requested state and writes it back as the outcome, so
        /// afterwards it shows whether the algorithm actually started. With a live detector, an
        /// enable request starts the algorithm and a disable request unhooks it. With no live
        /// detector, an enable request is refused and reset.
        /// </summary>
        private void comboEnableAlgo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Detector != null && Detector.isAlive())
            {
                if (FlameAlgorithmEnabled)
                {
                    radio2FFT.Enabled = true;
                    radio3Mag.Enabled = true;
                    // StartFlameAlgorithm returns 0 on success and -1 when construction fails, and
                    // only 0 keeps the flag set. The FFT and magnitude radios are enabled before
                    // the outcome is known.
                    if (StartFlameAlgorithm() == 0)
                    {
                        FlameAlgorithmEnabled = true;
                    }
                    else
                    {
                        FlameAlgorithmEnabled = false;
                    }
                }
                else
                {
                    // Only flameAlgol's input is unhooked. The instance itself, and any scope
                    // subscriptions on its outEvent, remain until the next StartFlameAlgorithm
                    // replaces it, and timer_FlameAlgo keeps counting down its flameOutputCounter
                    // meanwhile.
                    if (flameAlgol != null)
                    {
                        toShorts.outEvent -= flameAlgol.inEvent;
                    }

                    FlameAlgorithmEnabled = false;
                    // Switches back to the raw view and disables the FFT and magnitude views,
                    // which need the algorithm.
                    radio1Raw.Checked = true;

					radio2FFT.Enabled = false;
                    radio3Mag.Enabled = false;
                }
            }
            else if (FlameAlgorithmEnabled)
            {
                // Reached when there is no live detector. An enable request is cleared and
                // reported; a disable request changes nothing.
                FlameAlgorithmEnabled = false;
                MessageBox.Show("Flame detector has to be connected before algorithm starts!", "Error!");
            }
        }

        /// <summary>
        /// Builds a new FlameAlgorithmRatio from the current UI settings and the detector gains,
        /// after first discarding any previous instance. It places the new instance after toShorts
        /// and, in the magnitude view, in front of the scopes. Returns 0 on success or -1 if
        /// construction throws. Detector and toShorts must already be set.
        /// </summary>
        private int StartFlameAlgorithm()
        {
            // The old instance is unhooked from all four scopes and from toShorts before it is
            // dropped, so samples never reach two algorithms at once.
            if (flameAlgol != null)
            {
                flameAlgol.outEvent -= Osc0.updateEvent;
                flameAlgol.outEvent -= Osc1.updateEvent;
                flameAlgol.outEvent -= Osc2.updateEvent;
                flameAlgol.outEvent -= Osc3.updateEvent;
                toShorts.outEvent -= flameAlgol.inEvent;
                flameAlgol = null;
            }

            updateThresholdLabels();

            // gainsCombined always has four slots, and only the first noChannels of them are read:
            // a three-channel board gives {g0, g1, g2, 0}. noChannels must not exceed 4.
            int[] gainsCombined = new int[4];
            byte indexGains;
            for (indexGains = 0; indexGains < Detector.noChannels; indexGains++)
            {
                gainsCombined[indexGains] = Detector.ReadGain(indexGains);
            }

            //***********FLAME ALGORITHM 3.0; map algorithm channel 0 and 1 to 
            //channel 1 on the demo board similarly map channels 2 and 3 to channel 2
            //This configuration allows for the largest frequency range with minimal aliasing
            Ch0HPF.Text = "1Hz";
            // Channels 0 and 1 always get "1Hz"; channels 2 and 3 get it only when they are
            // present.
            Ch1HPF.Text = "1Hz";
            if (Detector.noChannels > 2)
            {
                Ch2HPF.Text = "1Hz";
            }
            if (Detector.noChannels > 3)
            {
                Ch3HPF.Text = "1Hz";
            }
            try
            {
                // The window width is parsed inside the try, so non-numeric combo_Window text also
                // lands in the catch and returns -1. flameAlgol is then left null, because the old
                // instance was already dropped.
                flameAlgol = new FlameAlgorithmRatio(
                    Convert.ToInt32(combo_Window.Text),
                    Detector.noChannels,
                    chosenThresholds,
                    chosenFilters,
                    gainsCombined);
            }
            catch (Exception)
            {
                MessageBox.Show("flameAlgol constructor threw exception");
                return -1;
            }
            // The width is parsed again after construction succeeds so that FFTWindowWidth matches
            // the algorithm. RecalculateFFTBinWidth runs and HighFreq and LowFreq are displayed
            // before SetFreqSummationRange is called.
            FFTWindowWidth = Convert.ToInt32(combo_Window.Text);
            RecalculateFFTBinWidth();
            HighFreqInput.Text = Convert.ToString(HighFreq);
            LowFreqInput.Text = Convert.ToString(LowFreq);

            SetFreqSummationRange();

            // From here on, each batch that toShorts emits also reaches the algorithm.
            toShorts.outEvent += flameAlgol.inEvent;

            // In the magnitude view, all four scopes take the algorithm output, Osc3 included on
            // boards with fewer channels. Their stored data is cleared so they start fresh.
            if (radio3Mag.Checked)
            {
                flameAlgol.outEvent += Osc0.updateEvent;
                flameAlgol.outEvent += Osc1.updateEvent;
                flameAlgol.outEvent += Osc2.updateEvent;
                flameAlgol.outEvent += Osc3.updateEvent;
                Osc0.dataRef.clear();
                Osc1.dataRef.clear();
                Osc2.dataRef.clear();
                Osc3.dataRef.clear();
            }
            // Sets the x-axis maximum of all four FFT views to 50, then redraws the labels on
            // every view and scope.
            FFTView0.propertiesForm.xMax = 50;
            FFTView1.propertiesForm.xMax = 50;
            FFTView2.propertiesForm.xMax = 50;
            FFTView3.propertiesForm.xMax = 50;
            FFTView0.updateLabels();
            FFTView1.updateLabels();
            FFTView2.updateLabels();
            FFTView3.updateLabels();
            Osc0.updateLabels();
            Osc1.updateLabels();
            Osc2.updateLabels();
            Osc3.updateLabels();
            // The channel-type text comes from the new algorithm, one entry for each channel
            // present.
            ch0type.Text = flameAlgol.GetChannelType(0);
            ch1type.Text = flameAlgol.GetChannelType(1);
            if (Detector.noChannels > 2)
            {
                ch2type.Text = flameAlgol.GetChannelType(2);
            }
            if (Detector.noChannels > 3)
            {
                ch3type.Text = flameAlgol.GetChannelType(3);
            }
            return 0;
        }

        /// <summary>
        /// Mirrors detector state in the controls on each UI timer tick, under the lock it shares
        /// with timer_FlameAlgo_Tick. The connected branch handles sleep state, saturation banners,
        /// channel readouts, status text and drop-out detection through noIncomingData. The other
        /// branch shows the disconnected UI and runs a one-time teardown guarded by wasActive. The
        /// CSV menu state is refreshed whenever Detector exists.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A saturation event sets its counter to 6, and that same tick shows the banner and
            // decrements the counter to 5. The banner stays visible through the tick that takes
            // the counter from 2 to 1 and hides on the tick that takes it to 0, so it shows for
            // five ticks. A new event during the countdown restarts it at 6.
            byte SaturateCountIn = 6;
            long[] ChannelData;
            try
            {
                lock (this)
                {
                    if (Detector != null)
                    {
                        if (Detector.isAlive() == true && amActive == true)
                        {
                            // While connected, a RestrictFFTCalc that has been set is cleared on
                            // the next tick.
                            if (flameAlgol != null && flameAlgol.RestrictFFTCalc == true)
                            {
                                flameAlgol.RestrictFFTCalc = false;
                            }

                            // While the detector sleeps, the power, wake-up view, sleep and
                            // algorithm controls are disabled, and sleep labels show only for
                            // channels present in the NumChannels member. On waking, the controls
                            // are re-enabled and all four labels are hidden.
                            if (Detector.detectorSleeping)
                            {
                                PowerButton.Enabled = false;
                                WUP_View.Enabled = false;
                                GoToSleepButton.Enabled = false;
                                comboEnableAlgo.Enabled = false;
                                SleepLabel_osc0.Visible = true;
                                SleepLabel_osc1.Visible = true;
                                if (NumChannels > 2)
                                {
                                    SleepLabel_osc2.Visible = true;
                                }

                                if (NumChannels > 3)
                                {
                                    SleepLabel_osc3.Visible = true;
                                }

                            }
                            else
                            {
                                PowerButton.Enabled = true;
                                comboEnableAlgo.Enabled = true;
                                GoToSleepButton.Enabled = true;
                                WUP_View.Enabled = true;
                                SleepLabel_osc0.Visible = false;
                                SleepLabel_osc1.Visible = false;
                                SleepLabel_osc2.Visible = false;
                                SleepLabel_osc3.Visible = false;

                                // AlgorithmWasActive acts only once: the first awake tick that
                                // finds it set restarts the algorithm through EnableAlgo and then
                                // clears it.
                                if (AlgorithmWasActive == true)
                                {
                                    EnableAlgo();
                                    AlgorithmWasActive = false;
                                }
                            }

                            // Each new-event flag is reset as soon as it is seen, so one event
                            // starts exactly one countdown. Index 4 is handled the same way,
                            // although only counters 0 to 3 drive a banner below.
                            if (Detector.NewSaturationEvent[0])
                            {
                                SaturationCounter[0] = SaturateCountIn;
                                Detector.NewSaturationEvent[0] = false;
                            }
                            if (Detector.NewSaturationEvent[1])
                            {
                                SaturationCounter[1] = SaturateCountIn;
                                Detector.NewSaturationEvent[1] = false;
                            }
                            if (Detector.NewSaturationEvent[2])
                            {
                                SaturationCounter[2] = SaturateCountIn;
                                Detector.NewSaturationEvent[2] = false;
                            }
                            if (Detector.NewSaturationEvent[3])
                            {
                                SaturationCounter[3] = SaturateCountIn;
                                Detector.NewSaturationEvent[3] = false;
                            }
                            if (Detector.NewSaturationEvent[4])
                            {
                                SaturationCounter[4] = SaturateCountIn;
                                Detector.NewSaturationEvent[4] = false;
                            }

                            // For each channel, the banner is shown and the counter decremented
                            // while the counter is positive. The banner hides the moment the
                            // counter reaches 0, and whenever the counter is already 0.
                            if (SaturationCounter[0] > 0)
                            {
                                Scope0SaturatedText.Visible = true;
                                SaturationCounter[0]--;

                                if (SaturationCounter[0] == 0)
                                {
                                    Scope0SaturatedText.Visible = false;
                                }
                            }
                            else
                            {
                                Scope0SaturatedText.Visible = false;
                            }
                            if (SaturationCounter[1] > 0)
                            {
                                Scope1SaturatedText.Visible = true;
                                SaturationCounter[1]--;
                                if (SaturationCounter[1] == 0)
                                {
                                    Scope1SaturatedText.Visible = false;
                                }
                            }
                            else
                            {
                                Scope1SaturatedText.Visible = false;
                            }
                            if (SaturationCounter[2] > 0)
                            {
                                Scope2SaturatedText.Visible = true;
                                SaturationCounter[2]--;
                                if (SaturationCounter[2] == 0)
                                {
                                    Scope2SaturatedText.Visible = false;
                                }
                            }
                            else
                            {
                                Scope2SaturatedText.Visible = false;
                            }
                            if (SaturationCounter[3] > 0)
                            {
                                Scope3SaturatedText.Visible = true;
                                SaturationCounter[3]--;
                                if (SaturationCounter[3] == 0)
                                {
                                    Scope3SaturatedText.Visible = false;
                                }
                            }
                            else
                            {
                                Scope3SaturatedText.Visible = false;
                            }
                            // Readouts use one-based labels, so index 0 shows as "Ch 1". Channels
                            // 2 and 3 are updated only when present.
                            ChannelData = Detector.ChannelData;
                            msch0.Text = "Ch 1 : " + ChannelData[0];
                            msch1.Text = "Ch 2 : " + ChannelData[1];
                            if (Detector.noChannels > 2)
                            {
                                msch2.Text = "Ch 3 : " + ChannelData[2];
                            }
                            if (Detector.noChannels > 3)
                            {
                                msch3.Text = "Ch 4 : " + ChannelData[3];
                            }
                            // Status labels are refreshed from the detector on every tick, and a
                            // null productString shows as empty. Forcing the menu text to
                            // "Disconnect" is what makes the click handler take its teardown
                            // branch.
                            labelStatus.Text = "Connected on " + Detector.comPort;
                            labelFirmware.Text = (Detector.productString ?? "");
                            label_status.Text = labelStatus.Text;
                            status_firmware.Text = labelFirmware.Text;
                            connectToolStripMenuItem.Text = "Disconnect";
                            if (wasActive == false)
                            {
                                wasActive = true;
                            }
                            // Tears the session down in the same order as the menu disconnect.
                            // Clearing wasActive and amActive sends the next tick to the
                            // not-connected branch, where the teardown and the message are not
                            // repeated.
                            if (Detector.noIncomingData)
                            {
                                connectToolStripMenuItem.Text = "Connect";
                                label_status.Text = "No Connection";
                                if (comboEnableAlgo.SelectedIndex == 0)
                                {
                                    pictureflame.Visible = false;
                                    DisableAlgo();
                                }
                                wasActive = false;
                                amActive = false;
                                clearOscEvent();
                                toShorts.outEvent -= frm.updateEvent_in;
                                Detector.removeDelegate(toShorts.inEvent);
                                Detector.stopCapture();
                                MessageBox.Show("The Demo Kit was disconnected.", "Demo Kit Disconnected");
                            }
                        }
                        else
                        {
                            // Reached when the detector is not alive or amActive is false. Labels
                            // and controls are reset on every such tick. The teardown and message
                            // run only while wasActive is still set, for example after
                            // timerConnection cleared amActive or after the detector stopped being
                            // alive. Here capture is stopped before the chain is unhooked.
                            labelStatus.Text = "No Connection";
                            labelFirmware.Text = " ";
                            label_status.Text = labelStatus.Text;
                            status_firmware.Text = labelFirmware.Text;
                            connectToolStripMenuItem.Text = "Connect";

                            DisableControl();
                            if (wasActive == true)
                            {
                                wasActive = false;
                                Detector.stopCapture();
                                clearOscEvent();
                                toShorts.outEvent -= frm.updateEvent_in;
                                Detector.removeDelegate(toShorts.inEvent);
                                MessageBox.Show("The Demo Kit was disconnected.", "Demo Kit Disconnected");
                            }
                        }

                        // DPC is dropped once it reports that its CSV writing has finished. The
                        // menu caption and writeStatus then show whether a capture is still
                        // running, whether or not the detector is connected.
                        if (DPC != null)
                        {
                            if (DPC.finishedCSVWriting == true)
                            {
                                DPC = null;
                            }
                        }

                        if (DPC == null)
                        {
                            saveToCSVToolStripMenuItem.Text = "Save to CSV";
                            writeStatus.Visible = false;
                        }
                        else
                        {
                            saveToCSVToolStripMenuItem.Text = "Stop CSV Capture";
                            writeStatus.Visible = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception in the tick is reported in a box. Nothing here disables the timer,
                // so a persisting error is reported again on later ticks.
                MessageBox.Show("Error with Connection " + exc, "Error!");
            }

        }

        /// <summary>
        /// Refreshes the algorithm displays under the same lock as timer1_Tick. FFT plots update
        /// only in the FFT view, and the bar chart updates whenever the algorithm is enabled. Chart
        /// errors are reported without stopping the tick.
        /// </summary>
        private void timer_FlameAlgo_Tick(object sender, EventArgs e)
        {
            lock (this)
            {
                if (Detector != null)
                {
                    if (FlameAlgorithmEnabled && flameAlgol != null && radio2FFT.Checked)
                    {
                        UpdateSensorFFTPlots();
                    }
                }
                if (flameAlgol != null && FlameAlgorithmEnabled)
                {
                    try
                    {
                        AlgorithmBarChartUpdate();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Error with frequency Conversion " + exc, "Error!");
                    }

                }
            }
            // Runs outside the lock. Each tick with a positive flameOutputCounter shows the
            // picture and decrements the counter, so a counter of 3 shows it for three ticks and
            // hides it on the fourth. This runs whenever flameAlgol exists, even while
            // FlameAlgorithmEnabled is false.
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
        /// Assumes Detector is non-null whenever frm is. A reading below the threshold disables
        /// this timer and clears amActive, and timer1_Tick performs the teardown on its next tick.
        /// Only a new connect re-enables this timer.
        /// </summary>
        private void timerConnection_Tick(object sender, EventArgs e)
        {
            if (frm != null)
            {
                // An empty frequency string means no reading is available yet and is not treated
                // as a drop-out. A sleeping device sends no frames, so its rate is not checked.
                string monitorFrequency = frm.freq();
                if (monitorFrequency != "" && !Detector.detectorSleeping)
                {
                    double testValue = (Detector.GetLowPowerMode() == true) ?
                        0.3 :
                        2.0;
                    if (Convert.ToDouble(monitorFrequency) < testValue)
                    {
                        timerConnection.Enabled = false;
                        amActive = false;
                    }
                }
            }
        }

        /// <summary>
        /// The menu caption is the only state: "Show Settings" swaps to the settings panel, and any
        /// other caption swaps back.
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
        /// Lays out the scope panels for 2 or 3 channels, or, in the default case for any other
        /// count, for 4. It then loads the per-channel gain and filter controls from Detector and
        /// enables only the channels present. Within this method NumChannels is the parameter,
        /// which shadows the member of the same name read by timer1_Tick. On four-channel boards it
        /// also writes default gains and filter indexes to the detector.
        /// </summary>
        private void ConfigureForNumChannels(byte NumChannels)
        {
            switch (NumChannels)
            {
                case 2:
                    // Two panels, 318 high, sit at y 31 and 349, and their children are 4 pixels
                    // shorter at 314. The sleep and saturation labels sit at each panel's top-left
                    // corner. The visibility of panel_osc2 and panel_osc3 is not changed in this
                    // case.
                    panel_osc0.Location = new System.Drawing.Point(577, 31);
                    panel_osc0.Visible = true;
                    panel_osc1.Location = new System.Drawing.Point(577, 349);
                    panel_osc1.Visible = true;

                    SleepLabel_osc0.Location = (panel_osc0.Location);
                    SleepLabel_osc0.BringToFront();
                    Scope0SaturatedText.Location = (panel_osc0.Location);
                    Scope0SaturatedText.BringToFront();
                    SleepLabel_osc1.Location = (panel_osc1.Location);
                    SleepLabel_osc1.BringToFront();
                    Scope1SaturatedText.Location = (panel_osc1.Location);
                    Scope1SaturatedText.BringToFront();

                    panel_osc0.Height = 318;
                    Osc0.Height = panel_osc0.Height - 4;
                    FFTView0.Height = panel_osc0.Height - 4;
                    panel_osc1.Height = 318;
                    Osc1.Height = panel_osc1.Height - 4;
                    FFTView1.Height = panel_osc1.Height - 4;
                    FFT_Chart0.Height = panel_osc0.Height - 4;
                    FFT_Chart1.Height = panel_osc1.Height - 4;
                    ch0ScaleBar.Height = panel_osc0.Height - 4;
                    ch1ScaleBar.Height = panel_osc1.Height - 4;
                    // All four lab combos reset to index 0, even for channels that are absent;
                    // their enabled state is set at the end of the method.
                    comboBoxLab0.SelectedIndex = 0;
                    comboBoxLab1.SelectedIndex = 0;
                    comboBoxLab2.SelectedIndex = 0;
                    comboBoxLab3.SelectedIndex = 0;

                    HumanSigMultiplier.Visible = true;
                    Flame1Multiplier.Visible = true;

                    break;
                case 3:
                    // Three panels, 204 high, are placed 215 apart at y 28, 243 and 458, leaving
                    // an 11-pixel gap. Their labels sit at x 755, 84 pixels below each panel's
                    // top.
                    panel_osc0.Location = new System.Drawing.Point(577, 28);
                    panel_osc0.Visible = true;
                    panel_osc1.Location = new System.Drawing.Point(577, 243);
                    panel_osc1.Visible = true;
                    panel_osc2.Location = new System.Drawing.Point(577, 458);
                    panel_osc2.Visible = true;

                    SleepLabel_osc0.Location = (new System.Drawing.Point(755, 112));
                    SleepLabel_osc0.BringToFront();
                    SleepLabel_osc1.Location = (new System.Drawing.Point(755, 327));
                    SleepLabel_osc1.BringToFront();
                    SleepLabel_osc2.Location = (new System.Drawing.Point(755, 542));
                    SleepLabel_osc2.BringToFront();
                    Scope0SaturatedText.Location = (new System.Drawing.Point(755, 112));
                    Scope0SaturatedText.BringToFront();
                    Scope1SaturatedText.Location = (new System.Drawing.Point(755, 327));
                    Scope1SaturatedText.BringToFront();
                    Scope2SaturatedText.Location = (new System.Drawing.Point(755, 542));
                    Scope2SaturatedText.BringToFront();

                    panel_osc0.Height = 204;
                    Osc0.Height = panel_osc0.Height - 4;
                    FFTView0.Height = panel_osc0.Height - 4;
                    panel_osc1.Height = 204;
                    Osc1.Height = panel_osc1.Height - 4;
                    FFTView1.Height = panel_osc1.Height - 4;
                    panel_osc2.Height = 204;
                    Osc2.Height = panel_osc2.Height - 4;
                    FFTView2.Height = panel_osc2.Height - 4;
                    FFT_Chart0.Height = panel_osc0.Height - 4;
                    FFT_Chart1.Height = panel_osc1.Height - 4;
                    FFT_Chart2.Height = panel_osc2.Height - 4;
                    ch0ScaleBar.Height = panel_osc0.Height - 4;
                    ch1ScaleBar.Height = panel_osc1.Height - 4;
                    ch2ScaleBar.Height = panel_osc2.Height - 4;
                    comboBoxLab0.SelectedIndex = 0;
                    comboBoxLab1.SelectedIndex = 0;
                    comboBoxLab2.SelectedIndex = 0;
                    comboBoxLab3.SelectedIndex = 0;

                    HumanSigMultiplier.Visible = true;
                    RejectMultiplier.Visible = true;
                    Flame1Multiplier.Visible = true;
                    // Flame2Multiplier is hidden for three channels, while the two-channel case
                    // leaves it and RejectMultiplier untouched.
                    Flame2Multiplier.Visible = false;
                    break;
                default://4
                    // Four panels, 160 high, are placed 160 apart at y 25, 185, 345 and 505, so
                    // they abut. Their labels sit 60 pixels below each panel's top.
                    panel_osc0.Location = new System.Drawing.Point(577, 25);
                    panel_osc0.Visible = true;
                    panel_osc1.Location = new System.Drawing.Point(577, 185);
                    panel_osc1.Visible = true;
                    panel_osc2.Location = new System.Drawing.Point(577, 345);
                    panel_osc2.Visible = true;
                    panel_osc3.Location = new System.Drawing.Point(577, 505);
                    panel_osc3.Visible = true;

                    SleepLabel_osc0.Location = (new System.Drawing.Point(755, 85));
                    SleepLabel_osc0.BringToFront();
                    SleepLabel_osc1.Location = (new System.Drawing.Point(755, 245));
                    SleepLabel_osc1.BringToFront();
                    SleepLabel_osc2.Location = (new System.Drawing.Point(755, 405));
                    SleepLabel_osc2.BringToFront();
                    SleepLabel_osc3.Location = (new System.Drawing.Point(755, 565));
                    SleepLabel_osc3.BringToFront();
                    Scope0SaturatedText.Location = (new System.Drawing.Point(755, 85));
                    Scope0SaturatedText.BringToFront();
                    Scope1SaturatedText.Location = (new System.Drawing.Point(755, 245));
                    Scope1SaturatedText.BringToFront();
                    Scope2SaturatedText.Location = (new System.Drawing.Point(755, 405));
                    Scope2SaturatedText.BringToFront();
                    Scope3SaturatedText.Location = (new System.Drawing.Point(755, 565));
                    Scope3SaturatedText.BringToFront();

                    panel_osc0.Height = 160;
                    Osc0.Height = panel_osc0.Height - 4;
                    FFTView0.Height = panel_osc0.Height - 4;
                    panel_osc1.Height = 160;
                    Osc1.Height = panel_osc1.Height - 4;
                    FFTView1.Height = panel_osc1.Height - 4;
                    panel_osc2.Height = 160;
                    Osc2.Height = panel_osc2.Height - 4;
                    FFTView2.Height = panel_osc2.Height - 4;
                    panel_osc3.Height = 160;
                    Osc3.Height = panel_osc3.Height - 4;
                    FFTView3.Height = panel_osc3.Height - 4;
                    FFT_Chart0.Height = panel_osc0.Height - 4;
                    FFT_Chart1.Height = panel_osc1.Height - 4;
                    FFT_Chart2.Height = panel_osc2.Height - 4;
                    FFT_Chart3.Height = panel_osc3.Height - 4;

                    ch0ScaleBar.Height = panel_osc0.Height - 4;
                    ch1ScaleBar.Height = panel_osc1.Height - 4;
                    ch2ScaleBar.Height = panel_osc2.Height - 4;
                    ch3ScaleBar.Height = panel_osc3.Height - 4;
                    comboBoxLab0.SelectedIndex = 0;
                    comboBoxLab1.SelectedIndex = 0;
                    comboBoxLab2.SelectedIndex = 0;
                    comboBoxLab3.SelectedIndex = 0;

                    HumanSigMultiplier.Visible = true;
                    RejectMultiplier.Visible = true;
                    Flame1Multiplier.Visible = true;
                    Flame2Multiplier.Visible = true;
                    break;
            }

            // The controls for channels 0 and 1 are always enabled and filled with values read
            // from the detector, not kept from a previous session.
            set_gain1.Enabled = true;
            set_gain1.Text = string.Format("{0}", Detector.ReadGain(0x00));
            set_gain2.Enabled = true;
            set_gain2.Text = string.Format("{0}", Detector.ReadGain(0x01));
            Ch0HPF.Enabled = true;
            Ch0HPF.SelectedIndex = Detector.GetHPFIndex(0x00);
            Ch1HPF.Enabled = true;
            Ch1HPF.SelectedIndex = Detector.GetHPFIndex(0x01);
            Ch0LPF.Enabled = true;
            Ch0LPF.SelectedIndex = Detector.GetLPFIndex(0x00);
            Ch1LPF.Enabled = true;
            Ch1LPF.SelectedIndex = Detector.GetLPFIndex(0x01);
            Ch0Trans.Enabled = true;
            Ch0Trans.SelectedIndex = Detector.GetTransIndex(0x00);//0.1, 0.5, 1.0, 2.0, 5.0, 10 1=.5
            Ch1Trans.Enabled = true;
            Ch1Trans.SelectedIndex = Detector.GetTransIndex(0x01);//0.1, 0.5, 1.0, 2.0, 5.0, 10

            // The third channel's controls are enabled and loaded only when that channel exists.
            // Otherwise they are disabled and keep their old text and selection.
            if (NumChannels > 2)
            {
                set_gain3.Enabled = true;
                set_gain3.Text = string.Format("{0}", Detector.ReadGain(0x02));
                Ch2HPF.Enabled = true;
                Ch2HPF.SelectedIndex = Detector.GetHPFIndex(0x02);
                Ch2LPF.Enabled = true;
                Ch2LPF.SelectedIndex = Detector.GetLPFIndex(0x02);
                Ch2Trans.Enabled = true;
                Ch2Trans.SelectedIndex = Detector.GetTransIndex(0x02);//0.1, 0.5, 1.0, 2.0, 5.0, 10
            }
            else
            {
                set_gain3.Enabled = false;
                Ch2HPF.Enabled = false;
                Ch2LPF.Enabled = false;
                Ch2Trans.Enabled = false;
            }
            if (NumChannels > 3)
            {
                set_gain4.Enabled = true;
                set_gain4.Text = string.Format("{0}", Detector.ReadGain(0x03));
                Ch3HPF.Enabled = true;
                Ch3HPF.SelectedIndex = Detector.GetHPFIndex(0x03);
                Ch3LPF.Enabled = true;
                Ch3LPF.SelectedIndex = Detector.GetLPFIndex(0x03);
                Ch3Trans.Enabled = true;
                Ch3Trans.SelectedIndex = Detector.GetTransIndex(0x03);//0.1, 0.5, 1.0, 2.0, 5.0, 10

                // Only four-channel boards get these writes: gain 64 on every channel, then the
                // trans, LPF and HPF indexes. The controls are then refilled from the detector, so
                // they show what the detector reports rather than these constants. Two- and
                // three-channel boards keep the settings the detector already held.
                Detector.setGain(0x00, 64);
                Detector.setGain(0x01, 64);
                Detector.setGain(0x02, 64);
                Detector.setGain(0x03, 64);

                // Channels 0-2 get trans index 3 and channel 3 trans index 2; every channel gets
                // LPF index 3 and HPF index 1.
                for (byte channel = 0; channel < 3; channel++)
                {
                    Detector.SetTransIndex(0x03, channel);
                }
                Detector.SetTransIndex(0x02, 0x03);
                for (byte channel = 0; channel < 4; channel++)
                {
                    Detector.SetLPFIndex(0x03, channel);
                }

                for (byte channel = 0; channel < 4; channel++)
                {
                    Detector.SetHPFIndex(0x01, channel);
                }
                set_gain1.Text = string.Format("{0}", Detector.ReadGain(0x00));
                set_gain2.Text = string.Format("{0}", Detector.ReadGain(0x01));
                set_gain3.Text = string.Format("{0}", Detector.ReadGain(0x02));
                set_gain4.Text = string.Format("{0}", Detector.ReadGain(0x03));

                Ch0LPF.SelectedIndex = Detector.GetLPFIndex(0x00);
                Ch1LPF.SelectedIndex = Detector.GetLPFIndex(0x01);
                Ch2LPF.SelectedIndex = Detector.GetLPFIndex(0x02);
                Ch3LPF.SelectedIndex = Detector.GetLPFIndex(0x03);

                Ch0HPF.SelectedIndex = Detector.GetHPFIndex(0x00);
                Ch1HPF.SelectedIndex = Detector.GetHPFIndex(0x01);
                Ch2HPF.SelectedIndex = Detector.GetHPFIndex(0x02);
                Ch3HPF.SelectedIndex = Detector.GetHPFIndex(0x03);

                Ch0Trans.SelectedIndex = Detector.GetTransIndex(0x00);
                Ch1Trans.SelectedIndex = Detector.GetTransIndex(0x01);
                Ch2Trans.SelectedIndex = Detector.GetTransIndex(0x02);
                Ch3Trans.SelectedIndex = Detector.GetTransIndex(0x03);

            }
            else
            {
                set_gain4.Enabled = false;
                Ch3HPF.Enabled = false;
                Ch3LPF.Enabled = false;
                Ch3Trans.Enabled = false;
            }

            // The lab combos for channels 2 and 3 are enabled only when those channels exist.
            comboBoxLab0.Enabled = true;
            comboBoxLab1.Enabled = true;
            comboBoxLab2.Enabled = (NumChannels > 2);
            comboBoxLab3.Enabled = (NumChannels > 3);
        }

        /// <summary>
        /// Sends the typed gain for channel 0 only when the detector is alive and updateProgress is
        /// false. FlameAlgorithmEnabled is cleared in every case, even when nothing is sent.
        /// Convert.ToInt32 throws on non-numeric text.
        /// </summary>
        private void set_gain1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Detector != null && Detector.isAlive() && !updateProgress)
            {
                Detector.setGain(0x00, Convert.ToInt32(set_gain1.Text));
            }
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Works the same way as set_gain1, but for channel 1.
        /// </summary>
        private void set_gain2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Detector != null && Detector.isAlive() && !updateProgress)
            {
                Detector.setGain(0x01, Convert.ToInt32(set_gain2.Text));
            }
            FlameAlgorithmEnabled = false;
        }
    } //end of public partial class JallatiaGUI: Form
}//end of namespace Jallatia
