// Stands in for the ChartDirector charting library: the viewer control.
using System;
using System.Windows.Forms;

namespace ChartDirector
{
	public delegate void WinViewPortEventHandler(object sender, WinViewPortEventArgs e);

	public class WinViewPortEventArgs : EventArgs
	{
	}

	/// <summary>
	/// A PictureBox that shows a chart's image and raises ViewPortChanged on updateViewPort.
	/// </summary>
	public class WinChartViewer : PictureBox
	{
		public event WinViewPortEventHandler ViewPortChanged;

		private bool raising = false;

		/// <summary>
		/// A call made by a ViewPortChanged handler while the event is being raised does not raise it
		/// again.
		/// </summary>
		public void updateViewPort(bool needUpdateChart, bool needUpdateImageMap)
		{
			if (raising || ViewPortChanged == null)
				return;

			raising = true;
			try
			{
				ViewPortChanged(this, new WinViewPortEventArgs());
			}
			finally
			{
				raising = false;
			}
		}
	}
}
