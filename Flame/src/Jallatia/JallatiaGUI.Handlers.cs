/*
 * Event handlers for a four-channel detector form, sending the user's choices (gains, filters,
 * sample period, wake-up registers, sleep state) to the shared static Detector and rearranging the
 * display to match. The scope views work by subscribing the four oscilloscopes' updateEvent to one
 * data source: toShorts for raw data or flameAlgol for frequency sums. clearOscEvent must run
 * before each new subscription so a scope never receives both streams. Most changes that alter the
 * signal chain set FlameAlgorithmEnabled to false, or restart the algorithm if it is running. The
 * FlameAlgorithmEnabled property keeps comboEnableAlgo and the algorithm controls in step. CSV
 * capture attaches a dataProcessingControl to the detector's delegate list and detaches it when
 * stopped.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Arranlib;

namespace Jallatia
{
    public partial class JallatiaGUI : System.Windows.Forms.Form
    {
		/// <summary>
		/// Sends the channel-3 gain to detector index 2, since channel indices are zero-based. It
		/// sends only while a live detector exists and updateProgress is clear. The algorithm is
		/// switched off in every case, even with no detector, so a gain change never feeds a
		/// running algorithm.
		/// </summary>
		private void set_gain3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Detector != null)
            {
                if (Detector.isAlive())
                {
                    if (!updateProgress)
                    {
                        Detector.setGain(2, Convert.ToInt32(set_gain3.Text));
                    }
                }
            }
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Same as the channel-3 handler, for channel 4 at detector index 3.
        /// </summary>
        private void set_gain4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Detector != null)
            {
                if (Detector.isAlive())
                {
                    if (!updateProgress)
                    {
                        Detector.setGain(3, Convert.ToInt32(set_gain4.Text));
                    }
                }
            }
            FlameAlgorithmEnabled = false;
        }
							
        /// <summary>
        /// Returns from the settings panel to the main panel and resets the menu text so the
        /// settings item shows the panel again.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            panel_main.Visible = true;
            panel_settings.Visible = false;
            settingsToolStripMenuItem.Text = "Show Settings";
        }
		
		/// <summary>
		/// Toggles CSV capture. A capture starts only when no dataProcessingControl exists and the
		/// menu still reads "Save to CSV". Otherwise the call stops the current capture.
		/// </summary>
		private void saveToCSVToolStripMenuItem_Click(object sender, EventArgs e)
		{
            if (DPC == null && saveToCSVToolStripMenuItem.Text == "Save to CSV")
            {
                if (Detector == null)
                {
                    MessageBox.Show("Cannot start data capture before the detector is connected", "Error!");
                    return;
                }
				
				CSVDialogueFile myCSVfileDialog = new CSVDialogueFile();
                // Only Abort is treated as a cancel; any other dialog result goes on to start the
                // capture.
                if (myCSVfileDialog.ShowDialog() == DialogResult.Abort)
                    return; //cancelled

                // The third setting is the detector's current sampling period, so the capture
                // records the rate in use when it starts.
                short[] csvSettings = new short[3];
                csvSettings[0] = 50;
                csvSettings[1] = 50;
                csvSettings[2] = Detector.SamplingPeriod;

                DPC = new dataProcessingControl(NumChannels, myCSVfileDialog.FileName, myCSVfileDialog.maxNoSamples, myCSVfileDialog.isTime, csvSettings);
                // From here on, every data event the detector raises is also passed to
                // DPC.inEvent.
                Detector.addDelegate(DPC.inEvent);
                saveToCSVToolStripMenuItem.Text = "Stop CSV Capture";
            }
            else
            {
                // The delegate is removed before the files are closed, so the detector stops
                // calling DPC.inEvent before its files shut. Dropping DPC afterwards lets the next
                // click take the start branch again.
                Detector.removeDelegate(DPC.inEvent);
                DPC.closeAllFiles();
                DPC = null;
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
            }
		}

		/// <summary>
		/// Chooses what the four scope panels show. radio1Raw gives raw samples from toShorts, and
		/// radio2FFT gives the FFT charts. Any other choice gives frequency sums from flameAlgol on
		/// the oscilloscopes.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radio1Raw.Checked)
            {
                
                // Drops both old subscriptions first; without this, switching views twice would
                // subscribe a scope to the same source twice or to both sources.
                clearOscEvent();

                Osc0.propertiesForm.yMin = cnSCOPE_MIN;
                // Raw samples are scaled from cnSCOPE_MIN up to 16384, with the x-axis length
                // taken from RawDataScopeXAxisMax.
                Osc0.propertiesForm.yMax = 16384;
                Osc0.propertiesForm.xMax = RawDataScopeXAxisMax;
                Osc1.propertiesForm.yMin = cnSCOPE_MIN;
                Osc1.propertiesForm.yMax = 16384;
                Osc1.propertiesForm.xMax = RawDataScopeXAxisMax;
                Osc2.propertiesForm.yMin = cnSCOPE_MIN;
                Osc2.propertiesForm.yMax = 16384;
                Osc2.propertiesForm.xMax = RawDataScopeXAxisMax;
                Osc3.propertiesForm.yMin = cnSCOPE_MIN;
                Osc3.propertiesForm.yMax = 16384;
                Osc3.propertiesForm.xMax = RawDataScopeXAxisMax;

                toShorts.outEvent += Osc0.updateEvent;
                toShorts.outEvent += Osc1.updateEvent;
                toShorts.outEvent += Osc2.updateEvent;
                toShorts.outEvent += Osc3.updateEvent;

                // Labels are redrawn after the new axis limits are set so they show the new range.
                Osc0.updateLabels();
                Osc1.updateLabels();
                Osc2.updateLabels();
                Osc3.updateLabels();

                Osc0.Visible = true;
                Osc1.Visible = true;
                Osc2.Visible = true;
                Osc3.Visible = true;
                FFTView0.Visible = false;
                FFTView1.Visible = false;
                FFTView2.Visible = false;
                FFTView3.Visible = false;
                ch0ScaleBar.Visible = false;
                ch1ScaleBar.Visible = false;
                ch2ScaleBar.Visible = false;
                ch3ScaleBar.Visible = false;
                FFT_Chart0.Enabled = false;
                FFT_Chart1.Enabled = false;
                FFT_Chart2.Enabled = false;
                FFT_Chart3.Enabled = false;
                FFT_Chart0.Visible = false;
                FFT_Chart1.Visible = false;
                FFT_Chart2.Visible = false;
                FFT_Chart3.Visible = false;

            }
            else if (radio2FFT.Checked)
            {
                // The FFT view subscribes no oscilloscope, so after this clear the oscilloscopes
                // receive nothing until another view is chosen.
                clearOscEvent();
                Osc0.Visible = false;
                Osc1.Visible = false;
                Osc2.Visible = false;
                Osc3.Visible = false;
                FFT_Chart0.Enabled = true;
                FFT_Chart1.Enabled = true;
                FFT_Chart2.Enabled = true;
                FFT_Chart3.Enabled = true;
                ch0ScaleBar.Visible = true;
                ch1ScaleBar.Visible = true;
                ch2ScaleBar.Visible = true;
                ch3ScaleBar.Visible = true;
                FFT_Chart0.Visible = true;
                FFT_Chart1.Visible = true;
                FFT_Chart2.Visible = true;
                FFT_Chart3.Visible = true;
            }
            else
            {
                clearOscEvent();

                // The frequency-sum scale runs from -1 to 1200, with FreqSumScopeXAxisMax points
                // across.
                Osc0.propertiesForm.yMax = 1200;
                Osc0.propertiesForm.yMin = -1;
                Osc0.propertiesForm.xMax = FreqSumScopeXAxisMax;
                Osc1.propertiesForm.yMax = 1200;
                Osc1.propertiesForm.yMin = -1;
                Osc1.propertiesForm.xMax = FreqSumScopeXAxisMax;
                Osc2.propertiesForm.yMax = 1200;
                Osc2.propertiesForm.yMin = -1;
                Osc2.propertiesForm.xMax = FreqSumScopeXAxisMax;
                Osc3.propertiesForm.yMax = 1200;
                Osc3.propertiesForm.yMin = -1;
                Osc3.propertiesForm.xMax = FreqSumScopeXAxisMax;

                // In this view the scopes plot flameAlgol's output, not raw samples.
                flameAlgol.outEvent += Osc0.updateEvent;
                flameAlgol.outEvent += Osc1.updateEvent;
                flameAlgol.outEvent += Osc2.updateEvent;
                flameAlgol.outEvent += Osc3.updateEvent;

                Osc0.updateLabels();
                Osc1.updateLabels();
                Osc2.updateLabels();
                Osc3.updateLabels();

                Osc0.Visible = true;
                Osc1.Visible = true;
                Osc2.Visible = true;
                Osc3.Visible = true;
                FFTView0.Visible = false;
                FFTView1.Visible = false;
                FFTView2.Visible = false;
                FFTView3.Visible = false;
                FFT_Chart0.Enabled = false;
                FFT_Chart1.Enabled = false;
                FFT_Chart2.Enabled = false;
                FFT_Chart3.Enabled = false;
                ch0ScaleBar.Visible = false;
                ch1ScaleBar.Visible = false;
                ch2ScaleBar.Visible = false;
                ch3ScaleBar.Visible = false;
                FFT_Chart0.Visible = false;
                FFT_Chart1.Visible = false;
                FFT_Chart2.Visible = false;
                FFT_Chart3.Visible = false;
            }
        }

        /// <summary>
        /// Clears out old scope events so there isn't a double 
        /// entry when toggling between raw and freq sum views
        /// </summary>
        private void clearOscEvent()
        {
            // Removes all eight possible subscriptions, whichever view was active, then empties
            // each scope's data. If toShorts or flameAlgol is null, the member access throws. The
            // empty catch then ends the method, and the remaining steps, including the data
            // clears, are skipped.
            try
            {
                toShorts.outEvent -= Osc0.updateEvent;
                toShorts.outEvent -= Osc1.updateEvent;
                toShorts.outEvent -= Osc2.updateEvent;
                toShorts.outEvent -= Osc3.updateEvent;

                flameAlgol.outEvent -= Osc0.updateEvent;
                flameAlgol.outEvent -= Osc1.updateEvent;
                flameAlgol.outEvent -= Osc2.updateEvent;
                flameAlgol.outEvent -= Osc3.updateEvent;

                Osc0.dataRef.clear();
                Osc1.dataRef.clear();
                Osc2.dataRef.clear();
                Osc3.dataRef.clear();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Empties the four scope buffers but leaves their event subscriptions as they are.
        /// </summary>
        private void clearScopes()
        {
            Osc0.dataRef.clear();
            Osc1.dataRef.clear();
            Osc2.dataRef.clear();
            Osc3.dataRef.clear();
        }

        /// <summary>
        /// A new window choice restarts a running algorithm so the new window takes effect; when
        /// the algorithm is off, nothing happens until it is started.
        /// </summary>
        private void comboWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(FlameAlgorithmEnabled)
            {
                StartFlameAlgorithm();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox myAbout = new AboutBox();
            myAbout.ShowDialog();
        }

        /// <summary>
        /// Each threshold combo reloads the thresholds and FFT axis through updateThresholdLabels.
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
        /// Channel-1 label changes are applied on selection, on leaving the box and on Return, so
        /// typed text is picked up as well as list picks.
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
            {
                comboBoxLab0Change();
            }
        }

        /// <summary>
        /// Writes the label, then right-aligns it 10 pixels in from the panel edge; the width is
        /// read after the text is set, so the new text's width is used. It stores the chosen filter
        /// for channel index 0 and turns the algorithm off so it restarts with the new filter.
        /// </summary>
        private void comboBoxLab0Change()
        {
            labelOsc0.Text = "Ch1: " + comboBoxLab0.Text;
            labelOsc0.Left = panel_osc0.Width - labelOsc0.Width - 10;
            chosenFilters[0] = comboBoxLab0.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Channel-2 counterpart of the channel-1 label handlers.
        /// </summary>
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
            {
                comboBoxLab1Change();
            }
        }
        
        /// <summary>
        /// Updates the channel-2 label and chosenFilters[1] the same way as comboBoxLab0Change, and
        /// also turns the algorithm off.
        /// </summary>
        private void comboBoxLab1Change()
        {
            labelOsc1.Text = "Ch2: " + comboBoxLab1.Text;
            labelOsc1.Left = panel_osc1.Width - labelOsc1.Width - 10;
            chosenFilters[1] = comboBoxLab1.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Channel-3 counterpart of the channel-1 label handlers.
        /// </summary>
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
            {
                comboBoxLab2Change();
            }
        }

        /// <summary>
        /// Updates the channel-3 label and chosenFilters[2] the same way as comboBoxLab0Change.
        /// </summary>
        private void comboBoxLab2Change()
        {
            labelOsc2.Text = "Ch3: " + comboBoxLab2.Text;
            labelOsc2.Left = panel_osc2.Width - labelOsc2.Width - 10;
            chosenFilters[2] = comboBoxLab2.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Channel-4 counterpart of the channel-1 label handlers.
        /// </summary>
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
            {
                comboBoxLab3Change();
            }
        }

        /// <summary>
        /// Updates the channel-4 label and chosenFilters[3] the same way as comboBoxLab0Change.
        /// </summary>
        private void comboBoxLab3Change()
        {
            labelOsc3.Text = "Ch4: " + comboBoxLab3.Text;
            labelOsc3.Left = panel_osc3.Width - labelOsc3.Width - 10;
            chosenFilters[3] = comboBoxLab3.SelectedItem.ToString();
            FlameAlgorithmEnabled = false;
        }

        /// <summary>
        /// Disables all of the controls that require the device to be connected
        /// 
        /// </summary>
        private void DisableControl()
        {
            // The algorithm is switched off before its controls are disabled, so no algorithm
            // timer keeps running with no detector.
            FlameAlgorithmEnabled = false;
            Human_ThresholdRatio.Enabled = false;
            Reject_ThresholdRatio.Enabled = false;
            comboEnableAlgo.Enabled = false;

            set_gain1.Enabled = false;
            set_gain2.Enabled = false;
            set_gain3.Enabled = false;
            set_gain4.Enabled = false;
			
        	panelFreq.Visible = false;
            
            groupBox_AlgoSettings.Enabled = false;
            groupBox_SignalVis.Enabled = false;
            groupBox_OpticalFilters.Enabled = false;
            groupBox_LiveData.Enabled = false;
            groupBox_KitType.Enabled = false;

            SleepWakeUpBox.Enabled = false;
            PowerModeBox.Enabled = false;

            // The per-channel readouts show dashes until a detector supplies values.
            msch0.Text = "Ch 1 : --";
            msch1.Text = "Ch 2 : --";
            msch2.Text = "Ch 3 : --";
            msch3.Text = "Ch 4 : --";

            saveToCSVToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Enables all of the controls after a detector has been
        /// connected to the software
        /// 
        /// </summary>
        private void EnableControl()
        {
            comboEnableAlgo.Enabled = true;
            Human_ThresholdRatio.Enabled = true;
            Reject_ThresholdRatio.Enabled = true;
            panelFreq.Visible = true;
            set_gain1.Enabled = true;
            set_gain2.Enabled = true;
            // Gains 3 and 4 are enabled only when the detector reports enough channels. For
            // example, noChannels = 2 leaves both off, and 3 enables only gain 3.
            set_gain3.Enabled = Detector.noChannels > 2;
            set_gain4.Enabled = Detector.noChannels > 3;

            groupBox_AlgoSettings.Enabled = true;
            groupBox_AlgoSettings.Enabled = true;
            groupBox_SignalVis.Enabled = true;
            groupBox_OpticalFilters.Enabled = true;
            groupBox_LiveData.Enabled = true;
            groupBox_KitType.Enabled = true;

            SleepWakeUpBox.Enabled = true;
            PowerModeBox.Enabled = true;

            saveToCSVToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// The getter reads the state from comboEnableAlgo: index 0 means on. The setter runs
        /// EnableAlgo or DisableAlgo, and each sets the combo index itself, so the getter agrees
        /// afterwards.
        /// </summary>
        public bool FlameAlgorithmEnabled
        {
            get
            {
                if (comboEnableAlgo.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }

            set
            {
                if (value == true)
                {
                    EnableAlgo();                    
                }
                else
                {
                    DisableAlgo();
                }
            }
        }

        /// <summary>
        /// Enables the algorithm controls and fills them with flameAlgol's current ranges and
        /// multipliers. It shows the frequency bins nearest the ranges, then starts
        /// timer_FlameAlgo.
        /// </summary>
        private void EnableAlgo()
        {
            FFTBinWidthLabel.Enabled = true;
            WindowTimeLabel.Enabled = true;
            FreqApplyLabel.Enabled = true;
            ActualFreqBins.Enabled = true;
            HighFreqLabel.Enabled = true;
            LowFreqLabel.Enabled = true;
            HighFreqInput.Enabled = true;
            LowFreqInput.Enabled = true;
            HighFreqBinUsed.Enabled = true;
            LowFreqBinUsed.Enabled = true;
            ApplyFreqSum.Enabled = true;

            HighFreqInput.Text = Convert.ToString(flameAlgol.HighFreqRange);
            LowFreqInput.Text = Convert.ToString(flameAlgol.LowFreqRange);
            int count;
            // Stops at the first bin whose upper half-width edge reaches the range. For example,
            // with BinWidth 2, bins 0, 2, 4 and HighFreqRange 5: 0+1 and 2+1 are below 5, but 4+1
            // is not, so 4.000 is shown. FrequencyArray is expected to extend past both ranges.
            for(count = 0; (FrequencyArray[count] + (BinWidth/2.0)) < flameAlgol.HighFreqRange; count++)
            {
            }
            
            HighFreqBinUsed.Text = FrequencyArray[count].ToString("0.000");
            // Same search for the low end of the range.
            for (count = 0; (FrequencyArray[count] + (BinWidth / 2.0)) < flameAlgol.LowFreqRange; count++)
            {
            }
            LowFreqBinUsed.Text = FrequencyArray[count].ToString("0.000");
            
            // Keeps the combo in step with the property when EnableAlgo is called directly.
            comboEnableAlgo.SelectedIndex = 0;
            
            // chart1 is disabled while the algorithm runs and enabled again by DisableAlgo.
            chart1.Enabled = false;
            
            label_Window.Enabled = true;
            combo_Window.Enabled = true;

            Human_ThresholdRatio.Enabled = true;
            Reject_ThresholdRatio.Enabled = true;

            // These labels start at "not detected" until the running algorithm updates them.
            label_Flame1.Text = "Flame";
            label_Flame2.Text = "Not";
            label_Flame3.Text = "Detected";

            label_Flame1.Enabled = true;
            label_Flame2.Enabled = true;
            label_Flame3.Enabled = true;

            gpbFlaStrength.Enabled = true;

            timer_FlameAlgo.Enabled = true;

            label10.Enabled = true;
            ApplySignalMultipliers.Enabled = true;
            label3.Enabled = true;
            label4.Enabled = true;
            HumanSigMultiplier.Enabled = true;
            RejectMultiplier.Enabled = true;
            Flame1Multiplier.Enabled = true;
            Flame2Multiplier.Enabled = true;
            HumanSigMultiplier.Text = Convert.ToString(flameAlgol.Human_Multiplier);
            RejectMultiplier.Text = Convert.ToString(flameAlgol.Reject_Multiplier);
            Flame1Multiplier.Text = Convert.ToString(flameAlgol.Flame1_Multiplier);
            Flame2Multiplier.Text = Convert.ToString(flameAlgol.Flame2_Multiplier);

            Human_ThresholdRatio.Enabled = true;
            Reject_ThresholdRatio.Enabled = true;
            label_Thr1.Enabled = true;
            label_Thr2.Enabled = true;
        }
        private void DisableAlgo()
        {
            // Stop the timer first so no algorithm tick runs while the controls are being torn
            // down. The stopped timer no longer hides the flame picture, so it is hidden here.
            timer_FlameAlgo.Enabled = false;
            pictureflame.Visible = false;
            chart1.Enabled = true;

            // Sets the combo to index 1 so FlameAlgorithmEnabled reads false afterwards.
            comboEnableAlgo.SelectedIndex = 1;            

            FFTBinWidthLabel.Enabled = false;
            WindowTimeLabel.Enabled = false;
            FreqApplyLabel.Enabled = false;
            ActualFreqBins.Enabled = false;
            HighFreqLabel.Enabled = false;
            LowFreqLabel.Enabled = false;
            HighFreqInput.Enabled = false;
            LowFreqInput.Enabled = false;
            HighFreqBinUsed.Enabled = false;
            LowFreqBinUsed.Enabled = false;
            ApplyFreqSum.Enabled = false;
            
            label_Window.Enabled = false;
            combo_Window.Enabled = false;

            // Clears the per-channel type text left from the last run.
            ch0type.Text = "";
            ch1type.Text = "";
            ch2type.Text = "";
            ch3type.Text = "";

            Human_ThresholdRatio.Enabled = true;
            Reject_ThresholdRatio.Enabled = true;
            // Shows that the algorithm is disabled, instead of a detection state.
            label_Flame1.Text = "Flame";
            label_Flame2.Text = "Algorithm";
            label_Flame3.Text = "Disabled";

            label_Flame1.Enabled = false;
            label_Flame2.Enabled = false;
            label_Flame3.Enabled = false;
            gpbFlaStrength.Enabled = false;

            label10.Enabled = false;
            ApplySignalMultipliers.Enabled = false;
            label3.Enabled = false;
            label4.Enabled = false;
            HumanSigMultiplier.Enabled = false;
            RejectMultiplier.Enabled = false;
            Flame1Multiplier.Enabled = false;
            Flame2Multiplier.Enabled = false;

            // The threshold boxes end up disabled along with the rest of the algorithm settings.
            Human_ThresholdRatio.Enabled = false;
            Reject_ThresholdRatio.Enabled = false;
            label_Thr1.Enabled = false;
            label_Thr2.Enabled = false;
        }

        /// <summary>
        /// Switches all eight display controls, scopes and FFT views, to full-screen layout
        /// together.
        /// </summary>
        private void oscilloscopeFullViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Osc0.screenFull();
            Osc1.screenFull();
            Osc2.screenFull();
            Osc3.screenFull();

            FFTView0.screenFull();
            FFTView1.screenFull();
            FFTView2.screenFull();
            FFTView3.screenFull();
        }

        /// <summary>
        /// Returns all eight display controls to their normal layout.
        /// </summary>
        private void oscilloscopeNormalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Osc0.screenNorm();
            Osc1.screenNorm();
            Osc2.screenNorm();
            Osc3.screenNorm();

            FFTView0.screenNorm();
            FFTView1.screenNorm();
            FFTView2.screenNorm();
            FFTView3.screenNorm();
        }

        private void trkbFFTMax_Scroll(object sender, EventArgs e)
        {
            updateThresholdLabels();
        }

        /// <summary>
        /// Reads the Y-zoom track bar, updates the two threshold ratios and sends them to
        /// flameAlgol, then rescales the FFT views. A ratio is stored only when both texts parse.
        /// If either fails, chosenThresholds keep their old values, which are still passed on.
        /// </summary>
        private void updateThresholdLabels()
        {
            int value = trkbFFTMax.Value;
            try
            {
                double Human_Temp;
                double Reject_Temp;
                if (double.TryParse(Human_ThresholdRatio.Text, out Human_Temp) && double.TryParse(Reject_ThresholdRatio.Text, out Reject_Temp))
                {
                    chosenThresholds[0] = Human_Temp;
                    chosenThresholds[1] = Reject_Temp;
                }
            }
            catch (FormatException)
            {
                return;
            }
            // flameAlgol can be null here, as when no algorithm has been created, so the
            // thresholds are then only kept locally.
            if (flameAlgol != null)
            {
                flameAlgol.updateTh(chosenThresholds);
            }

            // The FFT y-axis top is twice the track-bar value; for example, a value of 50 gives a
            // maximum of 100.
            FFTView0.propertiesForm.yMax = value * 2;
            FFTView1.propertiesForm.yMax = value * 2;
            FFTView2.propertiesForm.yMax = value * 2;
            FFTView3.propertiesForm.yMax = value * 2;

            FFTView0.updateLabels();
            FFTView1.updateLabels();
            FFTView2.updateLabels();
            FFTView3.updateLabels();

            label_FFTBars.Text = "Y-Axis Zoom:";
        }

        /// <summary>
        /// If a CSV writer exists but has stopped capturing, the menu text goes back to "Save to
        /// CSV" before the menu is used, so the next click starts a new capture.
        /// </summary>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (aCSVwriter != null && aCSVwriter.isCapturing == false)
            {
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
            }
        }

        /// <summary>
        /// Same reset as the File click, run when the drop-down opens.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (aCSVwriter != null && aCSVwriter.isCapturing == false)
            {
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
            }
        }

        /// <summary>
        /// Checks the entered sample period against the power mode shown on PowerButton, then sends
        /// it to the detector or puts back an allowed value. For example, 20 with "Low Power" fails
        /// the 1–16 check and is replaced by the detector's current period. With "Normal Power", 20
        /// skips the first check, but 5 or 20 fails the 1–2 check and becomes 2. Any other button
        /// text accepts any value.
        /// </summary>
        private void SamplePeriodChanged(object sender, MouseEventArgs e)
        {   
            bool analogueFail = false;

            String currentSamplePeriod = Convert.ToString(Detector.SamplingPeriod);
            int newSamplePeriod;
            // Text that is not a number reads as 0, which the range checks below reject.
            Int32.TryParse(SamplePeriod.Text, out newSamplePeriod);
            if (newSamplePeriod < 1 || newSamplePeriod > 16)
            {
                if (PowerButton.Text == "Low Power")
                {
                    MessageBox.Show("Sample period must be in the range 1 - 16 ms. Sample Freq must be greater than 60Hz.");
                    SamplePeriod.Text = currentSamplePeriod;
                    SamplePeriodMs = Convert.ToUInt16(currentSamplePeriod);
                    analogueFail = true;
                }
            }
            // Skipped once the first check has already reset the entry, so only one message is
            // shown.
            if (!analogueFail && (newSamplePeriod < 1 || newSamplePeriod > 2))
            {
                if (PowerButton.Text == "Normal Power")
                {
                    MessageBox.Show("Sample period must be in the range 1 -2.\nThis corresponds to 166Hz and 88Hz Sample Freq.\nSample Freq must be greater than 60Hz.", "Low Power");
                    SamplePeriod.Text = "2";
                    SamplePeriodMs = 2;
                    analogueFail = true;
                }
            }
            if (!analogueFail)
            {
                // The new period is uploaded, and the box is refilled from what the detector then
                // reports.
                Detector.SetSamplingPeriod((short)newSamplePeriod);
                Detector.UploadSettings();
                SamplePeriod.Text = string.Format("{0}", Detector.SamplingPeriod);
                // This one assignment sets both the toShorts divider and SamplePeriodMs to the new
                // period.
                toShorts.setDivider = SamplePeriodMs = Convert.ToUInt32(newSamplePeriod);
            }
            // Bin widths are recalculated even when the entry was rejected, so they always match
            // the current SamplePeriodMs.
            RecalculateFFTBinWidth();            
            // A running algorithm is restarted so it works with the new bin widths.
            if (FlameAlgorithmEnabled)
            {
                StartFlameAlgorithm();
            }
        }
        
        /// <summary>
        /// Each filter and transducer handler sends the selected list index to the detector for one
        /// zero-based channel.
        /// </summary>
        private void HPFSelected0(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(Ch0HPF.SelectedIndex,0);
        }               
        private void HPFSelected1(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(Ch1HPF.SelectedIndex,1);
        }
        private void LPFSelected0(object sender, EventArgs e)
        {
            Detector.SetLPFIndex(Ch0LPF.SelectedIndex, 0);
        }
        private void HPFSelected2(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(Ch2HPF.SelectedIndex, 2);
        }
        private void HPFSelected3(object sender, EventArgs e)
        {
            Detector.SetHPFIndex(Ch3HPF.SelectedIndex, 3);
        }
        private void LPFSelected1(object sender, EventArgs e)
        {
            Detector.SetLPFIndex(Ch1LPF.SelectedIndex, 1);
        }
        private void LPFSelected2(object sender, EventArgs e)
        {
            Detector.SetLPFIndex(Ch2LPF.SelectedIndex, 2);
        }
        private void LPFSelected3(object sender, EventArgs e)
        {
            Detector.SetLPFIndex(Ch3LPF.SelectedIndex, 3);
        }
        private void TransSelected0(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Ch0Trans.SelectedIndex, 0);
        }
        private void TransSelected1(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Ch1Trans.SelectedIndex, 1);
        }
        private void TransSelected2(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Ch2Trans.SelectedIndex, 2);
        }
        private void TransSelected3(object sender, EventArgs e)
        {
            Detector.SetTransIndex(Ch3Trans.SelectedIndex, 3);
        }

        /// <summary>
        /// Copies the array, so later changes by the caller don't reach Detector.Config.
        /// </summary>
        public static void setDetectorConfig(byte[] NewConfig)
        {
            Detector.Config = (byte[])NewConfig.Clone();
        }

        /// <summary>
        /// Returns a copy, so another form can edit it without changing the detector's config until
        /// it calls setDetectorConfig.
        /// </summary>
        public static byte[] getDetectorConfig()
        {
            return (byte[])Detector.Config.Clone();
        }

        /// <summary>
        /// Copies the wake-up registers so the caller's array stays separate from the detector's.
        /// </summary>
        public static void setDetectorWUP(byte[] NewWUP)
        {
            Detector.reg_WUP = (byte[])NewWUP.Clone();
        }

        /// <summary>
        /// Returns a copy of the wake-up registers for the same reason as getDetectorConfig.
        /// </summary>
        public static byte[] getDetectorWUP()
        {
            return (byte[])Detector.reg_WUP.Clone();
        }

        /// <summary>
        /// Lets other forms put the shared static Detector to sleep without holding a form
        /// instance.
        /// </summary>
        public static void sleepFromOtherForm()
        {
            Detector.ArranGoToSleep();
        }

        /// <summary>
        /// Lets other forms wake the shared static Detector without holding a form instance.
        /// </summary>
        public static void wakeupFromOtherForm()
        {
            Detector.ArranWakeUp();
        }

        /// <summary>
        /// Accepts the upper pair only if UHT is at least ULT; equal values are allowed. Otherwise
        /// it warns and returns the detector's current entries 0 and 1. For example, UHT 10 and ULT
        /// 20 return the existing register values.
        /// </summary>
        public static byte[] checkUpperWUP(byte Passed_UHT, byte Passed_ULT)
        {
            byte[] WUP_Upper_Limit = new byte[2];

            if (Passed_UHT >= Passed_ULT)
            {
                WUP_Upper_Limit[0] = Passed_UHT;
                WUP_Upper_Limit[1] = Passed_ULT;
            }
            else
            {
                WUP_Upper_Limit[0] = Detector.reg_WUP[0];
                WUP_Upper_Limit[1] = Detector.reg_WUP[1];
                MessageBox.Show("Ensure that UHT is greater than ULT for a wake up condition to be possible.\nTo ensure device will not wake up set UHT equal to ULT", "Error");
                return WUP_Upper_Limit;
            }
            return WUP_Upper_Limit;
        }

        /// <summary>
        /// Same check for the lower pair, falling back to register entries 2 and 3.
        /// </summary>
        public static byte[] checkLowerWUP(byte Passed_LHT, byte Passed_LLT)
        {
            byte[] WUP_Lower_Limit = new byte[2];

            if (Passed_LHT >= Passed_LLT)
            {
                WUP_Lower_Limit[0] = Passed_LHT;
                WUP_Lower_Limit[1] = Passed_LLT;
            }
            else
            {
                WUP_Lower_Limit[0] = Detector.reg_WUP[2];
                WUP_Lower_Limit[1] = Detector.reg_WUP[3];
                MessageBox.Show("Ensure that LHT is greater than LLT for a wake up condition to be possible.\nTo ensure device will not wake up set LHT equal to LLT", "Error");
                return WUP_Lower_Limit;
            }
            return WUP_Lower_Limit;
        }
               
        /// <summary>
        /// Opens the wake-up register dialog with a live scope. On OK or Apply it writes the
        /// dialog's registers back to Detector.reg_WUP. The detector config is snapshotted first
        /// and restored afterwards, so any change to Detector.Config made while the dialog is open
        /// is undone.
        /// </summary>
        private void WUP_View_Click(object sender, EventArgs e)
        {
            try
            {
                byte temp_totalBlks;
                // Board type 0x41 gets two blocks; any other type gets three.
                if (Detector.ReturnBoardType() == 0x41)
                {
                    temp_totalBlks = 2;
                }
                else
                {
                    temp_totalBlks = 3;
                }

                Detector.SelectedDevice = temp_totalBlks;

                byte[] myWUP;
                Arran_WUP.ScopeToWUP = 5;
                byte[] RefConfig = (byte[])Detector.Config.Clone();
                myWUP = Detector.reg_WUP;

                DialogResult Result;                
                Arran_WUP dlg = new Arran_WUP(myWUP, temp_totalBlks);

                // While the dialog is open, its scope receives the same raw data stream; it is
                // unsubscribed after the dialog closes.
                toShorts.outEvent += dlg.Osc1.updateEvent;
                dlg.Text = "Wake up registers for 4.48 um filter Flame Sensor in Evaluation Kit";

                Result = dlg.ShowDialog();

                // ApplyClicked lets an Apply followed by a non-OK close still keep the new
                // registers.
                if ((Result == DialogResult.OK) || dlg.ApplyClicked) // If the Apply button is clicked
                {
                    myWUP = dlg.myWUP;
                    Detector.reg_WUP = myWUP;
                }
                toShorts.outEvent -= dlg.Osc1.updateEvent;
                Detector.Config = (byte[])RefConfig.Clone();
            }
            catch (Exception)
            {
            }
        }

        #region GoTo Sleep / Wake Up
        /// <summary>
        /// Puts the detector to sleep and records whether the algorithm was running, so
        /// WakeUpButton_Click can restore it. The algorithm is always left off while asleep.
        /// </summary>
        private void GoToSleepButton_Click(object sender, EventArgs e)
        {
            Detector.ArranGoToSleep();
            Detector.detectorSleeping = true;

            if (FlameAlgorithmEnabled)
            {
                AlgorithmWasActive = true;
                DisableAlgo();
                FlameAlgorithmEnabled = false;
            }
            else { AlgorithmWasActive = false; }
        }

        /// <summary>
        /// Wakes the detector and turns the algorithm back on only if it was on at sleep time. The
        /// flag is then cleared so a second wake doesn't turn it on again.
        /// </summary>
        private void WakeUpButton_Click(object sender, EventArgs e)
        {
            Detector.ArranWakeUp();
            Detector.detectorSleeping = false;
            if (AlgorithmWasActive)
            {
                EnableAlgo();
                FlameAlgorithmEnabled = true;
                AlgorithmWasActive = false;
            }
        }
        #endregion
    }
}
