/*
 * Two fixtures share this file. FlameAlgorithmTests feeds made-up frames through a
 * TimeLowPassFilter into a FlameAlgorithm with no window, and checks the 10 Hz response, the flame
 * count and the spectrum peak. FlameMainJobTests opens a real FlameMain window and connects it
 * through the Detector menu to a BoardStandIn. Modal dialogs are answered through DialogAnswerer
 * and the swappable answer delegate. Private controls and fields are read by name with
 * WindowDriver.Get, and PumpUntil runs the message loop until a condition holds or time runs out.
 * Each test starts from SetUp's connected window with live values. TearDown always disposes the
 * board and fails the test if any dialog came up that no answer handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

using BoardTests;
using Jallatia;
using WindowTests;
using static WindowTests.WindowDriver;

namespace FlameMainTests
{
    /// <summary>
    /// FlameAlgorithm behind the low-pass filter, wired as FlameMain wires them.
    /// </summary>
    [TestFixture]
    public class FlameAlgorithmTests
    {
        // 128-point window at the stand-in's 200 frames/s; thresholds as FlameMain's defaults
        // give them: only channel 1, at 6.
        static FlameAlgorithm feed(double flickerHz, double amplitude)
        {
            // The filter's 32-sample average sits between the frames and the algorithm, as in the
            // window, so the algorithm only sees smoothed values.
            TimeLowPassFilter tlpf = new TimeLowPassFilter();
            tlpf.noSamples = 32;
            FlameAlgorithm algo = new FlameAlgorithm(128, 3, new int[] { 0, 6, 0, 0 }, new string[4], new int[] { 1, 1, 1, 1 });
            // Every filter output goes straight into the algorithm, so feeding the filter is the
            // only input path.
            tlpf.outEvent += algo.inEvent;
            // Timestamps below step 5 ms, so 200 Hz matches them; the bin arithmetic in the
            // spectrum test relies on this value.
            algo.vdSetSamplingFrequency(200);
            DateTime t0 = DateTime.Now;
            // 400 frames at 5 ms each is two seconds of signal.
            for (int i = 0; i < 400; i++)
            {
                short[,] frame = new short[4, 1];
                // Channels 0 and 2 are constant and channel 3 stays 0, so only channel 1 carries
                // the flicker, centred on 500.
                frame[0, 0] = 1000;
                // With amplitude 50 at 3 Hz, channel 1 swings between 450 and 550 with a 67-sample
                // period at 200 Hz.
                frame[1, 0] = (short)(500 + amplitude * Math.Sin(2 * Math.PI * flickerHz * i / 200.0));
                frame[2, 0] = -300;
                tlpf.inEvent(frame, t0.AddMilliseconds(5 * i));
            }
            return algo;
        }

        [Test]
        public void FewHzFlickerAboveThresholdIsAFlame()
        {
            FlameAlgorithm algo = feed(3, 50);
            double[] mags = new double[4];
            algo.GetMaxFFTs(ref mags);
            // With mags[1] above 6 here and amplitude 5 below giving no flame, the threshold lies
            // between these two inputs.
            Assert.Greater(mags[1], 6);
            Assert.AreEqual(0, mags[0], 1e-6, "a steady channel has no 10 Hz response");
            // The exact count 5 is pinned, so any change in how often the algorithm decides for
            // the same 400 frames shows up here.
            Assert.AreEqual(5, algo.flameOutputCounter);
        }

        [TestCase(0.0, Description = "steady")]
        [TestCase(5.0, Description = "too small")]
        public void SteadyOrSmallSignalIsNoFlame(double amplitude)
        {
            // Amplitude 0 is a steady signal; 5 is too small to cross the threshold of 6 on
            // channel 1.
            Assert.AreEqual(0, feed(3, amplitude).flameOutputCounter);
        }

        [Test]
        public void TheSpectrumPeaksAtTheFlickerBin()
        {
            // Bin k lies at k * 200 / 128 Hz, so 15.625 Hz is bin 10 (where the 32-sample
            // average lets some through); the 10 Hz band ends at bin 6.
            FlameAlgorithm algo = feed(15.625, 2000);
            // mainFFT holds one spectrum per channel; index 1 is the flickering channel.
            short[] spectrum = algo.mainFFT[1];
            int peak = 0;
            for (int k = 0; k < spectrum.Length; k++)
                if (spectrum[k] > spectrum[peak]) peak = k;
            Assert.AreEqual(10, peak);
            double[] mags = new double[4];
            algo.GetMaxFFTs(ref mags);
            // The 10 Hz magnitude must be under a tenth of the bin-10 peak, so strong energy above
            // the band barely counts.
            Assert.Less(mags[1], spectrum[10] / 10, "a flicker above 10 Hz is not the 10 Hz response");
        }
    }

    /// <summary>
    /// FlameMain's jobs against the flame kit stand-in, each from a fresh window connected
    /// through its Detector menu and port dialog.
    /// </summary>
    [TestFixture]
    public class FlameMainJobTests
    {
        BoardStandIn myBoard;
        FlameMain myWindow;
        DialogAnswerer myAnswerer;
        // Answers each modal dialog the window opens, from inside that dialog's own loop. A
        // dialog it does not expect (an error box) is closed and noted, so the test fails
        // rather than waits.
        Func<Form, bool> answer;
        /// <summary>
        /// Filled by closeUnexpected and cleared in SetUp; TearDown asserts it is empty, after
        /// cleanup has run.
        /// </summary>
        List<string> unexpected = new List<string>();

        void click(string menuItem)
        {
            // PerformClick runs the item's handler as a user click would, including any modal
            // dialog it opens.
            Get<ToolStripMenuItem>(myWindow, menuItem).PerformClick();
        }

        bool closeUnexpected(Form f)
        {
            unexpected.Add(f.GetType().Name + ": " + f.Text);
            f.Close();
            // Returning true tells the answerer the dialog has been dealt with.
            return true;
        }

        /// <summary>
        /// Read through the window's field on each use, so after a reconnect the test sees whatever
        /// object the window holds now.
        /// </summary>
        PYDK_FLM_01 detector { get { return Get<PYDK_FLM_01>(myWindow, "myDetector"); } }
        FlameAlgorithm algorithm { get { return Get<FlameAlgorithm>(myWindow, "flameAlgol"); } }
        // The Text of a control or menu item of the window.
        string text(string name)
        {
            object o = Get<object>(myWindow, name);
            // Reflection on "Text" lets one helper read both Controls and ToolStripMenuItems,
            // which share no base type that has Text.
            return (string)o.GetType().GetProperty("Text").GetValue(o, null);
        }

        [SetUp]
        public void Connect()
        {
            // The board must exist before the window connects, since its PortName is chosen in the
            // port dialog.
            myBoard = BoardStandIn.OnFreeTtyUsb("flm");
            myWindow = new FlameMain();
            myWindow.Show();
            unexpected.Clear();
            // The lambda reads the answer field each time a dialog opens, so assigning answer
            // after this line, and again in tests, takes effect; closeUnexpected runs only when
            // answer returns false.
            myAnswerer = new DialogAnswerer(myWindow, f => answer(f) || closeUnexpected(f));
            answer = delegate (Form f)
            {
                if (!(f is ComportSelectorDialog)) return false;
                // Selecting the board's port and setting OK closes the port dialog as if the user
                // had chosen it.
                Get<ListBox>(f, "listBoxPorts").SelectedItem = myBoard.PortName;
                f.DialogResult = DialogResult.OK;
                return true;
            };
            click("connectToolStripMenuItem");
            // The label shows "Ch 0 : --" until data arrives, so a changed label within 3 s means
            // frames are reaching the window.
            Assert.IsTrue(PumpUntil(() => text("labelCh00") != "Ch 0 : --", 3000), "live values");
        }

        [TearDown]
        public void Close()
        {
            try
            {
                if (myAnswerer != null) myAnswerer.Dispose();
                // The detector is only read while the window still exists, since the property
                // fetches it from the window.
                if (myWindow != null && detector != null) detector.stopCapture();
                if (myWindow != null) myWindow.Close();
            }
            finally
            {
                // In finally, so the board's port is released even when closing the window throws.
                myBoard.Dispose();
                myAnswerer = null;
                myWindow = null;
            }
            // Checked after cleanup, so a failure here does not leave the board or window open.
            Assert.IsEmpty(unexpected, "unexpected dialogs");
        }

        [Test]
        public void ConnectShowsLiveValuesAndDisconnectStops()
        {
            Assert.AreEqual("Connected on " + myBoard.PortName, text("label_status"));
            Assert.AreEqual("Disconnect", text("connectToolStripMenuItem"));
            StringAssert.IsMatch(@"^Ch 3 : -?\d+$", text("labelCh03"));
            // A count above 0 shows raw frames reach the channel 0 scope, not just the labels.
            Assert.Greater(Get<OscilloscopeWindow>(myWindow, "myOsc0").dataRef.count, 0, "raw scope fed");

            click("connectToolStripMenuItem");
            Assert.AreEqual("Connect", text("connectToolStripMenuItem"));
            // The same menu item disconnects, and the detector is no longer alive afterwards.
            Assert.IsFalse(detector.isAlive());
        }

        void press(string handler)
        {
            // Calls a non-public instance handler by name with a null sender, for buttons the test
            // does not reach through a menu; a wrong name makes GetMethod return null and Invoke
            // fail.
            typeof(FlameMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myWindow, new object[] { null, EventArgs.Empty });
        }

        [Test]
        public void KitTypeGainsUpdateAndResetReachTheBoard()
        {
            click("settingsToolStripMenuItem");
            Assert.IsTrue(Get<Panel>(myWindow, "panel_settings").Visible, "Show Settings");
            ComboBox channels = Get<ComboBox>(myWindow, "set_channel");
            ComboBox gain2 = Get<ComboBox>(myWindow, "set_gain2");
            channels.Text = "3";
            // The channel count reaches the detector as soon as the combo text changes, with no
            // pumping in between.
            Assert.AreEqual(3, detector.noChannels);
            Assert.IsFalse(Get<Panel>(myWindow, "panel_osc3").Visible, "no fourth scope over the third");
            // On a 3-channel kit the fourth label settles at 0.
            Assert.IsTrue(PumpUntil(() => text("labelCh03") == "Ch 3 : 0", 2000), "three channels streamed");

            gain2.Text = "8";
            // getSettings reads the board's settings again, so the next assert checks the board,
            // not just the combo.
            detector.getSettings();
            Assert.AreEqual(8, detector.gain[1], "gain read back from the board");

            // Update fills the controls from the detector; Reset restores the board's start-up
            // settings (4 channels, gain 1) and shows them.
            detector.setGain(1, 16);
            press("button_UpdateSettings_Click");
            Assert.AreEqual("16", gain2.Text);
            press("button2_Click");
            Assert.AreEqual("1", gain2.Text);
            Assert.AreEqual("4", channels.Text);
        }

        void enableAlgorithm()
        {
            // Index 0 of the combo turns the algorithm on; the window then holds a FlameAlgorithm
            // in flameAlgol.
            Get<ComboBox>(myWindow, "comboEnableAlgo").SelectedIndex = 0;
            Assert.IsTrue(myWindow.FlameAlgorithmEnabled);
            Assert.IsNotNull(algorithm);
        }

        [Test]
        public void FlickeringFlameShowsTheFlamePictureUntilThresholdsRise()
        {
            enableAlgorithm();
            PictureBox flame = Get<PictureBox>(myWindow, "pictureflame");
            // A flame counts once the picture is visible and the channel 1 magnitude label exceeds
            // the threshold label.
            Assert.IsTrue(PumpUntil(() => flame.Visible && Convert.ToInt32(text("lblFFTBW1")) > Convert.ToInt32(text("lblT1")), 3000), "Flame Detected");

            Get<TrackBar>(myWindow, "trkbFFTMax").Value = 5000;
            // With trkbFFTMax at 5000, index 10 of combo_Th1 gives a threshold of 1000, as the
            // next line checks.
            Get<ComboBox>(myWindow, "combo_Th1").SelectedIndex = 10;
            Assert.AreEqual("1000", text("lblT1"));
            Assert.IsTrue(PumpUntil(() => !flame.Visible, 2000), "no flame above the new threshold");
        }

        [Test]
        public void NoFlameIsShownOnceTheAlgorithmIsOffAcrossAReconnect()
        {
            enableAlgorithm();
            PictureBox flame = Get<PictureBox>(myWindow, "pictureflame");
            Assert.IsTrue(PumpUntil(() => flame.Visible, 3000), "Flame Detected");
            click("connectToolStripMenuItem");
            // Disconnecting turns the algorithm off and hides the picture within 1.5 s.
            Assert.IsTrue(PumpUntil(() => !myWindow.FlameAlgorithmEnabled && !flame.Visible, 1500), "off with the link");
            // A hold count left from before the disconnect may show the picture for half a
            // second; a fed old algorithm would keep it up.
            click("connectToolStripMenuItem");
            // Pumps for the full 1.5 s, longer than the half-second hold, so a picture still shown
            // afterwards would be coming from new results.
            PumpUntil(() => false, 1500);
            Assert.IsFalse(flame.Visible, "the old algorithm is not fed after the reconnect");
            Assert.AreEqual("0", text("lblFFTBW1"), "no values from the disabled algorithm");
            // With the algorithm off, both the FFT and the 10 Hz views are disabled.
            Assert.IsFalse(Get<RadioButton>(myWindow, "radio2FFT").Enabled || Get<RadioButton>(myWindow, "radio3Mag").Enabled, "no FFT or 10 Hz view");
            enableAlgorithm();
            Assert.IsTrue(PumpUntil(() => flame.Visible, 3000), "enabled again");
        }

        [Test]
        public void WindowChangeGivesHalfAsManyBinsInTheFFTView()
        {
            enableAlgorithm();
            // A 256-point window gives 128 bins per channel, half the window.
            Get<ComboBox>(myWindow, "combo_Window").Text = "256";
            Assert.AreEqual(128, algorithm.mainFFT[0].Length);
            OscilloscopeWindow view = Get<OscilloscopeWindow>(myWindow, "myFFTView0");
            // The view's x range follows the bin count.
            Assert.AreEqual(128, view.propertiesForm.xMax);

            Get<RadioButton>(myWindow, "radio2FFT").Checked = true;
            Assert.IsTrue(view.Visible);
            // Waits until the view holds exactly one channel spectrum of 128 values.
            Assert.IsTrue(PumpUntil(() => view.dataRef.count == 128, 1000), "the view shows the algorithm's spectrum");
        }

        [Test]
        public void TenHzViewIsFedByTheAlgorithm()
        {
            enableAlgorithm();
            Get<RadioButton>(myWindow, "radio3Mag").Checked = true;
            OscilloscopeWindow scope = Get<OscilloscopeWindow>(myWindow, "myOsc1");
            // The 10 Hz view rescales the scope to a maximum of 50.
            Assert.AreEqual(50, scope.propertiesForm.yMax);
            // latest(1)[0] is the newest value; it must become positive once more than 100 points
            // have been drawn.
            Assert.IsTrue(PumpUntil(() => scope.dataRef.count > 100 && scope.dataRef.latest(1)[0] > 0, 3000));
            // The stand-in's flame is drawn inside the -1..50 scale on every channel.
            for (int c = 0; c < 4; c++)
                Assert.That(Get<OscilloscopeWindow>(myWindow, "myOsc" + c).dataRef.latest(1)[0], Is.InRange(-1, 50), "channel " + c);
        }

        // Starts a capture through File > Save to CSV, filling the capture dialog and the file
        // dialog as a user would.
        string saveToCSV(bool isTime, int limit)
        {
            // A new GUID per call keeps each test's file separate in the shared temp folder.
            string file = Path.Combine(Path.GetTempPath(), "flamemain-" + Guid.NewGuid().ToString("N") + ".csv");
            answer = delegate (Form f)
            {
                if (f is CSVDialogueFile)
                {
                    // isTime selects the time limit, else the sample limit; 0 means no limit, as
                    // UnlimitedCsvCaptureRunsUntilStopped shows.
                    Get<RadioButton>(f, isTime ? "radioTime" : "radioSamples").Checked = true;
                    Get<NumericUpDown>(f, "numericLimit").Value = limit;
                    f.DialogResult = DialogResult.OK;
                    return true;
                }
                // Mono's SaveFileDialog: the editable combo is the file name.
                ComboBox name = allOf<ComboBox>(f).Find(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // Any other dialog is left to closeUnexpected.
                if (name == null)
                    return false;
                name.Text = file;
                // Clicking Save returns the typed name to the window, which starts the capture.
                allOf<Button>(f).Find(b => b.Text == "Save").PerformClick();
                return true;
            };
            click("saveToCSVToolStripMenuItem");
            // The menu text switching to the stop form shows that the capture has started.
            Assert.AreEqual("Stop CSV Capture", text("saveToCSVToolStripMenuItem"));
            return file;
        }

        /// <summary>
        /// Depth-first: each control is added before its children, so the first match in tree order
        /// comes first.
        /// </summary>
        static List<T> allOf<T>(Control parent) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control c in parent.Controls)
            {
                if (c is T) found.Add((T)c);
                found.AddRange(allOf<T>(c));
            }
            return found;
        }

        static int rows(string file)
        {
            // Subtracts the header line, so the result is the number of data rows.
            return File.ReadAllLines(file).Length - 1;
        }

        [Test]
        public void CsvCaptureStopsAtItsSampleLimit()
        {
            string file = saveToCSV(false, 50);
            CSVFileWriter writer = Get<CSVFileWriter>(myWindow, "aCSVwriter");
            Assert.IsTrue(PumpUntil(() => !writer.isCapturing, 3000));
            // A 50-sample limit gives exactly 50 data rows.
            Assert.AreEqual(50, rows(file));
            Assert.AreEqual("Time,Channel 0,Channel 1,Channel 2,Channel 3", File.ReadAllLines(file)[0]);
            File.Delete(file);
        }

        [Test]
        public void CsvCaptureStopsAtItsTimeLimit()
        {
            string file = saveToCSV(true, 500);
            CSVFileWriter writer = Get<CSVFileWriter>(myWindow, "aCSVwriter");
            Assert.IsTrue(PumpUntil(() => !writer.isCapturing, 3000));
            // 200 frames/s for half a second.
            Assert.That(rows(file), Is.InRange(70, 130));
            File.Delete(file);
        }

        [Test]
        public void UnlimitedCsvCaptureRunsUntilStopped()
        {
            string file = saveToCSV(false, 0);
            CSVFileWriter writer = Get<CSVFileWriter>(myWindow, "aCSVwriter");
            // Pumps for 0.7 s, about 140 frames, so more than 100 rows should be written.
            PumpUntil(() => false, 700);
            Assert.IsTrue(writer.isCapturing);
            click("saveToCSVToolStripMenuItem");
            Assert.IsFalse(writer.isCapturing);
            Assert.AreEqual("Save to CSV", text("saveToCSVToolStripMenuItem"));
            int n = rows(file);
            Assert.Greater(n, 100);
            // A further 200 ms of pumping must add no rows once the capture is stopped.
            PumpUntil(() => false, 200);
            Assert.AreEqual(n, rows(file), "nothing written after Stop");
            File.Delete(file);
        }

        [Test]
        public void AboutOpensTheAboutBox()
        {
            Form about = null;
            // The first dialog opened is recorded and closed, so the menu must open the AboutBox
            // and nothing before it.
            answer = delegate (Form f) { about = f; f.Close(); return true; };
            click("aboutToolStripMenuItem");
            Assert.IsInstanceOf<AboutBox>(about);
        }

        [Test]
        public void StandInStoppingShowsTheDisconnectMessage()
        {
            string caption = null;
            // Records the caption of the first dialog, which is expected to be the disconnect
            // message.
            answer = delegate (Form f) { caption = f.Text; f.Close(); return true; };
            myBoard.Stop();
            Assert.IsTrue(PumpUntil(() => caption != null, 5000), "message shown");
            Assert.AreEqual("Demo Kit Disconnected", caption);
            Assert.AreEqual("Connect", text("connectToolStripMenuItem"));
            // After the message the window is back in its disconnected state, with the placeholder
            // label and a "Connect" item.
            Assert.AreEqual("Ch 0 : --", text("labelCh00"));
        }
    }
}
