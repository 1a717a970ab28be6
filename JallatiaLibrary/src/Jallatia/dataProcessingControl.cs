using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Jallatia
	{
	/// <summary>
	/// The CSV capture of the ezPyro demos. It takes the detector's raw frames and writes one
	/// file per quantity that CSVPropertiesDefinition selects, each named from the chosen file
	/// with a suffix before ".csv": the raw frames (_raw), the rolling RMS over one emitter
	/// period (_rms), and the RMS (_rmsPeriod) and peak-to-peak (_p2p) of each whole emitter
	/// period. At its time or sample limit it closes its files and sets finishedCSVWriting.
	/// No concentration file is written: the Beer-Lambert coefficients it needs are held by
	/// the gas demo itself, out of this library's reach.
	/// </summary>
	public class dataProcessingControl
		{
		private StreamWriter myRawFile;
		private StreamWriter myRMSFile;
		private StreamWriter myRMSPeriodFile;
		private StreamWriter myP2PFile;
		private char mySeperator = ',';
		// The quantities are worked out on the same converted samples the demos' scopes show.
		private ConvertSamples_Arran myConverter = new ConvertSamples_Arran();

		private int myNoChannels;
		private int mySamplesPerPeriod;
		// A limit of 0 means none: milliseconds when myIsTime, samples otherwise.
		private int myLimit;
		private bool myIsTime;
		private int myNoSamples = 0;
		private DateTime myFirstTime;
		// The time column of the frame being processed, in ms since the first frame.
		private double myTime;
		private volatile bool myFinished = false;

		// The last emitter period of every channel, for the rolling RMS.
		private double[,] myWindow;
		private double[] mySumSquares;
		private int myNext = 0;
		private int myHeld = 0;
		// The period being gathered for the per-period files.
		private double[] myPeriodSquares;
		private double[] myPeriodMin;
		private double[] myPeriodMax;
		private int myPeriodCount = 0;

		/// <summary>
		/// settings holds the emitter OFF time, the ON time and the sample period, all in ms.
		/// </summary>
		public dataProcessingControl(int numChannels, string fileName, int maxNoSamples, bool isTime, short[] settings)
			{
			myNoChannels = Math.Max(1, numChannels);
			myLimit = maxNoSamples;
			myIsTime = isTime;
			mySamplesPerPeriod = Math.Max(1, (settings[0] + settings[1]) / Math.Max((short)1, settings[2]));
			// A ',' decimal separator would clash with ',' between fields.
			if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
				mySeperator = ';';

			myWindow = new double[myNoChannels, mySamplesPerPeriod];
			mySumSquares = new double[myNoChannels];
			myPeriodSquares = new double[myNoChannels];
			myPeriodMin = new double[myNoChannels];
			myPeriodMax = new double[myNoChannels];
			myConverter.setDivider = (uint)Math.Max((short)1, settings[2]);
			myConverter.outEvent += addSample;

			try
				{
				if (CSVPropertiesDefinition.RawDataWrite)
					myRawFile = openFile(fileName, "_raw", new string[] { "channel 1", "channel 2", "channel 3", "channel 4",
						"unused", "unused", "unused", "frame count", "emitter" });
				if (CSVPropertiesDefinition.RMSRolling)
					myRMSFile = openFile(fileName, "_rms", channelNames("RMS"));
				if (CSVPropertiesDefinition.RMSPerPeriod)
					myRMSPeriodFile = openFile(fileName, "_rmsPeriod", channelNames("RMS per period"));
				if (CSVPropertiesDefinition.PeakToPeak)
					myP2PFile = openFile(fileName, "_p2p", channelNames("peak to peak"));
				}
			catch
				{
				closeAllFiles();
				throw;
				}
			}

		/// <summary>
		/// True once the limit has closed the files.
		/// </summary>
		public bool finishedCSVWriting
			{
			get { return myFinished; }
			}

		/// <summary>
		/// The detector's delegate, called on its capture thread with raw frames [rows, 1].
		/// </summary>
		public void inEvent(Array data, DateTime time)
			{
			lock (this)
				{
				if (myFinished)
					return;
				if (myNoSamples == 0)
					myFirstTime = time;
				myTime = Math.Round((time - myFirstTime).TotalMilliseconds);
				if (myIsTime && myLimit > 0 && myTime >= myLimit)
					{
					closeAllFiles();
					return;
					}
				if (myRawFile != null)
					{
					double[] raw = new double[data.GetLength(0)];
					for (int r = 0; r < raw.Length; r++)
						raw[r] = Convert.ToDouble(data.GetValue(r, 0));
					writeLine(myRawFile, myTime, raw);
					}
				// The converter calls addSample straight back, still inside this lock.
				myConverter.inEvent(data, time);
				myNoSamples++;
				if (!myIsTime && myLimit > 0 && myNoSamples >= myLimit)
					closeAllFiles();
				}
			}

		/// <summary>
		/// Closes every file. Safe to call again, and after the limit has closed them.
		/// </summary>
		public void closeAllFiles()
			{
			lock (this)
				{
				myFinished = true;
				foreach (StreamWriter file in new StreamWriter[] { myRawFile, myRMSFile, myRMSPeriodFile, myP2PFile })
					if (file != null)
						file.Close();
				myRawFile = myRMSFile = myRMSPeriodFile = myP2PFile = null;
				}
			}

		// Adds one converted sample of every channel to the rolling window and the current period.
		private void addSample(Array data, DateTime time)
			{
			int channels = Math.Min(myNoChannels, data.GetLength(0));
			double ms = myTime;
			double[] rms = new double[channels];
			if (myHeld < mySamplesPerPeriod)
				myHeld++;
			for (int c = 0; c < channels; c++)
				{
				double value = Convert.ToDouble(data.GetValue(c, 0));
				mySumSquares[c] += value * value - myWindow[c, myNext] * myWindow[c, myNext];
				myWindow[c, myNext] = value;
				rms[c] = Math.Sqrt(Math.Max(0, mySumSquares[c]) / myHeld);

				myPeriodSquares[c] += value * value;
				if (myPeriodCount == 0 || value < myPeriodMin[c])
					myPeriodMin[c] = value;
				if (myPeriodCount == 0 || value > myPeriodMax[c])
					myPeriodMax[c] = value;
				}
			myNext = (myNext + 1) % mySamplesPerPeriod;
			myPeriodCount++;
			if (myRMSFile != null)
				writeLine(myRMSFile, ms, rms);

			if (myPeriodCount == mySamplesPerPeriod)
				{
				double[] periodRMS = new double[channels];
				double[] peakToPeak = new double[channels];
				for (int c = 0; c < channels; c++)
					{
					periodRMS[c] = Math.Sqrt(myPeriodSquares[c] / myPeriodCount);
					peakToPeak[c] = myPeriodMax[c] - myPeriodMin[c];
					myPeriodSquares[c] = 0;
					}
				myPeriodCount = 0;
				if (myRMSPeriodFile != null)
					writeLine(myRMSPeriodFile, ms, periodRMS);
				if (myP2PFile != null)
					writeLine(myP2PFile, ms, peakToPeak);
				}
			}

		private string[] channelNames(string quantity)
			{
			string[] names = new string[myNoChannels];
			for (int c = 0; c < myNoChannels; c++)
				names[c] = quantity + " channel " + (c + 1);
			return names;
			}

		// The suffix goes before a ".csv" extension, or is followed by one.
		private StreamWriter openFile(string fileName, string suffix, string[] columns)
			{
			string name = fileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ?
				fileName.Insert(fileName.Length - 4, suffix) :
				fileName + suffix + ".csv";
			StreamWriter file = new StreamWriter(name);
			file.WriteLine("time ms" + mySeperator + String.Join(mySeperator.ToString(), columns));
			return file;
			}

		private void writeLine(StreamWriter file, double ms, double[] values)
			{
			StringBuilder line = new StringBuilder(ms.ToString());
			foreach (double value in values)
				{
				line.Append(mySeperator);
				line.Append(Math.Round(value, 2).ToString());
				}
			file.WriteLine(line.ToString());
			}
		}
	}
