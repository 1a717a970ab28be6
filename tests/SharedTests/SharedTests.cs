/*
 * Unit tests for the shared processing pieces, each fed short[rows, 1] frames built by Frame: the
 * time low-pass filter, the CSV writer with its sample and time limits, dataProcessingControl with
 * its four output files, the frame-rate monitor, a single scope channel and the CSV file dialog.
 * SetUp makes a fresh temporary directory for each test and TearDown deletes it with everything in
 * it.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Jallatia;

namespace SharedTests
{
    [TestFixture]
    public class SharedTests
    {
        string myDir;

        [SetUp]
        public void MakeDir()
        {
            myDir = Path.Combine(Path.GetTempPath(), "SharedTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(myDir);
        }

        [TearDown]
        public void RemoveDir()
        {
            Directory.Delete(myDir, true);
        }

        static short[,] Frame(params short[] rows)
        {
            // One column per frame, one row per channel, as the pieces read it.
            short[,] frame = new short[rows.Length, 1];
            for (int r = 0; r < rows.Length; r++)
                frame[r, 0] = rows[r];
            return frame;
        }

        [Test]
        public void LowPassFilterAveragesOverItsLength()
        {
            TimeLowPassFilter tlpf = new TimeLowPassFilter();
            tlpf.noSamples = 4;
            short[,] last = null;
            tlpf.outEvent += delegate(Array data, DateTime time) { last = (short[,])data; };
            string outputs = "";
            foreach (short v in new short[] { 10, 20, 30, 40, 50 })
            {
                tlpf.inEvent(Frame(v, (short)-v, 0, 7), DateTime.Now);
                // last is read right after each inEvent, so the test expects outEvent to fire on
                // every input frame.
                outputs += last[0, 0] + " ";
            }
            // The average covers the frames so far until four have arrived, then slides.
            Assert.AreEqual("10 15 20 25 35 ", outputs);
            // Row 1 carries the negated values, so the sliding average is -(20 + 30 + 40 + 50) / 4
            // = -35.
            Assert.AreEqual(-35, last[1, 0]);
            // A constant row averages to itself.
            Assert.AreEqual(7, last[3, 0]);
        }

        [Test]
        public void CsvWriterStopsAtItsSampleLimit()
        {
            string file = Path.Combine(myDir, "s.csv");
            // Sample limit 3: of five updates only the first three are written, and the writer
            // stops capturing.
            CSVFileWriter writer = new CSVFileWriter(file, "Time;Channel 0;Channel 1", 3);
            writer.setSeperator(';');
            DateTime t0 = new DateTime(2020, 1, 1);
            for (int i = 0; i < 5; i++)
                writer.update(Frame((short)i, (short)(10 * i)), t0.AddMilliseconds(10 * i));
            Assert.IsFalse(writer.isCapturing);
            // The Time column counts milliseconds from the first frame, 0, 10 and 20, followed by
            // the row values.
            Assert.AreEqual(new string[] { "Time;Channel 0;Channel 1", "0;0;0", "10;1;10", "20;2;20" }, File.ReadAllLines(file));
        }

        [Test]
        public void CsvWriterStopsAtItsTimeLimit()
        {
            string file = Path.Combine(myDir, "t.csv");
            CSVFileWriter writer = new CSVFileWriter(file, "Time,Channel 0", TimeSpan.FromMilliseconds(100));
            DateTime t0 = new DateTime(2020, 1, 1);
            writer.update(Frame(1), t0);
            writer.update(Frame(2), t0.AddMilliseconds(60));
            Assert.IsTrue(writer.isCapturing);
            // The frame at exactly 100 ms is not written, and capture ends by the next update.
            writer.update(Frame(3), t0.AddMilliseconds(100));
            writer.update(Frame(4), t0.AddMilliseconds(130));
            Assert.IsFalse(writer.isCapturing);
            Assert.AreEqual(new string[] { "Time,Channel 0", "0,1", "60,2" }, File.ReadAllLines(file));
        }

        [Test]
        public void DataProcessingControlWritesTheSelectedFilesAndFinishes()
        {
            // These flags are static, so they stay set for later code in the same process.
            CSVPropertiesDefinition.RawDataWrite = true;
            CSVPropertiesDefinition.RMSRolling = true;
            CSVPropertiesDefinition.RMSPerPeriod = true;
            CSVPropertiesDefinition.PeakToPeak = true;
            string file = Path.Combine(myDir, "run.csv");
            // OFF 20 ms, ON 20 ms, 10 ms samples: four samples per emitter period.
            dataProcessingControl dpc = new dataProcessingControl(2, file, 10, false, new short[] { 20, 20, 10 });
            DateTime t0 = new DateTime(2020, 1, 1);
            for (int i = 0; i < 12; i++)
            {
                // Each raw channel value sums the period's ten 1 ms conversions in offset binary:
                // a square wave of +-300 on channel 1 and a constant 0 on channel 2.
                uint[,] frame = new uint[9, 1];
                // (i / 2) % 2 changes every two samples: i = 0 and 1 give +300, i = 2 and 3 give
                // -300, and so on.
                frame[0, 0] = (uint)(10 * (16384 + ((i / 2) % 2 == 0 ? 300 : -300)));
                frame[1, 0] = 10 * 16384;
                // Row 7 carries the sample index and row 8 a state that flips every two samples,
                // 20 ms at 10 ms per sample.
                frame[7, 0] = (uint)i;
                frame[8, 0] = (uint)((i / 2) % 2);
                dpc.inEvent(frame, t0.AddMilliseconds(10 * i));
            }
            Assert.IsTrue(dpc.finishedCSVWriting);
            dpc.closeAllFiles();

            Assert.AreEqual(11, File.ReadAllLines(Path.Combine(myDir, "run_raw.csv")).Length);
            string[] rms = File.ReadAllLines(Path.Combine(myDir, "run_rms.csv"));
            Assert.AreEqual(11, rms.Length);
            // A square wave of +-300 has an RMS of 300, and the constant channel gives 0; 90 is
            // the time of the last sample in ms.
            Assert.AreEqual("90,300,0", rms[10]);
            string[] perPeriod = File.ReadAllLines(Path.Combine(myDir, "run_rmsPeriod.csv"));
            // Each period covers four samples, so per-period rows fall at 30 ms (samples 0 to 3)
            // and 70 ms (samples 4 to 7).
            Assert.AreEqual(new string[] { "30,300,0", "70,300,0" }, new string[] { perPeriod[1], perPeriod[2] });
            string[] p2p = File.ReadAllLines(Path.Combine(myDir, "run_p2p.csv"));
            // Peak to peak is 300 - (-300) = 600.
            Assert.AreEqual("70,600,0", p2p[2]);
        }

        [Test]
        public void FrameRateMonitorReportsARateThenDrops()
        {
            FrameRateMonitor frm = new FrameRateMonitor();
            // An empty string means no frame yet.
            Assert.AreEqual("", frm.freq());
            for (int i = 0; i < 30; i++)
            {
                // At 10 ms apart the rate is about 100 frames/s at most; the wide range allows for
                // Sleep running long.
                frm.updateEvent_in(Frame(1, 2, 3, 4), DateTime.Now);
                Thread.Sleep(10);
            }
            double rate = Convert.ToDouble(frm.freq());
            Assert.That(rate, Is.InRange(20.0, 110.0));
            // After 1.1 s with no frames the reported rate must fall below 5.
            Thread.Sleep(1100);
            Assert.That(Convert.ToDouble(frm.freq()), Is.LessThan(5.0));
            frm.Dispose();
        }

        [Test]
        public void FourthScopeIgnoresAThreeRowFrame()
        {
            // Index 3 is the fourth row, so a three-row frame has nothing for it and is ignored.
            OscilloscopeWindow osc3 = new OscilloscopeWindow(3, 0);
            osc3.updateEvent(Frame(1, 2, 3), DateTime.Now);
            Assert.AreEqual(0, osc3.dataRef.count);
            osc3.updateEvent(Frame(1, 2, 3, 4), DateTime.Now);
            // Only one value has arrived, so latest(10) returns just the 4.
            Assert.AreEqual(new short[] { 4 }, osc3.dataRef.latest(10));
            osc3.Dispose();
        }

        [Test]
        public void CsvDialogueCancelAndCloseGiveAbort()
        {
            // Both the Cancel button and a plain Close give Abort, not Cancel.
            CSVDialogueFile cancelled = new CSVDialogueFile();
            cancelled.Shown += delegate { cancelled.CancelButton.PerformClick(); };
            Assert.AreEqual(DialogResult.Abort, cancelled.ShowDialog());

            CSVDialogueFile closed = new CSVDialogueFile();
            closed.Shown += delegate { closed.Close(); };
            Assert.AreEqual(DialogResult.Abort, closed.ShowDialog());
        }
    }
}
