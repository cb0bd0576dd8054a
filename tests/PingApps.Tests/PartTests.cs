/*
 * Tests the parts that MainForm uses, without opening MainForm. The ping and trace workers are
 * called synchronously, and their event payloads are captured for checks. The painted controls are
 * rendered to bitmaps through Paint and sampled at chosen pixels. AssertNear allows for the
 * in-between shades of gradient fills.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PingApps.Tests.Harness;

namespace PingApps.Tests
{
	/// <summary>
	/// The parts that MainForm joins: the ping and trace workers and the painted controls.
	/// </summary>
	public class PartTests
	{
		[Fact]
		public void WorkerThread_SendPingRaisesOneResultForOnePing()
		{
			workerthread wt = new workerthread();
			wt.setHostName("127.0.0.1");
			wt.setgivenUserName("loopback");
			wt.setIndex(3);
			int raised = 0;
			Hashtable result = null;
			wt.sndResult += h => { raised++; result = h; };
			// sendPing raises sndResult before it returns, so the handler has already run by the
			// next line.
			wt.sendPing();

			Assert.Equal(1, raised);
			Assert.Equal("1", result["successCount"]);
			Assert.Equal("0", result["failureCount"]);
			Assert.Equal("127.0.0.1", result["ipAddress"]);
			Assert.Equal("loopback", result["givenUserName"]);
			Assert.Equal("32", result["bufferSize"]);
			Assert.NotEqual("0", result["ttlAverage"]);
			Assert.Single((ArrayList)result["RoundTripTime"]);
			// gridIndex comes back as the int given to setIndex, while the counts are strings.
			Assert.Equal(3, result["gridIndex"]);

			// The same worker reports each further ping in a table of its own.
			Hashtable first = result;
			wt.sendPing();
			Assert.Equal(2, raised);
			Assert.NotSame(first, result);
			// successCount is "1" again, not "2": each table holds one ping's counts, and
			// MainForm.processPingResult adds them up.
			Assert.Equal("1", result["successCount"]);
		}

		[Fact]
		public void TraceDetails_StoreTraceValueRaisesOneListWithATablePerHop()
		{
			tracedetails td = new tracedetails();
			td.setHostName("127.0.0.1");
			ArrayList hops = null;
			int raised = 0;
			td.traceDs += list => { raised++; hops = list; };
			td.storeTraceValue();

			Assert.Equal(1, raised);
			Hashtable hop = (Hashtable)Assert.Single(hops);
			Assert.Equal("127.0.0.1", hop["ipAddress"]);
			Assert.Equal("127.0.0.1", hop["traceHostName"]);
			// With a single hop, maxGraph equals that hop's rtl.
			Assert.Equal(Convert.ToInt32(hop["rtl"]), hop["maxGraph"]);
		}

		static Bitmap Paint(Control control)
		{
			Bitmap shot = new Bitmap(control.Width, control.Height);
			// DrawToBitmap renders the control without showing a window.
			control.DrawToBitmap(shot, new Rectangle(0, 0, control.Width, control.Height));
			return shot;
		}

		static void AssertNear(Color expected, Color actual)
		{
			// The check sums the channel differences: (250, 5, 0) against red gives 5 + 5 + 0 =
			// 10, which passes, while any sum of 60 or more fails.
			Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 60, expected + " ~ " + actual);
		}

		[Fact]
		public void GradientLabel_PaintsTopToBottomColourOrItsBackColour()
		{
			GradientLabel label = new GradientLabel();
			label.Size = new Size(40, 40);
			label.TopColor = Color.Red;
			label.BottomColor = Color.Blue;
			using (Bitmap shot = Paint(label))
			{
				AssertNear(Color.Red, shot.GetPixel(20, 0));
				AssertNear(Color.Blue, shot.GetPixel(20, 39));
			}
			// With the gradient off, the label fills with its plain BackColor, so an exact match
			// is expected.
			label.GradientEnabled = false;
			label.BackColor = Color.Lime;
			using (Bitmap shot = Paint(label))
				Assert.Equal(Color.Lime.ToArgb(), shot.GetPixel(20, 0).ToArgb());
		}

		[Fact]
		public void RoundedBorderPanel_PaintsItsGradientAndRoundsOnlyTheFlaggedCorners()
		{
			Panel parent = new Panel();
			parent.BackColor = Color.Lime;
			parent.Size = new Size(60, 60);
			RoundedBorderPanel panel = new RoundedBorderPanel();
			panel.Size = new Size(60, 60);
			panel.TopColor = Color.Red;
			panel.BottomColor = Color.Blue;
			panel.GradientModeEnabled = true;
			// Only the top-left corner is flagged round, though both radii are set. Pixel (0, 0)
			// therefore shows the lime parent, and the square top-right corner at (59, 0) shows
			// red.
			panel.TopLeftRound = true;
			panel.TopLeftCircleRadius = 10;
			panel.TopRightCircleRadius = 10;
			parent.Controls.Add(panel);
			using (Bitmap shot = Paint(panel))
			{
				Assert.Equal(Color.Lime.ToArgb(), shot.GetPixel(0, 0).ToArgb());
				AssertNear(Color.Red, shot.GetPixel(59, 0));
				AssertNear(Color.Blue, shot.GetPixel(30, 59));
			}
			panel.GradientModeEnabled = false;
			panel.BackColor = Color.Yellow;
			using (Bitmap shot = Paint(panel))
				Assert.Equal(Color.Yellow.ToArgb(), shot.GetPixel(30, 30).ToArgb());
		}

		[Fact]
		public void CustomTableLayoutPanel_PaintsTopToBottomColour()
		{
			CustomTableLayoutPanel panel = new CustomTableLayoutPanel();
			panel.Size = new Size(30, 40);
			panel.BackColor = Color.Yellow;
			panel.TopColor = Color.Red;
			panel.BottomColor = Color.Blue;
			using (Bitmap shot = Paint(panel))
			{
				AssertNear(Color.Red, shot.GetPixel(15, 0));
				AssertNear(Color.Blue, shot.GetPixel(15, 39));
			}
		}

		[Fact]
		public void BorderedTextField_DrawsItsBorderOnTheParentAndTakesItsColours()
		{
			Panel parent = new Panel();
			parent.BackColor = Color.White;
			parent.Size = new Size(100, 40);
			BorderedTextField field = new BorderedTextField();
			field.NormalBorderColor = Color.Red;
			field.NormalColorA = Color.Yellow;
			field.NormalColorB = Color.Lime;
			field.Location = new Point(10, 10);
			parent.Controls.Add(field);

			// While the field has no focus, it takes NormalColorB as its BackColor.
			Assert.Equal(Color.Lime, field.BackColor);
			using (Bitmap shot = Paint(parent))
				Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(8, 20).ToArgb());

			using (Form form = new Form())
			{
				form.Controls.Add(parent);
				form.Show();
				// Focus takes effect only on a shown form; the focused field then uses
				// NormalColorA.
				field.Focus();
				Application.DoEvents();
				Assert.Equal(Color.Yellow, field.BackColor);
			}
		}
	}
}
