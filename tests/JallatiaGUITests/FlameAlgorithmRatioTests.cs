using System;
using NUnit.Framework;

using Jallatia;

namespace JallatiaGUITests
{
    /// <summary>
    /// FlameAlgorithmRatio fed as JallatiaGUI feeds it: short[rows, 1] frames from the converter,
    /// 1000 frames/s, a 1024-point window, so bin k lies at k * 0.977 Hz and spans half a bin
    /// either side. A sine on a bin reads A/4 there and A/8 in each neighbour (Hann window).
    /// </summary>
    [TestFixture]
    public class FlameAlgorithmRatioTests
    {
        static FlameAlgorithmRatio algorithm(int channels)
        {
            FlameAlgorithmRatio algo = new FlameAlgorithmRatio(1024, channels, new double[] { 1.5, 1.5, 0, 0 }, new string[4], new int[] { 64, 64, 64, 64 });
            algo.vdSetSamplingFrequency(1000);
            return algo;
        }

        // One window of sines on bin 5 (4.88 Hz) or the given bin, amplitude per row.
        static void feed(FlameAlgorithmRatio algo, int bin, params double[] amplitudes)
        {
            DateTime t0 = DateTime.Now;
            for (int i = 0; i < 1024; i++)
            {
                short[,] frame = new short[9, 1];
                for (int row = 0; row < amplitudes.Length; row++)
                {
                    frame[row, 0] = (short)(amplitudes[row] * Math.Sin(2 * Math.PI * bin * i / 1024.0));
                }
                algo.inEvent(frame, t0.AddMilliseconds(i));
            }
        }

        static double[] levels(FlameAlgorithmRatio algo)
        {
            double[] maxFFTs = new double[4];
            algo.GetMaxFFTs(ref maxFFTs);
            return maxFFTs;
        }

        // Rows are Human, Reject, Flame 1, Flame 2; a flame needs a Flame level above both
        // Human and Reject times 1.5.
        [TestCase(400, 100, 800, 0, true, Description = "Flame 1 above both thresholds")]
        [TestCase(400, 100, 0, 800, true, Description = "Flame 2 above both thresholds")]
        [TestCase(600, 100, 800, 0, false, Description = "Human threshold higher")]
        [TestCase(100, 600, 800, 0, false, Description = "Reject threshold higher")]
        public void FlameNeedsAFlameSignalAboveHumanAndRejectTimesTheirRatios(double human, double reject, double flame1, double flame2, bool flame)
        {
            FlameAlgorithmRatio algo = algorithm(4);
            feed(algo, 5, human, reject, flame1, flame2);
            Assert.AreEqual(flame, algo.flameOutputCounter > 0);
            double[] level = levels(algo);
            Assert.AreEqual(human / 4, level[0], 1);
            Assert.AreEqual(flame1 / 4, level[2], 1);
        }

        [Test]
        public void MultipliersAndRatiosScaleTheComparison()
        {
            FlameAlgorithmRatio algo = algorithm(4);
            algo.Flame1_Multiplier = 0.5;
            feed(algo, 5, 400, 100, 800, 0);
            Assert.AreEqual(100, levels(algo)[2], 1);
            Assert.AreEqual(0, algo.flameOutputCounter, "halved Flame 1 is below Human * 1.5");

            algo.updateTh(new double[] { 0.4, 1.5, 0, 0 });
            algo.RestrictFFTCalc = false;
            feed(algo, 5, 400, 100, 800, 0);
            Assert.Greater(algo.flameOutputCounter, 0, "Human ratio lowered below it");
            Assert.AreEqual(0.4, algo.ThresholdRatioArray[0]);
        }

        // A sine on bin 20 (19.53 Hz, spanning 19.04 to 20.02 Hz): only bins whose span
        // overlaps the open range (Low, High) count, as the FFT charts colour them red.
        [TestCase(1, 10, 0.0, 0.0)]
        [TestCase(15, 25, 500.0, 250.0)]
        [TestCase(1, 19, 125.0, 125.0, Description = "bin 20 starts above 19 Hz; bin 19 counts")]
        [TestCase(20, 25, 375.0, 250.0, Description = "bin 20 reaches past 20 Hz; bin 19 does not")]
        public void FrequencySumAndLevelCoverTheBinsOfTheRange(int low, int high, double sum, double level)
        {
            FlameAlgorithmRatio algo = algorithm(4);
            algo.LowFreqRange = (short)low;
            algo.HighFreqRange = (short)high;
            short[,] sums = null;
            algo.outEvent += delegate (Array data, DateTime time) { sums = (short[,])data; };
            feed(algo, 20, 1000);
            Assert.IsNotNull(sums, "frequency sum raised after the window filled");
            Assert.AreEqual(sum, sums[0, 0], 1);
            Assert.AreEqual(level, levels(algo)[0], 1);
            Assert.AreEqual(250, algo.GetFFTBins()[0][20], 0.5);
            Assert.AreEqual(250, algo.mainFFT[0][20], 1);
        }

        [Test]
        public void NoNewSpectrumUntilTheGuiReleasesRestrictFFTCalc()
        {
            FlameAlgorithmRatio algo = algorithm(4);
            feed(algo, 5, 800);
            Assert.IsTrue(algo.RestrictFFTCalc);
            feed(algo, 5, 400);
            Assert.AreEqual(200, levels(algo)[0], 1, "held");
            algo.RestrictFFTCalc = false;
            feed(algo, 5, 400);
            Assert.AreEqual(100, levels(algo)[0], 1);
        }

        [Test]
        public void TwoChannelBoardTakesHumanAndRejectFromChannel1AndFlamesFromChannel2()
        {
            FlameAlgorithmRatio algo = algorithm(2);
            Assert.AreEqual("Human / Reject", algo.GetChannelType(0));
            Assert.AreEqual("Flame 1 / Flame 2", algo.GetChannelType(1));
            feed(algo, 5, 400, 800);
            double[] level = levels(algo);
            Assert.AreEqual(100, level[1], 1, "Reject from channel 1");
            Assert.AreEqual(200, level[3], 1, "Flame 2 from channel 2");
            Assert.AreEqual("", algorithm(3).GetChannelType(3), "no Flame 2 on three channels");
        }
    }
}
