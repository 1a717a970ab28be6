using System;

namespace Jallatia
	{
	/// <summary>
	/// The axis settings of one OscilloscopeWindow. The scope creates it in its constructor, so
	/// hosts can set the limits before the scope is first shown; the scope reads them on every
	/// redraw.
	/// </summary>
	public class OscilloscopeProperties
		{
		// The defaults span the converted sample range and are the same for every scope.
		public const int cnY_MAX_DEFAULT = 16384;
		public const int cnY_MIN_DEFAULT = -16384;

		public int xMin = 0;
		public int xMax = 500;
		public int yMin = cnY_MIN_DEFAULT;
		public int yMax = cnY_MAX_DEFAULT;
		// Y grid lines are drawn at every multiple of this value.
		public int gridSpacing = 4096;

		public int yMaxDefault
			{
			get { return cnY_MAX_DEFAULT; }
			}

		public int yMinDefault
			{
			get { return cnY_MIN_DEFAULT; }
			}
		}
	}
