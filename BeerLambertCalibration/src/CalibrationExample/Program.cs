using System;
using System.Threading;
using System.Windows.Forms;

using AAL;
using Jallatia;

namespace CalibrationExample
{
	/// <summary>
	/// Opens the Beer Lambert calibration dialog the way a host does. The gas demo's window is
	/// the dialog's linker and receives the coefficients through newCoefficients; the dialog is
	/// fed the rolling RMS of the ezPyro board on the port given, e.g. /dev/ttyUSB3.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			ezPyroGasDemo demo = new ezPyroGasDemo();

			// The connect sequence of the gas demo, with its 50 ms ON and 50 ms OFF emitter.
			PYDK_Asic_Arran_v01 Detector = new PYDK_Asic_Arran_v01();
			Detector.comPort = args[0];
			Detector.startCapture();
			if (!Detector.waitUntilDetectorStarted())
			{
				Console.WriteLine("No board answers on " + args[0]);
				Detector.stopCapture();
				return;
			}
			if (Detector.NumberOfValidBoards == 0)
			{
				byte[] command = new byte[] { 0x03, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00 };
				Detector.SetBoardArraySize(2);
				Detector.AddBoards(0x70, 2, 2, command);
				Detector.AddBoards(0x40, 4, 2, command);
			}
			Detector.Configure();
			Detector.SetEmitterTimings(50, 50);
			Detector.SetEmitterState(2);
			Detector.SetChannelActiveState(0, true);
			Detector.SetChannelActiveState(1, true);

			// Detector -> toShorts -> toRMS -> dialog, a window of one emitter period.
			ConvertSamples_Arran toShorts = new ConvertSamples_Arran();
			toShorts.setDivider = (uint)(ushort)Detector.SamplingPeriod;
			RMSCalculator2 toRMS = new RMSCalculator2();
			toRMS.SetNumChannels(2);
			toRMS.SetSamplesPerEmitterPeriod((ushort)(100 / Detector.SamplingPeriod));
			toShorts.outEvent += toRMS.inEvent;
			Detector.addDelegate(toShorts.inEvent);

			beerLamberCoffs dialog = new beerLamberCoffs(demo);
			toRMS.outEvent += dialog.inEvent;
			dialog.ShowDialog();

			// The dialog cannot unhook itself, so its opener does.
			toRMS.outEvent -= dialog.inEvent;
			Detector.removeDelegate(toShorts.inEvent);
			Detector.SetEmitterState(0);
			Detector.stopCapture();

			for (int ch = 0; ch < 4; ch++)
				Console.WriteLine("Channel " + ch + " : a=" + demo.Coeffs[ch][0] + " b=" + demo.Coeffs[ch][1]
					+ " c=" + demo.Coeffs[ch][2] + " Vo=" + demo.Coeffs[ch][3]);
		}
	}
}
