/*
 * Drives the ezPyroGasDemo window against a BoardStandIn on a free port that sends a gas signal,
 * calling the window's private handlers by name. SetUp opens the board, shows the window and
 * connects by clicking the port entry the window's scan put in its connect menu, and TearDown
 * closes both, so no state carries between tests except static CSV settings. Between steps the
 * tests pump the message loop so the window's timers read samples and refresh the labels the
 * assertions parse. Dialogs a handler opens are answered in a Modal.Answer callback, which
 * inspects and clicks the dialog before control returns to the test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

using BoardTests;
using Jallatia;
using JallatiaLibrary;
using static WindowTests.WindowDriver;

namespace GasTests
	{
	/// <summary>
	/// The gas demo's jobs against the ezPyro stand-in with its gas signal, each from a fresh
	/// scan and connect, through the window's own handlers.
	/// </summary>
	[TestFixture]
	public class GasDemoTests
		{
		/// <summary>
		/// Replaced in every SetUp and nulled in TearDown, so each test starts from a new board and
		/// window.
		/// </summary>
		BoardStandIn myBoard;
		ezPyroGasDemo myDemo;

		static void Call(object o, string name)
			{
			CalibrationDialogTests.Call(o, name);
			}

		// Runs the window's timers and event handlers for a while, as its message loop would.
		static void pump(int ms)
			{
			// The condition never holds, so this always runs for the full time given.
			PumpUntil(() => false, ms);
			}

		/// <summary>
		/// Matching the port name plus a space keeps a board on ttyUSB1 from taking an item for
		/// ttyUSB10. Returns null when the scan did not list the port.
		/// </summary>
		ToolStripItem portItem(BoardStandIn board)
			{
			foreach (ToolStripItem item in Get<ToolStripMenuItem>(myDemo, "connectToolStripMenuItem").DropDownItems)
				if (item.Text.StartsWith(board.PortName + " ")) return item;
			return null;
			}

		/// <summary>
		/// Goes through the drop-down's ItemClicked handler with the window as sender, rather than
		/// the item's own Click.
		/// </summary>
		void click(ToolStripItem item)
			{
			typeof(ezPyroGasDemo).GetMethod("connectToolStripMenuItemDropDownItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(myDemo, new object[] { myDemo, new ToolStripItemClickedEventArgs(item) });
			}

		[SetUp]
		public void ScanAndConnect()
			{
			// The board must exist before the window is shown, because connect looks for its port
			// among the menu items right after Show, with no rescan.
			myBoard = BoardStandIn.OnFreeTtyUsb("arran", "gas");
			myDemo = new ezPyroGasDemo();
			myDemo.Show();
			connect();
			}

		/// <summary>
		/// Also used after a disconnect and rescan; it fails unless the port is listed, its entry
		/// names a sensor, and the status label then reports a connection.
		/// </summary>
		void connect()
			{
			ToolStripItem item = portItem(myBoard);
			Assert.IsNotNull(item, "the scan lists the stand-in");
			StringAssert.Contains(": Sensor ", item.Text);
			click(item);
			StringAssert.StartsWith("Connected to : ", Get<Label>(myDemo, "labelStatus").Text);
			}

		[TearDown]
		public void Close()
			{
			// Either field may be null if SetUp failed part way; the window is closed before the
			// board is disposed.
			if (myDemo != null) myDemo.Close();
			if (myBoard != null) myBoard.Dispose();
			myDemo = null;
			myBoard = null;
			}

		[Test]
		public void LiveRMSLabelsFollowTheGasSignal()
			{
			pump(1500);
			string text = Get<Label>(myDemo, "msch1").Text;
			StringAssert.StartsWith("Channel 0 : ", text);
			// Substring(12) skips the 12 characters of "Channel 0 : ", leaving the RMS number.
			Assert.Greater(Convert.ToDouble(text.Substring(12)), 0);
			}

		double rms0()
			{
			return Convert.ToDouble(Get<Label>(myDemo, "msch1").Text.Substring(12));
			}

		[Test]
		public void GainChangesTheSignal()
			{
			pump(1000);
			double before = rms0();
			// 16 to 64 on channel 0.
			Get<ComboBox>(myDemo, "set_gain0").SelectedIndex = 6;
			pump(1000);
			// A gain of 16 to 64 is a factor of 4; asking for more than 2.5 leaves margin for the
			// signal's own variation.
			Assert.Greater(rms0(), 2.5 * before);
			}

		[Test]
		public void CSVOptionsAndCaptureWriteTheChosenFiles()
			{
			string name = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gas-" + Guid.NewGuid().ToString("N") + ".csv");
			// Clearing "Raw data" is what leaves a single file to count below.
			Modal.Answer("CSV File Options", f =>
				{
				Modal.Find<CheckBox>(f, c => c.Text == "Raw data").Checked = false;
				Modal.Click(f, "OK");
				}, () => Call(myDemo, "cSVFileOptionsToolStripMenuItem_Click"));
			// RawDataWrite is static and outlives this test, so the finally block sets it back.
			Assert.IsFalse(CSVPropertiesDefinition.RawDataWrite);
			try
				{
				Modal.Answer("Save to CSV", f =>
					{
					Modal.Find<TextBox>(f, t => true).Text = name;
					Modal.Click(f, "OK");
					}, () => Call(myDemo, "saveToCSVToolStripMenuItemClick"));
				pump(1000);
				// The first call opened the dialog and began the capture; this second call, with
				// no dialog answered, is expected to end it before the files are counted.
				Call(myDemo, "saveToCSVToolStripMenuItemClick");
				string dir = System.IO.Path.GetDirectoryName(name);
				string stem = System.IO.Path.GetFileNameWithoutExtension(name);
				// Files are matched by the stem plus any suffix, so written names that extend the
				// chosen one are still found and later deleted.
				string[] files = System.IO.Directory.GetFiles(dir, stem + "*");
				Assert.AreEqual(1, files.Length, "only the rolling RMS file");
				Assert.Greater(System.IO.File.ReadAllLines(files[0]).Length, 10);
				}
			finally
				{
				CSVPropertiesDefinition.RawDataWrite = true;
				foreach (string f in System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(name), System.IO.Path.GetFileNameWithoutExtension(name) + "*"))
					System.IO.File.Delete(f);
				}
			}

		[Test]
		public void ConcentrationViewShowsRMSAndGas()
			{
			// Set inside the dialog callback and asserted only after the dialog is closed.
			string noCalibration = null, gas = null, rms = null;
			Modal.Answer("Gas Concentration", f =>
				{
				pump(1000);
				noCalibration = Modal.Find<Label>(f, l => l.Name == "labelCalibration").Text;
				// The coefficients as the calibration dialog hands them back, with Vo such that FA
				// = 1 - V / Vo is 0.25: (-ln(1 - 0.25 / 0.9) / 0.01)^(1 / 1) = 32.5 %. The gas share
				// of the stand-in drifts, and a = 0.9 keeps the next reading in range.
				double v = Convert.ToDouble(Modal.Find<Label>(f, l => l.Name == "rms0").Text.Substring(12));
				myDemo.newCoefficients(0, 0.9, 0.01, 1, v / 0.75);
				pump(300);
				gas = Modal.Find<Label>(f, l => l.Name == "gas0").Text;
				rms = Modal.Find<Label>(f, l => l.Name == "rms0").Text;
				Modal.Click(f, "Close");
				}, () => Call(myDemo, "concentrationViewToolStripMenuItem_Click"));
			// Read before newCoefficients, so the view still has no calibration.
			StringAssert.StartsWith("No calibration", noCalibration);
			Assert.Greater(Convert.ToDouble(rms.Substring(12)), 0);
			StringAssert.StartsWith("Gas : ", gas);
			StringAssert.EndsWith(" %", gas);
			}

		[Test]
		public void EmitterTimesSetThePeriodTheRMSUses()
			{
			// Read before the timings change; the expected counts divide by it.
			short period = Get<PYDK_Asic_Arran_v01>(myDemo, "Detector").SamplingPeriod;
			Get<TextBox>(myDemo, "EmitterONTime").Text = "150";
			Call(myDemo, "downloadTimingsClick");
			pump(1500);
			// Samples between rising edges of the board's emitter flag.
			Assert.AreEqual((150 + 50) / period, myDemo.SamplesPerEmitterPeriod, 1);

			// A reconnect sends the held timings again, not the first defaults.
			Call(myDemo, "disconnectToolStripMenuItemClick");
			Call(myDemo, "rescanPortsToolStripMenuItemClick");
			connect();
			pump(1500);
			Assert.AreEqual("150", Get<TextBox>(myDemo, "EmitterONTime").Text);
			Assert.AreEqual((150 + 50) / period, myDemo.SamplesPerEmitterPeriod, 1);
			}

		[Test]
		public void RMSWidthOutOfRangeIsRefused()
			{
			Get<TextBox>(myDemo, "set_filter").Text = "6";
			bool refused = false;
			// "6" is expected to be refused with an Error dialog, and the window size to stay at
			// 1.
			Modal.Answer("Error", f => { refused = true; Modal.Click(f, "OK"); }, () => Call(myDemo, "setFilterLeave"));
			Assert.IsTrue(refused);
			Assert.AreEqual(1, myDemo.rmsWindowSize);
			}

		[Test]
		public void DisconnectUnhooksAndRescanListsTheBoardAgain()
			{
			Call(myDemo, "disconnectToolStripMenuItemClick");
			Assert.AreEqual("No connection", Get<Label>(myDemo, "labelStatus").Text);
			Call(myDemo, "rescanPortsToolStripMenuItemClick");
			Assert.IsNotNull(portItem(myBoard));
			}

		[Test, Timeout(60000)]
		public void ScanLeavesOutABoardOfUnknownType()
			{
			Call(myDemo, "disconnectToolStripMenuItemClick");
			// The timeout covers the scan's retries on the board of unknown type.
			using (BoardStandIn blank = BoardStandIn.OnFreeTtyUsb("arran", "blank"))
				{
				bool failed = false;
				Modal.Answer("", f => { failed = true; Modal.Click(f, "OK"); }, () => Call(myDemo, "rescanPortsToolStripMenuItemClick"));
				Assert.IsTrue(failed, "the scan gives up on the ???? type after its retries");
				// The blank board is listed but unavailable; portItem must find it or this throws.
				Assert.IsFalse(portItem(blank).Available);
				Assert.IsTrue(portItem(myBoard).Available);
				}
			}

		[Test, Timeout(60000)]
		public void ConnectMarksThePortChosenAndAnIncompatibleBoardIsNoLostLink()
			{
			Call(myDemo, "disconnectToolStripMenuItemClick");
			using (BoardStandIn second = BoardStandIn.OnFreeTtyUsb("arran", "gas"))
			using (BoardStandIn flame = BoardStandIn.OnFreeTtyUsb("arran", "flame"))
				{
				Call(myDemo, "rescanPortsToolStripMenuItemClick");
				// The gas demo does not configure a flame board.
				click(portItem(flame));
				int lost = 0;
				// Counts any Error dialog raised while the refused connection settles.
				using (new WindowTests.DialogAnswerer(null, delegate (Form f)
					{
					if (f.Text != "Error") return false;
					lost++;
					f.Close();
					return true;
					}))
					pump(1000);
				Assert.AreEqual(0, lost, "no lost link reported");
				Assert.IsNull(Get<PYDK_Asic_Arran_v01>(myDemo, "Detector"));

				// The item the scan made last is not the one chosen.
				ToolStripItem chosen = portItem(myBoard), other = portItem(second);
				// When myBoard's entry is the one held in the window's Ports field, the second
				// board's entry is chosen instead.
				if (chosen == Get<ToolStripMenuItem>(myDemo, "Ports"))
					{
					chosen = other;
					other = portItem(myBoard);
					}
				click(chosen);
				Assert.IsFalse(chosen.Enabled);
				Assert.IsTrue(other.Enabled);
				}
			}

		[Test]
		public void LostConnectionIsReported()
			{
			pump(500);
			myBoard.Stop();
			bool reported = false;
			// The lost-link Error dialog is expected to open while pumping.
			Modal.Answer("Error", f => { reported = true; Modal.Click(f, "OK"); }, () => pump(3000));
			Assert.IsTrue(reported);
			Assert.IsNull(Get<PYDK_Asic_Arran_v01>(myDemo, "Detector"));
			}
		}
	}
