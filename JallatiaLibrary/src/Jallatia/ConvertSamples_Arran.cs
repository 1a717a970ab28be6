using System;

namespace Jallatia
	{
	/// <summary>
	/// Turns the ezPyro ASIC board's frames (uint[rows, 1]) into short[rows, 1]. Each channel row
	/// of a frame is the sum of the sampling period's 1 ms conversions in offset binary, so it is
	/// divided by the divider, which callers keep equal to the sampling period, and centred on
	/// zero. Rows 7 and 8 (frame count, emitter flag) are counters, not samples, and pass
	/// unchanged. One output per frame.
	/// </summary>
	public class ConvertSamples_Arran
		{
		/// <summary>
		/// Hand this to Detector.addDelegate; a field, so callers can also pass it to Delegate.Remove.
		/// </summary>
		public DataArrivedEvent inEvent;
		/// <summary>
		/// A plain field, not an event: callers reassign it from Delegate.Remove.
		/// </summary>
		public DataArrivedEvent outEvent;

		private uint divider = 1;

		public ConvertSamples_Arran()
			{
			inEvent = new DataArrivedEvent(convert);
			}

		public uint setDivider
			{
			set { divider = (value == 0) ? 1 : value; }
			}

		private void convert(Array data, DateTime time)
			{
			uint[,] input = (uint[,])data;
			int rows = input.GetLength(0);
			short[,] output = new short[rows, 1];
			for (int i = 0; i < rows; i++)
				{
				if (i < 7)
					{
					// A divider left from another period must not wrap the value round.
					long value = (long)(input[i, 0] / divider) - 16384;
					output[i, 0] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, value));
					}
				else
					output[i, 0] = unchecked((short)input[i, 0]);
				}
			DataArrivedEvent handlers = outEvent;
			if (handlers != null) handlers(output, time);
			}
		}
	}
