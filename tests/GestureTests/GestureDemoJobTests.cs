/*
 * Drives main_Pegasus, held in a shown MainForm as gestureDemo, against a BoardStandIn sending a
 * four-pixel gesture signal, calling its private handlers by reflection with the demo as sender.
 * SetUp connects through ConnectDevice and pumps briefly; each test then changes controls, runs
 * handlers, and waits on the message loop with WaitFor or Pump until labels, scopes or the
 * detector's settings show the effect. Modal dialogs raised inside a handler are answered by
 * AnswerDialogs, whose count of closed message boxes several assertions rest on. TearDown disposes
 * the host and stops the board.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BoardTests;
using GestureDemo;
using NUnit.Framework;
using WindowTests;
using static WindowTests.WindowDriver;

namespace Jallatia.Tests
{
    /// <summary>
    /// The gesture demo's jobs, run headless on the program's own window against the ezPyro board
    /// stand-in with its 4-pixel gesture signal. The handlers are private, so they are reached
    /// the way the designer wires them: by name, with the control as it stands. Modal dialogs
    /// (CSV capture, rejected values) are left to the hand run.
    /// </summary>
    [TestFixture]
    public class GestureDemoJobTests
    {
        /// <summary>
        /// New for each test; ALostLinkCanBeReconnected replaces board, so TearDown stops the
        /// latest one.
        /// </summary>
        private BoardStandIn board;
        private MainForm host;
        private main_Pegasus demo;

        [SetUp]
        public void Connect()
        {
            board = new BoardStandIn("arran", "gesture");
            host = new MainForm();
            host.Show();
            demo = Get<main_Pegasus>(host, "gestureDemo");
            Assert.IsFalse(demo.Enabled, "no board yet");
            // ConnectDevice is expected to return 1 on success, here and on reconnect.
            Assert.AreEqual(1, demo.ConnectDevice(board.PortName));
            // Lets the connection's first queued events run before any test looks at the window.
            Pump(200);
        }

        [TearDown]
        public void Close()
        {
            // The host is disposed first, then the board is stopped, and a short pump lets pending
            // messages drain.
            if (host != null)
                host.Dispose();
            if (board != null)
                board.Stop();
            Pump(10);
        }

        [Test]
        public void ConnectShowsThePortAndTellsTheHost()
        {
            Assert.IsTrue(demo.Connected);
            Assert.AreEqual("Connected on " + board.PortName, Get<ToolStripStatusLabel>(demo, "label_status").Text);
            // The host's Connect item turns off only by following the demo's ConnectionChanged
            // event.
            Assert.IsFalse(Get<ToolStripMenuItem>(host, "connectToolStripMenuItem").Enabled, "host follows ConnectionChanged");
            Assert.IsTrue(demo.Enabled);
            // The firmware label fills in later than the connect, so it is polled.
            Assert.IsTrue(WaitFor(() => Get<ToolStripStatusLabel>(demo, "label_firmware").Text.StartsWith("F/W : ")));
        }

        [Test]
        public void ScopesShowTheLiveChannels()
        {
            for (int i = 0; i < 4; i++)
            {
                OscilloscopeWindow osc = Get<OscilloscopeWindow>(demo, "Osc" + i);
                // Each scope must hold more than 50 samples within WaitFor's default 3 seconds.
                Assert.IsTrue(WaitFor(() => osc.dataRef.count > 50), "channel " + i);
            }
        }

        [Test]
        public void GestureModeShowsTheArrowOfAPass()
        {
            string[] arrows = { "pic_up", "pic_right", "pic_down", "pic_left" };
            // Any of the four arrows passes, since the direction comes from the board's signal; 15
            // seconds leaves room for a pass to arrive.
            Assert.IsTrue(WaitFor(() => Array.Exists(arrows, a => Get<PictureBox>(demo, a).Visible), 15000));
        }

        [Test]
        public void PresenceModeShowsAnApproach()
        {
            Click("selectPresence_Click");
            Assert.AreEqual("PRESENCE MODE", Get<Label>(demo, "labelMode").Text);
            Assert.IsTrue(WaitFor(() => Get<PictureBox>(demo, "pic_Approach").Visible, 15000));
        }

        [Test]
        public void AlgorithmSettingsAreTakenAndDefaultsRestored()
        {
            TextBox size = Get<TextBox>(demo, "textBoxSize");
            size.Text = "500";
            Click("textBoxSize_Leave");
            TextBox thr = Get<TextBox>(demo, "textBoxThr");
            thr.Text = "7";
            Click("textBoxThr_Leave");
            TextBox spread = Get<TextBox>(demo, "textBoxSpread");
            spread.Text = "20";
            Click("textBoxSpread_Leave");
            StringAssert.Contains("Gesture window size changed to 500", Get<TextBox>(demo, "Console").Text);
            StringAssert.Contains("Changed Gesture threshold to : 7", Get<TextBox>(demo, "Console").Text);
            StringAssert.Contains("Changed Peak Spread to : 20", Get<TextBox>(demo, "Console").Text);
            thr.Text = "25";
            // 25 is out of range: one message box is closed, and the box goes back to the last
            // accepted 7.
            Assert.AreEqual(1, AnswerDialogs(() => Click("textBoxThr_Leave"), null), "out of range");
            Assert.AreEqual("7", thr.Text);

            // Defaults are 400, 3 and 55; the default spread passes its own check with no message
            // box, while 0 is refused.
            Click("buttonDefaults_Click");
            Assert.AreEqual("400", size.Text);
            Assert.AreEqual("3", thr.Text);
            Assert.AreEqual("55", spread.Text);
            Assert.AreEqual(0, AnswerDialogs(() => Click("textBoxSpread_Leave"), null), "the default spread is taken");
            spread.Text = "0";
            Assert.AreEqual(1, AnswerDialogs(() => Click("textBoxSpread_Leave"), null), "spread out of range");
        }

        [Test]
        public void RotationTurnsTheArrows()
        {
            // The buttons read the state from which picture is visible, so their tab is shown.
            Get<TabControl>(demo, "tabControl2").SelectedTab = Get<TabPage>(demo, "tabSys");
            // orient counts quarter turns: clockwise from 0 gives 1, and two anticlockwise turns
            // go 1 to 0 to 3, wrapping below zero.
            Click("buttonRotateCW_Click");
            Assert.AreEqual(1, Get<int>(demo, "orient"));
            // North seen by a sensor turned a quarter clockwise is drawn as East.
            ShowGesture(ProtocolStructure.GID.UP);
            Assert.IsTrue(Get<PictureBox>(demo, "pic_right").Visible);
            Click("buttonRotateCCW_Click");
            Click("buttonRotateCCW_Click");
            Assert.AreEqual(3, Get<int>(demo, "orient"));
            // At orient 3, a quarter turn anticlockwise, UP is drawn as the left arrow.
            ShowGesture(ProtocolStructure.GID.UP);
            Assert.IsTrue(Get<PictureBox>(demo, "pic_left").Visible);
        }

        [Test]
        public void AsicSettingsReachTheBoard()
        {
            PYDK_Asic_Arran_v01 detector = Get<PYDK_Asic_Arran_v01>(demo, "Detector");
            Get<NumericUpDown>(demo, "asicRate").Value = 10;
            Get<ComboBox>(demo, "asicGain1").SelectedItem = "8";
            Get<ComboBox>(demo, "Trans2").SelectedIndex = 1;
            Get<ComboBox>(demo, "LPF").SelectedIndex = 2;
            // Toggles channel 3 off; its button is expected to turn red.
            Click("asicCh3_Click");
            // The HPF handler reads every setting back from the board into the controls.
            Get<ComboBox>(demo, "HPF0").SelectedIndex = 3;

            // The assertions read the detector after UploadSettings, so they check what it holds
            // after that call, not what the controls show.
            detector.UploadSettings();
            Assert.AreEqual(10, detector.SamplingPeriod);
            Assert.AreEqual(8, detector.ReadGain(1));
            Assert.AreEqual(1, detector.GetTransIndex(2));
            Assert.AreEqual(2, detector.GetLPFIndex(0));
            Assert.AreEqual(3, detector.GetHPFIndex(0));
            Assert.IsFalse(detector.GetChannelActiveState(3));
            Assert.AreEqual(Color.Red, Get<Button>(demo, "asicCh3").BackColor);
        }

        [Test]
        public void WakeUpRegistersAreApplied()
        {
            PYDK_Asic_Arran_v01 detector = Get<PYDK_Asic_Arran_v01>(demo, "Detector");
            Get<NumericUpDown>(demo, "wakeThr3").Value = 16256;
            // 16256 on the third threshold breaks the descending order, so one message box is
            // expected and the apply is refused.
            Assert.AreEqual(1, AnswerDialogs(() => Click("buttonApplyWake_Click"), null), "thresholds must descend");
            Get<NumericUpDown>(demo, "wakeThr1").Value = 1280;
            Get<NumericUpDown>(demo, "wakeThr2").Value = 0;
            Get<NumericUpDown>(demo, "wakeThr3").Value = -1280;
            Get<NumericUpDown>(demo, "wakeThr4").Value = -2560;
            Get<NumericUpDown>(demo, "wakeSamples").Value = 5;
            Get<NumericUpDown>(demo, "wakeChannel").Value = 2;
            Click("buttonApplyWake_Click");

            detector.UploadSettings();
            byte[] wup = detector.reg_WUP;
            // Each expected threshold byte is the value divided by 128 plus 128, so 1280 gives 138
            // and -2560 gives 108; samples 5 stays 5 and channel 2 gives 3.
            CollectionAssert.AreEqual(new byte[] { 138, 128, 118, 108, 5, 3 }, new byte[] { wup[0], wup[1], wup[2], wup[3], wup[4], wup[5] });
        }

        [Test]
        public void SleepCountsDownAndWakesTheBoard()
        {
            Click("selectSleep_Click");
            sleep_mode1 countdown = Get<sleep_mode1>(demo, "wakeMe");
            Assert.IsTrue(countdown.Visible);
            // Two seconds instead of ten; the board may also wake itself on a passing hand first.
            typeof(sleep_mode1).GetField("wakeTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(countdown, 2);
            // Woken means the countdown form is disposed and sleepMode is back to 0.
            Assert.IsTrue(WaitFor(() => countdown.IsDisposed && Get<int>(demo, "sleepMode") == 0, 15000), "woken up");
        }

        [Test]
        public void LowPowerIsSwitchedOnAndOff()
        {
            PYDK_Asic_Arran_v01 detector = Get<PYDK_Asic_Arran_v01>(demo, "Detector");
            CheckBox lowPower = Get<CheckBox>(demo, "LowPower");
            // The first left click turns low power on and the box then offers "NORMAL  POWER",
            // with two spaces; the second turns it off.
            Click("LowPower_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.IsTrue(detector.GetLowPowerMode());
            Assert.AreEqual("NORMAL  POWER", lowPower.Text);
            Click("LowPower_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.IsFalse(detector.GetLowPowerMode());
        }

        [Test]
        public void DisconnectTellsTheHost()
        {
            bool? last = null;
            // Subscribed before the disconnect; last stays null if the event is never raised.
            demo.ConnectionChanged += c => last = c;
            // On Windows a menu item's Click runs while its menu is still open.
            Get<ToolStripMenuItem>(host, "deviceToolStripMenuItem").ShowDropDown();
            Pump(100);
            Assert.IsTrue(Get<ToolStripMenuItem>(demo, "disconnectMenu").Visible);
            // No message box means the handler showed no exception.
            Assert.AreEqual(0, AnswerDialogs(() => Click("disconnectMenu_Click"), null), "no exception shown");
            Pump(300);
            Assert.AreEqual(false, last);
            Assert.IsFalse(demo.Connected);
            Assert.IsTrue(Get<ToolStripMenuItem>(host, "connectToolStripMenuItem").Enabled);
            Assert.IsFalse(demo.Enabled, "no clicks without a board");
            Assert.IsNull(Get<PYDK_Asic_Arran_v01>(demo, "Detector"));
        }

        [Test]
        public void SaveToCsvCapturesUntilStopped()
        {
            string file = System.IO.Path.GetTempFileName();
            try
            {
                // The CSV dialog takes the temp file and OK, and the single message box expected
                // is the one showing the header.
                Assert.AreEqual(1, AnswerDialogs(() => Click("saveToolStripMenuItem_Click"), file), "the header is shown");
                Assert.IsTrue(WaitFor(() => Get<ToolStripStatusLabel>(demo, "statusWrite").Visible));
                Assert.IsTrue(demo.CsvWriter.isCapturing);
                Assert.AreEqual("Stop CSV Capture", Get<ToolStripMenuItem>(demo, "saveToolStripMenuItem").Text);
                Pump(300);

                // A second click while capturing stops the capture.
                Click("saveToolStripMenuItem_Click");
                Assert.IsFalse(demo.CsvWriter.isCapturing);
                Pump(200);
                string[] lines = System.IO.File.ReadAllLines(file);
                StringAssert.StartsWith("time ms,channel 1", lines[0]);
                Assert.Greater(lines.Length, 10);
                Pump(200);
                // The line count after a further pump must match the count taken after stopping,
                // so nothing more was written.
                Assert.AreEqual(lines.Length, System.IO.File.ReadAllLines(file).Length, "stopped");
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Test]
        public void ScopesSwitchBetweenFullAndNormalView()
        {
            // Both handlers set the private myFullView on all four scopes.
            Click("fullScreenScopeToolStripMenuItem_Click");
            for (int i = 0; i < 4; i++)
                Assert.IsTrue(Get<bool>(Get<OscilloscopeWindow>(demo, "Osc" + i), "myFullView"));
            Click("oscilloscopeNormalViewToolStripMenuItem_Click");
            for (int i = 0; i < 4; i++)
                Assert.IsFalse(Get<bool>(Get<OscilloscopeWindow>(demo, "Osc" + i), "myFullView"));
        }

        [Test]
        public void ALostLinkCanBeReconnected()
        {
            board.Stop();
            // The lost link raises one message box, closed while waiting up to 5 seconds for the
            // disconnect item to become unavailable.
            Assert.AreEqual(1, AnswerDialogs(() => WaitFor(() => !Get<ToolStripMenuItem>(demo, "disconnectMenu").Available, 5000), null), "Connection to sensor lost.");
            Assert.AreEqual("No Connection", Get<ToolStripStatusLabel>(demo, "label_status").Text);
            // The lost link is reported through ConnectionChanged, so the host offers Connect again.
            Assert.IsTrue(Get<ToolStripMenuItem>(host, "connectToolStripMenuItem").Enabled);
            Assert.IsFalse(demo.Enabled);

            // The stopped board is replaced in the field, so TearDown stops the new one.
            board = new BoardStandIn("arran", "gesture");
            Assert.AreEqual(1, demo.ConnectDevice(board.PortName));
            Assert.IsTrue(Get<CheckBox>(demo, "selectGesture").Enabled);
            Assert.IsTrue(Get<Button>(demo, "selectSleep").Enabled);
            Assert.IsTrue(Get<Button>(demo, "buttonDefaultsGes").Enabled);
        }

        /// <summary>
        /// Sets GestureDetected on the demo's algorithm by reflection, so the demo draws that
        /// gesture, then waits for it to be cleared back to 0.
        /// </summary>
        private void ShowGesture(ProtocolStructure.GID gesture)
        {
            // The algorithm reports through its state event, which re-enters on the UI thread.
            // Once the first window is learned, the live samples raise no events between passes.
            object algo = Get<object>(demo, "Algo");
            Assert.IsTrue(WaitFor(() => Get<bool>(algo, "Initialised"), 5000));
            algo.GetType().GetProperty("GestureDetected").SetValue(algo, (int)gesture, null);
            // The result is ignored: if the state is not cleared within 3 seconds, the caller's
            // arrow assertion runs anyway.
            WaitFor(() => (int)algo.GetType().GetProperty("GestureDetected").GetValue(algo, null) == 0);
        }

        /// <summary>
        /// Runs an action that opens modal dialogs and answers them from a timer, which keeps
        /// running in the dialogs' own message loop: the CSV dialog gets the file name and OK,
        /// a message box is closed. Returns the number of message boxes closed.
        /// </summary>
        private static int AnswerDialogs(Action action, string csvFile)
        {
            int messages = 0;
            using (new DialogAnswerer(null, delegate (Form form)
            {
                // The CSV dialog gets the file name and OK; answered forms return true, and other
                // forms return false and are left open.
                if (form is CSVDialogueFile)
                {
                    Get<TextBox>(form, "textBoxFile").Text = csvFile;
                    Get<Button>(form, "buttonOK").PerformClick();
                    return true;
                }
                // Message boxes are found by a type name containing "MessageBox"; each one closed
                // is counted.
                if (form.GetType().FullName.Contains("MessageBox"))
                {
                    messages++;
                    form.Close();
                    return true;
                }
                return false;
            }))
            {
                // Runs inside the using block, so the answerer is active while the action's modal
                // loops run; the short pump then lets late dialogs appear.
                action();
                Pump(100);
            }
            return messages;
        }

        private void Click(string handler, EventArgs e = null)
        {
            // The handler must be a non-public instance method of main_Pegasus, or GetMethod
            // returns null and the call throws; EventArgs.Empty is used when no arguments are
            // given.
            typeof(main_Pegasus).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(demo, new object[] { demo, e ?? EventArgs.Empty });
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        private static bool WaitFor(Func<bool> condition, int ms = 3000)
        {
            // Returns true at once if the condition already holds; otherwise it checks again after
            // each 10 ms pump and returns false once the time has passed.
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Pump(10);
            }
            return true;
        }

        private static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // A do-while, so the queue is pumped at least once even for 0 ms; the 5 ms sleeps keep
            // the loop from spinning.
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (sw.ElapsedMilliseconds < ms);
        }
    }
}
