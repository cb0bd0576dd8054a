// Stands in for the ChartDirector charting library (not served by any registry here):
// only the members that PingApps calls, drawing through ZedGraph.
using System.Drawing;

namespace ChartDirector
{
	/// <summary>
	/// Colours are 0xRRGGBB ints; the high byte is the transparency, so Transparent draws nothing.
	/// </summary>
	public static class Chart
	{
		public const int Transparent = unchecked((int)0xFF000000);

		/// <summary>
		/// The replacement has no registered mode: the code is neither kept nor checked.
		/// </summary>
		public static void setLicenseCode(string licenseCode)
		{
		}

		public static int goldColor()
		{
			return 0xFFD700;
		}

		/// <summary>
		/// Effects are border widths in pixels. The replacement draws no lighting, so a cylinder is
		/// a one-pixel border.
		/// </summary>
		public static int cylinderEffect(int direction, double ambient, double diffuse, double specular, int shininess)
		{
			return 1;
		}

		internal static Color toColor(int color)
		{
			return Color.FromArgb(255 - ((color >> 24) & 0xFF), Color.FromArgb(color & 0xFFFFFF));
		}
	}
}
