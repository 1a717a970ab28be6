using System;

namespace Jallatia
	{
	/// <summary>
	/// A moving average over the last noSamples frames, row by row. One frame comes out for
	/// every frame in, as short[rows, samples], so the rate monitor behind it still sees the
	/// detector's frame rate.
	/// </summary>
	public class TimeLowPassFilter
		{
		public DataArrivedEvent outEvent;

		private int myNoSamples = 8;
		// One ring of the latest samples per row, and their running sums.
		private int[,] myHistory;
		private long[] mySums;
		private int myNext = 0;
		private int myHeld = 0;

		/// <summary>
		/// The filter length. A new length restarts the average.
		/// </summary>
		public int noSamples
			{
			get { return myNoSamples; }
			set
				{
				lock (this)
					{
					myNoSamples = Math.Max(1, value);
					myHistory = null;
					}
				}
			}

		public void inEvent(Array data, DateTime time)
			{
			short[,] output;
			lock (this)
				{
				int rows = data.GetLength(0);
				int samples = data.GetLength(1);
				if (myHistory == null || myHistory.GetLength(0) != rows)
					{
					myHistory = new int[rows, myNoSamples];
					mySums = new long[rows];
					myNext = 0;
					myHeld = 0;
					}
				output = new short[rows, samples];
				for (int s = 0; s < samples; s++)
					{
					if (myHeld < myNoSamples)
						myHeld++;
					for (int r = 0; r < rows; r++)
						{
						int value = Convert.ToInt32(data.GetValue(r, s));
						mySums[r] += value - myHistory[r, myNext];
						myHistory[r, myNext] = value;
						output[r, s] = (short)Math.Round((double)mySums[r] / myHeld);
						}
					myNext = (myNext + 1) % myNoSamples;
					}
				}
			DataArrivedEvent handlers = outEvent;
			if (handlers != null)
				handlers(output, time);
			}
		}
	}
