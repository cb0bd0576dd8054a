/*
 * Every test opens MainForm through Harness.Open, which empties the startup folder and seeds
 * ServerData.sdf, and then raises the form's private handlers by reflection instead of sending
 * real input. The helpers here build on Harness. Add types into the bordered text field and raises
 * Addbtn_Click. AddNotice and Notice capture and close the custommessagebox that a refusal shows.
 * StartPinging waits for the first ping result to reach the grid, and Stop keeps the message loop
 * running afterwards. Tests that need a host that never answers call MakeTestHosts first. These
 * tests share the startup folder and the network namespaces, so Harness turns off parallel test
 * runs for the assembly.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChartDirector;
using Xunit;
using static PingApps.Tests.Harness;

namespace PingApps.Tests
{
	/// <summary>
	/// One test a job of shared/JOBS.md, through MainForm as the program joins it, then its mistakes.
	/// </summary>
	public class JobTests
	{
		static ComboBox TraceBox(MainForm form)
		{
			// trace_cmb lists the same hosts as the grid, and its Text is the host that
			// Trace_btn_Click traces.
			return Get<ComboBox>(form, "trace_cmb");
		}

		static void Add(MainForm form, string host)
		{
			// borderedTextField1 is the input that the add handler reads, so setting its Text
			// stands in for typing.
			Get<BorderedTextField>(form, "borderedTextField1").Text = host;
			Click(form, "Addbtn_Click");
		}

		static string AddNotice(MainForm form, string host)
		{
			// A null result means Add showed no custommessagebox, and the tests read that as the
			// host being accepted.
			return Notice(() => Add(form, host));
		}

		static void StartPinging(MainForm form)
		{
			Click(form, "startbtn_Click");
			// Waits up to Harness's 10-second default until row 0's success cell (column 3) or
			// failure cell (column 4) leaves "0". Asserting the wait makes a ping that never
			// reports fail here, rather than later checks reading zeros.
			Assert.True(WaitFor(() => Cell(form, 0, 3) != "0" || Cell(form, 0, 4) != "0"));
		}

		static void Stop(MainForm form)
		{
			// WaitFor with a condition that never holds simply pumps the message loop for the full
			// 1200 ms.
			Click(form, "Stopbtn_Click");
			// Lets a ping still in flight report before the form goes.
			WaitFor(() => false, 1200);
		}

		/// <summary>
		/// The status column as the grid paints it.
		/// </summary>
		static Color Status(MainForm form, int row)
		{
			DataGridView grid = Grid(form);
			// Column 7 is the status cell. Because the colour is sampled from the painted bitmap,
			// the check sees what the grid actually draws, not a stored cell value.
			Rectangle cell = grid.GetCellDisplayRectangle(7, row, false);
			// The bitmap is disposed after the read, so only the sampled Color leaves the method.
			using (Bitmap shot = new Bitmap(grid.Width, grid.Height))
			{
				grid.DrawToBitmap(shot, new Rectangle(0, 0, grid.Width, grid.Height));
				return shot.GetPixel(cell.X + 20, cell.Y + 11);
			}
		}

		/// <summary>
		/// Presses and clicks a cell through the grid's own mouse handling.
		/// </summary>
		static void ClickCell(MainForm form, int column, int row)
		{
			DataGridView grid = Grid(form);
			Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
			// These are protected DataGridView members, reached through Harness.Call's non-public
			// binding. Raising down, up and click in that order lets the grid's own code decide
			// which cell events fire for the point 5 px inside the cell's top-left corner.
			Call(grid, "OnMouseDown", click);
			Call(grid, "OnMouseUp", click);
			Call(grid, "OnMouseClick", click);
			// Lets anything the click posted to the message queue run before the caller asserts.
			Application.DoEvents();
		}

		[Fact]
		public void Start_EachLineOfServerDataIsARowAndATraceEntry()
		{
			// Two lines in ServerData.sdf become two grid rows, with their text in column 0, and
			// two trace entries, all in file order.
			using (MainForm form = Open("127.0.0.1", "localhost"))
			{
				Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
				Assert.Equal(new[] { "Ping Data", "Ping Graph", "Trace Details" }, Get<TabControl>(form, "trace_tab").TabPages.Cast<TabPage>().Select(p => p.Text));
				Assert.Equal(new[] { "127.0.0.1", "localhost" }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
				Assert.Equal(new object[] { "127.0.0.1", "localhost" }, TraceBox(form).Items.Cast<object>());
				Assert.True(Get<Button>(form, "startbtn").Enabled);
			}
			// With no hosts passed, Open writes no ServerData.sdf, so the grid starts empty and
			// Start stays disabled.
			using (MainForm form = Open())
			{
				Assert.Equal(0, Grid(form).RowCount);
				Assert.False(Get<Button>(form, "startbtn").Enabled);
			}
		}

		[Fact]
		public void AddHost_AnsweringHostBecomesARowOfZerosAndIsSaved()
		{
			using (MainForm form = Open())
			{
				Assert.Null(AddNotice(form, "127.0.0.1"));
				// The six cells after the host hold the int 0 rather than the string "0", so they
				// are compared as boxed ints.
				Assert.Equal(new object[] { "127.0.0.1", 0, 0, 0, 0, 0, 0 }, Grid(form).Rows[0].Cells.Cast<DataGridViewCell>().Take(7).Select(c => c.Value));
				Assert.Contains("127.0.0.1", TraceBox(form).Items.Cast<object>());
				// The add rewrites ServerData.sdf at once, so the host is kept without closing the
				// form.
				Assert.Equal(new[] { "127.0.0.1" }, File.ReadAllLines(StartupFile("ServerData.sdf")));
				Assert.True(Get<Button>(form, "startbtn").Enabled);

				// An address of eight characters is added too.
				MakeTestHosts();
				// MakeTestHosts puts Short on the host side of the veth link, so it answers. This
				// shows that an eight-character address is accepted, while the five-character
				// "127.1" in AddHost_RefusesEmptyBadAndShortText is refused.
				Assert.Null(AddNotice(form, Short));
				Assert.Equal(Short, Cell(form, 1, 0));
			}
		}

		[Fact]
		public void AddHost_RefusesEmptyBadAndShortText()
		{
			using (MainForm form = Open())
			{
				Assert.Equal("Enter hostname", AddNotice(form, ""));
				Assert.Equal("Enter valid Ip address", AddNotice(form, "1.2.3.4.5.6"));
				// "127.1" is refused as a host that does not exist, not as an invalid address.
				Assert.Equal("Host does not exist", AddNotice(form, "127.1"));
				Assert.Equal(0, Grid(form).RowCount);
			}
		}

		[Fact]
		public void AddHost_RefusesListedNamesAndAddresses()
		{
			using (MainForm form = Open())
			{
				Assert.Null(AddNotice(form, "localhost"));
				// The second add of the same name is refused by name.
				Assert.Equal("Hostname exists", AddNotice(form, "localhost"));
				// localhost answers from 127.0.0.1, which is now listed.
				Assert.Equal("hostname exists ", AddNotice(form, "127.0.0.1"));
				Assert.Equal(1, Grid(form).RowCount);
			}
			using (MainForm form = Open())
			{
				Assert.Null(AddNotice(form, "127.0.0.1"));
				// What is refused depends on what was typed: the same address twice gives "Ip
				// already available". A name that resolves to a listed address gives "hostname
				// exists" here, without the trailing space seen in the first block.
				Assert.Equal("Ip already available", AddNotice(form, "127.0.0.1"));
				Assert.Equal("hostname exists", AddNotice(form, "localhost"));
				Assert.Equal(1, Grid(form).RowCount);
			}
		}

		[Fact]
		public void AddHost_RefusesAnEleventhHostAndAddsNothingWhilePinging()
		{
			using (MainForm form = Open(Enumerable.Range(1, 10).Select(i => "127.0.0." + i).ToArray()))
			{
				Assert.Equal("The maximum number of hosts is ten", AddNotice(form, "127.0.0.11"));
				Assert.Equal(10, Grid(form).RowCount);
			}
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				// The expected text is the handler's exact string, line-break characters included,
				// so any change to the wording breaks this check.
				Assert.Equal("Please stop the PingTool and \n\r click the Add button", AddNotice(form, "localhost"));
				Stop(form);
				Assert.Equal(1, Grid(form).RowCount);
			}
		}

		[Fact]
		public void AddHost_RefusesAHostThatDoesNotAnswer()
		{
			// MakeTestHosts returns early once pa_router exists, so any test that needs Silent can
			// call it.
			MakeTestHosts();
			using (MainForm form = Open())
			{
				// Silent sits in a namespace that ignores echo requests, so the add's ping check
				// fails and the host is refused like an unknown name.
				Assert.Equal("Host does not exist", AddNotice(form, Silent));
				Assert.Equal(0, Grid(form).RowCount);
			}
		}

		[Fact]
		public void DeleteHost_RemovesTheRowAndRewritesServerData()
		{
			using (MainForm form = Open("127.0.0.1", "localhost"))
			{
				// Column 8 holds the delete icon. Deleting row 1 removes "localhost", and
				// ServerData.sdf is rewritten from the rows that remain.
				ClickCell(form, 8, 1);
				Assert.Equal(1, Grid(form).RowCount);
				Assert.Equal(new[] { "127.0.0.1" }, File.ReadAllLines(StartupFile("ServerData.sdf")));
				Assert.True(Get<Button>(form, "startbtn").Enabled);

				// Deleting the last row leaves an empty ServerData.sdf rather than no file, since
				// ReadAllLines below would throw on a missing file.
				ClickCell(form, 8, 0);
				Assert.Equal(0, Grid(form).RowCount);
				Assert.Empty(File.ReadAllLines(StartupFile("ServerData.sdf")));
				Assert.False(Get<Button>(form, "startbtn").Enabled);
			}
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				// Notice wraps ClickCell because this refusal comes from the grid's own click
				// path, not from a button handler.
				Assert.Equal("Please stop the PingTool and \n\r click the Delete icon", Notice(() => ClickCell(form, 8, 0)));
				Stop(form);
				Assert.Equal(1, Grid(form).RowCount);
			}
		}

		[Fact]
		public void ClearAll_EmptiesGridTracesChartAndHostLists()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				Assert.Equal("Please stop the PingTool and \n\r click the Clear button", Notice(() => Click(form, "ClearAll_Click_1")));
				// The chart tick is raised by hand so that winChartViewer1 holds an image, which
				// makes the later Null check after the clear meaningful.
				Call(form, "chartUpdateTimer_tick", form, EventArgs.Empty);
				Stop(form);

				Click(form, "ClearAll_Click_1");
				Assert.Equal(0, Grid(form).RowCount);
				Assert.Null(Get<WinChartViewer>(form, "winChartViewer1").Image);
				Assert.Empty(Get<ArrayList>(form, "hostArray"));
				Assert.Empty(Get<Hashtable>(form, "newHostValueHash"));
				Assert.Empty(Get<TableLayoutPanel>(form, "tableLayoutPanel1").Controls);
				Assert.False(Get<Button>(form, "startbtn").Enabled);

				// The clear must also forget the name. Otherwise the second add of "localhost"
				// would draw the "Hostname exists" refusal seen in
				// AddHost_RefusesListedNamesAndAddresses.
				Add(form, "localhost");
				Click(form, "ClearAll_Click_1");
				Assert.Null(AddNotice(form, "localhost"));
				Assert.Equal("localhost", Cell(form, 0, 0));
				Assert.Equal(new[] { "localhost" }, File.ReadAllLines(StartupFile("ServerData.sdf")));
			}
		}

		[Fact]
		public void StartPinging_ShowsAddressCountsTtlBufferAndAnsweredStatus()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				Assert.Equal(new[] { "127.0.0.1", "127.0.0.1", "0", "1", "0" }, Enumerable.Range(0, 5).Select(c => Cell(form, 0, c)));
				Assert.NotEqual("0", Cell(form, 0, 5));
				Assert.Equal("32", Cell(form, 0, 6));
				// The status cell paints green once the host has answered.
				Assert.Equal(Color.FromArgb(0, 176, 0), Status(form, 0));
				Assert.True(form.Stopbtn.Enabled);
				Assert.False(Get<NumericUpDown>(form, "numericUpDown1").Enabled);
				// 5 × 60000 = 300000 ms is timer1's interval when pinging starts with
				// numericUpDown1 untouched. The control stays locked until Stop.
				Assert.Equal(5 * 60000, Get<System.Windows.Forms.Timer>(form, "timer1").Interval);
				Stop(form);
			}
		}

		[Fact]
		public void StartPinging_AHostThatDoesNotAnswerCountsFailuresInRed()
		{
			MakeTestHosts();
			using (MainForm form = Open(Silent))
			{
				StartPinging(form);
				// After the first ping, Silent's row shows success 0 and failure 1.
				Assert.Equal(new[] { Silent, Silent, "0", "0", "1" }, Enumerable.Range(0, 5).Select(c => Cell(form, 0, c)));
				Assert.Equal(Color.FromArgb(224, 0, 0), Status(form, 0));
				Stop(form);
			}
		}

		[Fact]
		public void Stop_EndsPingingAndGivesBackStartAndTheInterval()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				Stop(form);
				// Stop reverses each change that Start made, and the status cell returns to grey.
				Assert.False(Get<System.Windows.Forms.Timer>(form, "timer1").Enabled);
				Assert.True(Get<Button>(form, "startbtn").Enabled);
				Assert.True(Get<NumericUpDown>(form, "numericUpDown1").Enabled);
				Assert.False(form.Stopbtn.Enabled);
				Assert.Equal(Color.FromArgb(160, 160, 160), Status(form, 0));
			}
		}

		[Fact]
		public void Refresh_PingsEveryHostNowWhilePinging()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				// Before Start, the refresh handler only shows this notice.
				Assert.Equal("Please press the start button and\r\n click the Refresh button", Notice(() => Click(form, "Refresh_lbl_Click_1")));

				StartPinging(form);
				Click(form, "Refresh_lbl_Click_1");
				// A second success within 5 s can come only from the refresh, because timer1's
				// next tick is 300000 ms away.
				Assert.True(WaitFor(() => Cell(form, 0, 3) == "2", 5000));
				Stop(form);
			}
		}

		[Fact]
		public void PingGraph_DrawsALineInTheHostsColourEvery500ms()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				// The chart is drawn only in chartUpdateTimer_tick, so the test raises it once
				// instead of waiting for the 500 ms timer.
				Call(form, "chartUpdateTimer_tick", form, EventArgs.Empty);
				Stop(form);

				Image chart = Get<WinChartViewer>(form, "winChartViewer1").Image;
				Assert.Equal(new Size(692, 310), chart.Size);
				// The scan below walks i from 0 to 692 × 310 − 1 and reads x = i % 692, y = i /
				// 692; for example, i = 693 reads pixel (1, 1).
				Assert.Equal(500, Get<System.Windows.Forms.Timer>(form, "chartupdatetimer").Interval);
				// The first host's colour is 0xFF0000.
				Assert.Contains(Color.FromArgb(255, 0, 0), Enumerable.Range(0, 692 * 310).Select(i => Pixel(chart, i % 692, i / 692)));
			}
		}

		/// <summary>
		/// Traces host from the Trace Details tab and waits for the hop table.
		/// </summary>
		static TableLayoutPanel Trace(MainForm form, string host)
		{
			// Index 2 is Trace Details, in the tab order asserted in
			// Start_EachLineOfServerDataIsARowAndATraceEntry.
			Get<TabControl>(form, "trace_tab").SelectedIndex = 2;
			TraceBox(form).Text = host;
			Click(form, "Trace_btn_Click");
			TableLayoutPanel hops = Get<TableLayoutPanel>(form, "tableLayoutPanel1");
			// The hop panel becomes visible only once the trace result has been laid out, so a
			// trace that never finishes fails after WaitFor's 10 s.
			Assert.True(WaitFor(() => hops.Visible));
			return hops;
		}

		static string[] TraceTexts(MainForm form, string panel)
		{
			// Controls of a TableLayoutPanel keep the order in which they were added, so
			// positional checks such as Take(6) depend on the order in which the form adds header
			// and cell labels.
			return Get<TableLayoutPanel>(form, panel).Controls.OfType<Label>().Select(l => l.Text).ToArray();
		}

		[Fact]
		public void Trace_ShowsAStatusRowAndAHopTableWithABar()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				TableLayoutPanel hops = Trace(form, "127.0.0.1");

				Assert.Contains("127.0.0.1", TraceTexts(form, "tableLayoutPanel3"));
				// Four column headers come first, then the hop number and the address padded with
				// three spaces.
				Assert.Equal(new[] { "Hops", "IpAddress", "RTT", "Graph Details", "1", "   127.0.0.1" }, TraceTexts(form, "tableLayoutPanel1").Take(6));
				// One hop gives exactly one bar, which is a WinChartViewer with an image inside a
				// Panel of the hop table.
				Assert.Single(hops.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<WinChartViewer>()), v => v.Image != null);

				// A click on the host name in the grid traces it too.
				Click(form, "ClearAll_Click");
				Get<TabControl>(form, "trace_tab").SelectedIndex = 0;
				TableLayoutPanel status = Get<TableLayoutPanel>(form, "tableLayoutPanel3");
				int added = 0;
				// The counter is hooked before the click. If the status row were built, cleared
				// and built again, added would be twice Controls.Count, so equality rules out a
				// second build.
				status.ControlAdded += delegate { added++; };
				ClickCell(form, 0, 0);
				Assert.True(WaitFor(() => hops.Visible));
				Assert.Contains("   127.0.0.1", TraceTexts(form, "tableLayoutPanel1"));
				// The status row is built once: the host is traced once.
				Assert.Equal(status.Controls.Count, added);
			}
		}

		[Fact]
		public void Trace_RefusesAnEmptyHostAndReportsOneThatDoesNotAnswer()
		{
			MakeTestHosts();
			using (MainForm form = Open())
			{
				Get<TabControl>(form, "trace_tab").SelectedIndex = 2;
				// With an empty combo text, the trace handler only shows this notice.
				Assert.Equal("Please enter hostname", Notice(() => Click(form, "Trace_btn_Click")));

				TraceBox(form).Text = Silent;
				Assert.Equal("Host does not exist", Notice(() => Click(form, "Trace_btn_Click")));
				// A host that gives no answer still gets its status row, but the hop table stays
				// hidden.
				Assert.Contains(Silent, TraceTexts(form, "tableLayoutPanel3"));
				Assert.False(Get<TableLayoutPanel>(form, "tableLayoutPanel1").Visible);
			}
		}

		[Fact]
		public void Save_WritesTraceGridAndGraphPngsInTheStartupFolder()
		{
			using (MainForm form = Open("127.0.0.1"))
			{
				StartPinging(form);
				Stop(form);
				Trace(form, "127.0.0.1");
				// A trace clears the graph until the chart timer draws it again.
				Call(form, "chartUpdateTimer_tick", form, EventArgs.Empty);

				// One handler writes all three PNGs and then shows a single notice.
				Assert.Equal("The Ping Details Graph, Trace Details \r\n Graph has been saved.", Notice(() => Click(form, "save_pbbox")));
				foreach (string prefix in new[] { "tracedetails_127.0.0.1_", "pingdata_", "pinggraph_" })
				{
					// Single fails if a prefix matches no file or several files. Open has emptied
					// the folder, so only this run's files can match, and the trace file's name
					// carries the traced host.
					string saved = Directory.GetFiles(Application.StartupPath, prefix + "*.png").Single();
					using (Image image = Image.FromFile(saved))
						Assert.True(image.Width > 1);
				}
				CleanStartupFolder();
			}
		}

		[Fact]
		public void Email_OkWritesTheFourServerValuesAndCancelNothing()
		{
			using (MainForm form = Open())
			{
				// Closing the dialog without setting DialogResult counts as a cancel, and no
				// ServerDetails.csv is written.
				WhenOpen(f => f is pingEmail, f => f.Close(), () => Click(form, "email_lbl_Click"));
				Assert.False(File.Exists(StartupFile("ServerDetails.csv")));

				WhenOpen(f => f is pingEmail, f =>
				{
					pingEmail dialog = (pingEmail)f;
					dialog.txt_servername.Text = "mail.localhost";
					dialog.txt_serverport.Text = "25";
					dialog.txt_username.Text = "ping";
					dialog.txt_password.Text = "secret";
					// Setting DialogResult closes the modal dialog. The handler then writes the
					// four fields joined by ';', and the expected line ends with the text
					// CurrentSystemTime.
					dialog.DialogResult = DialogResult.OK;
				}, () => Click(form, "email_lbl_Click"));
				Assert.Equal(new[] { "mail.localhost;25;ping;secret;CurrentSystemTime" }, File.ReadAllLines(StartupFile("ServerDetails.csv")));
				CleanStartupFolder();
			}
		}

		[Fact]
		public void Help_OpensTheChmInTheViewerThatMonoNames()
		{
			string record = Path.GetTempFileName();
			string viewer = Path.GetTempFileName();
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + record + "\n");
			// chmod makes the script executable, so the viewer can be started as a program.
			System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			File.WriteAllText(record, "");
			using (MainForm form = Open())
			{
				Click(form, "help_click");
				// The viewer runs as a separate process, so its output appears only after some
				// delay.
				Assert.True(WaitFor(() => File.ReadAllText(record) != ""));
				Assert.Equal("../help/FreePingTool.chm", File.ReadAllText(record).Trim());
			}
		}

		[Fact]
		public void Close_SavesTheHostListAndEnds()
		{
			// No using block here, because the close handler disposes the form itself.
			MainForm form = Open("127.0.0.1");
			Add(form, "localhost");
			// Deleting the file first proves that closing writes the host list again, rather than
			// leaving the file from the add.
			File.Delete(StartupFile("ServerData.sdf"));
			Click(form, "closebox_Click");
			Assert.True(form.IsDisposed);
			Assert.Equal(new[] { "127.0.0.1", "localhost" }, File.ReadAllLines(StartupFile("ServerData.sdf")));
		}

		[Fact]
		public void Links_WithNoBrowserSayTheLinkCannotOpen()
		{
			string path = Environment.GetEnvironmentVariable("PATH");
			// An empty PATH leaves no browser program to start.
			Environment.SetEnvironmentVariable("PATH", "");
			try
			{
				using (MainForm form = Open())
				{
					// The logo handler reports the failed launch in a custommessagebox.
					Assert.Equal("Error in launching the browser.", Notice(() => Click(form, "logo_click")));

					string shown = null;
					// The link label reports its failure in a form whose type is named
					// MessageBoxForm. Its caption and control texts are gathered, and only the
					// fact that it appeared is checked.
					WhenOpen(f => f.GetType().Name == "MessageBoxForm", f => { shown = f.Controls.Cast<Control>().Aggregate(f.Text, (t, c) => t + c.Text); f.Close(); },
						() => Call(form, "linkLabel1_LinkClicked", form, new LinkLabelLinkClickedEventArgs(null)));
					Assert.NotNull(shown);
				}
			}
			finally
			{
				// PATH is restored in finally so that later tests that start processes, such as sh
				// in MakeTestHosts or chmod, still find them.
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}

		[Fact]
		public void Window_FollowsADragAndRightClickRunsTheWindowMenu()
		{
			using (MainForm form = Open())
			{
				Point start = form.Location;
				form.FormMouseDown(form, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
				form.FormMouseMove(form, new MouseEventArgs(MouseButtons.Left, 0, 130, 80, 0));
				form.FormMouseUp(form, new MouseEventArgs(MouseButtons.Left, 1, 130, 80, 0));
				// Dragging from (100, 100) to (130, 80) moves the form by (+30, −20).
				Assert.Equal(new Point(start.X + 30, start.Y - 20), form.Location);

				// Only checks that a right-click leaves the form open and in its normal state.
				form.FormClicked(form, new MouseEventArgs(MouseButtons.Right, 1, 50, 50, 0));
				Assert.False(form.IsDisposed);
				Assert.Equal(FormWindowState.Normal, form.WindowState);
			}
		}

		[Fact]
		public void ButtonLooks_EachStateShowsItsImage()
		{
			using (MainForm form = Open())
			{
				// Each tuple holds a handler name, the field of the control it changes, and the
				// resource image that control should then show.
				var states = new[] {
					Tuple.Create("startbtn_mouseHover", "startbtn", Properties.Resources.Start_RollOver),
					Tuple.Create("startbtn_mousedown", "startbtn", Properties.Resources.start_p),
					Tuple.Create("startbtn_mouseleave", "startbtn", Properties.Resources.Start_Default),
					Tuple.Create("stopbtn_mouseHover", "Stopbtn", Properties.Resources.Stop_RollOver),
					Tuple.Create("stopbtn_mouseDown", "Stopbtn", Properties.Resources.stop_p),
					Tuple.Create("Addbtn_mouseHover", "Addbtn", Properties.Resources.Add_RollOver),
					Tuple.Create("AddButton_MouseClick", "Addbtn", Properties.Resources.Add_Click),
					Tuple.Create("traceBtn_MouseHover", "Trace_btn", Properties.Resources.Trace_RollOver),
					Tuple.Create("trace_MouseClick", "Trace_btn", Properties.Resources.Trace_Click),
					Tuple.Create("clear_lbl_mouseHover", "ClearAll", Properties.Resources.ClearAll_RollOver),
					Tuple.Create("clearAll_MouseClick", "ClearAll", Properties.Resources.ClearAll_Click),
					Tuple.Create("Refresh_MouseOver", "Refresh_lbl", Properties.Resources.Refresh_RollOver),
					Tuple.Create("Refresh_MouseClick", "Refresh_lbl", Properties.Resources.Refresh_Click),
					Tuple.Create("mainsave_pbbox_MouseHover", "mainsave_pbbox", Properties.Resources.Save_rollover),
					Tuple.Create("mainsave_pbbox_MouseClick", "mainsave_pbbox", Properties.Resources.Save_click),
					Tuple.Create("email_pbbox_MouseHover", "email_pbbox", Properties.Resources.Email_rollover),
					Tuple.Create("email_pbbox_MouseClick", "email_pbbox", Properties.Resources.Email_click),
					Tuple.Create("help_mouseHover", "help", Properties.Resources.help_RollOver),
					Tuple.Create("help_mouseclick", "help", Properties.Resources.Help_Click),
					Tuple.Create("closebox_MouseHover", "closebox", Properties.Resources.Close_RollOver),
					Tuple.Create("closebox_MouseClick", "closebox", Properties.Resources.Close_Click),
				};
				foreach (var state in states)
				{
					// The handler is looked up with Instance | NonPublic on MainForm itself, so a
					// handler that is public or static would come back null here.
					System.Reflection.MethodInfo handler = typeof(MainForm).GetMethod(state.Item1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					// Handlers that take MouseEventArgs get a left click at (1, 1); all others get
					// EventArgs.Empty.
					object e = handler.GetParameters()[1].ParameterType == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) : EventArgs.Empty;
					handler.Invoke(form, new[] { form, e });

					Control control = Get<Control>(form, state.Item2);
					// Any control that is not a PictureBox or a Button is cast to Label, so any
					// other control type would throw InvalidCastException.
					Image shown = control is PictureBox ? ((PictureBox)control).Image : control is Button ? ((Button)control).Image : ((Label)control).Image;
					// The generated Resources properties hand out a new Bitmap on each read, so
					// the images are compared by size and top-left pixel rather than by reference.
					Assert.Equal(state.Item3.Size, shown.Size);
					Assert.Equal(Pixel(state.Item3, 0, 0), Pixel(shown, 0, 0));
				}
			}
		}
	}
}
