using System;
using System.Threading;
using BoardTests;
using Jallatia;
using NUnit.Framework;

namespace ArranTests
	{
	/// <summary>
	/// The ezPyro ASIC driver PYDK_Asic_Arran_v01 against the board stand-in over a pty, wired
	/// as the flame, gas and gesture demos wire it.
	/// </summary>
	[TestFixture]
	public class ArranTests
		{
		BoardStandIn myBoard;
		PYDK_Asic_Arran_v01 myDetector;

		/// <summary>
		/// Both fields are nulled, so a test that failed part-way through Connect leaves nothing
		/// running for the next test.
		/// </summary>
		[TearDown]
		public void StopAll()
			{
			if (myDetector != null) myDetector.stopCapture();
			if (myBoard != null) myBoard.Dispose();
			myDetector = null;
			myBoard = null;
			}

		/// <summary>Connects as every demo does: comPort, startCapture, waitUntilDetectorStarted.</summary>
		void Connect(params string[] options)
			{
			myBoard = new BoardStandIn("arran", options);
			myDetector = new PYDK_Asic_Arran_v01();
			myDetector.comPort = myBoard.PortName;
			myDetector.startCapture();
			Assert.IsTrue(myDetector.waitUntilDetectorStarted(), "board answered");
			}

		static void WaitFor(Func<bool> condition, string what)
			{
			// Polls every 10 ms for at most 300 tries, about 3 s, then checks once more, so a
			// condition that turns true during the last sleep still passes.
			for (int i = 0; i < 300 && !condition(); i++) Thread.Sleep(10);
			Assert.IsTrue(condition(), what);
			}

		[Test]
		public void FlameBoardConnectsAndConfiguresAsJallatiaGUI()
			{
			Connect("flame");
			StringAssert.Contains("Jallatia Generic ezPyro", myDetector.productString);
			Assert.AreEqual(0, myDetector.NumberOfValidBoards);
			myDetector.SetBoardArraySize(2);
			// The MAX entry lists four values and FACT three; the asserts below expect Configure
			// to choose the four-channel MAX type.
			myDetector.AddBoards((byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_MAX, 4, 4, new byte[] { 3, 8, 13, 18, 0, 0, 0 });
			myDetector.AddBoards((byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_FACT, 3, 3, new byte[] { 3, 8, 13, 0, 0, 0, 0 });
			Assert.IsTrue(myDetector.Configure());
			Assert.AreEqual(4, myDetector.noChannels);
			Assert.AreEqual((byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_MAX, myDetector.ReturnBoardType());
			}

		[Test]
		public void GasBoardIsNotAFlameBoard()
			{
			Connect("gas");
			myDetector.SetBoardArraySize(2);
			myDetector.AddBoards((byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_MAX, 4, 4, new byte[] { 3, 8, 13, 18, 0, 0, 0 });
			// The same MAX entry that the flame board accepts fails here, while the table with raw
			// types 0x70 and 0x40 is accepted with 2 channels.
			Assert.IsFalse(myDetector.Configure(), "the flame demo refuses the gas board");
			myDetector.SetBoardArraySize(2);
			myDetector.AddBoards(0x70, 2, 2, new byte[] { 3, 8, 0, 0, 0, 0, 0 });
			myDetector.AddBoards(0x40, 4, 2, new byte[] { 3, 8, 0, 0, 0, 0, 0 });
			Assert.IsTrue(myDetector.Configure());
			Assert.AreEqual(2, myDetector.noChannels);
			}

		[Test]
		public void RegisterWritesReachTheBoard()
			{
			Connect("gesture");
			myDetector.setGain(1, 32);
			myDetector.SetHPFIndex(2, 3);
			Assert.AreEqual(32, myDetector.ReadGain(1), "read back at once, as the demos do");
			// Spoil the cache: only the board's copy can restore it.
			PYDK_Asic_Arran_v01_StaticPropertiesDefinition.CCP[1] = 0;
			PYDK_Asic_Arran_v01_StaticPropertiesDefinition.CCP[3] = 0;
			// With the cached bytes zeroed, reading 32 and HPF index 2 back shows that
			// UploadSettings refilled them from the board's copy.
			myDetector.UploadSettings();
			Assert.AreEqual(32, myDetector.ReadGain(1));
			Assert.AreEqual(2, myDetector.GetHPFIndex(3));
			Assert.AreEqual(0, myDetector.GetTransIndex(3), "the other bits of the byte are kept");
			}

		[Test]
		public void GestureWakeUpSettingsReachTheBoard()
			{
			Connect("gesture");
			SensorConfiguration.Instance.Detector = myDetector;
			SensorConfiguration.Instance.ConfigureBoard();
			Assert.IsTrue(myDetector.Configure());
			SensorConfiguration.Instance.BoardNumber = (SensorConfiguration.BoardType)myDetector.ReturnBoardType();
			Assert.IsFalse(SensorConfiguration.Instance.IsSinglePixel);
			SensorConfiguration.Instance.ConfigureSensors(20m, 2m);
			myDetector.DownloadSettings(true, true);
			// The cleared static byte means the 20 passed to ConfigureSensors can only come back
			// through reg_WUP.
			PYDK_Asic_Arran_v01_StaticPropertiesDefinition.WUP[4] = 0;
			byte[] wup = myDetector.reg_WUP;
			Assert.AreEqual(20, wup[4]);
			Assert.AreEqual(3, wup[5], "1-based channel");
			Assert.AreEqual(3, SensorConfiguration.Instance.WakeupChannel);
			}

		[Test]
		public void GasFramesArriveAsUintAndConvertToShortsKeepingTheEmitterRow()
			{
			Connect("gas");
			uint[,] lastFrame = null;
			short[,] lastShorts = null;
			int frames = 0, emitterOn = 0, lowest = 0;
			ConvertSamples_Arran toShorts = new ConvertSamples_Arran();
			// The divider is set from the driver's sampling period before any frames are
			// delivered.
			toShorts.setDivider = (uint)myDetector.SamplingPeriod;
			toShorts.outEvent += delegate (Array data, DateTime time)
				{
				lastShorts = (short[,])data;
				lowest = Math.Min(lowest, lastShorts[0, 0]);
				};
			myDetector.SetEmitterTimings(50, 50);
			myDetector.SetEmitterState(2);
			// The converter is added before the counting delegate; row 8, column 0 of each raw
			// frame holds the emitter state, counted as on when it is 1.
			myDetector.addDelegate(toShorts.inEvent);
			myDetector.addDelegate(delegate (Array data, DateTime time)
				{
				lastFrame = (uint[,])data;
				frames++;
				if (lastFrame[8, 0] == 1) emitterOn++;
				});
			Thread.Sleep(1000);
			Assert.Greater(frames, 70, "about one frame per 10 ms period");
			// With 50/50 timings and state 2, the emitter should be on for between a third and two
			// thirds of the frames.
			Assert.That(emitterOn, Is.InRange(frames / 3, frames * 2 / 3), "emitter ON half the time");
			Assert.AreEqual(9, lastFrame.GetLength(0));
			Assert.AreEqual(1, lastFrame.GetLength(1));
			Assert.AreEqual(9, lastShorts.GetLength(0));
			Assert.AreEqual(0, lastShorts[4, 0], "an unused row averages to no signal");
			// lowest starts at 0, so it records only negative values; the gas channel must dip to
			// -100 or below but stay above -16384.
			Assert.That(lowest, Is.InRange(-16384, -100), "the emitter's heat swings the gas channel below zero");
			Assert.That(lastShorts[8, 0], Is.EqualTo(0).Or.EqualTo(1));
			}

		[Test]
		public void SleepStopsFramesWithoutLookingLikeALostLink()
			{
			Connect("flame");
			int frames = 0;
			myDetector.addDelegate(delegate (Array data, DateTime time) { frames++; });
			WaitFor(() => frames > 0, "streaming");
			myDetector.ArranGoToSleep();
			// The test sets the sleeping flag itself and zeroes AsicStatus[0]; after 1.5 s, a 1
			// there shows that status frames kept arriving while data frames stopped, allowing one
			// frame in flight.
			myDetector.detectorSleeping = true;
			int asleep = frames;
			myDetector.AsicStatus[0] = 0;
			Thread.Sleep(1500);
			Assert.LessOrEqual(frames - asleep, 1, "no data frames while asleep");
			Assert.IsFalse(myDetector.noIncomingData);
			Assert.IsTrue(myDetector.isAlive());
			Assert.AreEqual(1, myDetector.AsicStatus[0], "status keeps coming");
			myDetector.ArranWakeUp();
			WaitFor(() => frames > asleep + 10, "frames again after waking");
			}

		[Test]
		public void LinkLostWhenTheBoardGoesAway()
			{
			Connect("flame");
			// Kills socat and the simulator together; either isAlive turning false or
			// noIncomingData counts as the loss being seen.
			myBoard.Stop();
			WaitFor(() => !myDetector.isAlive() || myDetector.noIncomingData, "loss seen");
			}
		}
	}
