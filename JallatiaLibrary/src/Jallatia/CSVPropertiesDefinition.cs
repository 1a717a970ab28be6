using System;

namespace Jallatia
	{
	/// <summary>
	/// The CSV capture options: which files a dataProcessingControl writes. The gas demo sets
	/// the defaults and its CSV File Options dialog edits them between captures.
	/// </summary>
	public static class CSVPropertiesDefinition
		{
		private static bool _RawDataWrite = true;
		private static bool _RMSRolling = true;
		private static bool _RMSPerPeriod = false;
		private static bool _PeakToPeak = false;
		private static bool _ConcentrationCalc = false;
		private static bool _ConcentrationCalcVisible = false;

		public static bool RawDataWrite { get { return _RawDataWrite; } set { _RawDataWrite = value; } }
		public static bool RMSRolling { get { return _RMSRolling; } set { _RMSRolling = value; } }
		public static bool RMSPerPeriod { get { return _RMSPerPeriod; } set { _RMSPerPeriod = value; } }
		public static bool PeakToPeak { get { return _PeakToPeak; } set { _PeakToPeak = value; } }
		public static bool ConcentrationCalc { get { return _ConcentrationCalc; } set { _ConcentrationCalc = value; } }
		public static bool ConcentrationCalcVisible { get { return _ConcentrationCalcVisible; } set { _ConcentrationCalcVisible = value; } }
		}
	}
