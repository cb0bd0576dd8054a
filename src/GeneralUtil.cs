using System;

namespace PingApps
{
	class GeneralUtil
	{
		static string[] tips = new string[] {
			"Click a host name in the grid to trace its route on the Trace Details tab.",
			"The Refresh Interval sets how many minutes pass between two pings of every host.",
			"Refresh pings every host at once while the Ping Tool is running.",
			"The Ping Graph tab shows the last ten round-trip times of each host.",
			"Save writes the grid, the graph and the last trace as PNG files."
		};

		static Random random = new Random();

		/// <summary>
		/// One tip, chosen at random.
		/// </summary>
		public static string gettip()
		{
			return tips[random.Next(tips.Length)];
		}
	}
}
