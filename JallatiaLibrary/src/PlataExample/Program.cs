using System;
using System.Threading;

namespace Jallatia
	{
	/// <summary>
	/// Example of the Plata board driver PYDK_Asic_Plata_v01: connects to the board on the port
	/// given as the first argument, prints its product string, temperature and status registers,
	/// then the first frames of its stream.
	/// </summary>
	static class PlataExample
		{
		static int frameCount = 0;

		static int Main(string[] args)
			{
			if (args.Length < 1)
				{
				Console.WriteLine("usage: PlataExample.exe <port>");
				return 2;
				}
			PYDK_Asic_Plata_v01 plata = new PYDK_Asic_Plata_v01();
			plata.comPort = args[0];
			plata.addDelegate(printFrame);
			plata.startCapture();

			// startCapture returns before the board has answered.
			if (!plata.waitUntilDetectorStarted())
				{
				Console.WriteLine("No Plata board on " + args[0]);
				plata.stopCapture();
				return 1;
				}
			Console.WriteLine("Product: " + plata.productString);

			// Byte 0 of each register is the driver's flag: 1 once the board has answered.
			byte[] temp = plata.reg_Temp;
			Console.WriteLine("Temperature register: " + (temp[0] == 1 ? BitConverter.ToString(temp, 1) : "no answer"));
			byte[] status = plata.reg_Status;
			Console.WriteLine("Status register: " + (status[0] == 1 ? BitConverter.ToString(status, 1) : "no answer"));

			plata.enableStreamIrq();
			for (int i = 0; i < 100 && frameCount < 5; i++) Thread.Sleep(50);
			plata.disableStream();
			plata.stopCapture();
			return frameCount >= 5 ? 0 : 1;
			}

		// Runs on the capture thread: each frame is Int16[8,1], six values and two bytes.
		static void printFrame(Array data, DateTime time)
			{
			if (Interlocked.Increment(ref frameCount) > 5) return;
			Int16[,] frame = (Int16[,])data;
			string line = time.ToString("HH:mm:ss.fff") + " frame:";
			for (int i = 0; i < frame.GetLength(0); i++) line += " " + frame[i, 0];
			Console.WriteLine(line);
			}
		}
	}
