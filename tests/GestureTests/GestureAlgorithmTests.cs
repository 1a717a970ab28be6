using System;
using NUnit.Framework;

namespace Jallatia.Tests
{
    /// <summary>
    /// GestureAlgorithm fed as main_Pegasus feeds it: SelectAlgorithm picks the handler, samples go
    /// to inEvent as short[4, 1] blocks, and a reported state is cleared with ResetAlgo, as
    /// displayDirection does. The four pixels sit in a diamond: 0 at the top, 1 left, 2 right,
    /// 3 at the bottom.
    /// </summary>
    [TestFixture]
    public class GestureAlgorithmTests
    {
        private const int WindowSize = 400;

        /// <summary>
        /// A quiet window to learn the averages, then a hand passing: on each pixel a positive
        /// lobe and then a negative one, starting 'delay' samples after the first pixel. Returns
        /// the first gesture reported after learning, or 0.
        /// </summary>
        private static int Pass(GestureAlgorithm algo, int[] delay, int channels, double height)
        {
            algo.SelectAlgorithm();
            Random noise = new Random(1);
            for (int t = 0; t < WindowSize; t++)
                Feed(algo, noise, t, null, channels, 0);
            Assert.IsTrue(algo.JustInitialised, "the first window is learned");
            algo.ResetAlgo();

            for (int t = 0; t < 300; t++)
            {
                Feed(algo, noise, t, delay, channels, height);
                if (algo.GestureDetected != 0)
                    return algo.GestureDetected;
            }
            return 0;
        }

        private static void Feed(GestureAlgorithm algo, Random noise, int t, int[] delay, int channels, double height)
        {
            short[,] sample = new short[4, 1];
            for (int i = 0; i < 4; i++)
            {
                double v = noise.Next(-20, 21);
                if (delay != null && i < channels)
                {
                    int s = t - 20 - delay[i];
                    if (s >= 0 && s < 40) v += height * Math.Sin(Math.PI * s / 40.0);
                    else if (s >= 40 && s < 80) v -= height * Math.Sin(Math.PI * (s - 40) / 40.0);
                }
                sample[i, 0] = (short)v;
            }
            algo.inEvent(sample, DateTime.Now);
        }

        [TestCase(new int[] { 0, 8, 8, 16 }, ProtocolStructure.GID.DOWN)]
        [TestCase(new int[] { 16, 8, 8, 0 }, ProtocolStructure.GID.UP)]
        [TestCase(new int[] { 8, 0, 16, 8 }, ProtocolStructure.GID.RIGHT)]
        [TestCase(new int[] { 8, 16, 0, 8 }, ProtocolStructure.GID.LEFT)]
        public void NamesTheDirectionOfAPass(int[] delay, ProtocolStructure.GID direction)
        {
            GestureAlgorithm algo = new GestureAlgorithm();
            Assert.AreEqual((int)direction, Pass(algo, delay, 4, 2000));
        }

        [Test]
        public void PresenceModeReportsAnApproach()
        {
            GestureAlgorithm algo = new GestureAlgorithm();
            algo.Mode = 1;
            algo.RestartAlgo();
            Assert.AreEqual((int)ProtocolStructure.GID.PRESENCE, Pass(algo, new int[] { 0, 8, 8, 16 }, 4, 2000));
        }

        [Test]
        public void APassMissingOnePixelIsNoGesture()
        {
            GestureAlgorithm algo = new GestureAlgorithm();
            Assert.AreEqual(0, Pass(algo, new int[] { 0, 8, 8, 16 }, 3, 2000));
        }

        [Test]
        public void SinglePixelReportsAChangeNotALevel()
        {
            // The single-pixel board: presence mode, with the single-channel handler.
            SensorConfiguration.Instance.BoardNumber = SensorConfiguration.BoardType.SinglePixel;
            try
            {
                GestureAlgorithm algo = new GestureAlgorithm();
                algo.SelectAlgorithm();
                algo.Mode = 1;
                algo.RestartAlgo();
                // Against 5 * 20: the first samples rise from the empty history, a steady level has
                // no gradient, and a step of 600 counts once two of the newest three hold it.
                int[] levels = { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1600, 1600, 1600 };
                int[] reported = new int[levels.Length];
                for (int t = 0; t < levels.Length; t++)
                {
                    algo.inEvent(new short[,] { { (short)levels[t] }, { 0 }, { 0 }, { 0 } }, DateTime.Now);
                    reported[t] = algo.GestureDetected;
                }
                int p = (int)ProtocolStructure.GID.PRESENCE;
                CollectionAssert.AreEqual(new int[] { p, p, p, p, p, 0, 0, 0, p, p }, reported);
            }
            finally
            {
                SensorConfiguration.Instance.BoardNumber = SensorConfiguration.BoardType.FourPixel;
            }
        }

        [Test]
        public void ATallerThresholdIgnoresASmallPass()
        {
            // Noise of +-20 gives an RMS near 10; the threshold is counted in RMS units.
            GestureAlgorithm algo = new GestureAlgorithm();
            algo.SetGestureThreshold(20);
            Assert.AreEqual(0, Pass(algo, new int[] { 0, 8, 8, 16 }, 4, 150));
            algo.SetGestureThreshold(3);
            Assert.AreEqual((int)ProtocolStructure.GID.DOWN, Pass(algo, new int[] { 0, 8, 8, 16 }, 4, 150));
        }
    }
}
