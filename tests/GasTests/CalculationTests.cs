using System;
using System.Collections.Generic;
using System.Reflection;
using NUnit.Framework;

using AAL;
using Jallatia;
using JallatiaLibrary;

namespace GasTests
	{
	/// <summary>
	/// The rolling RMS the gas demo shows, and the concentration the view derives from it.
	/// </summary>
	[TestFixture]
	public class CalculationTests
		{
		// One emitter period of 10 samples: ON for the first 5 (row 8 = 1), a sine of amplitude
		// 1000 on channel 0 and a square wave of +-600 that follows the emitter on channel 1.
		static short[,] sample(int n, double scale)
			{
			short[,] s = new short[9, 1];
			int phase = n % 10;
			s[0, 0] = (short)Math.Round(scale * 1000 * Math.Sin(2 * Math.PI * phase / 10));
			s[1, 0] = (short)(phase < 5 ? 600 * scale : -600 * scale);
			s[8, 0] = (short)(phase < 5 ? 1 : 0);
			return s;
			}

		static List<object[,]> run(RMSCalculator2 rms, int from, int count, double scale, List<int> edges)
			{
			List<object[,]> outputs = new List<object[,]>();
			rms.outEvent = delegate(Array data, DateTime time)
				{
				outputs.Add((object[,])data);
				if (rms.EmitterStates(0) == 0 && rms.EmitterStates(1) == 1) edges.Add(outputs.Count - 1 + from);
				};
			for (int n = from; n < from + count; n++)
				rms.inEvent(sample(n, scale), DateTime.Now);
			return outputs;
			}

		[Test]
		public void RollingRMSOfEmitterModulatedSignal()
			{
			RMSCalculator2 rms = new RMSCalculator2();
			rms.SetNumChannels(2);
			rms.SetSamplesPerEmitterPeriod(10);
			List<int> edges = new List<int>();
			List<object[,]> outputs = run(rms, 0, 40, 1, edges);

			Assert.AreEqual(40, outputs.Count, "one output per sample");
			object[,] last = outputs[39];
			Assert.AreEqual(4, last.GetLength(0), "two channels and two emitter rows");
			// A whole period of a sine gives amplitude / sqrt(2), a square wave its amplitude.
			Assert.AreEqual(1000 / Math.Sqrt(2), (double)last[0, 0], 1.0);
			Assert.AreEqual(600.0, (double)last[1, 0], 1e-9);
			// The emitter rows are bytes, so the calibration dialog reads only the two RMS values.
			Assert.IsInstanceOf<byte>(last[2, 0]);
			// (0, 1) once per period, on its first sample (the first sample counts as an edge).
			CollectionAssert.AreEqual(new int[] { 0, 10, 20, 30 }, edges);
			}

		[Test]
		public void RMSWidthIsInEmitterPeriods()
			{
			RMSCalculator2 rms = new RMSCalculator2();
			rms.SetNumChannels(2);
			rms.SetSamplesPerEmitterPeriod(10);
			rms.SetRMSWindowSize(2);
			List<int> edges = new List<int>();
			run(rms, 0, 30, 1, edges);
			// One period at double amplitude: half of the 20-sample window holds 600, half 1200.
			List<object[,]> outputs = run(rms, 30, 10, 2, edges);
			Assert.AreEqual(Math.Sqrt((600.0 * 600 + 1200.0 * 1200) / 2), (double)outputs[9][1, 0], 1e-6);

			// Narrowed back to one period the window holds only the new samples.
			rms.SetRMSWindowSize(1);
			outputs = run(rms, 40, 1, 2, edges);
			Assert.AreEqual(1200.0, (double)outputs[0][1, 0], 1e-6);
			}

		[Test]
		public void NoChannelsAfterDisconnectSendsNothing()
			{
			RMSCalculator2 rms = new RMSCalculator2();
			rms.SetNumChannels(2);
			rms.SetNumChannels(0);
			List<object[,]> outputs = run(rms, 0, 5, 1, new List<int>());
			Assert.AreEqual(0, outputs.Count);
			}

		[Test]
		public void ConcentrationInvertsTheDialogModel()
			{
			// The dialog's own model: getErr with one point and a measured FA of 0 returns the
			// model's FA at that gas level.
			beerLamberCoffs dialog = new beerLamberCoffs(null);
			MethodInfo getErr = typeof(beerLamberCoffs).GetMethod("getErr", BindingFlags.NonPublic | BindingFlags.Instance);
			double a = 0.5, b = 0.01, c = 1, vo = 2000;
			foreach (double gas in new double[] { 5, 37, 100 })
				{
				double fa = (double)getErr.Invoke(dialog, new object[] { a, b, c, new double[] { gas }, new double[] { 0 } });
				double v = vo * (1 - fa);
				Assert.AreEqual(gas, gasConcentrationForm.gasConcentration(v, vo, a, b, c), 1e-9);
				}
			// The dialog's example: FA = 0.316 is 100 %.
			Assert.AreEqual(100, gasConcentrationForm.gasConcentration(vo * (1 - 0.316), vo, a, b, c), 0.1);
			dialog.Dispose();
			}
		}
	}
