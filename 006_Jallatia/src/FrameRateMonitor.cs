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
		// Arrival time in seconds and sample count of each recent frame.
		private Queue<double> myTimes = new Queue<double>();
		private Queue<int> myCounts = new Queue<int>();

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
				myTimes.Enqueue(now);
				myCounts.Enqueue(samples);
				while (myTimes.Count > 2 && now - myTimes.Peek() > cnWindowSeconds)
					{
					myTimes.Dequeue();
					myCounts.Dequeue();
					}
				}
			}

		/// <summary>
		/// The measured samples per second in the current culture, or "" until two frames
		/// have arrived. It falls once frames stop: with no frame for longer than the frames'
		/// spacing, the rate can be no more than one frame per time since the last.
		/// </summary>
		public string freq()
			{
			lock (myTimes)
				{
				if (myTimes.Count < 2)
					return "";
				double now = myClock.Elapsed.TotalSeconds;
				double rate = 1.0 / meanInterval() * meanSamples();
				double quiet = now - newest();
				if (quiet > 0)
					rate = Math.Min(rate, meanSamples() / quiet);
				return rate.ToString("F1");
				}
			}

		private double newest()
			{
			double last = 0;
			foreach (double t in myTimes)
				last = t;
			return last;
			}

		// Mean spacing of the held frames, in seconds.
		private double meanInterval()
			{
			if (myTimes.Count < 2)
				return cnWindowSeconds;
			return Math.Max((newest() - myTimes.Peek()) / (myTimes.Count - 1), 1e-6);
			}

		// Mean samples per frame, leaving out the oldest frame as the interval does.
		private double meanSamples()
			{
			int total = 0;
			bool first = true;
			foreach (int n in myCounts)
				{
				if (!first)
					total += n;
				first = false;
				}
			return (double)total / (myCounts.Count - 1);
			}

		private void timerDisplay_Tick(object sender, EventArgs e)
			{
			string rate = freq();
			labelRate.Text = (rate == "") ? "Frame rate: --" : "Frame rate: " + rate + " Hz";
			}
		}
	}
