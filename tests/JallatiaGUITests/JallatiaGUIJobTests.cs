/*
 * Tests drive a live JallatiaGUI window against the board that BoardStandIn.OnFreeTtyUsb opens,
 * connecting through the Detector menu before every test. SetUp installs a DialogAnswerer whose
 * handler first closes any message box and records its text, then passes other dialogs to the
 * answer field. Because that handler reads answer at each tick, a test can replace answer before
 * it opens a dialog. Tests read private fields by name, call private handlers by reflection, and
 * poll with PumpUntil so that the window's timers and handlers get to run. Detector is a static
 * field of JallatiaGUI, so every window shares it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NUnit.Framework;

using Arranlib;
using BoardTests;
using Jallatia;
using WindowTests;
using static WindowTests.WindowDriver;

namespace JallatiaGUITests
{
    /// <summary>
    /// JallatiaGUI's jobs against the ezPyro flame board stand-in (4 channels; the flame burns
    /// for the first 20 s), each from a fresh window connected through its Detector menu.
    /// </summary>
    [TestFixture]
    public class JallatiaGUIJobTests
    {
        BoardStandIn myBoard;
        JallatiaGUI myWindow;
        DialogAnswerer myAnswerer;
        // Answers each dialog the window opens, from inside that dialog's own loop; message
        // boxes are closed and their texts kept.
        Func<Form, bool> answer;
        /// <summary>
        /// Cleared in every SetUp, so said() only sees boxes shown during the current test.
        /// </summary>
        List<string> messages = new List<string>();

        T get<T>(string name) { return Get<T>(myWindow, name); }
        string text(string name) { return get<Control>(name).Text; }
        /// <summary>
        /// Read from a static field on the type, not from myWindow; it can still hold a detector
        /// left by an earlier window.
        /// </summary>
        PYDK_Asic_Arran_v01 detector { get { return Get<PYDK_Asic_Arran_v01>(typeof(JallatiaGUI), "Detector"); } }
        /// <summary>
        /// Read from the field flameAlgol, which the tests expect to be set once comboEnableAlgo is
        /// set to index 0.
        /// </summary>
        FlameAlgorithmRatio algorithm { get { return get<FlameAlgorithmRatio>("flameAlgol"); } }

        void click(string menuItem) { get<ToolStripMenuItem>(menuItem).PerformClick(); }

        void call(string handler, EventArgs e)
        {
            // The handler gets a null sender and the given EventArgs, so this only works for
            // handlers that ignore the sender. A wrong name gives a null MethodInfo and a
            // NullReferenceException.
            typeof(JallatiaGUI).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(myWindow, new object[] { null, e });
        }

        /// <summary>
        /// Matches a substring of any box text recorded since the last Clear.
        /// </summary>
        bool said(string part) { return messages.Any(m => m.Contains(part)); }

        // A message box is closed and its text kept; any other dialog is left to answer.
        bool closeMessageBox(Form f)
        {
            // A message box is recognised by its private msgbox_text field. Forms without that
            // field return false and go on to answer.
            FieldInfo box = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (box == null) return false;
            messages.Add((string)box.GetValue(f));
            f.Close();
            return true;
        }

        [SetUp]
        public void Connect()
        {
            myBoard = BoardStandIn.OnFreeTtyUsb("arran", "flame");
            myWindow = new JallatiaGUI();
            myWindow.Show();
            messages.Clear();
            // The || puts closeMessageBox first, so message boxes never reach answer. The lambda
            // reads the answer field when it runs, and ticks only fire while messages are pumped,
            // so assigning answer on the next line is in time for the dialog that the click below
            // opens.
            myAnswerer = new DialogAnswerer(myWindow, f => closeMessageBox(f) || answer(f));
            answer = delegate (Form f)
            {
                // Any other dialog returns false and is offered again on the next tick.
                if (!(f is ComportSelectorDialog)) return false;
                Get<ListBox>(f, "listBoxPorts").SelectedItem = myBoard.PortName;
                f.DialogResult = DialogResult.OK;
                return true;
            };
            click("connectToolStripMenuItem");
            // The channel 4 label leaves its "--" placeholder only after live values reach the
            // window; this waits up to 5 s.
            Assert.IsTrue(PumpUntil(() => text("msch3") != "Ch 4 : --", 5000), "live values");
        }

        [TearDown]
        public void Close()
        {
            // The answerer is disposed first, so no tick answers a dialog while the window closes.
            // The null check covers a Detector field that was never set.
            myAnswerer.Dispose();
            if (detector != null) detector.stopCapture();
            myWindow.Close();
            myBoard.Dispose();
        }

        [Test]
        public void ConnectConfiguresTheKitAndDisconnectStops()
        {
            Assert.AreEqual("Connected on " + myBoard.PortName, text("labelStatus"));
            StringAssert.IsMatch(@"^Ch 4 : -?\d+$", text("msch3"));
            Assert.IsTrue(get<Panel>("panel_osc3").Visible, "four scopes");
            Assert.AreEqual("64", text("set_gain4"));
            Assert.AreEqual("Ch3: CWL = 4.48 um, BW = 620 nm", text("labelOsc2"));
            // Bit 0x80 of reg_AFE[1] clear means normal power. The low-power test checks the same
            // bit in _reg_AFE[4].
            Assert.AreEqual(0, detector.reg_AFE[1] & 0x80, "normal power");
            Assert.IsTrue(PumpUntil(() => get<OscilloscopeWindow>("Osc3").dataRef.count > 100, 2000), "raw scope fed");

            click("settingsToolStripMenuItem");
            Assert.IsTrue(get<Panel>("panel_settings").Visible);
            call("buttonClose_Click", EventArgs.Empty);
            Assert.IsTrue(get<Panel>("panel_main").Visible);

            // The second click on the same item disconnects.
            click("connectToolStripMenuItem");
            Assert.AreEqual("Connect", get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
            Assert.AreEqual("No Connection", text("labelStatus"));
            Assert.IsFalse(detector.isAlive());
            // The group boxes are disabled later, from handlers, so this pumps until they are.
            Assert.IsTrue(PumpUntil(() => !get<GroupBox>("PowerModeBox").Enabled && !get<GroupBox>("SleepWakeUpBox").Enabled, 1000), "power and sleep off");
        }

        [Test]
        public void GainAndFilterCombosReachTheBoard()
        {
            // The gain combo is set through Text, but the filter combos through SelectedIndex.
            // Gain box 2 is read back as detector channel 1, while ChNHPF is read back as detector
            // index N.
            get<ComboBox>("set_gain2").Text = "16";
            get<ComboBox>("Ch2HPF").SelectedIndex = 3;
            get<ComboBox>("Ch3HPF").SelectedIndex = 2;
            // Ch3LPF must be enabled once Ch3HPF is at index 2 before an LPF index can be chosen.
            Assert.IsTrue(get<ComboBox>("Ch3LPF").Enabled);
            get<ComboBox>("Ch3LPF").SelectedIndex = 1;
            get<ComboBox>("Ch1Trans").SelectedIndex = 2;
            // The read-backs below follow UploadSettings.
            detector.UploadSettings();
            Assert.AreEqual(16, detector.ReadGain(1));
            Assert.AreEqual(3, detector.GetHPFIndex(2));
            Assert.AreEqual(1, detector.GetHPFIndex(1), "channel 2's HPF is untouched");
            Assert.AreEqual(2, detector.GetHPFIndex(3));
            Assert.AreEqual(1, detector.GetLPFIndex(3));
            Assert.AreEqual(2, detector.GetTransIndex(1));
        }

        [Test]
        public void SamplePeriodOutsideOneTo16IsRejected()
        {
            TextBox period = get<TextBox>("SamplePeriod");
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // 20 is above 16, so the box is reset to "1" and the detector period to 1.
            period.Text = "20";
            call("SamplePeriodChanged", mouse);
            Assert.IsTrue(said("range 1 - 16 ms"));
            Assert.AreEqual("1", period.Text);
            Assert.AreEqual(1, detector.SamplingPeriod);
            messages.Clear();
            period.Text = "";
            call("SamplePeriodChanged", mouse);
            Assert.IsTrue(said("range 1 - 16 ms"), "an empty box is rejected too");
            Assert.AreEqual("1", period.Text);

            period.Text = "4";
            call("SamplePeriodChanged", mouse);
            Assert.AreEqual(4, detector.SamplingPeriod);
            // A 4 ms period gives 250 frames/s, and 250 / 1024 points gives 0.244 Hz per bin.
            StringAssert.Contains("0.244 Hz/Bin", text("FFTBinWidthLabel"));
            Assert.IsTrue(PumpUntil(() => Convert.ToDouble(get<FrameRateMonitor>("frm").freq()) < 300, 3000), "about 250 frames/s");
        }

        [Test]
        public void LowPowerSetsTheAfeHighBitsAndSlowsTheFrames()
        {
            Button power = get<Button>("PowerButton");
            power.PerformClick();
            Assert.AreEqual("Normal Power", power.Text);
            Assert.AreEqual(0x80, detector._reg_AFE[4] & 0x80);
            // Low power slows the frames to about 1000 / 6, roughly 167 frames/s, so the rate must
            // fall below 200.
            Assert.IsTrue(PumpUntil(() => Convert.ToDouble(get<FrameRateMonitor>("frm").freq()) < 200, 3000), "1000 / 6 frames/s");

            power.PerformClick();
            Assert.AreEqual("Low Power", power.Text);
            Assert.AreEqual(0, detector._reg_AFE[4] & 0x80);
        }

        [Test]
        public void SleepShowsTheOverlayAndWakeUpResumes()
        {
            get<Button>("GoToSleepButton").PerformClick();
            Assert.IsTrue(detector.detectorSleeping);
            Assert.IsTrue(PumpUntil(() => get<Label>("SleepLabel_osc3").Visible, 1000), "sleep overlay");
            Assert.IsFalse(get<Button>("PowerButton").Enabled);
            // No frames come while asleep; the link check must not take that for a lost link.
            PumpUntil(() => false, 2500);
            Assert.IsTrue(get<Label>("SleepLabel_osc0").Visible, "still asleep and connected");

            get<Button>("WakeUpButton").PerformClick();
            CyclicBufferShort scope = get<OscilloscopeWindow>("Osc0").dataRef;
            // The scope is cleared after wake-up, so a count over 100 proves that new frames
            // arrived.
            scope.clear();
            Assert.IsTrue(PumpUntil(() => !get<Label>("SleepLabel_osc0").Visible && scope.count > 100, 2000), "frames again");
            Assert.AreEqual("Disconnect", get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
        }

        [Test]
        public void WakeUpDialogAppliesCheckedThresholds()
        {
            bool scopeFed = false, refused = false;
            answer = delegate (Form f)
            {
                // Message boxes never get here because closeMessageBox takes them first, so the
                // only dialog left is the one WUP_View opens.
                Arran_WUP dlg = (Arran_WUP)f;
                NumericUpDown uht = Get<NumericUpDown>(f, "UHT");
                // Run after this answer returns, so the message box Apply opens gets answered.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    scopeFed = PumpUntil(() => dlg.Osc1.dataRef.count > 100, 2000);
                    uht.Value = 100;
                    Get<Button>(f, "buttonApply").PerformClick();
                    // A UHT of 100 counts as refused if Apply resets the box to 255.
                    refused = uht.Value == 255;
                    uht.Value = 200;
                    Get<Button>(f, "buttonApply").PerformClick();
                    f.DialogResult = DialogResult.Cancel;
                });
                return true;
            };
            // PerformClick stays in the dialog's modal loop until the deferred delegate sets
            // DialogResult, so the asserts after it see the finished run.
            get<Button>("WUP_View").PerformClick();
            Assert.IsTrue(scopeFed, "live scope");
            Assert.IsTrue(said("Ensure that UHT is greater than ULT") && refused, "UHT below ULT refused");
            // reg_WUP[0] keeps the applied 200 even though the dialog then closes with Cancel.
            Assert.AreEqual(200, detector.reg_WUP[0], "applied, then Cancel");
        }

        [Test]
        public void AlgorithmDrawsSpectraAndBarsOverTheChosenRange()
        {
            // Index 0 enables the algorithm and index 1 disables it, as the flame picture test
            // also shows.
            get<ComboBox>("comboEnableAlgo").SelectedIndex = 0;
            Assert.IsNotNull(algorithm);
            Assert.AreEqual("Flame 2", text("ch3type"));
            get<RadioButton>("radio2FFT").PerformClick();
            Assert.IsTrue(get<Chart>("FFT_Chart0").Visible);
            Series spectrum = get<Series>("FFT_3");
            // Thirty points, one per bin up to 30 Hz.
            Assert.IsTrue(PumpUntil(() => spectrum.Points.Count() == 30, 3000), "bins to 30 Hz");
            Assert.AreEqual(6, get<Series>("seriesRaw").Points.Count(), "Human, Reject (two each), Flame 1, Flame 2");

            get<TextBox>("LowFreqInput").Text = "3";
            get<TextBox>("HighFreqInput").Text = "8";
            call("ApplyFreqSum_Click", EventArgs.Empty);
            // At the default 1000 frames/s a bin is 1000 / 1024 = 0.977 Hz, so 3 Hz and 8 Hz give
            // bins 3 and 8, at 2.930 and 7.813 Hz.
            Assert.AreEqual("2.930", text("LowFreqBinUsed"));
            Assert.AreEqual("7.813", text("HighFreqBinUsed"));
            Assert.AreEqual(8, algorithm.HighFreqRange);
            // Point 4 falls inside the range and is drawn red; point 8 is drawn black.
            Assert.IsTrue(PumpUntil(() => spectrum.Points.ElementAt(4).Color == System.Drawing.Color.Red && spectrum.Points.ElementAt(8).Color == System.Drawing.Color.Black, 2000));

            get<TextBox>("HighFreqInput").Text = "40";
            call("ApplyFreqSum_Click", EventArgs.Empty);
            // 40 is above 30, so the box falls back to the last accepted value, 8.
            Assert.IsTrue(said("integers between 0 and 30"));
            Assert.AreEqual("8", text("HighFreqInput"));
        }

        [Test]
        public void RatiosAndMultipliersDecideTheFlamePicture()
        {
            get<ComboBox>("comboEnableAlgo").SelectedIndex = 0;
            PictureBox flame = get<PictureBox>("pictureflame");
            get<TextBox>("HumanSigMultiplier").Text = "7";
            get<TextBox>("Human_ThresholdRatio").Text = "12";
            call("ApplySignalMultipliers_Click", EventArgs.Empty);
            // 7 is above the multiplier limit of 5 and 12 is above the ratio limit of 10; each box
            // is reset to its default.
            Assert.IsTrue(said("between 0 and 5") && said("between 0 and 10"));
            Assert.AreEqual("1", text("HumanSigMultiplier"));
            Assert.AreEqual("1.5", text("Human_ThresholdRatio"));

            // The stand-in's flame is strongest on Flame 1 and weak on Human.
            Assert.IsTrue(PumpUntil(() => flame.Visible, 4000), "Flame 1 above Human * 1.5");
            get<ComboBox>("comboEnableAlgo").SelectedIndex = 1;
            Assert.IsFalse(flame.Visible, "algorithm disabled");
            get<ComboBox>("comboEnableAlgo").SelectedIndex = 0;
            Assert.IsTrue(PumpUntil(() => flame.Visible, 4000), "enabled again");
            get<TextBox>("HumanSigMultiplier").Text = "4";
            get<TextBox>("Human_ThresholdRatio").Text = "9";
            call("ApplySignalMultipliers_Click", EventArgs.Empty);
            // With multiplier 4 and ratio 9, Flame 1 must beat 36 times Human, which the board's
            // signal does not.
            Assert.IsTrue(PumpUntil(() => !flame.Visible, 3000), "Flame 1 below Human * 4 * 9");
        }

        [Test]
        public void CsvCaptureRunsUntilStopped()
        {
            // A unique temporary directory keeps this run's files apart; it is deleted at the end.
            string dir = Path.Combine(Path.GetTempPath(), "jallatiagui-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            answer = delegate (Form f)
            {
                Get<TextBox>(f, "textBoxFile").Text = Path.Combine(dir, "capture.csv");
                // A limit of 0 is expected to mean that capture runs until stopped.
                Get<NumericUpDown>(f, "numericLimit").Value = 0;
                f.DialogResult = DialogResult.OK;
                return true;
            };
            click("saveToCSVToolStripMenuItem");
            Assert.IsTrue(PumpUntil(() => get<ToolStripStatusLabel>("writeStatus").Visible, 1000));
            PumpUntil(() => false, 500);
            // The second click on the same item stops the capture.
            click("saveToCSVToolStripMenuItem");
            Assert.AreEqual("Save to CSV", get<ToolStripMenuItem>("saveToCSVToolStripMenuItem").Text);
            string[] files = Directory.GetFiles(dir);
            Assert.IsNotEmpty(files);
            long written = files.Sum(f => new FileInfo(f).Length);
            Assert.Greater(written, 1000);
            // The total size must stay the same 300 ms after Stop.
            PumpUntil(() => false, 300);
            Assert.AreEqual(written, Directory.GetFiles(dir).Sum(f => new FileInfo(f).Length), "nothing after Stop");
            Directory.Delete(dir, true);
        }

        [Test]
        public void FullAndNormalScopeView()
        {
            OscilloscopeWindow scope = get<OscilloscopeWindow>("Osc2");
            click("oscilloscopeFullViewToolStripMenuItem");
            // myFullView is a private field of the scope.
            Assert.IsTrue(Get<bool>(scope, "myFullView"));
            click("oscilloscopeNormalViewToolStripMenuItem");
            Assert.IsFalse(Get<bool>(scope, "myFullView"));
        }

        [Test]
        public void AboutOpensTheAboutBox()
        {
            Form about = null;
            // Keeps whatever dialog opens and closes it.
            answer = delegate (Form f) { about = f; f.Close(); return true; };
            click("aboutToolStripMenuItem");
            Assert.IsInstanceOf<AboutBox>(about);
        }

        [Test]
        public void LostLinkShowsTheDisconnectMessage()
        {
            // After the board stops, the window is expected to report the lost link within 5 s.
            myBoard.Stop();
            Assert.IsTrue(PumpUntil(() => said("The Demo Kit was disconnected."), 5000));
            Assert.AreEqual("Connect", get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
            Assert.IsTrue(PumpUntil(() => text("msch0") == "Ch 1 : --", 2000), "controls off");
            // Detector is static, so windows of earlier tests may still be hooked to it.
            Delegate feed = Get<Delegate>(detector, "newFrameEvent_out");
            // After the disconnect, the detector's frame event must no longer contain this
            // window's converter handler.
            Delegate converter = get<ConvertSamples_Arran>("toShorts").inEvent;
            Assert.IsFalse(feed != null && feed.GetInvocationList().Contains(converter), "a reconnect hooks the converter up once");
        }
    }
}
