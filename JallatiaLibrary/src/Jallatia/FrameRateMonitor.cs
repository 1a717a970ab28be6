using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Jallatia
	{
	/// <summary>
	/// Measures the rate of a frame stream and shows it. Hosts embed it in a small panel and
	/// read freq() on their timers to spot a lost link.
	/// </summary>
	public partial class FrameRateMonitor : Form
		{
		// The rate is taken over about the last second of frames.
		private const double cnWindowSeconds = 1.0;

		private Stopwatch myClock = Stopwatch.StartNew();
		// Arrival time in seconds and sample count of each frame of the last second.
		private Queue<double> myTimes = new Queue<double>();
		private Queue<int> myCounts = new Queue<int>();
		// Arrival time of the first frame, -1 before it.
		private double myFirst = -1;
		// Frames seen, counted only up to the two freq() needs, so a long run cannot overflow it.
		private int myFrames = 0;

		public FrameRateMonitor()
			{
			InitializeComponent();
			}

		/// <summary>
		/// Counts the samples of one frame. Called on the capture thread; any element type.
		/// </summary>
		public void updateEvent_in(Array data, DateTime time)
			{
			int samples = data.Rank == 2 ? data.GetLength(1) : 1;
			lock (myTimes)
				{
				double now = myClock.Elapsed.TotalSeconds;
				if (myFirst < 0)
					myFirst = now;
				if (myFrames < 2)
					myFrames++;
				myTimes.Enqueue(now);
				myCounts.Enqueue(samples);
				prune(now);
				}
			}

		/// <summary>
		/// The samples counted over the last second, per second, in the current culture, or ""
		/// until two frames have arrived. Frames that come late but in a burst still count, and
		/// once frames stop the rate falls to 0 within a second.
		/// </summary>
		public string freq()
			{
			lock (myTimes)
				{
				if (myFrames < 2)
					return "";
				double now = myClock.Elapsed.TotalSeconds;
				prune(now);
				int total = 0;
				foreach (int n in myCounts)
					total += n;
				// During the first second the span runs from the first frame, which itself
				// opens the span and is not counted.
				double span = now - myFirst;
				if (span < cnWindowSeconds)
					return ((total - myCounts.Peek()) / Math.Max(span, 1e-6)).ToString("F1");
				return (total / cnWindowSeconds).ToString("F1");
				}
			}

		private void prune(double now)
			{
			while (myTimes.Count > 0 && now - myTimes.Peek() > cnWindowSeconds)
				{
				myTimes.Dequeue();
				myCounts.Dequeue();
				}
			}

		private void timerDisplay_Tick(object sender, EventArgs e)
			{
			string rate = freq();
			labelRate.Text = (rate == "") ? "Frame rate: --" : "Frame rate: " + rate + " Hz";
			}
		}
	}
