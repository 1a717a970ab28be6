using System;
using System.Threading;

namespace Jallatia
	{
	/// <summary>
	/// Every frame a detector delivers: a 2-D [rows, 1] array, one row per channel or field.
	/// </summary>
	public delegate void DataArrivedEvent(Array data, DateTime time);

	/// <summary>
	/// Base of the board drivers. startCapture opens the board and keeps calling processFrame
	/// on a background thread, so public calls on the UI thread can wait for processFrame to
	/// carry out their commands.
	/// </summary>
	public abstract class Detector
		{
		// Written on the capture thread and read on the UI thread.
		protected volatile bool isConnected = false;
		// A plain field, not an event: the subclasses test and invoke it themselves.
		protected DataArrivedEvent newFrameEvent_out;

		private Thread captureThread;
		private volatile bool capturing = false;
		// Set once initDetector has returned: a driver may set isConnected before its handshake
		// is done (the Plata board does), and it is still true from an earlier capture.
		private volatile bool opened = false;

		protected abstract void initDetector();
		protected abstract void closeDetector();
		protected abstract void processFrame();
		public abstract int noXPixels();
		public abstract int noYPixels();

		public void addDelegate(DataArrivedEvent d)
			{
			newFrameEvent_out += d;
			}

		public void removeDelegate(DataArrivedEvent d)
			{
			newFrameEvent_out -= d;
			}

		/// <summary>
		/// Starts the capture thread, which opens the board first. It returns before the board
		/// has answered; a detector that was stopped can be started again.
		/// </summary>
		public void startCapture()
			{
			if (captureThread != null && captureThread.IsAlive) return;
			capturing = true;
			opened = false;
			captureThread = new Thread(captureLoop);
			captureThread.IsBackground = true;
			captureThread.Start();
			}

		/// <summary>
		/// Ends the capture loop and waits for it to close the board. Safe to call when the
		/// detector never started or has already stopped.
		/// </summary>
		public void stopCapture()
			{
			capturing = false;
			Thread t = captureThread;
			if (t != null && t != Thread.CurrentThread) t.Join(5000);
			}

		/// <summary>
		/// True while capture runs and the board is connected: false after stopCapture or once
		/// processFrame has marked the link lost.
		/// </summary>
		public bool isAlive()
			{
			return capturing && opened && isConnected && captureThread != null && captureThread.IsAlive;
			}

		/// <summary>
		/// Waits until the capture thread has run initDetector, at most 10 s, and tells whether
		/// the board answered. False at once when capture was never started.
		/// </summary>
		public bool waitUntilDetectorStarted()
			{
			DateTime giveUp = DateTime.Now.AddSeconds(10);
			while (capturing && !opened && DateTime.Now < giveUp) Thread.Sleep(10);
			return isAlive();
			}

		private void captureLoop()
			{
			initDetector();
			opened = true;
			while (capturing && isConnected)
				{
				processFrame();
				// processFrame returns at once when nothing is waiting; give the port time to fill.
				Thread.Sleep(1);
				}
			capturing = false;
			closeDetector();
			}
		}
	}
