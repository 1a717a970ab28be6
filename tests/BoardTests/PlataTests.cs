/*
 * Each test gets a new BoardStandIn and PYDK_Asic_Plata_v01 from SetUp, points the driver at the
 * board's port, starts capture and polls until isAlive before using it. The tests then check what
 * the driver reads from the board (product string, temperature and status registers), that a
 * status write is read back, that frames keep arriving around register reads, and how a stopped
 * board or an unanswered command shows up. TearDown stops capture before disposing the board, so
 * the driver has let go of the port before the board goes away.
 */
using System;
using System.Threading;
using Jallatia;
using NUnit.Framework;

namespace BoardTests
	{
	/// <summary>The Plata board driver PYDK_Asic_Plata_v01 against the board stand-in.</summary>
	[TestFixture]
	public class PlataTests
		{
		BoardStandIn myBoard;
		PYDK_Asic_Plata_v01 myDetector;

		[SetUp]
		public void Connect()
			{
			myBoard = new BoardStandIn("plata");
			myDetector = new PYDK_Asic_Plata_v01();
			myDetector.comPort = myBoard.PortName;
			}

		[TearDown]
		public void StopAll()
			{
			myDetector.stopCapture();
			myBoard.Dispose();
			}

		/// <summary>
		/// Polls up to 500 times, 10 ms apart (about five seconds), then checks once more, so a
		/// late success still passes and a timeout fails with the given message.
		/// </summary>
		static void WaitFor(Func<bool> condition, string what)
			{
			for (int i = 0; i < 500 && !condition(); i++) Thread.Sleep(10);
			Assert.IsTrue(condition(), what);
			}

		[Test]
		public void ConnectReadsProductTemperatureAndStatus()
			{
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");
			StringAssert.Contains("Plata", myDetector.productString);

			byte[] temp = myDetector.reg_Temp;
			Assert.AreEqual(1, temp[0], "both Ok lines came");
			// Bytes 1 and 2 form a big-endian value, and the cast to short makes it signed;
			// dividing by 256 gives degrees, so 0x19, 0x00 is 6400 / 256 = 25.0.
			double degC = (short)(temp[1] << 8 | temp[2]) / 256.0;
			Assert.That(degC, Is.InRange(20.0, 30.0));

			byte[] status = myDetector.reg_Status;
			Assert.AreEqual(1, status[0], "both Ok lines came");
			Assert.AreEqual(2, status[2], "streaming mode 2 set at connect");
			}

		[Test]
		public void StatusWrittenIsReadBack()
			{
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");

			byte[] written = new byte[11] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
			myDetector.reg_Status = written;
			byte[] read = myDetector.reg_Status;

			// Byte 0 comes back as 1, not the 0 written, so only bytes 1 to 10 echo the write.
			Assert.AreEqual(new byte[] { 1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, read);
			}

		[Test]
		public void StreamDeliversFramesAndRegistersStillAnswer()
			{
			int frames = 0;
			Int16[,] last = null;
			myDetector.addDelegate(delegate (Array data, DateTime time) { last = (Int16[,])data; frames++; });
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");

			myDetector.enableStreamIrq();
			WaitFor(() => frames > 10, "frames");
			Assert.AreEqual(8, last.GetLength(0));
			// Reading a register stops the stream and starts it again.
			Assert.AreEqual(1, myDetector.reg_Temp[0]);
			int before = frames;
			WaitFor(() => frames > before + 10, "frames again after the register read");
			}

		/// <summary>
		/// The 20 s timeout makes a read that waits for an answer that never comes fail the test
		/// instead of holding up the run.
		/// </summary>
		[Test, Timeout(20000)]
		public void RegisterReadOfAnUnpluggedBoardReturnsNotOk()
			{
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");
			myBoard.Stop();
			// A 0 in byte 0 is the not-Ok result.
			Assert.AreEqual(0, myDetector.reg_Temp[0]);
			Assert.IsFalse(myDetector.isAlive());
			}

		[Test, Timeout(20000)]
		public void ResetMeReturnsThoughTheBoardKnowsNoReset()
			{
			myDetector.startCapture();
			WaitFor(() => myDetector.isAlive(), "connected");
			// Commands 13 and 12 have no case here: the first marks the board lost.
			myDetector.resetMe();
			Assert.IsFalse(myDetector.isAlive());
			}
		}
	}
