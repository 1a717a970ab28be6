using System;

namespace Jallatia
	{
	/// <summary>
	/// What the demos need to know about the connected sensor board, and the gesture boards they
	/// accept. One instance, reachable from every form.
	/// </summary>
	public class SensorConfiguration
		{
		private static SensorConfiguration instance = new SensorConfiguration();
		public static SensorConfiguration Instance
			{
			get { return instance; }
			}

		/// <summary>
		/// Board type bytes of the gesture boards.
		/// </summary>
		public enum BoardType : byte
			{
			FourPixel = 0x30,
			SinglePixel = 0x31
			}

		public string WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		public PYDK_Asic_Arran_v01 Detector;
		public BoardType BoardNumber = BoardType.FourPixel;
		private byte wakeupChannel = 1;

		/// <summary>
		/// Puts the gesture boards into the detector's board array.
		/// </summary>
		public void ConfigureBoard()
			{
			Detector.SetBoardArraySize(2);
			Detector.AddBoards((byte)BoardType.FourPixel, 4, 4, new byte[] { 3, 8, 13, 18, 0, 0, 0 });
			Detector.AddBoards((byte)BoardType.SinglePixel, 1, 1, new byte[] { 3, 0, 0, 0, 0, 0, 0 });
			}

		public bool IsSinglePixel
			{
			get { return BoardNumber == BoardType.SinglePixel; }
			}

		/// <summary>
		/// 20 makes the gesture algorithm use its single-pixel handler.
		/// </summary>
		public ushort PresenceThreshold
			{
			get { return (ushort)(IsSinglePixel ? 20 : 3); }
			}

		public ushort PresenceThresholdMax
			{
			get { return (ushort)(IsSinglePixel ? 100 : 20); }
			}

		/// <summary>
		/// 0 gesture, 1 presence: a single pixel cannot tell directions.
		/// </summary>
		public int InitialMode
			{
			get { return IsSinglePixel ? 1 : 0; }
			}

		public bool SelectGestureVisible
			{
			get { return !IsSinglePixel; }
			}

		public string SelectGestureText
			{
			get { return "Gesture"; }
			}

		public string GestureLabelText
			{
			get { return "Gesture parameters"; }
			}

		public string PresenceLabelText
			{
			get { return IsSinglePixel ? "Presence parameters (single pixel)" : "Presence parameters"; }
			}

		public string GestureModeLabelText
			{
			get { return "GESTURE MODE"; }
			}

		public string PresenceModeLabelText
			{
			get { return "PRESENCE MODE"; }
			}

		/// <summary>
		/// The wake channel, 1-based as in wake-up register 5.
		/// </summary>
		public byte WakeupChannel
			{
			get { return wakeupChannel; }
			set { wakeupChannel = value; }
			}

		/// <summary>
		/// The 1-based wake channel held in register 5 (low three bits); a single-pixel board
		/// only has channel 1.
		/// </summary>
		public byte DefaultWakeupChannel(byte[] wakeUpRegisters)
			{
			byte channel = (byte)(wakeUpRegisters[5] & 7);
			if (IsSinglePixel || channel < 1 || channel > 4) channel = 1;
			return channel;
			}

		/// <summary>
		/// Sets the wake sample count and the (0-based) wake channel in the detector's wake-up
		/// register; the settings download that follows sends it.
		/// </summary>
		public void ConfigureSensors(decimal samples, decimal channel)
			{
			WakeupChannel = (byte)(channel + 1);
			byte[] wup = PYDK_Asic_Arran_v01_StaticPropertiesDefinition.WUP;
			wup[4] = (byte)samples;
			wup[5] = WakeupChannel;
			}
		}
	}
