using System;

namespace Jallatia
{
    /// <summary>
    /// Flame detection for the PYDK_FLM_01 kit. Each channel keeps the last window samples of the
    /// low-pass-filtered stream, and a real FFT of them gives its spectrum (mainFFT) and its
    /// 10 Hz response: the largest bin above DC up to 10 Hz, where a flame flickers. A flame is
    /// detected when every channel with a threshold above 0 responds above its threshold; a
    /// threshold of 0 leaves that channel out, so the defaults check only the 4.48 um channel.
    /// </summary>
    public class FlameAlgorithm
    {
        /// <summary>
        /// Magnitude spectrum per channel (four arrays of window/2 bins; bin k lies at
        /// k * Fs / window Hz). Each new spectrum replaces the array, so a reader on another
        /// thread always holds a whole one.
        /// </summary>
        public short[][] mainFFT;

        /// <summary>
        /// Raised once per input frame with Int16[4,1]: each channel's 10 Hz response.
        /// </summary>
        public DataArrivedEvent outEvent;

        /// <summary>
        /// Set to FLAME_HOLD on every spectrum that finds a flame; the window counts it down.
        /// </summary>
        public int flameOutputCounter = 0;

        // Five ticks of FlameMain's 100 ms timer keep the picture up for about half a second.
        const int FLAME_HOLD = 5;
        const double FLICKER_HZ = 10.0;

        int window;
        int channels;
        int[] thresholds = new int[4];
        int[] gains;
        double samplingFrequency = 0;   // 0 until the first measured rate: the band is then every bin

        double[][] samples;             // circular, the last window samples of each channel
        int next = 0;
        int filled = 0;
        double[] response = new double[4];
        double[] hann;
        object myLock = new object();

        public FlameAlgorithm(int window, int channels, int[] thresholds, string[] filters, int[] gains)
        {
            // The radix-2 FFT needs a power of two; FlameMain reports a throw here as a failed start.
            if (window < 2 || (window & (window - 1)) != 0)
                throw new ArgumentException("Window must be a power of two: " + window);
            if (channels < 1 || channels > 4)
                throw new ArgumentException("Channels must be 1 to 4: " + channels);
            this.window = window;
            this.channels = channels;
            // The filters name each channel's optical band; the thresholds already say which
            // channels take part, so the names are not needed for the decision.
            this.gains = (int[])gains.Clone();
            updateTh(thresholds);

            samples = new double[channels][];
            for (int c = 0; c < channels; c++)
                samples[c] = new double[window];
            mainFFT = new short[4][];
            for (int c = 0; c < 4; c++)
                mainFFT[c] = new short[window / 2];

            hann = HannWindow(window);
        }

        /// <summary>
        /// Takes the low-pass filter's [channel, sample] frames. Samples are divided by the
        /// channel's gain, so thresholds hold for any gain the algorithm was built with.
        /// </summary>
        public void inEvent(Array data, DateTime time)
        {
            short[,] output = new short[4, 1];
            lock (myLock)
            {
                for (int s = 0; s < data.GetLength(1); s++)
                {
                    for (int c = 0; c < channels; c++)
                        samples[c][next] = Convert.ToDouble(data.GetValue(c, s)) / gains[c];
                    next = (next + 1) % window;
                    if (filled < window)
                        filled++;
                }
                // Until the window is full there is nothing to transform; the response stays 0.
                if (filled == window)
                    computeSpectra();
                for (int c = 0; c < channels; c++)
                    output[c, 0] = (short)Math.Min(response[c], short.MaxValue);
            }
            DataArrivedEvent handler = outEvent;
            if (handler != null)
                handler(output, time);
        }

        private void computeSpectra()
        {
            int bins = window / 2;
            // Bin k lies at k * Fs / window Hz. Below 1 bin the band still takes bin 1, and an
            // unknown rate (0) gives an infinite edge, so every bin counts.
            int top = (int)Math.Max(1, Math.Min(bins - 1, FLICKER_HZ * window / samplingFrequency));
            bool flame = false;
            for (int c = 0; c < channels; c++)
            {
                double[] re = new double[window];
                double[] im = new double[window];
                Transform(samples[c], next, hann, 1, re, im);

                short[] spectrum = new short[bins];
                double max = 0;
                for (int k = 0; k < bins; k++)
                {
                    // 4/N undoes the Hann window's gain of 1/2 and the two-sided split, so a
                    // sine of amplitude A reads A in its bin.
                    double mag = 4 * Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / window;
                    spectrum[k] = (short)Math.Min(mag, short.MaxValue);
                    if (k >= 1 && k <= top && mag > max)
                        max = mag;
                }
                mainFFT[c] = spectrum;
                response[c] = max;
            }
            for (int c = 0; c < channels; c++)
            {
                if (thresholds[c] > 0)
                {
                    if (response[c] <= thresholds[c])
                    {
                        flame = false;
                        break;
                    }
                    flame = true;
                }
            }
            if (flame)
                flameOutputCounter = FLAME_HOLD;
        }

        /// <summary>
        /// The Hann window of n points, which keeps a flicker between bins from leaking far.
        /// </summary>
        internal static double[] HannWindow(int n)
        {
            double[] hann = new double[n];
            for (int i = 0; i < n; i++)
                hann[i] = 0.5 - 0.5 * Math.Cos(2 * Math.PI * i / n);
            return hann;
        }

        /// <summary>
        /// Transforms a circular buffer of samples whose oldest sample is at next: oldest first,
        /// the mean removed (a steady level leaves only bin 0 empty), windowed and scaled, into
        /// re and im (the buffer's length, a power of two).
        /// </summary>
        internal static void Transform(double[] ring, int next, double[] hann, double scale, double[] re, double[] im)
        {
            int n = ring.Length;
            double mean = 0;
            for (int i = 0; i < n; i++)
                mean += ring[i];
            mean /= n;
            for (int i = 0; i < n; i++)
            {
                re[i] = (ring[(next + i) % n] - mean) * hann[i] * scale;
                im[i] = 0;
            }
            FFT(re, im);
        }

        // In-place iterative radix-2 FFT; the length is a power of two.
        static void FFT(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                double angle = -2 * Math.PI / len;
                double wRe = Math.Cos(angle), wIm = Math.Sin(angle);
                for (int i = 0; i < n; i += len)
                {
                    double cRe = 1, cIm = 0;
                    for (int k = 0; k < len / 2; k++)
                    {
                        int a = i + k, b = a + len / 2;
                        double tRe = re[b] * cRe - im[b] * cIm;
                        double tIm = re[b] * cIm + im[b] * cRe;
                        re[b] = re[a] - tRe;
                        im[b] = im[a] - tIm;
                        re[a] += tRe;
                        im[a] += tIm;
                        double nRe = cRe * wRe - cIm * wIm;
                        cIm = cRe * wIm + cIm * wRe;
                        cRe = nRe;
                    }
                }
            }
        }

        /// <summary>
        /// Thresholds per channel, in the units of the 10 Hz response. A built algorithm takes
        /// new ones here without losing its samples.
        /// </summary>
        public void updateTh(int[] thresholds)
        {
            lock (myLock)
            {
                Array.Copy(thresholds, this.thresholds, 4);
            }
        }

        /// <summary>
        /// The measured sample rate, which places 10 Hz among the bins.
        /// </summary>
        public void vdSetSamplingFrequency(double hz)
        {
            samplingFrequency = hz;
        }

        /// <summary>
        /// Fills [0..3] with each channel's 10 Hz response (0 for channels not in use).
        /// </summary>
        public void GetMaxFFTs(ref double[] mags)
        {
            lock (myLock)
            {
                Array.Copy(response, mags, 4);
            }
        }
    }
}
