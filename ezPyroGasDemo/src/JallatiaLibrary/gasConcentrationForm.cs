using System;
using System.Windows.Forms;

using AAL;
using Jallatia;

namespace JallatiaLibrary
{
	/// <summary>
	/// Shows for each channel the rolling RMS, latched once per emitter period as the main
	/// window's labels are, and the gas concentration given by the Beer-Lambert coefficients in
	/// BeerLambertCoffsPropsDefinition. inEvent takes the Detector's raw frames on the Detector
	/// thread, so it only stores readings; timer1 shows them every 250 ms. The host does not
	/// unhook inEvent after Close, so the handler must never touch a control.
	/// </summary>
	public partial class gasConcentrationForm : Form
	{
		public DataArrivedEvent inEvent;

		ConvertSamples_Arran toShorts = new ConvertSamples_Arran();
		RMSCalculator2 toRMS = new RMSCalculator2();

		byte NumChannels;
		double[] displayRMS = new double[4];
		Label[] rmsLabels;
		Label[] gasLabels;

		/// <summary>
		/// emitterTimes holds ON time, OFF time and sample period, all in ms. Example: 50, 50
		/// and 10 give a window of 10 samples, one emitter period.
		/// </summary>
		public gasConcentrationForm(byte numChannels, short[] emitterTimes)
		{
			InitializeComponent();
			rmsLabels = new Label[] { rms0, rms1, rms2, rms3 };
			gasLabels = new Label[] { gas0, gas1, gas2, gas3 };

			NumChannels = numChannels;
			for (int i = NumChannels; i < 4; i++)
			{
				rmsLabels[i].Visible = false;
				gasLabels[i].Visible = false;
			}

			// The same conversion and RMS as the main window, so the readings match those the
			// calibration was made from.
			toShorts.setDivider = (uint)(ushort)emitterTimes[2];
			toRMS.SetNumChannels(numChannels);
			toRMS.SetSamplesPerEmitterPeriod((ushort)((emitterTimes[0] + emitterTimes[1]) / emitterTimes[2]));
			toShorts.outEvent += toRMS.inEvent;
			toRMS.outEvent += rmsUpdate;
			inEvent = new DataArrivedEvent(toShorts.inEvent);
		}

		/// <summary>
		/// The host leaves inEvent on the Detector after a Close, so the RMS behind it is cut off
		/// here; otherwise every view ever opened would go on computing it for each frame.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			toShorts.outEvent -= toRMS.inEvent;
			base.OnFormClosed(e);
		}

		private void rmsUpdate(Array data, DateTime time)
		{
			object[,] input = (object[,])data;

			// Latched on the first sample of each emitter period, as updateForRMS does.
			if (toRMS.EmitterStates(0) == 0 && toRMS.EmitterStates(1) == 1)
			{
				for (int i = 0; i < NumChannels; i++)
					displayRMS[i] = Convert.ToDouble(input[i, 0]);
			}
		}

		/// <summary>
		/// The inverse of FA = a * (1 - exp(-b * gas^c)) with FA = 1 - V / Vo. Example: a = 0.5,
		/// b = 0.01, c = 1, Vo = 1000 and V = 684 give FA = 0.316 and about 100 %. A reading at
		/// or past the 100 % point, or above Vo, has no finite answer and gives NaN or infinity.
		/// </summary>
		public static double gasConcentration(double v, double vo, double a, double b, double c)
		{
			double fa = 1 - v / vo;
			return Math.Pow(-Math.Log(1 - fa / a) / b, 1 / c);
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			double a = BeerLambertCoffsPropsDefinition.BeerCoff_a;
			double b = BeerLambertCoffsPropsDefinition.BeerCoff_b;
			double c = BeerLambertCoffsPropsDefinition.BeerCoff_c;
			double vo = BeerLambertCoffsPropsDefinition.BeerCoff_I0;
			// The inverse needs a, b, c and Vo all set; the defaults are 0.
			bool calibrated = a != 0 && b != 0 && c != 0 && vo != 0;

			if (calibrated)
				labelCalibration.Text = "a = " + a + ", b = " + b + ", c = " + c + ", Vo = " + vo;
			else
				labelCalibration.Text = "No calibration set: no gas concentration can be given.";

			for (int i = 0; i < NumChannels; i++)
			{
				rmsLabels[i].Text = "Channel " + i + " : " + displayRMS[i].ToString("0.00");
				if (!calibrated)
					gasLabels[i].Text = "Gas : --";
				else
				{
					double gas = gasConcentration(displayRMS[i], vo, a, b, c);
					if (double.IsNaN(gas) || double.IsInfinity(gas))
						gasLabels[i].Text = "Gas : out of calibrated range";
					else
						gasLabels[i].Text = "Gas : " + gas.ToString("0.00") + " %";
				}
			}
		}
	}
}
