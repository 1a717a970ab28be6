using System;

namespace JallatiaLibrary
{
	/// <summary>
	/// One set of Beer-Lambert coefficients, FA = a * (1 - exp(-b * gas^c)) with FA = 1 - V / I0,
	/// for the concentration view. All 0 means no calibration has been set. Beer_RMSWindow is
	/// kept for callers that set it; nothing reads it.
	/// </summary>
	public static class BeerLambertCoffsPropsDefinition
	{
		public static double BeerCoff_I0 { get; set; }
		public static double BeerCoff_a { get; set; }
		public static double BeerCoff_b { get; set; }
		public static double BeerCoff_c { get; set; }
		public static int Beer_RMSWindow { get; set; }
	}
}
