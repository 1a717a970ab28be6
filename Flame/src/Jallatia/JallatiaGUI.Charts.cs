/*
 * Handles the form's power-mode toggle, the tuning inputs for the flame algorithm, and the
 * redrawing of the FFT spectra and summary bar chart. RecalculateFFTBinWidth derives BinWidth,
 * FrequencyArray and NumberOfBinsToPlot from SamplePeriodMs, FFTWindowWidth and the power button's
 * text. FFTDataSeriesUpdate and SetFreqSummationRange read those shared fields, so the bin width
 * has to be recalculated after a mode or sample-period change before either runs.
 * UpdateSensorFFTPlots clears each chart, fills its series through FFTDataSeriesUpdate, then adds
 * the series back. Rejected text input brings up a message box and resets the text boxes from the
 * values held by flameAlgol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace Jallatia
{
    public partial class JallatiaGUI : Form
    {
        /// <summary>
        /// The button text holds the current mode and decides the direction. From "Low Power" the
        /// code sets bit 7 of AFE bytes 1 to 4 and shows "Normal Power". Otherwise it clears that
        /// bit and shows "Low Power".
        /// </summary>
        private void PowerButton_Click(object sender, EventArgs e)
        {

            // Byte 0 is read from Detector._reg_AFE, while bytes 1 to 4 are read from
            // Detector.reg_AFE inside the loops.
            byte[] AFE_memory = Detector._reg_AFE;

            if (PowerButton.Text == "Low Power")
            {
                // The five bytes are built in a local array and then assigned to Detector.reg_AFE
                // in one write.
                byte[] newAFE_memory = new byte[5];

                // Byte 0 sets the sampling period (period = byte + 1). Values above 1 are lowered
                // to 1, giving period 2, before switching modes. The period, the divider and the
                // cached SamplePeriodMs must all be updated together.
                if (AFE_memory[0] > 1)
                {
                    newAFE_memory[0] = 1;


                    // Worked example: if byte 0 is 5, it becomes 1, the detector gets period 2,
                    // and the divider becomes 2.
                    Detector.SetSamplingPeriod(Convert.ToInt16(newAFE_memory[0] + 1));
                    toShorts.setDivider = (uint)newAFE_memory[0] + 1;
                    SamplePeriod.Text = Convert.ToString(Detector.SamplingPeriod);

                    MessageBox.Show("Changed sample rate register to keep sample frequency over 60Hz. \n\n" +
                        "This is a requirement of the flame algorithm", "Power Mode Change");

                    // RecalculateFFTBinWidth reads SamplePeriodMs, so this must be set before the
                    // call further down.
                    this.SamplePeriodMs = (uint)Detector.SamplingPeriod;
                }
                else
                    newAFE_memory[0] = AFE_memory[0];

                // ORing with 0x80 sets only the top bit and keeps the rest, so 0x15 becomes 0x95.
                for (int i = 1; i < 5; i++)
                {
                    newAFE_memory[i] = 0x80;
                    newAFE_memory[i] = (byte)(newAFE_memory[i] | Detector.reg_AFE[i]);
                }

                Detector.SelectedDevice = (byte)PYRESDK.PYDK_AsicID.ASIC_42ffff;
                Detector.reg_AFE = newAFE_memory;
                // RecalculateFFTBinWidth picks its speedup from this text, so the text has to
                // change before that call.
                PowerButton.Text = "Normal Power";
            }

                //Normal Power to Low Power (Animal)
            else
            {
                byte[] newAFE_memory = new byte[5];

                // Byte 0 is copied unchanged in this direction, so the sampling period is not
                // adjusted.
                newAFE_memory[0] = AFE_memory[0];
                
                for (int i = 1; i < 5; i++)
                {
                    // ANDing with 0x7F clears only the top bit, so 0x95 becomes 0x15.
                    newAFE_memory[i] = 0x7F;
                    newAFE_memory[i] = (byte)(newAFE_memory[i] & Detector.reg_AFE[i]);
                }

                Detector.SelectedDevice = (byte)PYRESDK.PYDK_AsicID.ASIC_42ffff;
                Detector.reg_AFE = newAFE_memory;
                PowerButton.Text = "Low Power";
            }

            // The FFT bin width changes depending on the power mode.
            // Could be a few seconds delay between when this was pressed and
            // the next FFTs to be calculated.
            if (FlameAlgorithmEnabled)
            {
                // This only runs when the algorithm is enabled, and it uses the new button text
                // and SamplePeriodMs set above.
                RecalculateFFTBinWidth();
                StartFlameAlgorithm();
            }
        }

        /// <summary>
        /// The multipliers and the threshold ratios are checked separately. Each group is applied
        /// only if every value in it parses and is strictly inside its range. A failure in the
        /// first group does not stop the second. For example, "5" is rejected and "4.99" is
        /// accepted.
        /// </summary>
        private void ApplySignalMultipliers_Click(object sender, EventArgs e)
        {
            double human, reject, flame1, flame2;
            // Attempt to parse the new values into doubles.
            if (double.TryParse(HumanSigMultiplier.Text, out human) &&
                double.TryParse(RejectMultiplier.Text, out reject) &&
                double.TryParse(Flame1Multiplier.Text, out flame1) &&
                double.TryParse(Flame2Multiplier.Text, out flame2) &&
                (human > 0 && human < 5) &&
                (reject > 0 && reject < 5) &&
                (flame1 > 0 && flame1 < 5) &&
                (flame2 > 0 && flame2 < 5))
            {
                flameAlgol.Human_Multiplier = human;
                flameAlgol.Reject_Multiplier = reject;
                flameAlgol.Flame1_Multiplier = flame1;
                flameAlgol.Flame2_Multiplier = flame2;
            }
            else
            {
                MessageBox.Show("Please enter a real number between 0 and 5.", "Error - Signal Multiplier");
                HumanSigMultiplier.Text = Convert.ToString(flameAlgol.Human_Multiplier);
                RejectMultiplier.Text = Convert.ToString(flameAlgol.Reject_Multiplier);
                Flame1Multiplier.Text = Convert.ToString(flameAlgol.Flame1_Multiplier);
                Flame2Multiplier.Text = Convert.ToString(flameAlgol.Flame2_Multiplier);
            }

            // Attempt to parse the TR values into doubles.
            double human_TR, reject_TR;
            // Only indexes 0 (human) and 1 (reject) are filled, so indexes 2 and 3 reach updateTh
            // as 0.
            double[] temp = new double[4];
            if (double.TryParse(Human_ThresholdRatio.Text, out human_TR) &&
                double.TryParse(Reject_ThresholdRatio.Text, out reject_TR) &&
                (human_TR > 0 && human_TR < 10) && (reject_TR > 0 && reject_TR < 10))
            {
                temp[0] = human_TR;
                temp[1] = reject_TR;
                // update the updateTh method for the existing algorithm object with these changes
                flameAlgol.updateTh(temp);
            }
            else
            {
                // Failed to parse to type double.
                temp = flameAlgol.ThresholdRatioArray;
                // On failure the boxes show the algorithm's current ratios, with human at index 0
                // and reject at index 1.
                Human_ThresholdRatio.Text = Convert.ToString(temp[0]);
                Reject_ThresholdRatio.Text = Convert.ToString(temp[1]);
                MessageBox.Show("Please enter a real number between 0 and 10.", "Error - Threshold Ratio");

            }
        }

        /// <summary>
        /// NumberOfBinsToPlot is floor(30 / BinWidth). A BinWidth of 1.953 gives 15 bins, and 0.326
        /// gives 92.
        /// </summary>
        private void RecalculateFFTBinWidth()
        {
            // Any text other than "Low Power" selects speedup 6. That divides the bin width by 6
            // and multiplies the window time by 6.
            double speedup = 1;
            if (PowerButton.Text == "Low Power")
                speedup = 1;
            else
                speedup = 6;

            // BinWidth is (sample rate / 2) / (FFTWindowWidth / 2) / speedup, with the sample rate
            // 1000 / SamplePeriodMs. For example, SamplePeriodMs 2 and FFTWindowWidth 256 give 500
            // Hz, then 250 / 128 = 1.953 Hz/bin, and after the divide by 6 that is 0.326 Hz/bin.
            BinWidth = ((1000d / SamplePeriodMs) / 2) / (FFTWindowWidth / 2d) / speedup;
            
            // Only the first FFTWindowWidth / 2 entries are filled, one frequency per bin,
            // starting at 0 Hz for bin 0.
            for (int i = 0; i < FFTWindowWidth / 2; i++)
                FrequencyArray[i] = i * BinWidth;

            // The difference between the first two entries equals BinWidth.
            this.FFTBinWidthLabel.Text = "FFT Bin Width: " + (FrequencyArray[1] - FrequencyArray[0]).ToString("0.000") + " Hz/Bin";
            // Worked example: 256 samples at 2 ms give 0.512 s, and with speedup 6 that becomes
            // 3.072 s.
            this.WindowTimeLabel.Text = "Time Length of Window: " + (FFTWindowWidth * (SamplePeriodMs / 1000d) * speedup).ToString("0.000") + " s";
            // Will plot each point up to 30Hz.
            NumberOfBinsToPlot = Convert.ToInt32(Math.Floor(30 / BinWidth));
        }
        /// <summary>
        /// Points are appended to FFT_0 through FFT_3, so the caller has to clear them first. Each
        /// FFTs row must hold more than NumberOfBinsToPlot values, because j runs up to
        /// NumberOfBinsToPlot inclusive. FFTs must also have a fourth row when NumChannels is above
        /// 3.
        /// </summary>
        private void FFTDataSeriesUpdate(double[][] FFTs)
        {
            // The 0th bin is not populated since it is DC and is 0.
            for (int j = 1; j < this.NumberOfBinsToPlot + 1; j++)
            {
                // From 0 to 30Hz.
                FFT_0.Points.AddXY(FrequencyArray[j].ToString("#.##"), FFTs[0][j]);

                // A bin is red when its span, from its centre minus half a bin to its centre plus
                // half a bin, overlaps the open Low to High range. With BinWidth 1.953 and a range
                // of 5 to 10, the bins at 3.906 and 11.72 are black, and the bins at 5.859 through
                // 9.766 are red.
                if (FrequencyArray[j] + BinWidth/2 > flameAlgol.LowFreqRange && FrequencyArray[j] - BinWidth/2 < flameAlgol.HighFreqRange)
                    FFT_0.Points.Last().Color = System.Drawing.Color.Red;
                else
                    FFT_0.Points.Last().Color = System.Drawing.Color.Black;

                // From 0 to 30Hz.
                FFT_1.Points.AddXY(FrequencyArray[j].ToString("#.##"), FFTs[1][j]);

                if (FrequencyArray[j] + BinWidth / 2 > flameAlgol.LowFreqRange && FrequencyArray[j] - BinWidth / 2 < flameAlgol.HighFreqRange)
                    FFT_1.Points.Last().Color = System.Drawing.Color.Red;
                else
                    FFT_1.Points.Last().Color = System.Drawing.Color.Black;

                // From 0 to 30Hz.
                FFT_2.Points.AddXY(FrequencyArray[j].ToString("#.##"), FFTs[2][j]);
                // adapt color to threshold
                if (FrequencyArray[j] + BinWidth / 2 > flameAlgol.LowFreqRange && FrequencyArray[j] - BinWidth / 2 < flameAlgol.HighFreqRange)
                    FFT_2.Points.Last().Color = System.Drawing.Color.Red;
                else
                    FFT_2.Points.Last().Color = System.Drawing.Color.Black;

                // The fourth spectrum is plotted only for detectors with more than three channels.
                if (this.NumChannels > 3)
                {
                    // From 0 to 30Hz.
                    FFT_3.Points.AddXY(FrequencyArray[j].ToString("#.##"), FFTs[3][j]);
                    // adapt color to threshold
                    if (FrequencyArray[j] + BinWidth / 2 > flameAlgol.LowFreqRange && FrequencyArray[j] - BinWidth / 2 < flameAlgol.HighFreqRange)
                        FFT_3.Points.Last().Color = System.Drawing.Color.Red;
                    else
                        FFT_3.Points.Last().Color = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// The chart's Y maximum comes from trkbFFTMax, or is 1 when that trackbar is at zero.
        /// Human and Reject each get two bars: a black range column of the max FFT times its
        /// threshold ratio, and a thin red marker at the raw max.
        /// </summary>
        private void AlgorithmBarChartUpdate()
        {
            double[] temp = flameAlgol.ThresholdRatioArray;
        
            if (trkbFFTMax.Value > 0)
                this.chart1.ChartAreas[0].AxisY.Maximum = (double)trkbFFTMax.Value;
            else
                this.chart1.ChartAreas[0].AxisY.Maximum = 1;

            //get data from sensors
            double sr = Convert.ToDouble(frm.freq());

            //save sample rate - need when we add or remove a channel
            flameAlgol.vdSetSamplingFrequency(sr);


            double[] maxFFTs = new double[4];
            // GetMaxFFTs fills the four entries, in the order human, reject, flame 1 and flame 2.
            flameAlgol.GetMaxFFTs(ref maxFFTs);

            // For a RangeColumn, each point carries two Y values, a lower and an upper bound.
            seriesRaw.YValuesPerPoint = 2;
            // The series and strip line are removed here and added again at the end, so repeated
            // calls do not stack them.
            this.chart1.Series.Clear();
            seriesRaw.Points.Clear();
            chart1.ChartAreas[0].AxisY.StripLines.Remove(stripLine3);
            seriesRaw.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.RangeColumn;

            // Scaled values are capped to fit a short. For example, 20000 times 2 gives 40000,
            // which is stored as 32767.
            if ((maxFFTs[0] * temp[0]) < short.MaxValue)
                BarPlotSeriesVals[0] = System.Convert.ToInt16(maxFFTs[0] * temp[0]);
            else
                BarPlotSeriesVals[0] = short.MaxValue;

            BarPlotSeriesVals[1] = System.Convert.ToInt16(maxFFTs[0]);


            if ((maxFFTs[1] * temp[1]) < short.MaxValue)
                BarPlotSeriesVals[2] = System.Convert.ToInt16(maxFFTs[1] * temp[1]);
            else
                BarPlotSeriesVals[2] = short.MaxValue;

            BarPlotSeriesVals[3] = System.Convert.ToInt16(maxFFTs[1]);

            BarPlotSeriesVals[4] = System.Convert.ToInt16(maxFFTs[2]);

            BarPlotSeriesVals[5] = System.Convert.ToInt16(maxFFTs[3]);

            // Human signal.
            seriesRaw.Points.AddXY(1, 0, BarPlotSeriesVals[0]);
            // The red marker spans from 1% of the axis maximum below the raw max up to the raw
            // max. With a maximum of 1000 and a raw max of 300, it runs from 290 to 300.
            seriesRaw.Points.AddXY(1, BarPlotSeriesVals[1] - 0.01 * this.chart1.ChartAreas[0].AxisY.Maximum, BarPlotSeriesVals[1]);
            // Colours are set by point index, so they depend on the order of the AddXY calls
            // above.
            seriesRaw.Points.ElementAt(0).Color = System.Drawing.Color.Black;
            seriesRaw.Points.ElementAt(1).Color = System.Drawing.Color.Red;

            // Reject signal.
            seriesRaw.Points.AddXY(2, 0, BarPlotSeriesVals[2]);
            seriesRaw.Points.AddXY(2, BarPlotSeriesVals[3] - 0.01 * this.chart1.ChartAreas[0].AxisY.Maximum, BarPlotSeriesVals[3]);
            seriesRaw.Points.ElementAt(2).Color = System.Drawing.Color.Black;
            seriesRaw.Points.ElementAt(3).Color = System.Drawing.Color.Red;

            // Flame signal 1.
            seriesRaw.Points.AddXY(3, 0, BarPlotSeriesVals[4]);
            seriesRaw.Points.ElementAt(4).Color = System.Drawing.Color.Red;

            // The label goes on the first point at each X position only.
            seriesRaw.Points[0].AxisLabel = "Human";
            seriesRaw.Points[2].AxisLabel = "Reject";
            seriesRaw.Points[4].AxisLabel = "Flame 1";

            if (this.NumChannels > 3)
            {
                // Flame signal 2.
                seriesRaw.Points.AddXY(4, 0, BarPlotSeriesVals[5]);
                // Point 5 exists only after the AddXY just above, so this must stay inside the
                // channel check.
                seriesRaw.Points[5].AxisLabel = "Flame 2";
                seriesRaw.Points.ElementAt(5).Color = System.Drawing.Color.Red;
            }

            this.chart1.Series.Add(seriesRaw);
            
            // With Interval 0 the strip line is drawn once, at IntervalOffset. The offset is the
            // larger of the scaled Human and Reject values, so 500 and 800 put it at 800.
            stripLine3.Interval = 0;
            stripLine3.BackColor = Color.Black;

            // Place strip line at bar 1 or 2, depending on Human or Reject, respectively.
            if (BarPlotSeriesVals[0] >= BarPlotSeriesVals[2])
                stripLine3.IntervalOffset = BarPlotSeriesVals[0];
            else
                stripLine3.IntervalOffset = BarPlotSeriesVals[2];

            stripLine3.StripWidth = this.chart1.ChartAreas[0].AxisX.Maximum;
            this.chart1.ChartAreas[0].AxisY.StripLines.Add(stripLine3);
        }

        /// <summary>
        /// The order matters: clear the series and points, set the axis limits, fill the points,
        /// then add the series back to their charts.
        /// </summary>
        private void UpdateSensorFFTPlots()
        {
            // Update FFT Array with the Cyclic buffer object's pointer. 
            FFTView0.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[0]);
            FFTView1.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[1]);

            // The returned rows are read as channels 0 to 3 by FFTDataSeriesUpdate.
            double[][] temp = flameAlgol.GetFFTBins();

            // Update the FFT GUI plots.
            // Clear the series of existing data.
            FFT_Chart0.Series.Clear();
            FFT_0.Points.Clear();

            FFT_Chart1.Series.Clear();
            FFT_1.Points.Clear();

            FFT_Chart2.Series.Clear();
            FFT_2.Points.Clear();

            // The per-channel scale bars apply only while trkbFFTMax is above zero. Otherwise
            // every FFT chart is capped at 1.
            if (trkbFFTMax.Value > 0)
            {
                FFT_Chart0.ChartAreas[0].AxisY.Maximum = (double)ch0ScaleBar.Value;
                FFT_Chart1.ChartAreas[0].AxisY.Maximum = (double)ch1ScaleBar.Value;
                FFT_Chart2.ChartAreas[0].AxisY.Maximum = (double)ch2ScaleBar.Value;
            }
            else
            {
                FFT_Chart0.ChartAreas[0].AxisY.Maximum = 1;
                FFT_Chart1.ChartAreas[0].AxisY.Maximum = 1;
                FFT_Chart2.ChartAreas[0].AxisY.Maximum = 1;
            }
            if (this.NumChannels > 3)
            {
                FFT_Chart3.Series.Clear();
                FFT_3.Points.Clear();
                if (trkbFFTMax.Value > 0)
                    FFT_Chart3.ChartAreas[0].AxisY.Maximum = (double)ch3ScaleBar.Value;
                else
                    FFT_Chart3.ChartAreas[0].AxisY.Maximum = 1;
            }

            this.FFTDataSeriesUpdate(temp);
  
            FFT_Chart0.Series.Add(FFT_0);
            FFT_Chart0.ChartAreas[0].AxisX.Title = "Hz";

            FFT_Chart1.Series.Add(FFT_1);
            FFT_Chart1.ChartAreas[0].AxisX.Title = "Hz";

            FFT_Chart2.Series.Add(FFT_2);
            FFT_Chart2.ChartAreas[0].AxisX.Title = "Hz";

            if (this.NumChannels > 3)
            {
                FFT_Chart3.Series.Add(FFT_3);
                FFT_Chart3.ChartAreas[0].AxisX.Title = "Hz";
            }

            // The views for channels 2 and 3 depend on Detector.noChannels, while the charts above
            // depend on NumChannels.
            if (Detector.noChannels > 2)
                FFTView2.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[2]);

            if (Detector.noChannels > 3)
                FFTView3.dataRef = new CyclicBufferShort(flameAlgol.mainFFT[3]);

        }
        private void ApplyFreqSum_Click(object sender, EventArgs e)
        {
            SetFreqSummationRange();
        }
        /// <summary>
        /// Both values must parse as ushort, which rules out negatives and fractions. Both must be
        /// at most 30, and High must be strictly greater than Low. For example, 5 and 10 are
        /// accepted, but 10 and 10 are rejected.
        /// </summary>
        private void SetFreqSummationRange()
        {

            // Attempt to parse the frequency ranges.
            ushort HighRange, LowRange;
            if (ushort.TryParse(this.HighFreqInput.Text, out HighRange) &&
                ushort.TryParse(this.LowFreqInput.Text, out LowRange) &&
                HighRange <= 30 && HighRange > LowRange && LowRange <= 30 &&
                HighRange >= 0 && LowRange >= 0)
            {
                // If the parsing was successful, then we are good to go.
                // Else, reset the values on screen to the current values in the algorithm so the user sees the current values.
                HighFreq = flameAlgol.HighFreqRange = Convert.ToInt16(this.HighFreqInput.Text);
                LowFreq = flameAlgol.LowFreqRange = Convert.ToInt16(this.LowFreqInput.Text);

                // Each scan stops at the first bin whose centre plus half a bin reaches the limit.
                // With BinWidth 1.953, a High of 10 stops at 9.766 and a Low of 5 stops at 5.859.
                int i = 0;
                // Determine the new bins being evaluated for display to the user. Notifies user if there might be filtering going on with current FFT settings.
                while (this.FrequencyArray[i] + BinWidth/2 < flameAlgol.HighFreqRange)
                    ++i;
                this.HighFreqBinUsed.Text = this.FrequencyArray[i].ToString("0.000");

                i = 0;
                while (this.FrequencyArray[i] + BinWidth/2 < flameAlgol.LowFreqRange)
                    ++i;
                LowFreqBinUsed.Text = this.FrequencyArray[i].ToString("0.000");
            }
            else
            {
                // The boxes are reset to the range still held by the algorithm, so the display
                // matches what is in use.
                MessageBox.Show("Please enter integers between 0 and 30.\nHigh Frequency must be greater than low frequency.", "Error - Frequency Range");
                HighFreqInput.Text = flameAlgol.HighFreqRange.ToString();
                LowFreqInput.Text = flameAlgol.LowFreqRange.ToString();
            }
            
        }

        /// <summary>
        /// When disposing is true, this disposes the form's components container if there is one,
        /// then hands on to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
