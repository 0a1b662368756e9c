// Stand-in for C1.Win.C1Chart3D.Chart3DContour, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// How Z values are banded into levels and shown: zones filled in their level's colour and/or
	/// contour lines between cells of different levels.
	/// </summary>
	public class Chart3DContour
	{
		private Chart3DContourLevelsCollection m_levels = new Chart3DContourLevelsCollection();

		public bool IsContoured { get; set; } = true;

		public bool IsZoned { get; set; } = true;

		/// <summary>
		/// True: one level per palette colour, spread evenly over the Z range. False: the Levels.
		/// </summary>
		public bool AutoDistribution { get; set; } = true;

		/// <summary>
		/// Zones are filled flat, one colour a cell.
		/// </summary>
		public ZoneMethodEnum ZoneMethod { get; set; } = ZoneMethodEnum.Flat;

		public Chart3DContourLevelsCollection Levels
		{
			get { return m_levels; }
		}

		/// <summary>
		/// The level a Z value falls in: the highest level at or below it (-1 below all).
		/// </summary>
		internal int LevelOf(double z, double z0, double z1, int nPalette)
		{
			if(!AutoDistribution)
				return m_levels.IndexOf(z);
			if(!(z1 > z0) || nPalette == 0)
				return 0;
			return Math.Max(0, Math.Min(nPalette - 1, (int)((z - z0) / (z1 - z0) * nPalette)));
		}

		/// <summary>
		/// Fill colour of level k: its own style's, else the palette's; empty for none.
		/// </summary>
		internal Color LevelColour(int k, Chart3DContourStylesCollection palette)
		{
			if(!AutoDistribution && k >= 0 && m_levels[k].Style != null)
				return m_levels[k].Style.FillColor;
			return palette.ColourAt(k);
		}
	}
}
