using System;

namespace Jallatia
{
    /// <summary>
    /// Ratio flame algorithm of the ezPyro flame demo. Each channel plays one role: Human, Reject,
    /// Flame 1 or Flame 2 (the order of the bar chart and the multipliers). The magnitude spectrum
    /// of the last window of samples is summed over the frequency range LowFreqRange..HighFreqRange,
    /// and a flame is reported while a Flame signal is above the larger of Human and Reject, each
    /// times its threshold ratio.
    /// </summary>
    public class FlameAlgorithmRatio
    {
        public const int HUMAN = 0;
        public const int REJECT = 1;
        public const int FLAME1 = 2;
        public const int FLAME2 = 3;
        static readonly string[] RoleNames = { "Human", "Reject", "Flame 1", "Flame 2" };

        /// <summary>
        /// Algorithm ticks (100 ms) the flame picture stays up after a detection.
        /// </summary>
        const int FlameHoldTicks = 5;

        int windowSize;
        int noChannels;
        double[] thresholdRatios = new double[4];
        int[] gains;
        // Stream row of each role; -1 where the kit has no channel for the role.
        int[] roleRow;

        double[][] samples;
        int writeIndex = 0;
        int samplesIn = 0;
        double samplingFrequency = 1000;
        double[][] fftBins;
        double[] hann;
        double[] levels = new double[4];
        object dataLock = new object();

        /// <summary>
        /// Magnitude spectrum of each channel, window/2 bins, for the FFT views.
        /// </summary>
        public short[][] mainFFT;

        /// <summary>
        /// Frequency-sum signal, one row per channel, raised after every spectrum.
        /// </summary>
        public event DataArrivedEvent outEvent;

        /// <summary>
        /// Set after every spectrum; no new spectrum is taken until the GUI clears it again.
        /// </summary>
        public bool RestrictFFTCalc { get; set; }
        public int flameOutputCounter { get; set; }
        public short LowFreqRange { get; set; }
        public short HighFreqRange { get; set; }
        public double Human_Multiplier { get; set; }
        public double Reject_Multiplier { get; set; }
        public double Flame1_Multiplier { get; set; }
        public double Flame2_Multiplier { get; set; }

        public FlameAlgorithmRatio(int window, int channels, double[] ratios, string[] filters, int[] gains)
        {
            // The spectrum needs a power of two.
            if (window < 4 || (window & (window - 1)) != 0)
            {
                throw new ArgumentException("window");
            }
            // The roles follow the channel order, so the optical filter labels are not needed here.
            windowSize = window;
            noChannels = channels;
            this.gains = gains;
            updateTh(ratios);

            // FLAME ALGORITHM 3.0: on the two-channel board, algorithm channels 0 and 1 (Human,
            // Reject) come from board channel 1 and channels 2 and 3 (Flame 1, Flame 2) from board
            // channel 2. The three-channel board has no Flame 2.
            if (channels <= 2)
            {
                roleRow = new int[] { 0, 0, 1, 1 };
            }
            else if (channels == 3)
            {
                roleRow = new int[] { 0, 1, 2, -1 };
            }
            else
            {
                roleRow = new int[] { 0, 1, 2, 3 };
            }

            hann = FlameAlgorithm.HannWindow(window);
            samples = new double[4][];
            fftBins = new double[4][];
            mainFFT = new short[4][];
            for (int ch = 0; ch < 4; ch++)
            {
                samples[ch] = new double[window];
                fftBins[ch] = new double[window / 2];
                mainFFT[ch] = new short[window / 2];
            }

            Human_Multiplier = 1;
            Reject_Multiplier = 1;
            Flame1_Multiplier = 1;
            Flame2_Multiplier = 1;
            LowFreqRange = 1;
            HighFreqRange = 10;
        }

        /// <summary>
        /// [0] Human ratio, [1] Reject ratio.
        /// </summary>
        public double[] ThresholdRatioArray
        {
            get { return (double[])thresholdRatios.Clone(); }
        }

        public void updateTh(double[] ratios)
        {
            thresholdRatios[0] = ratios[0];
            thresholdRatios[1] = ratios[1];
        }

        public string GetChannelType(int ch)
        {
            string type = "";
            for (int role = 0; role < 4; role++)
            {
                if (roleRow[role] == ch)
                {
                    type += (type == "" ? "" : " / ") + RoleNames[role];
                }
            }
            return type;
        }

        public void vdSetSamplingFrequency(double fs)
        {
            if (fs > 0)
            {
                samplingFrequency = fs;
            }
        }

        /// <summary>
        /// Takes one frame [row, sample] of converted samples; rows past the channel count are ignored.
        /// </summary>
        public void inEvent(Array data, DateTime time)
        {
            int rows = Math.Min(Math.Min(data.GetLength(0), noChannels), 4);
            short[,] shorts = data as short[,];
            bool spectrum = false;
            lock (dataLock)
            {
                for (int s = 0; s < data.GetLength(1); s++)
                {
                    for (int ch = 0; ch < rows; ch++)
                    {
                        samples[ch][writeIndex] = (shorts != null) ? shorts[ch, s] : Convert.ToDouble(data.GetValue(ch, s));
                    }
                    writeIndex = (writeIndex + 1) % windowSize;
                    samplesIn++;
                }
                if (samplesIn >= windowSize && !RestrictFFTCalc)
                {
                    calculateSpectra(rows);
                    RestrictFFTCalc = true;
                    spectrum = true;
                }
            }
            if (spectrum)
            {
                short[,] sums = new short[4, 1];
                for (int ch = 0; ch < 4; ch++)
                {
                    sums[ch, 0] = ToShort(SumRange(fftBins[ch]));
                }
                DataArrivedEvent handler = outEvent;
                if (handler != null)
                {
                    handler(sums, time);
                }
            }
        }

        /// <summary>
        /// Copies of the magnitude bins, four channels of window/2 bins (bin k at k * Fs / window Hz).
        /// </summary>
        public double[][] GetFFTBins()
        {
            lock (dataLock)
            {
                double[][] copy = new double[4][];
                for (int ch = 0; ch < 4; ch++)
                {
                    copy[ch] = (double[])fftBins[ch].Clone();
                }
                return copy;
            }
        }

        /// <summary>
        /// Measured level of each role [Human, Reject, Flame 1, Flame 2]: the largest bin in the
        /// frequency range times the role's multiplier, 0 to 32767.
        /// </summary>
        public void GetMaxFFTs(ref double[] maxFFTs)
        {
            lock (dataLock)
            {
                for (int role = 0; role < 4; role++)
                {
                    maxFFTs[role] = levels[role];
                }
            }
        }

        /// <summary>
        /// First and last bin of the frequency range: the bins whose half-width span overlaps the
        /// open range (LowFreqRange, HighFreqRange), DC excluded, as the FFT charts colour them.
        /// </summary>
        private void GetRangeBins(out int first, out int last)
        {
            double binWidth = samplingFrequency / windowSize;
            first = windowSize / 2;
            last = 0;
            for (int k = 1; k < windowSize / 2; k++)
            {
                if (k * binWidth + binWidth / 2 > LowFreqRange && k * binWidth - binWidth / 2 < HighFreqRange)
                {
                    first = Math.Min(first, k);
                    last = k;
                }
            }
        }

        private double SumRange(double[] bins)
        {
            int first, last;
            GetRangeBins(out first, out last);
            double sum = 0;
            for (int k = first; k <= last; k++)
            {
                sum += bins[k];
            }
            return sum;
        }

        private double MaxRange(double[] bins)
        {
            int first, last;
            GetRangeBins(out first, out last);
            double max = 0;
            for (int k = first; k <= last; k++)
            {
                max = Math.Max(max, bins[k]);
            }
            return max;
        }

        private void calculateSpectra(int rows)
        {
            // Channels are compared at the same gain: each is scaled up to the highest gain.
            int maxGain = 1;
            for (int ch = 0; ch < rows; ch++)
            {
                maxGain = Math.Max(maxGain, gains[ch]);
            }

            double[] re = new double[windowSize];
            double[] im = new double[windowSize];
            for (int ch = 0; ch < rows; ch++)
            {
                double scale = gains[ch] > 0 ? (double)maxGain / gains[ch] : 1;
                FlameAlgorithm.Transform(samples[ch], writeIndex, hann, scale, re, im);
                // Magnitude per bin scaled by 1/N: a sine of amplitude A inside one bin reads
                // A/4 through the Hann window, which keeps the frequency sum of a flame within the
                // frequency-sum scope's 0 to 1200.
                fftBins[ch][0] = 0;
                mainFFT[ch][0] = 0;
                for (int k = 1; k < windowSize / 2; k++)
                {
                    fftBins[ch][k] = Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / windowSize;
                    mainFFT[ch][k] = ToShort(fftBins[ch][k]);
                }
            }

            double[] multipliers = { Human_Multiplier, Reject_Multiplier, Flame1_Multiplier, Flame2_Multiplier };
            for (int role = 0; role < 4; role++)
            {
                levels[role] = roleRow[role] < 0 ? 0 : Math.Min(32767, MaxRange(fftBins[roleRow[role]]) * multipliers[role]);
            }

            // The bar chart's rule: a flame bar above the strip line at the higher of the Human
            // and Reject thresholds.
            double threshold = Math.Max(levels[HUMAN] * thresholdRatios[0], levels[REJECT] * thresholdRatios[1]);
            if (levels[FLAME1] > threshold || (roleRow[FLAME2] >= 0 && levels[FLAME2] > threshold))
            {
                flameOutputCounter = FlameHoldTicks;
            }
        }

        private static short ToShort(double value)
        {
            return (short)Math.Max(0, Math.Min(32767, value));
        }
    }
}
