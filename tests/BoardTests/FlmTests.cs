using System;
using System.Threading;
using Jallatia;
using NUnit.Framework;

namespace BoardTests
	{
	/// <summary>
	/// The flame kit driver PYDK_FLM_01 against the board stand-in, wired as FlameMain wires it:
	/// comPort, addDelegate, startCapture, then getSettings and setGain while it streams.
	/// </summary>
	[TestFixture]
	public class FlmTests
		{
		BoardStandIn myBoard;
		PYDK_FLM_01 myDetector;

		[TearDown]
		public void StopAll()
			{
			if (myDetector != null) myDetector.stopCapture();
			if (myBoard != null) myBoard.Dispose();
			myDetector = null;
			myBoard = null;
			}

		void Connect(params string[] options)
			{
			myBoard = new BoardStandIn("flm", options);
			myDetector = new PYDK_FLM_01();
			myDetector.comPort = myBoard.PortName;
			}

		static void WaitFor(Func<bool> condition, string what)
			{
			for (int i = 0; i < 500 && !condition(); i++) Thread.Sleep(10);
			Assert.IsTrue(condition(), what);
			}

		[Test]
		public void ConnectReadsProductAndSettingsAndDeliversFrames()
			{
			Connect("channels=3");
			int frames = 0;
			Int16[,] last = null;
			myDetector.addDelegate(delegate (Array data, DateTime time) { last = (Int16[,])data; frames++; });
			myDetector.startCapture();

			WaitFor(() => myDetector.isAlive(), "connected");
			StringAssert.Contains("PYDK_FLM_01", myDetector.productString);
			Assert.AreEqual(3, myDetector.noChannels, "channel count from the settings line");
			int before = frames;
			Thread.Sleep(500);
			// The stand-in streams 200 frames/s; FlameMain's link monitor needs at least 40.
			Assert.Greater(frames - before, 40);
			Assert.AreEqual(4, last.GetLength(0));
			Assert.AreEqual(0, last[3, 0], "no fourth channel on a 3-channel kit");
			}

		[Test]
		public void GainSetOnTheBoardIsReadBackBySettings()
			{
			Connect();
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");

			myDetector.setGain(1, 16);
			// Forget the local copy, so only the board's settings line can bring 16 back.
			myDetector.gain[1] = 0;
			myDetector.getSettings();

			Assert.AreEqual(new int[] { 1, 16, 1, 1 }, myDetector.gain);
			Assert.AreEqual(4, myDetector.noChannels);
			Assert.IsTrue(myDetector.isAlive(), "streaming again after the commands");
			}

		[Test]
		public void BoardGoneMakesDetectorNotAlive()
			{
			Connect();
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");

			myBoard.Stop();
			WaitFor(() => !myDetector.isAlive(), "link loss noticed");
			}

		[Test, Timeout(20000)]
		public void TestNullReturnsThoughItsCommandIsUnknown()
			{
			Connect();
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");
			// Command 5 has no case in processFrame, which marks the board lost.
			Assert.AreEqual("", myDetector.testNull());
			Assert.IsFalse(myDetector.isAlive());
			}

		[Test]
		public void StopCaptureEndsAliveAndCaptureCanStartAgain()
			{
			Connect();
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");
			myDetector.stopCapture();
			Assert.IsFalse(myDetector.isAlive());

			// FlameMain reuses the detector object on the next connect.
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected again");
			}
		}
	}
