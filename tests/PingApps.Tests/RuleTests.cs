/*
 * Checks the rules that MainForm's jobs rest on, one call at a time. The form helpers are fed
 * hand-built result tables or given fixed strings, and their grid cells, arrays and CSV files are
 * read back. The worker and trace classes are run against the namespace hosts from MakeTestHosts.
 * Most tests open a fresh MainForm through Harness.Open; the CSV test calls CleanStartupFolder
 * when it ends.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PingApps.Tests.Harness;

namespace PingApps.Tests
{
	/// <summary>
	/// The rules and error paths that the jobs rest on.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void IsNumericMeansDigitFirstAndIsValidIPMeansParseable()
		{
			using (MainForm form = Open())
			{
				// Only the first character is checked: "1abc" passes, while "a1" and "" fail.
				Assert.True(form.IsNumeric("1abc"));
				Assert.False(form.IsNumeric("a1"));
				Assert.False(form.IsNumeric(""));
				Assert.True(form.IsValidIP("127.0.0.1"));
				// IPv6 text is accepted as well.
				Assert.True(form.IsValidIP("::1"));
				Assert.False(form.IsValidIP("1.2.3.4.5"));
				Assert.False(form.IsValidIP(null));
			}
		}

		static Hashtable Result(string givenUserName, int success, int failure, double rtt)
		{
			// The table copies the keys of workerthread's sndResult payload. hostdata is the value
			// plotted, and −1 marks a ping with no answer.
			Hashtable h = new Hashtable();
			h.Add("RoundTripTime", new ArrayList { rtt.ToString() });
			h.Add("TTL", new ArrayList { "64" });
			h.Add("hostName", "127.0.0.2");
			h.Add("givenUserName", givenUserName);
			h.Add("ipAddress", "127.0.0.2");
			h.Add("successCount", success.ToString());
			h.Add("failureCount", failure.ToString());
			h.Add("bufferSize", "32");
			h.Add("ttlAverage", (success * 64).ToString());
			h.Add("dnsName", "localhost");
			h.Add("hostdata", rtt);
			h.Add("labels", -1.0);
			h.Add("gridIndex", 0);
			return h;
		}

		[Fact]
		public void ProcessPingResult_AddsToTheHostsTotalsInTheRowNamedInColumn0()
		{
			using (MainForm form = Open("first", "second"))
			{
				double[] series = new double[10];
				// No ping has run, so both maps are seeded by hand. newHostValueHash maps the
				// given name to an address-to-DNS-name table, and hostdoubleArray maps that
				// address to the ten-slot series.
				Get<Hashtable>(form, "newHostValueHash").Add("second", new Hashtable { { "127.0.0.2", "localhost" } });
				Get<Hashtable>(form, "hostdoubleArray").Add("127.0.0.2", series);

				// Both results carry gridIndex 0, yet row 1 is updated, because the row is found
				// by givenUserName in column 0.
				form.processPingResult(Result("second", 1, 0, 5));
				form.processPingResult(Result("second", 0, 1, -1));

				// The totals add up across the two results: success 1 + 0 = 1 and failure 0 + 1 =
				// 1.
				Assert.Equal(new[] { "second", "127.0.0.2", "0", "1", "1", "0", "32" }, Enumerable.Range(0, 7).Select(c => Cell(form, 1, c)));
				Assert.Equal("0", Cell(form, 0, 3));
				// An unanswered ping (-1) is plotted as 0.
				Assert.Equal(new[] { 5.0, 0.0 }, series.Skip(8));
			}
		}

		[Fact]
		public void ShiftDataKeepsTheLastTenValues()
		{
			using (MainForm form = Open())
			{
				double[] data = new double[10];
				for (int i = 1; i <= 12; i++)
					Call(form, "shiftData", data, (double)i);
				// Twelve values pushed into ten slots shift out 1 and 2, leaving 3 to 12 with the
				// oldest first.
				Assert.Equal(Enumerable.Range(3, 10).Select(i => (double)i), data);
			}
		}

		[Fact]
		public void ServerDataRoundTripsEveryLineBlankOnesIncluded()
		{
			using (MainForm form = Open("127.0.0.1", "", "localhost"))
			{
				// The blank line becomes a row of its own and is written back in place.
				Assert.Equal(3, Grid(form).RowCount);
				form.writeValuesToFile();
				Assert.Equal(new[] { "127.0.0.1", "", "localhost" }, File.ReadAllLines(StartupFile("ServerData.sdf")));
			}
		}

		[Fact]
		public void CsvWritersWriteTheHeaderOnceAndAppendLines()
		{
			using (MainForm form = Open("127.0.0.1", "localhost"))
			{
				form.writeValuesToCsvFile();
				form.writeValuesToCsvFile();
				string[] list = File.ReadAllLines(StartupFile("List.csv"));
				Assert.Equal("HostName,IpAddress,Rtt,Success Count,Failure Count,ttl,BufferSize,CurrentSystemTime", list[0]);
				Assert.Equal(5, list.Length);
				Assert.StartsWith("localhost,0,0,0,0,0,0,", list[4]);

				form.writeThresholdValuesToCsvFile("localhost", "127.0.0.1", "3", "64");
				form.writeThresholdValuesToCsvFile("localhost", "127.0.0.1", "4", "64");
				string[] threshold = File.ReadAllLines(StartupFile("ThresholdList.csv"));
				Assert.Equal("HostName,IpAddress,Rtt,ttl,CurrentSystemTime", threshold[0]);
				Assert.Equal(3, threshold.Length);
				// The second call's line comes last, after the single header and the first line.
				Assert.StartsWith("localhost,127.0.0.1,4,64,", threshold[2]);

				form.writeFailedValuesToCsvFile("localhost");
				form.writeFailedValuesToCsvFile("127.0.0.1");
				string[] failed = File.ReadAllLines(StartupFile("FailedList.csv"));
				Assert.Equal("HostName,CurrentSystemTime", failed[0]);
				Assert.Equal(3, failed.Length);
				// The last line is the latest call's host, followed by its time.
				Assert.StartsWith("127.0.0.1,", failed[2]);
				CleanStartupFolder();
			}
		}

		[Fact]
		public void TipOfTheDayAndMessageBoxDetailsShowTheirText()
		{
			using (MainForm form = Open())
			{
				form.getTipoftheday();
				Tipform tip = Application.OpenForms.OfType<Tipform>().Single();
				Assert.Same(form, tip.Owner);
				// The tip shown must be one of GeneralUtil's private static tips, read by
				// reflection.
				string[] tips = (string[])typeof(GeneralUtil).GetField("tips", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
				Assert.Contains(Get<Label>(tip, "lbl_tip").Text, tips);
				tip.Close();

				string caption = null;
				// messageboxdetails takes the text first and the caption second.
				WhenOpen(f => f.GetType().Name == "MessageBoxForm", f => { caption = f.Text; f.Close(); }, () => form.messageboxdetails("Ping done", "Ping Tool"));
				Assert.Equal("Ping Tool", caption);
			}
		}

		[Fact]
		public void WorkerThread_AHostThatDoesNotAnswerReportsOneFailureUnderItsOwnName()
		{
			MakeTestHosts();
			workerthread wt = new workerthread();
			wt.setHostName(Silent);
			wt.setgivenUserName(Silent);
			Hashtable result = null;
			wt.sndResult += h => result = h;
			wt.sendPing();

			Assert.Equal("0", result["successCount"]);
			Assert.Equal("1", result["failureCount"]);
			// A host that gives no answer reports "0" as its single round-trip time, and hostdata
			// −1.0.
			Assert.Equal(new[] { "0" }, ((ArrayList)result["RoundTripTime"]).Cast<string>());
			Assert.Equal(Silent, result["ipAddress"]);
			Assert.Equal(-1.0, result["hostdata"]);

			// A name that does not resolve is a failure too.
			wt = new workerthread();
			wt.setHostName("nohost.invalid");
			wt.sndResult += h => result = h;
			wt.sendPing();
			Assert.Equal("0", result["successCount"]);
			Assert.Equal("1", result["failureCount"]);
		}

		[Fact]
		public void Trace_ThroughARouterEndsAtTheAnsweringHopAndShowsAHopWithNoAddress()
		{
			MakeTestHosts();
			tracedetails td = new tracedetails();
			// Target lies behind the router namespace, so the trace passes two hops.
			td.setHostName(Target);
			ArrayList hops = null;
			td.traceDs += list => hops = list;
			td.storeTraceValue();

			Assert.Equal(2, hops.Count);
			Hashtable first = (Hashtable)hops[0], last = (Hashtable)hops[1];
			// Mono's ping reports no address for a hop whose router only says the TTL ran out.
			Assert.False(first.ContainsKey("ipAddress"));
			Assert.Equal(Target, last["ipAddress"]);
			// maxGraph is a running maximum: the last hop's value is the larger of the previous
			// hop's maxGraph and its own rtl.
			Assert.Equal(Math.Max(Convert.ToInt32(first["maxGraph"]), Convert.ToInt32(last["rtl"])), last["maxGraph"]);

			using (MainForm form = Open())
			{
				form.populateTraceTable(hops);
				string[] texts = Get<TableLayoutPanel>(form, "tableLayoutPanel1").Controls.OfType<Label>().Select(l => l.Text).ToArray();
				Assert.Equal(new[] { "1", "   0.0.0.0", "-1", "2", "   " + Target }, texts.Skip(4).Take(5));
			}
		}
	}
}
