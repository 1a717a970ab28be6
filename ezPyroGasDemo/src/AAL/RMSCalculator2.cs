using System;
using System.Collections.Generic;

using Jallatia;

namespace AAL
{
	/// <summary>
	/// Rolling RMS of each channel over a window of whole emitter periods. Each input sample
	/// (a [rows, 1] array of shorts from the converter, rows 0 to NumChannels - 1 being the
	/// channels and row 8 the emitter flag) gives one output: an object[NumChannels + 2, 1]
	/// holding the channels' RMS as doubles, then the previous and the current emitter flag as
	/// bytes. The flags are bytes so that consumers taking every number they find (the
	/// calibration dialog) see only the RMS values.
	/// </summary>
	public class RMSCalculator2
	{
		public DataArrivedEvent inEvent;
		public DataArrivedEvent outEvent;

		// inEvent and SetSamplesPerEmitterPeriod run on the Detector thread, the other setters
		// on the UI thread.
		private object myLock = new object();
		private byte myNumChannels = 0;
		private short myWindowPeriods = 1;
		private ushort mySamplesPerPeriod = 0;
		private Queue<int>[] mySquares = new Queue<int>[0];
		private long[] mySums = new long[0];
		private short[] myEmitterStates = new short[2];

		public RMSCalculator2()
		{
			inEvent = new DataArrivedEvent(this.calculate);
		}

		/// <summary>
		/// The window is this many samples times the width in periods. 0, or no call yet,
		/// leaves a one-sample window until the first full period has been counted.
		/// </summary>
		public void SetSamplesPerEmitterPeriod(ushort samples)
		{
			lock (myLock) mySamplesPerPeriod = samples;
		}

		/// <summary>
		/// Starts every channel afresh. With 0 channels nothing is sent on.
		/// </summary>
		public void SetNumChannels(byte channels)
		{
			lock (myLock)
			{
				myNumChannels = channels;
				mySquares = new Queue<int>[channels];
				mySums = new long[channels];
				for (int c = 0; c < channels; c++)
					mySquares[c] = new Queue<int>();
			}
		}

		/// <summary>
		/// Width in emitter periods; the caller keeps it to 1 to 5.
		/// </summary>
		public void SetRMSWindowSize(short periods)
		{
			lock (myLock) myWindowPeriods = periods;
		}

		/// <summary>
		/// 0 gives the emitter flag of the sample before the last output, 1 that of the last
		/// output, so (0, 1) marks the first sample of an emitter period.
		/// </summary>
		public short EmitterStates(int i)
		{
			return myEmitterStates[i];
		}

		private void calculate(Array data, DateTime time)
		{
			short[,] input = (short[,])data;
			object[,] output;

			lock (myLock)
			{
				if (myNumChannels == 0)
					return;

				int window = myWindowPeriods * mySamplesPerPeriod;
				if (window < 1)
					window = 1;

				output = new object[myNumChannels + 2, 1];
				for (int c = 0; c < myNumChannels; c++)
				{
					// Squares of shorts fit an int and their sum a long, so the running sum never
					// drifts.
					int square = input[c, 0] * input[c, 0];
					mySquares[c].Enqueue(square);
					mySums[c] += square;
					// A window made narrower drops its oldest samples here.
					while (mySquares[c].Count > window)
						mySums[c] -= mySquares[c].Dequeue();
					output[c, 0] = Math.Sqrt((double)mySums[c] / mySquares[c].Count);
				}

				myEmitterStates[0] = myEmitterStates[1];
				myEmitterStates[1] = (short)(input.GetLength(0) > 8 && input[8, 0] == 1 ? 1 : 0);
				output[myNumChannels, 0] = (byte)myEmitterStates[0];
				output[myNumChannels + 1, 0] = (byte)myEmitterStates[1];
			}

			if (outEvent != null) outEvent(output, time);
		}
	}
}
