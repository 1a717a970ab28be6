/*
 * Modal lets a test answer a modal dialog. A timer is started before the code that opens the
 * dialog, ticks every 50 ms inside that dialog's own message loop, finds a visible form by
 * caption, stops, and hands the form to the test's action. The tests build beerLamberCoffs either
 * with no owner or with an ezPyroGasDemo. Readings are fed through inEvent in the four-row shape
 * RMSCalculator2 sends, and the dialog's private handlers are called by name, as its buttons
 * would. The checks cover the row list, the fitted coefficient labels, the saved and reopened
 * file, and the coefficients handed to the demo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

using Jallatia;
using JallatiaLibrary;
using static WindowTests.WindowDriver;

namespace GasTests
	{
	/// <summary>
	/// Answers a modal dialog from a timer that runs inside its message loop.
	/// </summary>
	static class Modal
		{
		public static void Answer(string caption, Action<Form> act, Action open)
			{
			Timer t = new Timer();
			// The timer stays idle until a modal loop pumps messages; the 50 ms interval sets how
			// often it looks for the dialog.
			t.Interval = 50;
			t.Tick += delegate
				{
				// Scans a copy of the open forms, so forms opened or closed by the action do not
				// disturb the loop.
				foreach (Form f in new List<Form>(forms()))
					if (f.Text == caption && f.Visible)
						{
						// The timer is stopped before the action, so a nested dialog opened by the
						// action is not handed to the action a second time.
						t.Stop();
						act(f);
						return;
						}
				};
			t.Start();
			// open must show the dialog; the timer only fires while the ShowDialog loop runs. The
			// finally block keeps the timer from outliving the call.
			try { open(); }
			finally { t.Stop(); t.Dispose(); }
			}

		static IEnumerable<Form> forms()
			{
			foreach (Form f in Application.OpenForms) yield return f;
			}

		public static T Find<T>(Control parent, Predicate<T> match) where T : Control
			{
			foreach (Control c in parent.Controls)
				{
				T t = c as T;
				// An exact type match, so subclasses of T are passed over; the first match in
				// depth-first order wins.
				if (t != null && c.GetType() == typeof(T) && match(t)) return t;
				T inner = Find<T>(c, match);
				if (inner != null) return inner;
				}
			return null;
			}

		public static void Click(Form f, string buttonText)
			{
			Find<Button>(f, b => b.Text == buttonText).PerformClick();
			}
		}

	/// <summary>
	/// The Beer Lambert calibration dialog, driven through its own handlers as its buttons do.
	/// </summary>
	[TestFixture]
	public class CalibrationDialogTests
		{
		internal static void Call(object o, string name)
			{
			// The handler gets the object itself as sender and empty event args.
			o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
			}

		// The reading arrives as the RMS calculator sends it, the timer shows it, then Add.
		static void addRow(beerLamberCoffs dialog, string gas, double vrms, double vref = 0)
			{
			// Row 0 is the measured RMS and row 1 the reference, followed by the two emitter
			// bytes, as RMSCalculator2 sends them; the tick then moves the reading into the dialog
			// before Add.
			dialog.inEvent(new object[,] { { vrms }, { vref }, { (byte)0 }, { (byte)1 } }, DateTime.Now);
			Call(dialog, "timer1_Tick");
			Get<TextBox>(dialog, "userGas").Text = gas;
			Call(dialog, "listAdd_Click");
			}

		static List<string> rows(beerLamberCoffs dialog)
			{
			List<string> list = new List<string>();
			foreach (ListViewItem item in Get<ListView>(dialog, "listView1").Items)
				list.Add(item.SubItems[0].Text + "/" + item.SubItems[1].Text);
			return list;
			}

		[Test]
		public void AddDeleteAndClearRows()
			{
			beerLamberCoffs dialog = new beerLamberCoffs(null);
			addRow(dialog, "50", 1500);
			addRow(dialog, "0", 2000);
			addRow(dialog, "150", 900);
			addRow(dialog, "abc", 900);
			addRow(dialog, "100", 1200);
			// Rows are kept in gas order; "150" and "abc" give no row.
			CollectionAssert.AreEqual(new string[] { "0/2000", "50/1500", "100/1200" }, rows(dialog), "in gas order, out-of-range ignored");
			// The channel selector stays locked while the list holds rows, and is unlocked again
			// after Clear.
			Assert.IsFalse(Get<ComboBox>(dialog, "selCh").Enabled);

			ListView list = Get<ListView>(dialog, "listView1");
			// Selection needs the dialog on screen.
			dialog.Show();
			// After sorting, index 1 is the "50/1500" row.
			list.Items[1].Selected = true;
			Call(dialog, "listDel_Click");
			CollectionAssert.AreEqual(new string[] { "0/2000", "100/1200" }, rows(dialog));

			Modal.Answer("Clear all data?", f => Modal.Click(f, "OK"), () => Call(dialog, "listClr_Click"));
			Assert.AreEqual(0, list.Items.Count);
			Assert.IsTrue(Get<ComboBox>(dialog, "selCh").Enabled);
			dialog.Dispose();
			}

		[Test]
		public void CalculateRefusesFewerThanFiveRows()
			{
			beerLamberCoffs dialog = new beerLamberCoffs(null);
			addRow(dialog, "0", 2000);
			addRow(dialog, "50", 1500);
			addRow(dialog, "100", 1200);
			bool refused = false;
			// With only three rows Calculate shows an "Error!" box; the action notes that and
			// presses OK.
			Modal.Answer("Error!", f => { refused = true; Modal.Click(f, "OK"); }, () => Call(dialog, "buttonCalculate_Click"));
			Assert.IsTrue(refused);
			// After a refusal the coefficient label keeps its initial "0.0".
			Assert.AreEqual("0.0", Get<Label>(dialog, "newA").Text);
			dialog.Dispose();
			}

		[Test]
		public void CoefficientFitOnRowsFromKnownABC()
			{
			double a = 0.6, b = 0.8, c = 0.5, vo = 2000;
			beerLamberCoffs dialog = new beerLamberCoffs(null);
			double[] gas = { 0, 10, 20, 40, 60, 80, 100 };
			foreach (double g in gas)
				addRow(dialog, g.ToString(), vo * (1 - a * (1 - Math.Exp(-b * Math.Pow(g, c)))));
			Call(dialog, "buttonCalculate_Click");

			double fitA = Convert.ToDouble(Get<Label>(dialog, "newA").Text);
			double fitB = Convert.ToDouble(Get<Label>(dialog, "newB").Text);
			double fitC = Convert.ToDouble(Get<Label>(dialog, "newC").Text);
			Assert.AreEqual(vo, Convert.ToDouble(Get<Label>(dialog, "newVo").Text), 1e-6);
			// a is pinned to the FA at 100 %, which lies just under the true a.
			Assert.AreEqual(a * (1 - Math.Exp(-b * Math.Pow(100, c))), fitA, 1e-6);
			Assert.AreEqual(b, fitB, 0.02);
			Assert.AreEqual(c, fitC, 0.02);
			dialog.Dispose();

			// With channel 1 as reference, a source that weakens from row to row weakens both
			// channels alike, and the fit is the same.
			dialog = new beerLamberCoffs(null);
			// Index 2 picks channel 1 as the reference, so each row's second value becomes the
			// divisor.
			Get<ComboBox>(dialog, "selRef").SelectedIndex = 2;
			for (int i = 0; i < gas.Length; i++)
				{
				double source = 1 - 0.05 * i;
				// The source factor falls by 0.05 per row, down to 0.7 at gas 100, and scales both
				// values, so their ratio matches the first fit.
				addRow(dialog, gas[i].ToString(), source * vo * (1 - a * (1 - Math.Exp(-b * Math.Pow(gas[i], c)))), source * 1000);
				}
			Call(dialog, "buttonCalculate_Click");
			Assert.AreEqual(fitA, Convert.ToDouble(Get<Label>(dialog, "newA").Text), 1e-6);
			Assert.AreEqual(b, Convert.ToDouble(Get<Label>(dialog, "newB").Text), 0.02);
			dialog.Dispose();
			}

		[Test]
		public void CalibrationFileSavedAndOpenedAndMerged()
			{
			string path = Path.Combine(Path.GetTempPath(), "gas-" + Guid.NewGuid().ToString("N") + ".csv");
			beerLamberCoffs dialog = new beerLamberCoffs(null);
			addRow(dialog, "0", 2000);
			addRow(dialog, "100", 1200);
			try
				{
				Modal.Answer("Save As", f =>
					{
					// In the Save As dialog the file name is taken to be the combo whose text is
					// still empty.
					Modal.Find<ComboBox>(f, cb => cb.Text == "").Text = path;
					Modal.Click(f, "Save");
					}, () => Call(dialog, "buttonSave_Click"));
				string[] lines = File.ReadAllLines(path);
				Assert.AreEqual("Calibration measurements for PYDK_TO gas sensor", lines[0]);
				// Two rows give five lines in the file, the first being the title.
				Assert.AreEqual(5, lines.Length);

				addRow(dialog, "50", 1500);
				open(dialog, path, false);
				// Opening without merge drops the "50" row added after the save.
				CollectionAssert.AreEqual(new string[] { "0/2000", "100/1200" }, rows(dialog), "replaced");
				open(dialog, path, true);
				// Merging keeps the current rows and the file's rows, duplicates included, sorted
				// by gas.
				CollectionAssert.AreEqual(new string[] { "0/2000", "0/2000", "100/1200", "100/1200" }, rows(dialog), "merged");
				}
			finally
				{
				File.Delete(path);
				dialog.Dispose();
				}
			}

		static void open(beerLamberCoffs dialog, string path, bool merge)
			{
			Modal.Answer("Open Calibration File", f =>
				{
				// The open dialog is filled through its first text box and first check box.
				Modal.Find<TextBox>(f, t => true).Text = path;
				Modal.Find<CheckBox>(f, cb => true).Checked = merge;
				Modal.Click(f, "Open");
				}, () => Call(dialog, "buttonOpen_Click"));
			}

		[Test]
		public void SaveAndCloseHandsCoefficientsToTheGasDemo()
			{
			ezPyroGasDemo demo = new ezPyroGasDemo();
			beerLamberCoffs dialog = new beerLamberCoffs(demo);
			bool refused = false;
			// Before anything is calculated, Close shows "Error" and the test records it.
			Modal.Answer("Error", f => { refused = true; Modal.Click(f, "OK"); }, () => Call(dialog, "buttonClose_Click"));
			Assert.IsTrue(refused, "nothing calculated yet");

			// Index 1 sends the coefficients to demo.Coeffs[1]; channel 0 keeps its zeros.
			Get<ComboBox>(dialog, "selCh").SelectedIndex = 1;
			Get<Label>(dialog, "newA").Text = "0.5";
			Get<Label>(dialog, "newB").Text = "0.01";
			Get<Label>(dialog, "newC").Text = "0.75";
			Get<Label>(dialog, "newVo").Text = "2000";
			Call(dialog, "buttonClose_Click");
			CollectionAssert.AreEqual(new float[] { 0.5f, 0.01f, 0.75f, 2000f }, demo.Coeffs[1]);
			CollectionAssert.AreEqual(new float[] { 0, 0, 0, 0 }, demo.Coeffs[0]);
			// Close also sets the static BeerCoff_c, which then stays at 0.75 for the rest of the
			// process.
			Assert.AreEqual(0.75, BeerLambertCoffsPropsDefinition.BeerCoff_c);
			dialog.Dispose();
			demo.Dispose();
			}
		}
	}
