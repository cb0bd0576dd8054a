/*
 * Monitors a list of hosts by ping in a borderless window, showing per-host counts in a grid, a
 * rolling round-trip-time chart and a hop-by-hop trace table. Hosts enter through addIpToListBox,
 * which checks and pings them once, records them in hostArray and hostArrayHash, adds a grid row
 * and rewrites ServerData.sdf, the same file Form1_Load reads back. Start resolves each host into
 * newHostValueHash (typed name to a one-entry table of address to DNS name), gives each a
 * ten-point series in hostdoubleArray and a color, and starts timer1. Each timer1 tick launches
 * workerthread objects whose callback, processPingResult, sums counts into FHash and XHash,
 * rewrites the host's row and shifts its series. chartupdatetimer drives winChartViewer1's
 * ViewPortChanged, where getRealTimeChart redraws from counters and hostdoubleArray, while traces
 * go through tracedetails, whose callbacks populateTraceTable and StatusUpdate rebuild
 * tableLayoutPanel1 and the loading label.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ChartDirector;


namespace PingApps
{
	public class MainForm : System.Windows.Forms.Form
	{

		string[] HostAddress = new string[10];
		/// <summary>
		/// Length of every rolling series and of counters, so the chart always shows the last ten
		/// points. The same value also serves as the host limit tested in addIpToListBox, the 10 ms
		/// pause between thread starts in threadInvoke and an argument to the bar's cylinder effect
		/// in getBarGraph.
		/// </summary>
		const int sampleSize = 10;

		private int pingSuccess = 0;
		private int pingFailure = 0;

		/// <summary>
		/// Holds the reachability result of the last host checked in startbtn_Click's loop;
		/// startbtn_Click then reads this one value when deciding whether each host gets a chart
		/// series and a color.
		/// </summary>
		bool continuePing;

		/// <summary>
		/// Count of timer1 ticks since the form opened; nothing resets it, so the chart's x labels
		/// keep rising across stop and start.
		/// </summary>
		private double xLabelData = 0;

		private int colorIndex = 0;

		//private HashTable For counter
		public Hashtable FHash = new Hashtable();
        /// <summary>
        /// Running success totals keyed by the host name a result carries, paired with FHash above
        /// for failures. processPingResult adds each batch to them under lock(this); the delete
        /// handler removes entries by the row's address cell text and ClearAll_Click_1 empties
        /// both, while Start leaves them untouched.
        /// </summary>
        public Hashtable XHash = new Hashtable();
        
       
		/// <summary>
		/// Chart series by chart key, the inner address key of newHostValueHash: each value is a
		/// double[sampleSize] of round-trip times, created zeroed in startbtn_Click, shifted by
		/// processPingResult and read by getRealTimeChart.
		/// </summary>
		private Hashtable hostdoubleArray = new Hashtable();
		
		/// <summary>
		/// Host strings exactly as typed or as read from ServerData.sdf; used for duplicate checks,
		/// the size check and the reachability loop on Start.
		/// </summary>
		private ArrayList hostArray = new ArrayList();
		/// <summary>
		/// Maps each host added in this session to its address, with a literal address mapping to
		/// itself, so addIpToListBox can refuse a second entry for the same address. Form1_Load
		/// does not fill it from the saved file.
		/// </summary>
		private Hashtable hostArrayHash = new Hashtable();
        
		//Code for DataGrid
		private Hashtable hostDataGridRowIndex = new Hashtable();
		private int gridIndex=0;

		//Code for the Chart
		private Hashtable colorHash = new Hashtable();
		double[] dataSeriesA = new double[sampleSize];
		/// <summary>
		/// X values shared by every series, kept as the last ten tick numbers by timer1_Tick
		/// through shiftData.
		/// </summary>
		double[] counters = new double[sampleSize];
		ArrayList roundtriptime = new ArrayList();
		/// <summary>
		/// Ten RGB colors handed out in order by startbtn_Click, one per series; the order in which
		/// newHostValueHash yields its keys decides which host gets which color.
		/// </summary>
		int[] colourarray = new int[] {0xFF0000, 0xFF8000, 0xD7DF01, 0xFFFF00, 0x80FF00, 0x00FFFF, 0x0101DF, 0x9A2EFE, 0xF781F3, 0x0B0B0B};
		
		ArrayList oldHosts = new ArrayList();
		ArrayList newHosts = new ArrayList();
		ArrayList deletedHosts = new ArrayList();
		Hashtable dnsNameHash = new Hashtable();
		Hashtable newHostValueHash = new Hashtable();
		double[] tempVariable = new double[30];
		double[] data1 = new double[30];
		double[] data2 = new double[30];

		//Code for the Trace
		Hashtable traceHash = new Hashtable();
		ArrayList traceArrayList = new ArrayList();
		/// <summary>
		/// Upper end of the value axis in getBarGraph, taken from the maxGraph entry of the latest
		/// trace result; if a trace carries none, the value from the previous trace stays.
		/// </summary>
		int maxGraphValue = 0;

		[DllImport("wininet.dll", SetLastError = true)]
		private static extern bool InternetCheckConnection(string lpszUrl, int dwFlags, int dwReserved);

		/// <summary>
		/// GetSystemMenu, GetMenuItemID, EnableMenuItem, TrackPopupMenu and PostMessage back
		/// FormClicked, which pops up the window's system menu on a right click because the
		/// borderless form has no title bar to open it from.
		/// </summary>
		[DllImport("User32.DLL")]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert); 

		[DllImport("user32.dll")]

		static extern bool DrawMenuBar(IntPtr hWnd);

		[DllImport("User32.DLL")]
		public static extern int TrackPopupMenu(IntPtr hMenu, UInt32 uFlags, int x, int y, int nReserved, IntPtr hWnd, IntPtr prcRect);

		[DllImport("User32.DLL")]
		private static extern UInt32 EnableMenuItem(IntPtr hMenu, UInt32 itemId, UInt32 uEnable);

		[DllImport("user32.dll")]
		static extern IntPtr GetSubMenu(IntPtr hMenu, int nPos);

		[DllImport("User32.DLL")]
		static extern UInt32 GetMenuItemID(IntPtr hMenu, int pos);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg,
			IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern int PostMessage(IntPtr hWnd,
			Int32 Msg, IntPtr wParam, IntPtr lParam);
		static Thread pingStart;
		/// <summary>
		/// worker and t are overwritten each time a ping thread starts, so they refer only to the
		/// latest one; the threads are background threads and end with the process.
		/// </summary>
		private ThreadStart worker;
		/// <summary>
		/// Set by getTraceDetails to the trace object's storeTraceValue and run on the UI thread by
		/// ThreadProc.
		/// </summary>
		private ThreadStart traceWorker;

		private Thread t;

		private Thread th;
		/// <summary>
		/// Address from the last ping reply in addIpToListBox's host-name branch, stored as that
		/// host's value in hostArrayHash.
		/// </summary>
		private string value;

        private ArrayList HostAddressList;

		/// <summary>
		/// Last name set by isDestinationReachable; each call that gets a reply overwrites it, so
		/// it describes only the most recent host.
		/// </summary>
		public string dnsName = null;
		private string traceHostName;
		/// <summary>
		/// Server settings copied from the pingEmail dialog in email_lbl_Click and passed to
		/// writeServerValues.
		/// </summary>
		private string serverName;
		private string serverPort;
		private string userName;
		private string passWord;
		private decimal refreshValue;
		private decimal thresholdVallue;


		/// <summary>
		/// Drag state for the borderless form: set on a left press, read by FormMouseMove and
		/// cleared on release.
		/// </summary>
		bool isMouseDown = false;
		System.Drawing.Point curPos = new System.Drawing.Point();

		private System.Windows.Forms.Timer timer1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components=null;
		private System.Windows.Forms.Timer chartupdatetimer;
        private DataGridViewTextBoxColumn BufferSize;
        private Panel panel2;
        private Panel panel4;
        private PictureBox pictureBox2;
        private LinkLabel lbl_download;
        private PictureBox pictureBox1;
        private RoundedBorderPanel roundedBorderPanel1;
        private Label label1;
        private DataGridViewTextBoxColumn HostName;
        private DataGridViewTextBoxColumn IpAddress;
        private DataGridViewTextBoxColumn RTT;
        private DataGridViewTextBoxColumn PingInstances;
        private DataGridViewTextBoxColumn FailedInstances;
        private DataGridViewTextBoxColumn ttl;
        private DataGridViewTextBoxColumn Buffer;
        private DataGridViewImageColumn Status;
        private DataGridViewTextBoxColumn DNSName;
        private DataGridViewTextBoxColumn RoundTripTime;
        private DataGridViewTextBoxColumn Success;
        private DataGridViewTextBoxColumn FailedCount;
        private DataGridViewTextBoxColumn Ttl;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private Button getdnsname;
        private System.Windows.Forms.Timer tracetimer;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn TraceDnsName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private GradientLabel ClearAll;
        private GradientLabel Refresh_lbl;
		private System.Windows.Forms.Timer circle_timer;
		private System.Windows.Forms.PictureBox mainsave_pbbox;
		private System.Windows.Forms.PictureBox email_pbbox;
		private System.Windows.Forms.PictureBox help;
		private System.Windows.Forms.PictureBox closebox;
		private System.Windows.Forms.Label label6;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private TabControl trace_tab;
        private TabPage tabPage3;
        private BorderedTextField borderedTextField1;
        private Panel panel1;
        private Label label5;
        private NumericUpDown numericUpDown1;
        private Label label3;
        public Button Stopbtn;
        private Button startbtn;
        private Label label2;
        private Button Addbtn;
        private TabPage tabPage4;
        private RoundedBorderPanel roundedBorderPanel7;
        private WinChartViewer winChartViewer1;
        private TabPage tabPage1;
        private Label label4;
        private ComboBox trace_cmb;
        private RoundedBorderPanel roundedBorderPanel2;
        private Button Trace_btn;

        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox3;
        private Label pblbl;
        private GradientLabel gradientLabel1;
        private RoundedBorderPanel roundedBorderPanel4;
        private DataGridView dataGridView1;
        private DataGridViewLinkColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewImageColumn Column8;
        private DataGridViewImageColumn del;
      
		/// <summary>
		/// Turns off WinForms' cross-thread check before building the controls, so callbacks such
		/// as processPingResult can write to controls from the threads that raise them.
		/// </summary>
		public MainForm()
		{
			// Windows Form Designer support	

			Control.CheckForIllegalCrossThreadCalls = false;

			this.DoubleBuffered = true;

             InitializeComponent();
		
            // User painting with buffering lets OnPaint draw the rounded frame and dark bands
            // without flicker.
            this.SetStyle(ControlStyles.UserPaint |
			ControlStyles.AllPaintingInWmPaint |
			ControlStyles.OptimizedDoubleBuffer, true); 
			

		}

		/// <summary>
		/// Designer-composition constructor; unlike the default one it leaves the cross-thread
		/// check and DoubleBuffered unchanged.
		/// </summary>
		public MainForm(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			// Windows Form Designer support	
			InitializeComponent();

			this.SetStyle(ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer, true); 
		}
      
        
        /// <summary>
        /// True for any string IPAddress.TryParse accepts, which includes IPv6 text; null or empty
        /// gives false without parsing.
        /// </summary>
        public bool IsValidIP(string addr)
        {
            IPAddress out_ipaddress;
            bool valid = false;
            if (string.IsNullOrEmpty(addr))
            {
                //no address provided so return false
                valid = false;
            }
            else
            {
                valid = IPAddress.TryParse(addr, out out_ipaddress);
            }
            //return the results
            return valid;
        }

		/// <summary>
		/// Shows a modal exclamation box owned by this form; the OK result is not acted on.
		/// </summary>
		public void messageboxdetails(string message, string caption)
		{
			MessageBoxButtons button = MessageBoxButtons.OK;

			DialogResult result;


			// Displays the MessageBox.
			result = MessageBox.Show(this, message, caption, button,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);

			if (result == (System.Windows.Forms.DialogResult.OK))
			{
			}
		}


        /// <summary>
        /// Rebuilds the whole chart on each call: x values come from counters, and each entry of
        /// hostdoubleArray becomes one line, colored from colorHash and named by its key in the
        /// legend. The finished image is assigned to winChartViewer1.
        /// </summary>
        public void getRealTimeChart(WinChartViewer viewer)
        {
            // Create an XYChart object 692 pixels wide and 310 pixels high, with a white
            // background, black border, 1 pixel 3D border effect and rounded corners.
            XYChart c = new XYChart(692, 310, 0xFFFFFF, 0, 1);
            c.setRoundedFrame();

            // Set the plotarea at (50, 45) and of size 610 x 225 pixels, with white background. Turn
            // on both horizontal and vertical grid lines with light grey color (0xc0c0c0)
            c.setPlotArea(50, 45, 610, 225,0xFFFFFF ).setGridColor(0xc0c0c0, 0xc0c0c0);
       
            // Clip data lines to the plot area
            c.setClipping();
            

            // Add a legend box at (0, 0) with horizontal layout, using 8 pts Arial font and a
            // transparent background.
            c.addLegend(0, 0, false, "Arial", 8).setBackground(Chart.Transparent);

            // Add a title to the x axis
            c.xAxis().setTitle("Packets sent", "San Sariff", 9);

            // Add a title to the y axis
            c.yAxis().setTitle("Round TripTime in (ms)", "San Sariff", 8);

            Chart.setLicenseCode("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX");
         
            // Set axes width to 2 pixels  
            c.xAxis().setWidth(2);
            c.yAxis().setWidth(2);
            c.xAxis().setTickDensity(75, 15);
            // The x axis spans the ten latest tick numbers: when counters ends in 12 the scale
            // runs from 12 - 9 = 3 to 12 in steps of 1.
            c.xAxis().setLinearScale(counters[counters.Length - 1] - (counters.Length - 1), counters[counters.Length - 1], 1);

            // Enable (auto-scaling by) rounding for the y-axis by setting the rounding thresholds to
            // false (Don't round up), true (Round down). Auto-scaling ensures the axis upper/lower
            // limits fits the data exactly (using loose fit instead would introduce some extra margins
            // so the data does not touch the plot area border) (we can also use setMinMax or setLinearScale
            // to define a fixed axis scale)
            c.yAxis().setRounding(false, true);
            
            // Add a line layer with one data set per host, each in its own color and with
            // data symbols of the same color.
            LineLayer layer = c.addLineLayer2(); 
            layer.setXData(counters); 
            // Hashtable order sets the drawing and legend order of the lines, not the order in
            // which hosts were added.
            foreach (string key in hostdoubleArray.Keys)
            {
                double[] roundtriptime = (double[])hostdoubleArray[key];
                // startbtn_Click adds each key to hostdoubleArray and colorHash in the same step,
                // so the unboxing finds a color for every series.
                int colorkey = (int)colorHash[key];
                
                layer.addDataSet(roundtriptime,colorkey , key).setDataSymbol(2, 9, colorkey);
            }
                // Output the chart

            
             winChartViewer1.Image = c.makeImage();
        }
        
		/// <summary>
		/// Shows the form's own message dialog; when it returns OK this whole form closes, so what
		/// the dialog returns decides whether a warning also ends the window.
		/// </summary>
		public void custommessageboxdialog(string lbltext)
		{
			custommessagebox msgbox = new custommessagebox();
			
			msgbox.lbl_show.Text = lbltext;

			DialogResult result = msgbox.ShowDialog();

			if (result == (System.Windows.Forms.DialogResult.OK))
			{
				Close();
			}

		}

		/// <summary>
		/// Blanks the chart; the next ViewPortChanged redraw brings it back from the series, which
		/// are left as they are.
		/// </summary>
		public void clearGraph()
		{
			winChartViewer1.Image = null;
		}

		/// <summary>
		/// Browser launch failures are reported in a message box rather than thrown.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				VisitLink();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to open link that was clicked." + ex.Message);
			}
		}

		/// <summary>
		/// Opens the page through the shell in the default browser; VisitLink and DownLoadLink open
		/// the same page.
		/// </summary>
		private void VisitLink()
		{
			// Navigate to a URL.
			System.Diagnostics.Process.Start("http://www.vendor.example/free-software-download.html?plink=ping");
		}

		private void DownLoadLink()
		{
			// Navigate to a URL.
			System.Diagnostics.Process.Start("http://www.vendor.example/free-software-download.html?plink=ping");
		}
		/// <summary>
		/// Starts a ping round out of band, as timer1_Tick does but without touching the interval,
		/// staggering thread starts by sampleSize milliseconds. Each thread gets the row index and
		/// the name in column 0, which processPingResult uses to find the row again.
		/// </summary>
		public void threadInvoke()
		{
			for (int i = 0; i < dataGridView1.RowCount; i++)
			{
				//Code for getting data grid rows repeatedly
				DataGridViewRow row = dataGridView1.Rows[i];
				string value = row.Cells[0].Value.ToString();
				if (newHostValueHash.Keys.Equals(value))
				{
					workerthread wt = new workerthread();
					Hashtable h = (Hashtable)newHostValueHash[value];
					foreach (string hostName in h.Keys)
					{
							
						if (hostName != null)
                            wt.setHostName(hostName);
						wt.setIndex(i);
						wt.setgivenUserName(value);
						// The handler is added to each workerthread and may run on that worker's
						// thread; processPingResult guards its shared tables with this form's
						// monitor.
						wt.sndResult += new workerthread.SendResult(processPingResult);
						worker = new ThreadStart(wt.sendPing);
					    t = new System.Threading.Thread(worker);
						t.IsBackground = true;
						t.Start();
						// Waits sampleSize, 10 ms, before the next thread start.
						System.Threading.Thread.Sleep(sampleSize);
					
					}
				}
			}
		}

		/// <summary>
		/// Each tick launches background pings for every grid row that has an entry in
		/// newHostValueHash, then advances the x counter. The first tick after Start comes after 1
		/// ms; this tick then stretches the interval to the chosen refresh minutes.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (numericUpDown1.Value != 0)
			{
				decimal RefreshValue = numericUpDown1.Value;
				// Minutes to milliseconds: the default 5 gives 5 × 60000 = 300000 ms between
				// rounds, and the control's range of 1 to 1000 keeps the product within int.
				timer1.Interval = Decimal.ToInt32(RefreshValue * 60000);
				for (int i = 0; i < dataGridView1.RowCount; i++)
				{

					DataGridViewRow row = dataGridView1.Rows[i];
					string value = row.Cells[0].Value.ToString();

					// One workerthread per row; isDestinationReachable stores a single address
					// entry per host, so the inner loop normally starts one thread.
					workerthread wt = new workerthread();

					Hashtable h = (Hashtable)newHostValueHash[value];
					// Rows whose host was not registered by isDestinationReachable at Start are
					// skipped instead of pinged.
					if (h == null)
						continue;
					foreach (string hostname in h.Keys)
					{
						if (hostname != null)
							wt.setHostName(hostname);

						wt.setIndex(i);
						wt.setgivenUserName(value);
						wt.sndResult += new workerthread.SendResult(processPingResult);
						worker = new ThreadStart(wt.sendPing);
						t = new System.Threading.Thread(worker);
						t.IsBackground = true;
						t.Start();
						// Start on a running timer leaves it running, so each call after the first
						// changes nothing.
						chartupdatetimer.Start();

					}
				}

			}
			// xLabelData counts ticks. Pushing it into counters keeps the x values as the last ten
			// tick numbers, so after tick 12 counters holds 3 to 12. Before ten ticks the leading
			// slots stay 0.
			xLabelData ++;
			shiftData(counters, xLabelData);
			

		}

		/// <summary>
		/// Loads saved hosts: the trace combo first, then one grid row per line of ServerData.sdf.
		/// Start is enabled whenever the file exists, and Form1_Load disables it again if no rows
		/// came in.
		/// </summary>
		public void readValuesFromFile()
		{
			populate_trace_cmb();
			{
				if (File.Exists((Application.StartupPath + @"\ServerData.sdf")))
				{
					StreamReader reader = File.OpenText((Application.StartupPath + @"\ServerData.sdf"));

					while (!(reader.EndOfStream))
					{
						// Seven values fill HostName through Buffer Size with zeros; the status
						// and delete image columns take their defaults. The zeros matter because
						// dataGridView1_CellPainting parses these cells as numbers.
						dataGridView1.Rows.Add(reader.ReadLine(), 0, 0, 0, 0, 0, 0);
					}
					reader.Close();
					startbtn.Enabled = true;
				}
				
				
			}

		}

		/// <summary>
		/// Adds each line of ServerData.sdf to the trace combo as written; with no file the combo
		/// stays as it was.
		/// </summary>
		public void populate_trace_cmb()
		{
			{
				if (File.Exists((Application.StartupPath + @"\ServerData.sdf")))
				{
					StreamReader reader = File.OpenText((Application.StartupPath + @"\ServerData.sdf"));

					while (!(reader.EndOfStream))
					{
						trace_cmb.Items.Add(reader.ReadLine());
					}
					reader.Close();
				}


			}
			
		}

		/// <summary>
		/// Overwrites ServerData.sdf with column 0 of every row, one host per line in grid order;
		/// add, delete and close call it so the file follows the grid.
		/// </summary>
		public void writeValuesToFile()
		{
			StreamWriter TxtWriter = File.CreateText((Application.StartupPath + @"\ServerData.sdf"));

			for (int i = 0; i < dataGridView1.RowCount; i++)
			{
				DataGridViewRow row = dataGridView1.Rows[i];
				string value = row.Cells[0].Value.ToString();
				TxtWriter.WriteLine(value);
			}
			TxtWriter.Close();

		}

		/// <summary>
		/// Appends a snapshot of every grid row to List.csv, writing the header first only when the
		/// file does not exist yet.
		/// </summary>
		public void writeValuesToCsvFile()
		{
			string delim = ",";

			string defFile = (Application.StartupPath + @"\List.csv");

			if (!File.Exists(defFile))
			{
				using (StreamWriter csvTxtWriter = File.CreateText(defFile))
				{
					csvTxtWriter.WriteLine("HostName" + delim + "IpAddress" + delim + "Rtt" + delim + "Success Count" + delim + "Failure Count" + delim + "ttl" + delim + "BufferSize" + delim + "CurrentSystemTime");
					csvTxtWriter.Close();
					
				}
			}
			using (StreamWriter csvTxtWriter = File.AppendText(Application.StartupPath + @"\List.csv"))
			{

				// Taken once, so every row of one snapshot carries the same time, written in the
				// current culture's default format.
				DateTime dateValue = DateTime.Now;
				for (int i = 0; i < dataGridView1.RowCount; i++)
				{
					DataGridViewRow row = dataGridView1.Rows[i];
					string HostName = row.Cells[0].Value.ToString();
					string IpAddress = row.Cells[1].Value.ToString();
					string RTT = row.Cells[2].Value.ToString();
					string successcnt = row.Cells[3].Value.ToString();
					string failedcnt = row.Cells[4].Value.ToString();
					string ttlcnt = row.Cells[5].Value.ToString();
					string buffercnt = row.Cells[6].Value.ToString();
					
					string writeLine = HostName + delim + IpAddress + delim + RTT + delim + successcnt + delim + failedcnt + delim + ttlcnt + delim + buffercnt + delim + dateValue;
					
					csvTxtWriter.WriteLine(writeLine);

				}

				csvTxtWriter.Close();
			}
		}

		/// <summary>
		/// Appends one line for a host to ThresholdList.csv, with the header written only when the
		/// file is first created.
		/// </summary>
		public void writeThresholdValuesToCsvFile(string UserName, string IpAddress, string Rtt, string ttl)
		{
			string delim = ",";

			string defFile = (Application.StartupPath + @"\ThresholdList.csv");

			if (!File.Exists(defFile))
			{
				using (StreamWriter csvTxtWriter = File.CreateText(defFile))
				{
					csvTxtWriter.WriteLine("HostName" + delim + "IpAddress" + delim + "Rtt" + delim + "ttl" + delim + "CurrentSystemTime");
					csvTxtWriter.Close();
				}
			}
			using (StreamWriter csvTxtWriter = File.AppendText(Application.StartupPath + @"\ThresholdList.csv"))
			{

				DateTime dateValue = DateTime.Now;

				string writeLine = UserName + delim + IpAddress + delim + Rtt + delim + ttl + delim + dateValue;

					
					csvTxtWriter.WriteLine(writeLine);

				

				csvTxtWriter.Close();
			}
		}

        /// <summary>
        /// Appends the host name and current time to FailedList.csv, creating it with a two-column
        /// header when missing.
        /// </summary>
        public void writeFailedValuesToCsvFile(string UserName)
        {
            string delim = ",";

            string defFile = (Application.StartupPath + @"\FailedList.csv");

            if (!File.Exists(defFile))
            {
                using (StreamWriter csvTxtWriter = File.CreateText(defFile))
                {
                    csvTxtWriter.WriteLine("HostName" + delim + "CurrentSystemTime");
                    csvTxtWriter.Close();
                }
            }
            using (StreamWriter csvTxtWriter = File.AppendText(Application.StartupPath + @"\FailedList.csv"))
            {
                DateTime dateValue = DateTime.Now; 
                
                string writeLine = UserName + delim + dateValue;

                csvTxtWriter.WriteLine(writeLine);

                csvTxtWriter.Close();
            }
        }


		/// <summary>
		/// Switches between a fixed layout for up to eight rows and a scrolling one from nine,
		/// where the grid narrows to 670 and the delete column to 29 so a scrollbar fits. Callers
		/// resize before adding a row, so adding the ninth host sees eight rows and keeps the fixed
		/// layout.
		/// </summary>
		public void resizeDataGridView()
		{
			if (dataGridView1.RowCount < 9)
			{
				roundedBorderPanel4.AutoScroll = false;
				roundedBorderPanel4.Width = 692;
				roundedBorderPanel4.Height = 238;
				dataGridView1.Width = 690;
				dataGridView1.Height = 238;
				del.Width = 45;


			}
			else
			{
                
				roundedBorderPanel4.AutoScroll = true;
				dataGridView1.Width = 670;
				dataGridView1.Height = 285;
				del.Width = 29;
				dataGridView1.SendToBack();
			}
		}

		/// <summary>
		/// Startup order matters: rows must be read from the file before the layout is sized and
		/// before hostArray is rebuilt from column 0, and Start is left disabled when the file gave
		/// no rows.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{

			lbl_download.Width = 100;
            SetDoubleBuffered(roundedBorderPanel2);
            SetDoubleBuffered(tableLayoutPanel1);
			readValuesFromFile();

			resizeDataGridView();
			for (int i = 0; i < dataGridView1.RowCount; i++)
			{
				DataGridViewRow row = dataGridView1.Rows[i];
				string value = row.Cells[0].Value.ToString();
				// Skips repeated lines, so a host listed twice in the file gets one entry in
				// hostArray though both rows stay in the grid.
				if (!(hostArray.Contains(value)))
				{
					hostArray.Add(value);
				}
				
			}
			
		
			clearTraceTable();

			if (this.dataGridView1.RowCount == 0)
			{
				startbtn.Enabled = false;
			}
           
		}

		private void lbl_download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				DownLoadLink();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to open link that was clicked." + ex.Message);
			}
		}


        /// <summary>
        /// Clips the borderless window to a rounded outline with 30-pixel corner arcs, then paints
        /// the dark bands. The Region is rebuilt on each paint, so MainForm_Resize's Invalidate
        /// keeps the outline in step with the size.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            SolidBrush barBrush = new SolidBrush(Color.FromArgb(65, 71, 87));
            int H = this.Height;
            int W = this.Width;
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(new Rectangle(0 ,0, 30, 30), -90, -90);
            gp.AddLine(new Point(0, 30), new Point(0, H - 30));
            gp.AddArc(new Rectangle(0, H - 30, 30, 30), 180, -90);
            gp.AddLine(new Point(30, H), new Point(W - 30, H));
            gp.AddArc(new Rectangle(W - 30, H - 30, 30, 30), -270, -90);
            gp.AddLine(new Point(W, H - 30), new Point(W, 30));
            gp.AddArc(W - 30, 0, 30,30, 0, -90);
            gp.AddLine(new Point(30, 0), new Point(W - 30, 0));
            gp.CloseFigure();
            this.Region = new Region(gp);
            // Band positions are fixed pixels: a 45-pixel strip at the top, one starting at y =
            // 700, and 20-pixel strips at x = 0 and x = 705; only their lengths come from W and H.
            g.FillRectangle(barBrush, new Rectangle(0, 0, W, 45));
            g.FillRectangle(barBrush, new Rectangle(0, 700, W, 45)); 
            g.FillRectangle(barBrush, new Rectangle(0, 10, 20, H));
            g.FillRectangle(barBrush, new Rectangle(705, 0, 20, H));
            barBrush.Dispose();
            gp.Dispose();
        }
	
		/// <summary>
		/// Records where the left button went down, in client coordinates, as the anchor for
		/// dragging.
		/// </summary>
		public void FormMouseDown(object sender, MouseEventArgs me)
		{
			if (me.Button == MouseButtons.Left)
			{
				curPos.X = me.X;
				curPos.Y = me.Y;
				isMouseDown = true;

			}
		}

		public void FormMouseMove(object sender, MouseEventArgs me)
		{          
			if (isMouseDown)
			{
				// Both branches add me.X - curPos.X: pressing at x = 100 and moving to 130 shifts
				// the form 30 pixels right. The form moves under the pointer, so the next event
				// measures only the new offset from the same anchor.
				if (me.X > curPos.X)
				{
					this.Left = this.Left + (me.X - curPos.X);
				}
				else
				{
					this.Left = this.Left - (curPos.X - me.X);
				}
				
				
				if (me.Y > curPos.Y)
				{
					this.Top = this.Top + (me.Y - curPos.Y);
				}
				else
				{
					this.Top = this.Top - (curPos.Y  - me.Y);
				}
				
			}
		}

		public void FormMouseUp(object sender, MouseEventArgs me)
		{
			isMouseDown = false;
		}
		/// <summary>
		/// A right click shows the window's system menu at the pointer and applies the chosen
		/// command itself, since the form has no caption.
		/// </summary>
		public void FormClicked(object sender, MouseEventArgs me)
		{
			if (me.Button == MouseButtons.Right)
			{
				IntPtr hmenu = GetSystemMenu(this.Handle, false);

				UInt32 closeMenu = GetMenuItemID(hmenu, 4); 
				UInt32 menuone = GetMenuItemID(hmenu, 1); 
				UInt32 menuthree = GetMenuItemID(hmenu, 3); 

				// Flag 1 is MF_GRAYED and 0 is MF_ENABLED, applied to the command IDs read from
				// positions 1 and 3 of the menu.
				EnableMenuItem(hmenu, menuone, 1); 
				EnableMenuItem(hmenu, menuthree, 0); 
				// TPM_RETURNCMD: TrackPopupMenu returns the chosen command ID instead of sending
				// it, or 0 when the menu is dismissed.
				UInt32 uFlags = 0x0100; 
				int iSelection = TrackPopupMenu(hmenu, uFlags, this.Left + me.X, this.Top + me.Y, 0, this.Handle, IntPtr.Zero); 

				// Keeps the low 16 bits, which hold the command ID.
				iSelection &= 0xFFFF; 
				PostMessage(this.Handle, iSelection, IntPtr.Zero, IntPtr.Zero); 

                // Maps SC_CLOSE, SC_MAXIMIZE, SC_MINIMIZE and SC_RESTORE; maximize becomes Normal,
                // matching MaximizeBox being off, and other IDs, including 0 from a dismissed
                // menu, fall through.
                switch (iSelection)
                {

                    case 0xF060:
                        this.Close();
                        break;

                    case 0xF030:
                        this.WindowState = FormWindowState.Normal;
                        break;

                    case 0xF020:
                        this.WindowState = FormWindowState.Minimized;
                        break;

                    case 0xF120:
                        this.WindowState = FormWindowState.Normal;
                        break;
                }
			}
		}



		/// <summary>
		/// Saves the host list before closing, as closebox_Click does.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			writeValuesToFile();
			Close();
		}

		private void closebox_mouseleave(object sender,EventArgs e)
		{
            closebox.Image = PingApps.Properties.Resources.Close_Defult;
		}

		private void closebox_mouseover(object sender,MouseEventArgs e)
		{
			ToolTip t = new ToolTip();
			t.SetToolTip(this.closebox,"close");
		}

		/// <summary>
		/// Pings the host once and registers it in newHostValueHash as host → {address → name},
		/// keeping any existing entry. It returns true for any reply, successful or not, and false
		/// only when there is no reply or an exception is thrown, for example when the name cannot
		/// be resolved.
		/// </summary>
		public bool isDestinationReachable(string hostName)
		{

            int addresslength = 32;
            byte[] pingpacket = new byte[addresslength];

            string IP=null;

            try
            {
                Ping senderForDestReachable = new Ping();

              

                Hashtable hash = new Hashtable();

                // A 1 ms timeout with a 32-byte zero buffer; a reply that misses the timeout lands
                // in the non-success branch below.
                PingReply reply = senderForDestReachable.Send(hostName, 1, pingpacket);


                if (reply != null)
                {
					if(reply.Status == IPStatus.Success)
					{
						// IsNumeric checks only the first character, so a name starting with a
						// digit skips DNS and is stored under itself.
						bool numeric = IsNumeric(hostName);

						if(numeric == false)
						{
							IPHostEntry dnsname = Dns.GetHostEntry(hostName);

							dnsName = dnsname.HostName.ToString();
							IP = reply.Address.ToString();
							hash.Add(IP,dnsName);

							// For a name, the chart key is the reply's address and the value the
							// resolved host name.
							if(!(newHostValueHash.Contains(hostName)))
								newHostValueHash.Add(hostName,hash);
						}
						else
						{
							IP = hostName;
							dnsName = hostName;
							hash.Add(IP,dnsName);

							if(!(newHostValueHash.Contains(hostName)))
								newHostValueHash.Add(hostName,hash);

						}
						return true;
					}
					else
					{
						// Without a successful reply the host is still registered, under itself as
						// both key and name, and reported reachable.
						IP = hostName;
						dnsName = hostName;
						hash.Add(IP,dnsName);

						if(!(newHostValueHash.Contains(hostName)))
							newHostValueHash.Add(hostName,hash);

						return true;

					}
                }
                else
                {
                    // A null reply waits a second before reporting the host unreachable.
                    System.Threading.Thread.Sleep(1000);
                    return false;
                }




            }

            catch (System.Exception)
            {
                 // Any failure, including a DNS lookup error after a successful reply, returns
                 // false and registers nothing.
                 return false;
            }


		}

		/// <summary>
		/// Classifies input as an address when its first character is a digit: "1host" counts as
		/// numeric and "host1" does not, and null or empty gives false. The loop returns on its
		/// first character, so the count test below is reached only for empty input.
		/// </summary>
		public bool IsNumeric(string value){

			int count = 0;
			if (string.IsNullOrEmpty(value))
            {
                count = 0;
            }
            else
            {
				int ref_count;
				
				
				
				foreach (Char ch in value)
				{
									
					
					if  ((Int32.TryParse(Convert.ToString(ch),out ref_count)))
					{
						count++;
						return true;
					}
					else
					{
						count = 0;
						return false;
					}
				}
				
            }	
				
			

			if (count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
			

		/// <summary>
		/// Start resets series and colors, resolves every host, fires one ping round at once and
		/// starts both timers, then makes one zeroed series and color per resolved host. FHash and
		/// XHash totals carry over from earlier runs.
		/// </summary>
		private void startbtn_Click(object sender, System.EventArgs e)
		{
            int count = 0;
			if (hostdoubleArray.Count > 0)
			{
				hostdoubleArray.Clear();
			}

			if(colorHash.Count > 0)
			{
				colorHash.Clear();
			}

			// Runs when Start is pressed while timer1 is running: after the dialog, grid rows,
			// host map and series are emptied and both timers restarted, while hostArray and the
			// saved file keep their entries.
			if (timer1.Enabled)
			{
				custommessageboxdialog("Please stop the Ping");
                newHostValueHash.Clear();
                dataGridView1.Rows.Clear();
				hostdoubleArray.Clear();
				timer1.Start();
				chartupdatetimer.Start();

			}
			else
			{
                count = 0;
                // Every host is re-checked and registered in newHostValueHash before any ping
                // thread starts, because threadInvoke and the timer look hosts up there.
                foreach (string hostName in hostArray)
				{
                    continuePing = isDestinationReachable(hostName);
				}
				threadInvoke();
				// 1 ms makes the first tick come at once; timer1_Tick then sets the real interval.
				timer1.Interval = 1;
				timer1.Start();
				chartupdatetimer.Start();
				numericUpDown1.Enabled = false;
				Stopbtn.Enabled = true;
				startbtn.Enabled = false;
				Hashtable h;
                // Series are made after threadInvoke has started threads, so a result that arrives
                // before its host's series exists finds no array to shift.
                foreach (string hostname in newHostValueHash.Keys)
				{
					h = (Hashtable)newHostValueHash[hostname];
					
					foreach (string key in h.Keys)
					{
						double[] roundtriptime = new double[sampleSize];

						if(continuePing)
						{
							if (!(hostdoubleArray.Contains(key)))
								hostdoubleArray.Add(key, roundtriptime);


							if (!(colorHash.Contains(key)))
								colorHash.Add(key, colourarray[count]);
							// count rises only when a series is made, so it indexes colourarray in
							// creation order.
							count++;
						}
						// Only the first address entry of each host is used.
						break;
					}
                }

				
                
			}

		}

        /// <summary>
        /// Drops the oldest value and appends the newest: {1, 2, 3} with 4 becomes {2, 3, 4}. The
        /// array length is unchanged, so references held in hostdoubleArray stay valid.
        /// </summary>
        private void shiftData(double[] data, double newValue)
        {
            
            for (int i = 1; i < data.Length; ++i)
                data[i - 1] = data[i];
            data[data.Length - 1] = newValue;
        }

		/// <summary>
		/// Handles one batch result from a workerthread: adds its counts to the per-host totals,
		/// finds the host's row by the name given by the user and rewrites every column, then
		/// shifts the round-trip time into the host's series. The result must carry givenUserName
		/// for the row match.
		/// </summary>
		public void processPingResult(Hashtable h)
		{

			Image redImage = PingApps.Properties.Resources.status_red;
            Image greenImage = PingApps.Properties.Resources.status_green;
            Image statusImage;
			

			string hostName = null;
			string givenUserName = null;
			string ipAddress = null;
			string dnsName = null;


			int successCount = Convert.ToInt32(h["successCount"]);
            int failureCount = Convert.ToInt32(h["failureCount"]);

			ArrayList roundtriptime = (ArrayList)h["RoundTripTime"];

			int bufferSize = Convert.ToInt32(h["bufferSize"]);
			int ttlAverage = Convert.ToInt32(h["ttlAverage"]);


			// Unboxing casts: labels and hostdata must be boxed doubles, and a missing key throws
			// before any shared table changes.
			double labels = (double)h["labels"];


			double datapoints = (double)h["hostdata"];

			double[] labeldata = (double[])h["labeldata"];


			string chartKey = null;

			int gridIndex = Convert.ToInt16(h["gridIndex"]);

			if (h["dnsName"] == null && h["hostName"] != null)
			{
				dnsName = h["hostName"].ToString();

			}
			else if (h["dnsName"] != null)
			{
				dnsName = h["dnsName"].ToString();
			}

			if (h["hostName"] != null)
			{
				hostName = h["hostName"].ToString();
			}

			if (h["givenUserName"] != null)
			{
				givenUserName = h["givenUserName"].ToString();
			}

            // Counts in h are added to a running total kept per result host name, so the grid
            // shows totals since start rather than the last batch. For example, a stored 4 plus a
            // reported 1 gives 5. A name seen for the first time starts at the reported count.
            // Held on this form's monitor, as the row update below is, so two results that
            // arrive together do not lose a count.
            lock (this)
            {
                if (FHash.Contains(hostName))
                {
                
                    failureCount += Convert.ToInt32(FHash[hostName]);
                    FHash[hostName] = failureCount;

                }
                else
                {
                    FHash.Add(hostName, failureCount);
                   
                }


                //XHash
                if (XHash.Contains(hostName))
                {
                         
                    successCount += Convert.ToInt32(XHash[hostName]);
                    XHash[hostName] = successCount;

                }
                else
                {
                    XHash.Add(hostName, successCount);

                }
            }

			// Finds the chart key, which is the inner IP key of newHostValueHash equal to the
			// result's hostName. chartKey stays null when nothing matches, and then no series is
			// shifted below.
			foreach (string hostKey in newHostValueHash.Keys)
			{
				Hashtable hostHash = (Hashtable)newHostValueHash[hostKey];

				if (hostHash != null)
				{
					foreach (string ipKey in hostHash.Keys)
					{
						if (ipKey.Equals(hostName))
						{
							chartKey = ipKey;
						}
					}
				}
			}

			if (h["ipAddress"] == null && h["hostName"] != null)
			{
				ipAddress = h["hostName"].ToString();
			}
			else if (h["ipAddress"] != null)
			{
				ipAddress = h["ipAddress"].ToString();
			}


			// A value of -1 from the worker is shown in the grid and charted as 0.
			if (datapoints == -1)
			{
				datapoints = 0;
			}
            
			// Same monitor as the lock above but taken again separately, so the totals update and
			// the row update are two steps another result can fall between.
			Monitor.Enter(this);
             


			try
			{

                // successCount is the running total by now, so a host stays green once any ping
                // has succeeded, even if later batches all fail.
                if( successCount != 0)
                {
                    statusImage = greenImage;
                    

                }
                else
                {
                    statusImage = redImage;
                   
                }

                for (int ii = 0; ii < dataGridView1.RowCount; ii++)
                {
                    DataGridViewRow row = dataGridView1.Rows[ii];

                    // Rows are matched by the name in column 0, so a result finds its row wherever
                    // sorting has moved it.
                    if (givenUserName.Equals(row.Cells[0].Value.ToString()))
                    {
                        // Cell order follows the columns: name, chart key as the address, RTT,
                        // success and failure totals, TTL, the literal 32 as buffer size and the
                        // status image.
                        row.SetValues(givenUserName, chartKey, datapoints.ToString(), successCount.ToString(), failureCount.ToString(), ttlAverage.ToString(), "32", statusImage);
                    }
                   
                
                  dataGridView1.Invalidate(true);
              
             }
                
				// Shifts this result into the host's ten-point series; getRealTimeChart shows it
				// on the next viewport update.
				double[] DataSeriesA = (double[])hostdoubleArray[chartKey];
				
				if (DataSeriesA != null)
				{
					shiftData(DataSeriesA, datapoints);
				}


			}


			finally
			{

				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// While pinging, starts another round through threadInvoke and blanks the chart until the
		/// next redraw.
		/// </summary>
		private void Refresh_lbl_Click(object sender, System.EventArgs e)
		{
			if(timer1.Enabled)
			{
				threadInvoke();
				clearGraph();
				dataGridView1.Refresh();
			}
		}

		/// <summary>
		/// Toggles timer1 only; button states are left as they are.
		/// </summary>
		private void start_mouseclick(object sender, MouseEventArgs e)
		{
			if (timer1.Enabled)
			{
				timer1.Stop();
			}
			else
			{
				timer1.Start();
			}
		}

		/// <summary>
		/// chartUpdateTimer_tick's updateViewPort call leads here, and the chart is rebuilt from
		/// scratch each time.
		/// </summary>
		private void winChartViewer1_ViewPortChanged(object sender, WinViewPortEventArgs e)
		{
			winChartViewer1.updateViewPort(true, false);
			getRealTimeChart(winChartViewer1);
		}

		private void chartUpdateTimer_tick(object sender, EventArgs e)
		{
			// The designer gives this timer no interval, so its first tick comes after the
			// WinForms default of 100 ms; from then on it ticks every 500 ms.
			chartupdatetimer.Interval = 500;
			winChartViewer1.updateViewPort(true, false);
		}

		
		/// <summary>
		/// Validates the text box entry and, if accepted, adds it to hostArray, hostArrayHash, the
		/// trace combo, the grid and ServerData.sdf. Text starting with a digit must be a parseable
		/// address that answers the ping successfully; other text must resolve through Ping.Send.
		/// Both paths refuse a host already listed by text or by address.
		/// </summary>
		public void addIpToListBox()
		{
			
           
			string hostName = borderedTextField1.Text;
           
            char[] seperator = { '.' };
            
			string[] hostNameArray = hostName.Split(seperator);
           
			int N_ipArray = 32;
			byte[] pingpacket_1 = new byte[N_ipArray];
			if (borderedTextField1.Text != string.Empty)
			{
				
				//check for hostname
				bool numeric = IsNumeric(borderedTextField1.Text);
				
				if(numeric)
                {
					// The shortest dotted address, n.n.n.n, has seven characters.
					if (hostNameArray.Length > 0 && hostName.Length > 6)
                    {
						bool valid = IsValidIP(hostName); 

						if (!(valid))
                        {
                            System.Console.Beep();
                            custommessageboxdialog("Enter valid Ip address");
                        }
                        else
						{
                           
							//reedit also check for the same hostname

							if (hostArray.Contains(hostName))
							{
								custommessageboxdialog("Ip already available");
							}
							else
							{
                                // Refuses only when hostArray already has more than ten entries;
                                // the RowCount < 10 checks in Addbtn_Click and hostName_Enter cap
                                // the grid at ten.
                                if (hostArray.Count > sampleSize)
                                {
                                    custommessageboxdialog("The maximum number of hosts is ten");
                                }
                                else
                                {

                                Ping pingSender_local = new Ping();

                                try
                                {
                                    // One ping with a 1 ms timeout; only a Success status admits
                                    // the address.
                                    PingReply reply = pingSender_local.Send(hostName, 1, pingpacket_1);
                                    if (reply != null)
                                    {

                                        if (reply.Status == IPStatus.Success)
                                        {
                                            // Compares against stored addresses, catching a host
                                            // already added by a name that resolved to this
                                            // address.
                                            foreach (DictionaryEntry keyandvalue in hostArrayHash)
                                            {
                                                string ipadd = keyandvalue.Value.ToString();

                                                if(ipadd.Equals(hostName))
                                                {
                                                  custommessageboxdialog("hostname exists ");
                                                  return;
                                                }


                                            }

                                            // A literal address is both key and value.
                                            hostArrayHash.Add(hostName, hostName);
                                            hostArray.Add(hostName);
                                            trace_cmb.Items.Add(hostName);
                                            // Sized before the row is added, so the layout
                                            // reflects the count without the new host.
                                            resizeDataGridView();

                                            dataGridView1.Rows.Add(hostName, 0, 0, 0, 0, 0, 0);

                                            borderedTextField1.Clear();


                                            //else write the file
                                            writeValuesToFile();
                                        }
                                        else
                                        {
                                            custommessageboxdialog("Host does not exist");
                                        }

                                    }
                                    else
                                    {
                                        custommessageboxdialog("Host does not exist");

                                    }
                                }
                                catch
                                {
                                    custommessageboxdialog("Host does not exist");
                                    borderedTextField1.Clear();
                                }

                            }//if
                            }
						}
                    }
                    else
                    {
                        custommessageboxdialog("Host does not exist");
                    }
                }
                else
                {
                   
                    //the user has entered a hostname: determine its ip
                    //and make sure neither is listed already

                    if (hostArray.Contains(hostName))
                    {
                        custommessageboxdialog("Hostname exists");
                    }
                    else
                    {
           

                        if (hostArray.Count > sampleSize)
                        {
                            custommessageboxdialog("The maximum number of hosts is ten");
                        }
                        else
                        {
                            Ping pingSender_local = new Ping();

                            try
                            {
                                // The reply's status is not checked here; a name that cannot be
                                // resolved, or a reply whose address cannot be read, reaches the
                                // catch below.
                                PingReply reply = pingSender_local.Send(hostName, 1, pingpacket_1);
                                value = reply.Address.ToString();


                                // Refuses when the name, or the address it answered from, is
                                // already stored.
                                foreach (DictionaryEntry keyandvalue in hostArrayHash)
                                {
                                    string host = keyandvalue.Key.ToString();
                                    string ipadd = keyandvalue.Value.ToString();

                                    if(host.Equals(hostName))
                                    {
                                         custommessageboxdialog("hostname exists");
                                         return;
                                    }

                                    if(ipadd.Equals(value))
                                    {
                                         custommessageboxdialog("hostname exists");
                                         return;
                                    }
                                    

                                }


                                hostArrayHash.Add(hostName, value);
                                hostArray.Add(hostName);
								trace_cmb.Items.Add(hostName);
                                resizeDataGridView();

                                dataGridView1.Rows.Add(hostName, 0, 0, 0, 0, 0, 0);
                                borderedTextField1.Clear();
                                //else write the file
                                writeValuesToFile();
                            }

                            catch
                            {
                                custommessageboxdialog("Host does not exist");
                                borderedTextField1.Clear();
                            }
                        }
                    }



                }



				

			}
			else
			{
				custommessageboxdialog("Enter hostname");
			}

		}
		
		/// <summary>
		/// Adding is refused while pinging, and the grid is capped at ten rows here; Start is
		/// enabled once any row exists.
		/// </summary>
		private void Addbtn_Click(object sender, System.EventArgs e)
		{
		     
			if (timer1.Enabled)
			{
				custommessageboxdialog("Please stop the PingTool and \n\r click the Add button");
			}
			else
			{
					if(dataGridView1.RowCount < 10)
					{
						addIpToListBox();
						int count = dataGridView1.RowCount;
						
						if(count > 0 )
						{
							startbtn.Enabled = true;
						}
						
					}
					else
					{
						custommessageboxdialog("The maximum number of hosts is ten");
					}
			}
		}

		/// <summary>
		/// Removes the selected rows but never the last one; host tables and the saved file are
		/// left as they are.
		/// </summary>
		private void delbtn_Click(object sender, System.EventArgs e)
		{
			foreach (DataGridViewRow row in dataGridView1.SelectedRows)
			{
                if (dataGridView1.Rows.Count > 1)
                {

                    dataGridView1.Rows.Remove(row);

                }

			}
		}

        /// <summary>
        /// Deletes the selected rows when the delete image column, index 8, is clicked and pinging
        /// is stopped. Each host leaves hostArray, hostArrayHash and newHostValueHash by its name,
        /// and its totals leave FHash and XHash by the text of the address cell.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 8)
			{
				if(timer1.Enabled)
				{
					custommessageboxdialog("Please stop the PingTool and \n\r click the Delete icon");
				}
				else
				{
					// Selection is full-row, so SelectedRows normally holds the clicked row; any
					// other selected rows are removed too.
					foreach (DataGridViewRow row in dataGridView1.SelectedRows)
					{
                        object value = row.Cells[0].Value.ToString();

                        object value2 = row.Cells[1].Value.ToString();
		
						if(hostArray.Contains(value))
						{
							hostArray.Remove(value); 
						}

						if (hostArrayHash.ContainsKey(value))
						{
							hostArrayHash.Remove(value);
						}

						if (newHostValueHash.Contains(value))
						{

                            newHostValueHash.Remove(value);
                            
						}

                        if (FHash.Contains(value2))
                        {
                            
                            FHash.Remove(value2);
                        }

                        if (XHash.Contains(value2))
                        {

                            XHash.Remove(value2);
                        }
						
						// Removing the last row also disables Start and the interval control.
						if (this.dataGridView1.RowCount > 1)
						{
							this.dataGridView1.Rows.Remove(row);
							dataGridView1.Refresh();

							resizeDataGridView();
						}
						else
						{
							this.dataGridView1.Rows.Remove(row);
							resizeDataGridView();
							dataGridView1.Refresh();

							startbtn.Enabled = false;
							numericUpDown1.Enabled = false;
						}
						// The file is rewritten after each removed row.
						writeValuesToFile();
					}
				}
				
			}
		}

		// Mono's grid reads the clicked cell again after CellMouseClick, so a row is removed only afterwards.
		private void dataGridView1_CellMouseClickPosted(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			BeginInvoke(new System.Windows.Forms.DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick), sender, e);
		}

		/// <summary>
		/// Refused while pinging. Empties the grid, trace table, chart and all host tables
		/// including totals; ServerData.sdf is not rewritten here, so the hosts return on next
		/// launch unless the file is rewritten first, as closing through the close box does with
		/// the now empty grid. The trace combo keeps its entries.
		/// </summary>
		private void ClearAll_Click_1(object sender, EventArgs e)
		{
			if (timer1.Enabled)
			{
				custommessageboxdialog("Please stop the PingTool and \n\r click the Clear button");
			}
			else
			{
				if (this.dataGridView1.RowCount > 0)
				{
					this.dataGridView1.Rows.Clear();
					startbtn.Enabled = false;
					numericUpDown1.Enabled = false;
					
				}
				clearTraceTable();
				clearGraph();
				if (hostArray.Count > 0)
				{
					hostArray.Clear();
				}

				if (hostArrayHash.Count > 0)
				{
					hostArrayHash.Clear();
				}

				if (hostdoubleArray.Count > 0)
				{
					hostdoubleArray.Clear();
				}

				if (newHostValueHash.Count > 0)
				{

					newHostValueHash.Clear();
				}
                if (FHash.Count > 0)
                {
                    FHash.Clear();


                }

                if (XHash.Count > 0)
                {
                    XHash.Clear();


                }
			}

		}

		/// <summary>
		/// While pinging, launches another round at once and resets the interval to 1 ms, so the
		/// next tick comes immediately and restores the chosen minutes.
		/// </summary>
		private void Refresh_lbl_Click_1(object sender, EventArgs e)
		{
			if (timer1.Enabled)
			{
				threadInvoke();
				timer1.Interval = 1;
				timer1.Start();
				chartupdatetimer.Start();
				numericUpDown1.Enabled = false;
				Stopbtn.Enabled = true;
				startbtn.Enabled = false;}
			else
			{
				custommessageboxdialog("Please press the start button and\r\n click the Refresh button");
			}
		}

		/// <summary>
		/// Stops only timer1: threads already started still report, and chartupdatetimer keeps
		/// redrawing the series.
		/// </summary>
		private void Stopbtn_Click(object sender, EventArgs e)
		{
            Stopbtn.Image = PingApps.Properties.Resources.Stop_Click;
			if (timer1.Enabled)
			{
				
				timer1.Stop();
				startbtn.Enabled = true;
				numericUpDown1.Enabled = true;
				Stopbtn.Enabled = false;
			}

		}

		/// <summary>
		/// Only warns; the running state is unchanged.
		/// </summary>
		private void numeric_click(object sender, EventArgs e)
		{
			if (timer1.Enabled)
			{
				custommessageboxdialog("Please stop the Ping");
			}
		}

		/// <summary>
		/// Enter in the host box acts like Add and also enables the interval control once rows
		/// exist.
		/// </summary>
		private void hostName_Enter(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				if (timer1.Enabled)
					custommessageboxdialog("Please stop the Ping Tool and \r\n enter the hostname");
				else
				{
					
					if(dataGridView1.RowCount < 10)
					{
					addIpToListBox();
						int count = dataGridView1.RowCount;
						
						if(count > 0 )
						{
							startbtn.Enabled = true;
							numericUpDown1.Enabled = true;
						}
					}
					else
					{
						custommessageboxdialog("Maximum entries allowed is ten");
					}
				}

			}
		}

		/// <summary>
		/// Image handlers here and further down swap button pictures between default, roll-over,
		/// pressed and clicked resources; they change no other state.
		/// </summary>
		private void startbtn_mousedown(object sender, MouseEventArgs e)
		{
            startbtn.Image = PingApps.Properties.Resources.start_p;


		}
			private void startbtn_mouseHover(object sender, EventArgs e)
		{
            startbtn.Image = PingApps.Properties.Resources.Start_RollOver;
		
		}
		private void startbtn_mouseleave(object sender, EventArgs e)
		{
            startbtn.Image = PingApps.Properties.Resources.Start_Default;
		}
		private void stopbtn_mouseDown(object sender, MouseEventArgs e)
		{
            Stopbtn.Image = PingApps.Properties.Resources.stop_p;

		}
		private void stopbtn_mouseHover(object sender, EventArgs e)
		{
            Stopbtn.Image = PingApps.Properties.Resources.Stop_RollOver;
		}
		
		private void clear_lbl_mouseDown(object sender, MouseEventArgs e)
		{
            ClearAll.Image = PingApps.Properties.Resources.pingclearall;
		}

		private void clear_lbl_mouseHover(object sender, EventArgs e)
		{
            ClearAll.Image = PingApps.Properties.Resources.ClearAll_RollOver;
		}
		private void clear_lbl_mouseLeave(object sender, EventArgs e)
		{
            ClearAll.Image = PingApps.Properties.Resources.pingclearall;
		}
		private void clearAll_MouseClick(object sender, MouseEventArgs e)
		{
            ClearAll.Image = PingApps.Properties.Resources.ClearAll_Click;
		}

		private void ClearAll_MouseUp(object sender, MouseEventArgs e)
		{
            ClearAll.Image = PingApps.Properties.Resources.pingclearall;
		}

		private void Addbtn_mousedown(object sender, EventArgs e)
		{
            Addbtn.Image = PingApps.Properties.Resources.add_p;
		}
		private void Addbtn_mouseHover(object sender, EventArgs e)
		{
			Addbtn.Image =  PingApps.Properties.Resources.Add_RollOver;
		}

        
        /// <summary>
        /// The help path is relative, unlike the data files, which are built from
        /// Application.StartupPath.
        /// </summary>
        private void help_click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "../help/FreePingTool.chm");
        }


        	/// <summary>
        	/// Draws the status column and the host and address columns itself; every other column
        	/// uses the grid's own painting.
        	/// </summary>
        	private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
			{

				Graphics g = e.Graphics;

				dataGridView1.SuspendLayout();
				// Column 7 is Status. With timer1 stopped every row shows status_none; while it
				// runs, a TTL of 0 shows red and any other value green. The image
				// processPingResult stores in the cell is not drawn, since the cell is marked
				// handled.
				if (e.RowIndex >= 0 && e.ColumnIndex == 7)
				{
					
					DataGridViewRow row = dataGridView1.Rows[e.RowIndex];

					// Cells are parsed as 16-bit numbers, which works from the start because rows
					// are added with zeros; only ttl decides the color.
					short successCount = Convert.ToInt16(row.Cells[3].Value.ToString());
					short bufferSize = Convert.ToInt16(row.Cells[6].Value.ToString());
					short ttl = Convert.ToInt16(row.Cells[5].Value.ToString());

					e.Handled = true;
					Rectangle rect = new Rectangle(e.CellBounds.X, e.CellBounds.Y,
						e.CellBounds.Width - 1, e.CellBounds.Height - 1);
					e.PaintBackground(rect, true);

					if (!(timer1.Enabled))
					{
						g.DrawImage(PingApps.Properties.Resources.status_none, new Point(e.CellBounds.Location.X + 15, e.CellBounds.Location.Y + 6));

					}
					if (timer1.Enabled && e.Value != null)
					{
						if (ttl == 0)
						{
							g.DrawImage(PingApps.Properties.Resources.status_red, new Point(e.CellBounds.Location.X + 15, e.CellBounds.Location.Y + 6));
						}

							
						else
						{
							

							g.DrawImage(PingApps.Properties.Resources.status_green, new Point(e.CellBounds.Location.X + 15, e.CellBounds.Location.Y + 6));
						}
					}
				}



				// Columns 0 and 1 get a plain background, right and bottom grid lines and black
				// text indented 15 pixels; column 0 also gets an arrow icon 135 pixels in.
				if (e.RowIndex >= 0 && e.ColumnIndex == 0 || (e.RowIndex >= 0 && e.ColumnIndex == 1))
				{
					Rectangle rect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1,
						e.CellBounds.Width - 4, e.CellBounds.Height - 4);

					using (Brush gridBrush = new SolidBrush(this.dataGridView1.GridColor),
						backColorBrush = new SolidBrush(e.CellStyle.BackColor))
					{
						using (Pen gridLinePen = new Pen(gridBrush))
						{
							// Erase the cell.
							e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

							// Draw the grid lines (only the right and bottom lines;
							// DataGridView takes care of the others).
							e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
								e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
								e.CellBounds.Bottom - 1);
							e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
								e.CellBounds.Top, e.CellBounds.Right - 1,
								e.CellBounds.Bottom);

							if (e.ColumnIndex == 0)
								e.Graphics.DrawImage(PingApps.Properties.Resources.arrow_icon, new Point(e.CellBounds.Location.X +135, e.CellBounds.Location.Y +7));
							

							

							if (e.Value != null)
							{
								e.Graphics.DrawString(e.Value.ToString(),
									e.CellStyle.Font, Brushes.Black,
									e.CellBounds.X + 15,
									e.CellBounds.Y + 5, StringFormat.GenericDefault);
							}

							// Prevent parent class from painting the contents.
							e.Handled = true;
						}
					}
				}
				dataGridView1.ResumeLayout();
			}
		
		/// <summary>
		/// Shows a modeless tip window owned by this form, filled from GeneralUtil.gettip.
		/// </summary>
		public void getTipoftheday()
		{
			Tipform tipForm;
			tipForm = new Tipform();
			tipForm.Owner = this;
			tipForm.loadTip(GeneralUtil.gettip());
			tipForm.Show();
		}

		/// <summary>
		/// Pings once with a 5000 ms timeout; on failure it shows "Host does not exist" itself, so
		/// callers only branch on the result.
		/// </summary>
		public bool  simplePing(string hostName)
		{

			
            int addresslength = 32;
            byte[] pingpacket = new byte[addresslength];
			bool Flag = false;
			Ping senderForDestReachable = new Ping();
            try
			{
                PingReply reply = senderForDestReachable.Send(hostName, 5000, pingpacket);


                if (reply != null)
				{
                    if (reply.Status == IPStatus.Success)
					{
						Flag = true;
						return Flag;
					}
					else
					{
						
						custommessageboxdialog("Host does not exist");
						return Flag;
						
						
					}
				}
				else
				{

					custommessageboxdialog("Host does not exist");
						
						
					return Flag;
				}


			}

			catch 
			{
				custommessageboxdialog("Host does not exist");
				return Flag;
			}

		}

		/// <summary>
		/// Traces the host typed or picked in the combo, clearing the previous table first.
		/// </summary>
		private void Trace_btn_Click(object sender, EventArgs e)
		{
			clearTraceTable();
            string hostName;

            if(String.IsNullOrEmpty(trace_cmb.Text))
            {
                custommessageboxdialog("Please enter hostname");
            }
            else
            {
                hostName  = trace_cmb.Text;
                getTraceDetails(hostName);
            }


            // The combo text is cleared whether or not a trace ran.
            trace_cmb.Text = "";

		}

        /// <summary>
        /// Checks the host with simplePing, then starts the trace: the green status strip and
        /// loading label appear at once, and populateTraceTable replaces the loading label when
        /// results arrive. On failure the status strip shows red and the trace table is hidden.
        /// </summary>
        public void getTraceDetails(string hostName)
        {
            Image traceMessageImage = PingApps.Properties.Resources.status_red;
            Image traceMessageImage2 = PingApps.Properties.Resources.status_green;

            // simplePing shows its own message on failure, so the branch below only updates the
            // status strip.
            bool success = simplePing(hostName);

            
            if (success)
            {
                pblbl.Visible = true;
                pblbl.Text = "Loading..........";
                pblbl.BringToFront();



                if (hostName != null)
                {
                    tracedetails td = new tracedetails();
                    td.setHostName(hostName);
                    td.traceDs += new tracedetails.TraceDetails(populateTraceTable);
                    td.statusMsg += new tracedetails.UpdateStatus(StatusUpdate);
                    traceWorker = new ThreadStart(td.storeTraceValue);
                    // The thread only hands storeTraceValue back to the UI thread through Invoke,
                    // so the trace itself runs on the UI thread once that thread is free.
                    th = new System.Threading.Thread(new ThreadStart(ThreadProc));
                    th.IsBackground = true;
                    th.Start();

                    // The green status is shown as soon as the trace is queued, before any hop
                    // arrives.
                    fillTraceTableStatusPanel(hostName, traceMessageImage2);
                }

            }
            else
            {
                traceMessageImage = PingApps.Properties.Resources.status_red;
                fillTraceTableStatusPanel(hostName, traceMessageImage);
                tableLayoutPanel1.Visible = false;
            }
        
        
        }

        private void ThreadProc()
        {

            this.Invoke(new MethodInvoker(traceWorker.Invoke));
        
        }

		/// <summary>
		/// Called back by the trace with progress text for the loading label.
		/// </summary>
		public void StatusUpdate(string msg)
		{
			pblbl.Text = msg;
			
		}

		/// <summary>
		/// Traces the clicked host name like dataGridView1_CellClick, but the &gt; 0 test leaves
		/// out the first row.
		/// </summary>
		private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > 0 && e.ColumnIndex == 0)
			{

				clearTraceTable();
                dataGridView1.Invalidate(true);
                
				tabPage3.SendToBack();
				trace_tab.SelectedTab = tabPage1;

				DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
				string value = row.Cells[0].Value.ToString();

                trace_cmb.Text = "";

                getTraceDetails(value);

			}
		}		
		/// <summary>
		/// Empties and hides both trace tables; fillTraceTableStatusPanel and populateTraceTable
		/// make them visible again.
		/// </summary>
		public void clearTraceTable()
		{		
			tableLayoutPanel1.Controls.Clear();
			tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

			tableLayoutPanel3.Controls.Clear();
			tableLayoutPanel3.Visible = false;
			tableLayoutPanel1.Visible = false;
		}

		/// <summary>
		/// Rebuilds the status strip with the image in column 0 and the text, the host name from
		/// callers, in column 1 of row 1. Each call adds a row style and raises RowCount by one, so
		/// repeated traces keep growing both.
		/// </summary>
		public void fillTraceTableStatusPanel(string traceStatus,Image traceImage)
		{
            tableLayoutPanel3.Controls.Clear();
			tableLayoutPanel3.Refresh();
			tableLayoutPanel3.SuspendLayout();

			tableLayoutPanel3.Visible = false;
			
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80));
			tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
			tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(1);
			tableLayoutPanel3.BackColor = System.Drawing.Color.Silver;
			GradientLabel finalGridLabel;
			finalGridLabel = new GradientLabel();

            finalGridLabel.ForeColor = System.Drawing.Color.White;
            finalGridLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            finalGridLabel.AutoSize = true;
            finalGridLabel.Dock = System.Windows.Forms.DockStyle.Fill;	
            finalGridLabel.Width = 10;
            finalGridLabel.Height = 35;
            finalGridLabel.GradientEnabled = true;
			finalGridLabel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			finalGridLabel.TopColor = System.Drawing.Color.FromArgb(99, 142, 173);
			finalGridLabel.BottomColor = System.Drawing.Color.FromArgb(99, 142, 173);
            finalGridLabel.Margin = new System.Windows.Forms.Padding(0);
			finalGridLabel.Image = traceImage;
			finalGridLabel.Top = 35;
			finalGridLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			tableLayoutPanel3.Controls.Add(finalGridLabel, 0, 1);


			GradientLabel finalGridLabel1;
			finalGridLabel1 = new GradientLabel();


			finalGridLabel1.ForeColor = System.Drawing.Color.White;
			finalGridLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


			finalGridLabel1.AutoSize = true;
			finalGridLabel1.Dock = System.Windows.Forms.DockStyle.Fill;	
			finalGridLabel1.Width = 50;
			finalGridLabel1.Height = 35;
			finalGridLabel1.Top = 35;
			finalGridLabel1.GradientEnabled = true;
			finalGridLabel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			finalGridLabel1.TopColor = System.Drawing.Color.FromArgb(99, 142, 173);
			finalGridLabel1.BottomColor = System.Drawing.Color.FromArgb(99, 142, 173);
			finalGridLabel1.Margin = new System.Windows.Forms.Padding(0);
			finalGridLabel1.Text = traceStatus.ToString();

			finalGridLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			tableLayoutPanel3.Controls.Add(finalGridLabel1, 1, 1);
			tableLayoutPanel3.RowCount = tableLayoutPanel3.RowCount + 1;

			tableLayoutPanel3.Invalidate(true);
			tableLayoutPanel3.ResumeLayout(true);
			tableLayoutPanel3.Visible = true;

		}

		/// <summary>
		/// Builds the trace table from the result list: a first pass picks maxGraph and the host
		/// name, the last non-null of each winning; a second adds a header row and then one row per
		/// hop with hop number, address, time and a bar chart. The loading label is hidden at the
		/// end.
		/// </summary>
		public void populateTraceTable(ArrayList traceArrayList)
		{
		   int totalSize = 30;
			double[] tempVariable = new double[totalSize];

			int widthColumn_0 = 70;
			int widthColumn_1 = 68;
			int widthColumn_2 = 100;
			int widthColumn_3 = 250;
			int widthColumn_4 = 50;
			int widthColumn_5 = 99;
			int initialheight = 25;
			int rowheight = 25;

			tableLayoutPanel1.Controls.Clear();
			tableLayoutPanel1.Refresh();
			tableLayoutPanel1.SuspendLayout();

			tableLayoutPanel1.Visible = false;


			tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
			tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(1);

			tableLayoutPanel1.BackColor = System.Drawing.Color.Silver;

			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80));
		    tableLayoutPanel1.RowCount = 0;


			traceHostName = null;

			// From six hops on, the table is 654 pixels wide instead of 686.
			if (traceArrayList.Count < 6)
			{
				tableLayoutPanel1.Width = 686;
			}
			else
			{
				tableLayoutPanel1.Width = 654;
			}

			for (int i = 0; i < traceArrayList.Count; i++)
			{
				Hashtable h = (Hashtable)traceArrayList[i];

				if (h["maxGraph"] != null)
				{
					maxGraphValue = Convert.ToInt32(h["maxGraph"]);
				}

				if (h["traceHostName"] != null)
				{
					traceHostName = h["traceHostName"].ToString();
				}


			}
			for (int i = 0; i < traceArrayList.Count; i++)
			{
			
				Hashtable h = (Hashtable)traceArrayList[i];
                
				string traceIpAddress = null;
		     
				string traceRtl = null;
				
				if (h["ipAddress"] != null)
				{
					traceIpAddress = h["ipAddress"].ToString();
				}
				else
				{
					traceIpAddress = "0.0.0.0";
				}

				if (h["rtl"] != null)
				{
					traceRtl = h["rtl"].ToString();
				}
				else
				{
					traceRtl = "-1";
				}
				
				//Column headers
				if (i == 0)
				{
                    // Header labels go in row 0 on the first pass only; hop i then occupies row i
                    // + 1.
                    GradientLabel lblcolumn1;
					lblcolumn1 = new GradientLabel();

					lblcolumn1.Text = "Hops";
					lblcolumn1.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
					lblcolumn1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
					lblcolumn1.AutoSize = true;
					lblcolumn1.Dock = DockStyle.Fill;
					lblcolumn1.Width = widthColumn_0;
					lblcolumn1.TextAlign = ContentAlignment.MiddleCenter;
					lblcolumn1.Height = initialheight;
					lblcolumn1.GradientEnabled = true;
					lblcolumn1.GradientMode = LinearGradientMode.Vertical;
					lblcolumn1.TopColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn1.BottomColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn1.Margin = new Padding(1, 1, 1, 1);
					lblcolumn1.Top = initialheight;
					tableLayoutPanel1.Controls.Add(lblcolumn1, 0, 0);
					
					GradientLabel lblcolumn2;
					lblcolumn2 = new GradientLabel();
					
					lblcolumn2.Text = "IpAddress";
					lblcolumn2.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
					lblcolumn2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
					lblcolumn2.AutoSize = true;
					lblcolumn2.Dock = DockStyle.Fill;
					lblcolumn2.Width = widthColumn_2;
					lblcolumn2.TextAlign = ContentAlignment.MiddleCenter;
					lblcolumn2.Height = initialheight;
					lblcolumn2.Top = initialheight;
					lblcolumn2.GradientEnabled = true;
					lblcolumn2.GradientMode = LinearGradientMode.Vertical;
					lblcolumn2.TopColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn2.BottomColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn2.Margin = new Padding(1, 1, 1, 1);

					tableLayoutPanel1.Controls.Add(lblcolumn2, 1, 0);


					GradientLabel lblcolumn3;
					lblcolumn3 = new GradientLabel();
					
					lblcolumn3.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
					lblcolumn3.Text = "RTT";
					lblcolumn3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
					lblcolumn3.GradientEnabled = true;
					lblcolumn3.GradientMode = LinearGradientMode.Vertical;
					lblcolumn3.TopColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn3.BottomColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn3.AutoSize = true;
					lblcolumn3.Dock = DockStyle.Fill;
					lblcolumn3.Width = widthColumn_4;
					lblcolumn3.TextAlign = ContentAlignment.MiddleCenter;
					lblcolumn3.Height = initialheight;
					lblcolumn3.Top = initialheight;
					lblcolumn3.Margin = new Padding(1, 1, 1, 1);
					tableLayoutPanel1.Controls.Add(lblcolumn3, 2, 0);

					GradientLabel lblcolumn4;
					lblcolumn4 = new GradientLabel();


					lblcolumn4.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
					lblcolumn4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
					lblcolumn4.GradientEnabled = true;
					lblcolumn4.GradientMode = LinearGradientMode.Vertical;
					lblcolumn4.TopColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn4.BottomColor = System.Drawing.Color.FromArgb(192, 225, 244);
					lblcolumn4.Text = "Graph Details";
					lblcolumn4.AutoSize = true;
					lblcolumn4.Dock = DockStyle.Fill;
					lblcolumn4.Width = widthColumn_3;
					lblcolumn4.TextAlign = ContentAlignment.MiddleCenter;
					lblcolumn4.Height = initialheight;
					lblcolumn4.Top = initialheight;
					lblcolumn4.Margin = new Padding(1, 1, 1, 1);
					tableLayoutPanel1.Controls.Add(lblcolumn4, 3, 0);

				}

				//Data display

				GradientLabel lblcolumn5;
				lblcolumn5 = new GradientLabel();
				lblcolumn5.ForeColor = System.Drawing.Color.Black;
				lblcolumn5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				lblcolumn5.GradientEnabled = true;
				lblcolumn5.GradientMode = LinearGradientMode.Vertical;
				// Even hops are white and odd ones WhiteSmoke; getBarGraph uses the same parity
				// with 0xFFFFFF and 0xF5F5F5, so bar and cell match.
				if (i % 2 == 0)
				{
					lblcolumn5.TopColor = System.Drawing.Color.White;
					lblcolumn5.BottomColor = System.Drawing.Color.White;
				}
				else
				{
					lblcolumn5.TopColor = System.Drawing.Color.WhiteSmoke;
					lblcolumn5.BottomColor = System.Drawing.Color.WhiteSmoke;
				}
				// Hop numbers count from 1.
				lblcolumn5.Text = (i + 1).ToString();
				lblcolumn5.AutoSize = true;
				lblcolumn5.Dock = DockStyle.Fill;
				lblcolumn5.Width = widthColumn_1;
				lblcolumn5.Height = rowheight;
				lblcolumn5.TextAlign = ContentAlignment.MiddleCenter;
				lblcolumn5.Top = initialheight;
				lblcolumn5.Margin = new Padding(1, 1, 1, 1);
				tableLayoutPanel1.Controls.Add(lblcolumn5, 0, i + 1);

				GradientLabel lblcolumn6;
				lblcolumn6 = new GradientLabel();
				lblcolumn6.ForeColor = System.Drawing.Color.Black;
				lblcolumn6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				lblcolumn6.GradientEnabled = true;
				lblcolumn6.GradientMode = LinearGradientMode.Vertical;
				if (i % 2 == 0)
				{
					lblcolumn6.TopColor = System.Drawing.Color.White;
					lblcolumn6.BottomColor = System.Drawing.Color.White;
				}
				else
				{
					lblcolumn6.TopColor = System.Drawing.Color.WhiteSmoke;
					lblcolumn6.BottomColor = System.Drawing.Color.WhiteSmoke;
				}
				lblcolumn6.Text = "   " + traceIpAddress;
				lblcolumn6.AutoSize = true;
				lblcolumn6.Dock = DockStyle.Fill;
				lblcolumn6.Width = widthColumn_5;
				lblcolumn6.Height = rowheight;
				lblcolumn6.TextAlign = ContentAlignment.MiddleLeft;
				lblcolumn6.Top = initialheight;
				lblcolumn6.Margin = new Padding(1, 1, 1, 1);
				tableLayoutPanel1.Controls.Add(lblcolumn6, 1, i + 1);


				GradientLabel lblcolumn7;
				lblcolumn7 = new GradientLabel();
				lblcolumn7.ForeColor = System.Drawing.Color.Black;
				lblcolumn7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				lblcolumn7.GradientEnabled = true;
				lblcolumn7.GradientMode = LinearGradientMode.Vertical;
				if (i % 2 == 0)
				{
					lblcolumn7.TopColor = System.Drawing.Color.White;
					lblcolumn7.BottomColor = System.Drawing.Color.White;
				}
				else
				{
					lblcolumn7.TopColor = System.Drawing.Color.WhiteSmoke;
					lblcolumn7.BottomColor = System.Drawing.Color.WhiteSmoke;
				}
				lblcolumn7.Text = traceRtl;
			
				lblcolumn7.AutoSize = true;
				lblcolumn7.Dock = DockStyle.Fill;
				lblcolumn7.Width = widthColumn_4;
				lblcolumn7.Height = rowheight;
				lblcolumn7.TextAlign = ContentAlignment.MiddleCenter;
				lblcolumn7.Top = initialheight;
				lblcolumn7.Margin = new Padding(1, 1, 1, 1);
				tableLayoutPanel1.Controls.Add(lblcolumn7, 2, i + 1);

				//Bar Graph
				Panel graphValuePanel = new System.Windows.Forms.Panel();

				graphValuePanel.ForeColor = System.Drawing.Color.Black;
				graphValuePanel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				if (i % 2 == 0)
				{
					graphValuePanel.BackColor = System.Drawing.Color.White;
				}
				else
				{
					graphValuePanel.BackColor = System.Drawing.Color.WhiteSmoke;
				}

				graphValuePanel.Dock = DockStyle.Fill;
				graphValuePanel.Width = widthColumn_3;
				graphValuePanel.Height = rowheight;
				graphValuePanel.Top = initialheight+5;
				graphValuePanel.Margin = new Padding(1, 1, 1, 1);
				tableLayoutPanel1.Controls.Add(graphValuePanel, 3, i + 1);
                
                ChartDirector.WinChartViewer barChartViewer = new WinChartViewer();
				barChartViewer.Dock = DockStyle.Top;
				barChartViewer.Width = 330;
				barChartViewer.Height = 25;
				barChartViewer.Margin= new Padding (0);
				tempVariable[0] = Convert.ToDouble(traceRtl);
				if (tempVariable[0] == -1)
				{
					tempVariable[0] = 0;
				}
				getBarGraph(barChartViewer, tempVariable, colourarray, i);

				graphValuePanel.Controls.Add(barChartViewer);
				// Blanks the ping chart for every hop; it returns on the next viewport redraw.
				winChartViewer1.Image = null;
				SetDoubleBuffered(graphValuePanel);
				SetDoubleBuffered(lblcolumn7);
				SetDoubleBuffered(lblcolumn6);
				SetDoubleBuffered(lblcolumn5);
				SetDoubleBuffered(barChartViewer);
				SetDoubleBuffered(roundedBorderPanel2);

			}
			tableLayoutPanel1.RowCount = tableLayoutPanel1.RowCount + 1;
			tableLayoutPanel1.Invalidate(true);
			tableLayoutPanel1.ResumeLayout(true);
			tableLayoutPanel1.Visible = true;
			pblbl.Text = "";
			pblbl.Visible = false;

		}

		/// <summary>
		/// Registers the ChartDirector license before a chart is drawn; getBarGraph calls it for
		/// every bar.
		/// </summary>
		public void chartDirectorLicense()
		{

			 Chart.setLicenseCode("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX");
					
		}
		/// <summary>
		/// Draws one hop's bar into cd: a 400 × 30 chart with hidden axes, the plot color matched
		/// to the row's parity, and XY swapped so the bar runs horizontally. The value axis tops
		/// out at maxGraphValue, so all hops of one trace share the same scale.
		/// </summary>
		public void getBarGraph(WinChartViewer cd, double[] data,int[] colourArray,int hops)
		{
			int[] color = { 0xB8BC9C };

			chartDirectorLicense();
			XYChart v = new XYChart(400, 30, Chart.goldColor(), -1, 2);
			
			if(hops % 2 == 0)
			{
				v.setPlotArea(5, -6, 400, 25, v.linearGradientColor(1, 1, 60, 280, 0xFFFFFF, 0xFFFFFF), -1, 0xFFFFFF, 0xFFFFFF);
				v.setBackground(0xFFFFFF,0xFFFFFF);
			}
			else
			{
				v.setPlotArea(5, -6, 400, 25, v.linearGradientColor(1, 1, 60, 280, 0xF5F5F5, 0xF5F5F5), -1, 0xF5F5F5, 0xF5F5F5);
				v.setBackground(0xF5F5F5,0xF5F5F5);
			}

			// Hide the axis lines and the y axis labels
			v.xAxis().setColors(Chart.Transparent, Chart.Transparent);
			v.yAxis().setColors(Chart.Transparent, Chart.Transparent);
			v.yAxis().setLabelFormat(" ");
            
			v.swapXY();
			v.yAxis().setLinearScale(1.7e308, maxGraphValue);
            
			// Add the bar layer
			BarLayer layer = v.addBarLayer(data, v.gradientColor(0, 0, 0, 0, 0x58A8C3, 0xFFFFFF));
			layer.setBarWidth(25);
			layer.setBorderColor(0x4DDCE2, Chart.cylinderEffect(4, 0.5, 0.5, 0.4, sampleSize));
		
			cd.Invalidate(true);
			cd.Image = v.makeImage();


		}

		/// <summary>
		/// DoubleBuffered is protected on Control, so it is set by reflection on the control's
		/// runtime type.
		/// </summary>
		public static void SetDoubleBuffered(Control control)
		{
			Type type = control.GetType();
			type.InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, control, new object[] { true });
		
		}


		/// <summary>
		/// Fills each cell one pixel short on the right and bottom, so the panel's Silver
		/// background from populateTraceTable shows as grid lines. A one-pixel row shrinks to zero
		/// height and is skipped, since LinearGradientBrush rejects an empty rectangle.
		/// </summary>
		private void tableLayoutPanel_CellPaint(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
		{

			Graphics g = e.Graphics;

			Rectangle r = e.CellBounds;
			r.Width -= 1;
			r.Height -= 1;

			if (r.Height == 0)
			{

			}
			else
			{
				LinearGradientBrush oddFixedRowColorBrush = new LinearGradientBrush(r, Color.WhiteSmoke,
					Color.WhiteSmoke, LinearGradientMode.Vertical);

				for (int row = 0; row < tableLayoutPanel1.RowCount; row++)
				{
					g.FillRectangle(oddFixedRowColorBrush, r);
				}
				oddFixedRowColorBrush.Dispose();

				SetDoubleBuffered(tableLayoutPanel1);
			}
		}

		/// <summary>
		/// Same scheme for the status strip: SteelBlue cells inset by two pixels over the Silver
		/// background set in fillTraceTableStatusPanel.
		/// </summary>
		private void tableLayoutPanel3_CellPaint(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
		{  

			Graphics g = e.Graphics;

			Rectangle r = e.CellBounds;
			r.Width -= 2;
			r.Height -= 2;

			if (r.Height == 0)
			{

			}
			else
			{
				LinearGradientBrush oddFixedRowColorBrush = new LinearGradientBrush(r, Color.SteelBlue,
					Color.SteelBlue, LinearGradientMode.Vertical);

				for (int row = 0; row < tableLayoutPanel3.RowCount; row++)
				{
					g.FillRectangle(oddFixedRowColorBrush, r);
				}
				oddFixedRowColorBrush.Dispose();

				SetDoubleBuffered(tableLayoutPanel3);
			}


		}
    
		/// <summary>
		/// Encodes the image to a byte array through ImageConverter.
		/// </summary>
		public static byte[] ImageToByte(Image img)
		{
			ImageConverter converter = new ImageConverter();
			return (byte[])converter.ConvertTo(img, typeof(byte[]));
		}


        
		/// <summary>
		/// Renders the control into a bitmap one pixel larger each way and saves it as PNG; the
		/// extra row and column stay transparent.
		/// </summary>
		public void SaveAsBitmap(System.Windows.Forms.Control control, string fileName)
		{
			using (Graphics gr = control.CreateGraphics())
			{
				Bitmap bitmap = new Bitmap(control.Width + 1, control.Height + 1);

				control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
				// Saved through a stream that File.Create opens, so the startup path is mapped the
				// same way as for the other files.
				using (FileStream stream = File.Create(fileName))
				{
					bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				}
				
				bitmap.Dispose();
			}
		}
       
		/// <summary>
		/// Writes the settings once: when ServerDetails.csv already exists, new values are dropped.
		/// Fields are separated by semicolons.
		/// </summary>
		private void writeServerValues(string serverName, string serverPort, string userName, string passWord)
		{

			string delim = ";";
			string defFile = Application.StartupPath + @"\ServerDetails.csv";

			if (!File.Exists(defFile))
			{
				using (StreamWriter csvTxtWriter = File.CreateText(defFile))
				{
					csvTxtWriter.WriteLine(serverName + delim + serverPort + delim + userName + delim + passWord + delim + "CurrentSystemTime");
					csvTxtWriter.Close();
				}
			}

		}

		/// <summary>
		/// Looks for the file by a bare name, not under Application.StartupPath, and splits its
		/// first line; the fields are not kept. An empty file or a read error is shown in a message
		/// box and written to the console.
		/// </summary>
		private void readServerValuesFromFile()
		{
			string fileName = @"ServerDetails.csv";

			try {
				if (System.IO.File.Exists(fileName)) {

					using (System.IO.StreamReader file = new System.IO.StreamReader(@"ServerDetails.csv")) {
						String[] ipValues = null;
						String line = file.ReadLine();

						ipValues = line.Split(',');
					}
				}
			} catch (System.Exception ec) {
				System.Windows.Forms.MessageBox.Show("Exception occurred : " + ec.Message);
				System.Console.Out.WriteLine(ec.Message);
			}
		}

		/// <summary>
		/// Only an OK from the dialog copies its four fields and writes them.
		/// </summary>
		private void email_lbl_Click(object sender, EventArgs e)
		{
			pingEmail thresholdConfig;
			thresholdConfig = new pingEmail();

			DialogResult result = thresholdConfig.ShowDialog();

			if (result == (DialogResult.OK))
			{
				serverName = thresholdConfig.txt_servername.Text;
				serverPort = thresholdConfig.txt_serverport.Text;
				userName = thresholdConfig.txt_username.Text;
				passWord = thresholdConfig.txt_password.Text;
				writeServerValues(serverName, serverPort, userName, passWord);
			}


		}

     
       
		private void Trace_Enter_Command(object sender, KeyPressEventArgs e)
		{

            
			string value;
			Loading ins = new Loading();
			clearTraceTable();

			// Only Enter starts a trace. Every other key press still clears the trace table
			// first, because clearTraceTable runs above unconditionally.
			if (String.IsNullOrEmpty(trace_cmb.Text) && e.KeyChar == (char)Keys.Enter)
			{
				custommessageboxdialog("Please Enter hostname");

				trace_cmb.Text = "";
			}
			else if (e.KeyChar == (char)Keys.Enter)
			{
				value = trace_cmb.Text;
				getTraceDetails(value);
				trace_cmb.Text = "";
			}

		}
		/// <summary>
		/// The hand cursor shows over host names from the second row on;
		/// dataGridView1_CellMouseLeave and dataGridView1_MouseLeave put the arrow back.
		/// </summary>
		private void dataGridView1_Cell_Mousemove(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{ 
			if (e.RowIndex > 0 && e.ColumnIndex == 0)
			{
				dataGridView1.Cursor = Cursors.Hand;
			}
	   
		}

		private void dataGridView1_CellMouseLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > 0 && e.ColumnIndex > 0)
			{
				dataGridView1.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Also moves focus to the Ping Data page when the pointer leaves the grid.
		/// </summary>
		private void dataGridView1_MouseLeave(object sender, EventArgs e)
		{
			dataGridView1.Cursor = Cursors.Arrow;
            tabPage3.Select();
		}

		
		/// <summary>
		/// Clicking any host name, first row included, switches to the Trace Details tab and traces
		/// that host.
		/// </summary>
		private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == 0)
			{

				clearTraceTable();
				dataGridView1.Invalidate(true);

				tabPage3.SendToBack();
				trace_tab.SelectedTab = tabPage1;
				tabPage1.Focus();
				tableLayoutPanel3.Focus();

				DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
				string value = row.Cells[0].Value.ToString();
				trace_cmb.Text = "";
				getTraceDetails(value);

			}
			
		}

		/// <summary>
		/// Host cells from the second row on get the trace tooltip.
		/// </summary>
		private void dataGridView1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
		{
			

			DataGridViewCell cell =
				dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];

			if (e.RowIndex > 0 && e.ColumnIndex == 0)
			{
				cell.ToolTipText = "Click For Trace Details";
			}
		}
		/// <summary>
		/// Saves PNGs of the trace table, the grid and the chart into the startup folder, each only
		/// when it has content. Time parts are joined without zero padding, and two saves within
		/// one second reuse the same names and overwrite the earlier files.
		/// </summary>
		private void save_pbbox(object sender, EventArgs e)
		{
			DateTime dateValue = DateTime.Now;
			int year_d = dateValue.Year;
			int month_d = dateValue.Month;
			int date_d = dateValue.Day;
			int hours_d = dateValue.Hour;
			int minutes_d = dateValue.Minute;
			int seconds_d = dateValue.Second;
			
			// The trace table is saved only after a trace has named its host.
			if (tableLayoutPanel1.RowCount > 0 && traceHostName != null)
			{
				string hostNameTrace;
				if (traceHostName != null)
				{
					hostNameTrace = traceHostName;
				}
				else
				{
					hostNameTrace = "";
				}

				// The file name carries the traced host name taken from the result list.
				SaveAsBitmap(tableLayoutPanel1, Application.StartupPath + "\\tracedetails_" + hostNameTrace + "_" + year_d + "-" + month_d + "-" + date_d + "-" + hours_d + "-" + minutes_d + "-" + seconds_d + ".png");
			}

			if (dataGridView1.RowCount > 0)
			{
				// The grid is undocked and widened for the capture, then docked again after the
				// confirmation dialog closes.
				dataGridView1.Dock = DockStyle.None;
				dataGridView1.Width = 672;
				dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
				SaveAsBitmap(dataGridView1, Application.StartupPath + "\\pingdata_" + year_d + "-" + month_d + "-" + date_d + "-" + hours_d + "-" + minutes_d + "-" + seconds_d + ".png");

			}

			if (winChartViewer1.Image != null)
			{
				SaveAsBitmap(winChartViewer1, Application.StartupPath + "\\pinggraph_" + year_d + "-" + month_d + "-" + date_d + "-" + hours_d + "-" + minutes_d + "-" + seconds_d + ".png");

			}
			
			// Shown even when nothing was saved.
			custommessageboxdialog("The Ping Details Graph, Trace Details \r\n Graph has been saved.");
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Width = 670;
			
	
		}
		/// <summary>
		/// Shows the settings dialog and discards its result; email_lbl_Click is the handler that
		/// stores the values.
		/// </summary>
		private void email_pbclick(object sender, EventArgs e)
		{
			pingEmail thresholdConfig;
			thresholdConfig = new pingEmail();

			DialogResult result = thresholdConfig.ShowDialog();
		}
		
		
		/// <summary>
		/// Saves the host list before closing.
		/// </summary>
		private void closebox_Click(object sender, EventArgs e)
		{
			writeValuesToFile();
			Close();
		}


        /// <summary>
        /// Clears the trace table and chart; grid rows and host tables are not touched.
        /// </summary>
        private void ClearAll_Click(object sender, EventArgs e)
        {
          dataGridView1.Controls.Clear();
          clearTraceTable();
          clearGraph();
        }

		private void traceBtn_MouseHover(object sender, EventArgs e)
		{
            Trace_btn.Image = PingApps.Properties.Resources.Trace_RollOver;
		}

		private void stopbtn_mouseLeave(object sender, EventArgs e)
		{
            Stopbtn.Image = PingApps.Properties.Resources.Stop_Default;
		}
		private void mainsave_pbbox_MouseHover(object sender, EventArgs e)
		{
			mainsave_pbbox.Image = PingApps.Properties.Resources.Save_rollover;
		}
        
		private void email_pbbox_MouseHover(object sender, EventArgs e)
		{
			email_pbbox.Image = PingApps.Properties.Resources.Email_rollover;
		}

		private void mainsave_pbbox_MouseClick(object sender, MouseEventArgs e)
		{
			mainsave_pbbox.Image = PingApps.Properties.Resources.Save_click;
		}
		private void email_pbbox_MouseClick(object sender, MouseEventArgs e)
		{
			email_pbbox.Image = PingApps.Properties.Resources.Email_click;
		}

		private void mainsave_pbbox_MouseLeave(object sender, EventArgs e)
		{
			mainsave_pbbox.Image = PingApps.Properties.Resources.Save_defulat;
		}
		private void email_pbbox_MouseLeave(object sender, EventArgs e)
		{
			email_pbbox.Image = PingApps.Properties.Resources.Email_Default;
		}
		private void mainsave_pbbox_MouseDown(object sender, EventArgs e)
		{
			mainsave_pbbox.Image = PingApps.Properties.Resources.Save_defulat;
		}
        
		/// <summary>
		/// Repainting recomputes the rounded Region in OnPaint for the new size.
		/// </summary>
		private void MainForm_Resize(object sender, EventArgs e)
		{
			this.Invalidate();
		}
		
		private void closebox_MouseClick(object sender, MouseEventArgs e)
		{
            closebox.Image = PingApps.Properties.Resources.Close_Click;
		}
		private void closebox_MouseHover(object sender, EventArgs e)
		{
			closebox.Image = PingApps.Properties.Resources.Close_RollOver;
		}
		private void help_mouseclick(object sender, MouseEventArgs e)
		{
			help.Image = PingApps.Properties.Resources.Help_Click;
		}
		private void help_mouseHover(object sender, EventArgs e)
		{
			help.Image = PingApps.Properties.Resources.help_RollOver;
		}
		private void AddButton_MouseClick(object sender, MouseEventArgs e)
		{
			Addbtn.Image = PingApps.Properties.Resources.Add_Click;
		}
		private void help_mouseLeave(object sender, EventArgs e)
		{
			help.Image = PingApps.Properties.Resources.help_Defult;
		}
		private void Addbtn_mouseLeave(object sender, EventArgs e)
		{
			Addbtn.Image = PingApps.Properties.Resources.Add_Default;
		}
		private void AddBtn_MouseDown(object sender, MouseEventArgs e)
		{
			Addbtn.Image = PingApps.Properties.Resources.Add_Default;
		}
		private void trace_MouseClick(object sender, MouseEventArgs e)
		{
            Trace_btn.Image = PingApps.Properties.Resources.Trace_Click;
		}
		private void traceBtn_leave(object sender, EventArgs e)
		{
            Trace_btn.Image = PingApps.Properties.Resources.Trace_Default;
		}
		private void Refresh_MouseClick(object sender, MouseEventArgs e)
		{
			Refresh_lbl.Image = PingApps.Properties.Resources.Refresh_Click;
		}
		private void Refresh_MouseOver(object sender, EventArgs e)
		{
			Refresh_lbl.Image = PingApps.Properties.Resources.Refresh_RollOver;
		}
		private void Refresh_MouseLeave(object sender, EventArgs e)
		{
			Refresh_lbl.Image = PingApps.Properties.Resources.refresh;
		}
		private void Refresh_mouseUp(object sender, MouseEventArgs e)
		{
			Refresh_lbl.Image = PingApps.Properties.Resources.refresh;
		}
        private void startbtn_mouseup(object sender, MouseEventArgs e)
        {
            startbtn.Image = PingApps.Properties.Resources.Start_Default;
        }
        private void traceBtn_MouseUp(object sender, MouseEventArgs e)
        {
            Trace_btn.Image = PingApps.Properties.Resources.Trace_Default;
		}
		private void Addbtn_mouseup(object sender, MouseEventArgs e)
		{
			Addbtn.Image = PingApps.Properties.Resources.Add_Default;
		}
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            
        }
		/// <summary>
		/// Both border handlers cast sender to Panel, so they can only be attached to Panel-derived
		/// controls such as roundedBorderPanel4.
		/// </summary>
		private void roundpanel1_paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Panel p = (Panel)sender;
			ControlPaint.DrawBorder(g, p.ClientRectangle, Color.Red, ButtonBorderStyle.Solid);
		}
        private void roundpanel4_border(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Panel p = (Panel)sender;
			ControlPaint.DrawBorder(g, p.ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
		}
        /// <summary>
        /// Wired to both Click and MouseHover, so hovering over the grid moves focus to it.
        /// </summary>
        private void dgv1_click(object sender, EventArgs e)
        {
            dataGridView1.Select();
        }
        /// <summary>
        /// Browser failures show a message instead of throwing.
        /// </summary>
        private void logo_click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example?plink=ping");
            }
            catch (Exception)
            {
                custommessageboxdialog("Error in launching the browser.");
            }

        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the timers and tooltip created in InitializeComponent, so disposing
			// it stops the timers along with the form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			CustomTableLayoutPanel customTableLayoutPanel2 = new CustomTableLayoutPanel();
			this.gradientLabel1 = new GradientLabel();
			this.ClearAll = new GradientLabel();
			this.Refresh_lbl = new GradientLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.closebox = new System.Windows.Forms.PictureBox();
			this.help = new System.Windows.Forms.PictureBox();
			this.email_pbbox = new System.Windows.Forms.PictureBox();
			this.mainsave_pbbox = new System.Windows.Forms.PictureBox();
			this.Stopbtn = new System.Windows.Forms.Button();
			this.startbtn = new System.Windows.Forms.Button();
			this.Addbtn = new System.Windows.Forms.Button();
			this.Trace_btn = new System.Windows.Forms.Button();
			this.chartupdatetimer = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lbl_download = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.DNSName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IpAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RoundTripTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Success = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FailedCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ttl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BufferSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Status = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.tracetimer = new System.Windows.Forms.Timer(this.components);
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TraceDnsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.circle_timer = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.roundedBorderPanel1 = new RoundedBorderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.trace_tab = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.roundedBorderPanel4 = new RoundedBorderPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.del = new System.Windows.Forms.DataGridViewImageColumn();
            this.borderedTextField1 = new BorderedTextField();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.roundedBorderPanel7 = new RoundedBorderPanel();
            this.winChartViewer1 = new ChartDirector.WinChartViewer();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.trace_cmb = new System.Windows.Forms.ComboBox();
            this.roundedBorderPanel2 = new RoundedBorderPanel();
            this.pblbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			customTableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.closebox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.help)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.email_pbbox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainsave_pbbox)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.roundedBorderPanel1.SuspendLayout();
			this.trace_tab.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.roundedBorderPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.roundedBorderPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).BeginInit();
			this.tabPage1.SuspendLayout();
			this.roundedBorderPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// customTableLayoutPanel2
			// 
			customTableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(214, 236, 252);
			customTableLayoutPanel2.BottomColor = System.Drawing.Color.FromArgb(214, 236, 252);
			customTableLayoutPanel2.ColumnCount = 3;
			customTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			customTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
			customTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 522F));
			customTableLayoutPanel2.Controls.Add(this.gradientLabel1, 0, 0);
			customTableLayoutPanel2.Controls.Add(this.ClearAll, 0, 0);
			customTableLayoutPanel2.Controls.Add(this.Refresh_lbl, 0, 0);
			customTableLayoutPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			customTableLayoutPanel2.Location = new System.Drawing.Point(5, 35);
			customTableLayoutPanel2.Name = "customTableLayoutPanel2";
			customTableLayoutPanel2.RowCount = 1;
			customTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			customTableLayoutPanel2.Size = new System.Drawing.Size(711, 33);
			customTableLayoutPanel2.TabIndex = 32;
			customTableLayoutPanel2.TopColor = System.Drawing.Color.FromArgb(214, 236, 252);
			// 
			// gradientLabel1
			// 
			this.gradientLabel1.AutoSize = true;
			this.gradientLabel1.BottomColor = System.Drawing.Color.FromArgb(189, 221, 242);
			this.gradientLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gradientLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gradientLabel1.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.gradientLabel1.GradientEnabled = true;
			this.gradientLabel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gradientLabel1.Image = global::PingApps.Properties.Resources.bg;
			this.gradientLabel1.Location = new System.Drawing.Point(189, 0);
			this.gradientLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.gradientLabel1.Name = "gradientLabel1";
			this.gradientLabel1.Size = new System.Drawing.Size(522, 33);
			this.gradientLabel1.TabIndex = 5;
			this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.gradientLabel1, "Clear");
			this.gradientLabel1.TopColor = System.Drawing.Color.FromArgb(190, 223, 240);
			// 
			// ClearAll
			// 
			this.ClearAll.AutoSize = true;
			this.ClearAll.BottomColor = System.Drawing.Color.FromArgb(189, 221, 242);
			this.ClearAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ClearAll.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.ClearAll.GradientEnabled = true;
			this.ClearAll.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.ClearAll.Image = global::PingApps.Properties.Resources.pingclearall;
			this.ClearAll.Location = new System.Drawing.Point(95, 0);
			this.ClearAll.Margin = new System.Windows.Forms.Padding(0);
			this.ClearAll.Name = "ClearAll";
			this.ClearAll.Size = new System.Drawing.Size(94, 33);
			this.ClearAll.TabIndex = 4;
			this.ClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.ClearAll, "Clear");
			this.ClearAll.TopColor = System.Drawing.Color.FromArgb(190, 223, 240);
			this.ClearAll.Click += new System.EventHandler(this.ClearAll_Click_1);
			this.ClearAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.clearAll_MouseClick);
			this.ClearAll.MouseLeave += new System.EventHandler(this.clear_lbl_mouseLeave);
			this.ClearAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clear_lbl_mouseDown);
			this.ClearAll.MouseHover += new System.EventHandler(this.clear_lbl_mouseHover);
			this.ClearAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClearAll_MouseUp);
			// 
			// Refresh_lbl
			// 
			this.Refresh_lbl.AutoSize = true;
			this.Refresh_lbl.BackColor = System.Drawing.Color.FromArgb(189, 221, 242);
			this.Refresh_lbl.BottomColor = System.Drawing.Color.FromArgb(189, 221, 242);
			this.Refresh_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Refresh_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Refresh_lbl.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.Refresh_lbl.GradientEnabled = true;
			this.Refresh_lbl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.Refresh_lbl.Image = global::PingApps.Properties.Resources.refresh;
			this.Refresh_lbl.Location = new System.Drawing.Point(0, 0);
			this.Refresh_lbl.Margin = new System.Windows.Forms.Padding(0);
			this.Refresh_lbl.Name = "Refresh_lbl";
			this.Refresh_lbl.Size = new System.Drawing.Size(95, 33);
			this.Refresh_lbl.TabIndex = 1;
			this.Refresh_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.Refresh_lbl, "Refresh");
			this.Refresh_lbl.TopColor = System.Drawing.Color.FromArgb(190, 223, 240);
			this.Refresh_lbl.Click += new System.EventHandler(this.Refresh_lbl_Click_1);
			this.Refresh_lbl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Refresh_MouseClick);
			this.Refresh_lbl.MouseLeave += new System.EventHandler(this.Refresh_MouseLeave);
			this.Refresh_lbl.MouseHover += new System.EventHandler(this.Refresh_MouseOver);
			this.Refresh_lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Refresh_mouseUp);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// closebox
			// 
			this.closebox.BackColor = System.Drawing.Color.FromArgb(65, 71, 87);
			this.closebox.ErrorImage = null;
			this.closebox.Image = global::PingApps.Properties.Resources.Close_Defult;
			this.closebox.Location = new System.Drawing.Point(695, 10);
			this.closebox.Name = "closebox";
			this.closebox.Size = new System.Drawing.Size(17, 17);
			this.closebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.closebox.TabIndex = 31;
			this.closebox.TabStop = false;
			this.toolTip1.SetToolTip(this.closebox, "close");
			this.closebox.Click += new System.EventHandler(this.closebox_Click);
			this.closebox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.closebox_MouseClick);
			this.closebox.MouseLeave += new System.EventHandler(this.closebox_mouseleave);
			this.closebox.MouseHover += new System.EventHandler(this.closebox_MouseHover);
			// 
			// help
			// 
			this.help.BackColor = System.Drawing.Color.FromArgb(65, 71, 87);
			this.help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.help.ErrorImage = null;
			this.help.Image = global::PingApps.Properties.Resources.help_Defult;
			this.help.Location = new System.Drawing.Point(675, 10);
			this.help.Margin = new System.Windows.Forms.Padding(0);
			this.help.Name = "help";
			this.help.Size = new System.Drawing.Size(18, 18);
			this.help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.help.TabIndex = 30;
			this.help.TabStop = false;
			this.toolTip1.SetToolTip(this.help, "help");
			this.help.Click += new System.EventHandler(this.help_click);
			this.help.MouseClick += new System.Windows.Forms.MouseEventHandler(this.help_mouseclick);
			this.help.MouseLeave += new System.EventHandler(this.help_mouseLeave);
			this.help.MouseHover += new System.EventHandler(this.help_mouseHover);
			// 
			// email_pbbox
			// 
			this.email_pbbox.Image = global::PingApps.Properties.Resources.Email_Default;
			this.email_pbbox.Location = new System.Drawing.Point(630, 40);
			this.email_pbbox.Name = "email_pbbox";
			this.email_pbbox.Size = new System.Drawing.Size(73, 31);
			this.email_pbbox.TabIndex = 36;
			this.email_pbbox.TabStop = false;
			this.toolTip1.SetToolTip(this.email_pbbox, "Email");
			this.email_pbbox.Click += new System.EventHandler(this.email_lbl_Click);
			this.email_pbbox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.email_pbbox_MouseClick);
			this.email_pbbox.MouseHover += new System.EventHandler(this.email_pbbox_MouseHover);
			this.email_pbbox.MouseLeave += new System.EventHandler(this.email_pbbox_MouseLeave);
			// 
			// mainsave_pbbox
			// 
			this.mainsave_pbbox.Image = global::PingApps.Properties.Resources.Save_defulat;
			this.mainsave_pbbox.Location = new System.Drawing.Point(558, 40);
			this.mainsave_pbbox.Name = "mainsave_pbbox";
			this.mainsave_pbbox.Size = new System.Drawing.Size(74, 31);
			this.mainsave_pbbox.TabIndex = 35;
			this.mainsave_pbbox.TabStop = false;
			this.toolTip1.SetToolTip(this.mainsave_pbbox, "Save");
			this.mainsave_pbbox.Click += new System.EventHandler(this.save_pbbox);
			this.mainsave_pbbox.MouseHover += new System.EventHandler(this.mainsave_pbbox_MouseHover);
			this.mainsave_pbbox.MouseLeave += new System.EventHandler(this.mainsave_pbbox_MouseLeave);
			// 
			// Stopbtn
			// 
			this.Stopbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Stopbtn.BackColor = System.Drawing.Color.White;
			this.Stopbtn.Enabled = false;
			this.Stopbtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Stopbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Stopbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Stopbtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Stopbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Stopbtn.ForeColor = System.Drawing.Color.White;
			this.Stopbtn.Image = global::PingApps.Properties.Resources.Stop_Default;
			this.Stopbtn.Location = new System.Drawing.Point(625, 2);
			this.Stopbtn.Margin = new System.Windows.Forms.Padding(0);
			this.Stopbtn.Name = "Stopbtn";
			this.Stopbtn.Size = new System.Drawing.Size(48, 24);
			this.Stopbtn.TabIndex = 35;
			this.toolTip1.SetToolTip(this.Stopbtn, "Stop");
			this.Stopbtn.UseCompatibleTextRendering = true;
			this.Stopbtn.UseVisualStyleBackColor = false;
			this.Stopbtn.Click += new System.EventHandler(this.Stopbtn_Click);
			this.Stopbtn.MouseLeave += new System.EventHandler(this.stopbtn_mouseLeave);
			this.Stopbtn.MouseHover += new System.EventHandler(this.stopbtn_mouseHover);
			// 
			// startbtn
			// 
			this.startbtn.BackColor = System.Drawing.Color.FromArgb(222, 235, 244);
			this.startbtn.Enabled = false;
			this.startbtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.startbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.startbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.startbtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.startbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.startbtn.ForeColor = System.Drawing.Color.FromArgb(0, 46, 86);
			this.startbtn.Image = global::PingApps.Properties.Resources.Start_Default;
			this.startbtn.Location = new System.Drawing.Point(564, 2);
			this.startbtn.Margin = new System.Windows.Forms.Padding(0);
			this.startbtn.Name = "startbtn";
			this.startbtn.Size = new System.Drawing.Size(56, 24);
			this.startbtn.TabIndex = 34;
			this.startbtn.TabStop = false;
			this.toolTip1.SetToolTip(this.startbtn, "Start");
			this.startbtn.UseVisualStyleBackColor = false;
			this.startbtn.Click += new System.EventHandler(this.startbtn_Click);
			this.startbtn.MouseLeave += new System.EventHandler(this.startbtn_mouseleave);
			this.startbtn.MouseHover += new System.EventHandler(this.startbtn_mouseHover);
			this.startbtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.startbtn_mouseup);
			// 
			// Addbtn
			// 
			this.Addbtn.BackColor = System.Drawing.Color.White;
			this.Addbtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Addbtn.FlatAppearance.BorderSize = 0;
			this.Addbtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Addbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Addbtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Addbtn.ForeColor = System.Drawing.Color.FromArgb(0, 46, 86);
			this.Addbtn.Image = global::PingApps.Properties.Resources.Add_Default;
			this.Addbtn.Location = new System.Drawing.Point(633, 9);
			this.Addbtn.Margin = new System.Windows.Forms.Padding(0);
			this.Addbtn.Name = "Addbtn";
			this.Addbtn.Size = new System.Drawing.Size(54, 24);
			this.Addbtn.TabIndex = 5;
			this.Addbtn.TabStop = false;
			this.Addbtn.Text = "                ";
			this.toolTip1.SetToolTip(this.Addbtn, "Add");
			this.Addbtn.UseVisualStyleBackColor = false;
			this.Addbtn.Click += new System.EventHandler(this.Addbtn_Click);
			this.Addbtn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AddButton_MouseClick);
			this.Addbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AddBtn_MouseDown);
			this.Addbtn.MouseLeave += new System.EventHandler(this.Addbtn_mouseLeave);
			this.Addbtn.MouseHover += new System.EventHandler(this.Addbtn_mouseHover);
			this.Addbtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Addbtn_mouseup);
			// 
			// Trace_btn
			// 
			this.Trace_btn.BackColor = System.Drawing.Color.Gainsboro;
			this.Trace_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.Trace_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.Trace_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Trace_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Trace_btn.ForeColor = System.Drawing.Color.FromArgb(0, 46, 86);
			this.Trace_btn.Image = global::PingApps.Properties.Resources.Trace_Default;
			this.Trace_btn.Location = new System.Drawing.Point(631, 9);
			this.Trace_btn.Name = "Trace_btn";
			this.Trace_btn.Size = new System.Drawing.Size(56, 24);
			this.Trace_btn.TabIndex = 58;
			this.toolTip1.SetToolTip(this.Trace_btn, "Trace");
			this.Trace_btn.UseVisualStyleBackColor = false;
			this.Trace_btn.Click += new System.EventHandler(this.Trace_btn_Click);
			this.Trace_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trace_MouseClick);
			this.Trace_btn.MouseLeave += new System.EventHandler(this.traceBtn_leave);
			this.Trace_btn.MouseHover += new System.EventHandler(this.traceBtn_MouseHover);
			this.Trace_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.traceBtn_MouseUp);
			// 
			// chartupdatetimer
			// 
			this.chartupdatetimer.Tick += new System.EventHandler(this.chartUpdateTimer_tick);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(65, 71, 87);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.ForeColor = System.Drawing.SystemColors.MenuText;
			this.panel2.Location = new System.Drawing.Point(6, 441);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(711, 66);
			this.panel2.TabIndex = 25;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(25, 46);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(159, 13);
			this.label6.TabIndex = 21;
			this.label6.Text = "(C) Copyright 2010 , EVDEZA Corp";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.pictureBox2);
			this.panel4.Controls.Add(this.lbl_download);
			this.panel4.Location = new System.Drawing.Point(6, 11);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(280, 27);
			this.panel4.TabIndex = 20;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::PingApps.Properties.Resources.download_icon;
			this.pictureBox2.InitialImage = null;
			this.pictureBox2.Location = new System.Drawing.Point(3, 8);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(15, 15);
			this.pictureBox2.TabIndex = 20;
			this.pictureBox2.TabStop = false;
			// 
			// lbl_download
			// 
			this.lbl_download.AutoSize = true;
			this.lbl_download.BackColor = System.Drawing.Color.FromArgb(65, 71, 87);
			this.lbl_download.DisabledLinkColor = System.Drawing.Color.White;
			this.lbl_download.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_download.ForeColor = System.Drawing.Color.White;
			this.lbl_download.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_download.LinkColor = System.Drawing.Color.White;
			this.lbl_download.Location = new System.Drawing.Point(16, 9);
			this.lbl_download.Name = "lbl_download";
			this.lbl_download.Size = new System.Drawing.Size(239, 13);
			this.lbl_download.TabIndex = 19;
			this.lbl_download.TabStop = true;
			this.lbl_download.Text = "Download more WelreRel free tools";
			this.lbl_download.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_download.VisitedLinkColor = System.Drawing.Color.FromArgb(102, 110, 133);
			this.lbl_download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::PingApps.Properties.Resources.WelreRel_Logo;
			this.pictureBox1.Location = new System.Drawing.Point(586, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(121, 36);
			this.pictureBox1.TabIndex = 19;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.logo_click);
			// 
			// DNSName
			// 
			this.DNSName.Name = "DNSName";
			// 
			// IpAddress
			// 
			this.IpAddress.Name = "IpAddress";
			// 
			// RoundTripTime
			// 
			this.RoundTripTime.Name = "RoundTripTime";
			// 
			// Success
			// 
			this.Success.Name = "Success";
			// 
			// FailedCount
			// 
			this.FailedCount.Name = "FailedCount";
			// 
			// Ttl
			// 
			this.Ttl.Name = "Ttl";
			// 
			// BufferSize
			// 
			this.BufferSize.Name = "BufferSize";
			// 
			// Status
			// 
			this.Status.Name = "Status";
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.HeaderText = "Status";
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn1.Width = 55;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewTextBoxColumn10.Frozen = true;
			this.dataGridViewTextBoxColumn10.HeaderText = "Round\r\nTripTime\r\n(ms)";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.ToolTipText = "RoundTripTime(ms)";
			// 
			// TraceDnsName
			// 
			this.TraceDnsName.Frozen = true;
			this.TraceDnsName.HeaderText = "DnsName";
			this.TraceDnsName.Name = "TraceDnsName";
			this.TraceDnsName.Width = 273;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
			this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewTextBoxColumn9.Frozen = true;
			this.dataGridViewTextBoxColumn9.HeaderText = "IP Address";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.ToolTipText = "IP Address";
			this.dataGridViewTextBoxColumn9.Width = 180;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTextBoxColumn8.Frozen = true;
			this.dataGridViewTextBoxColumn8.HeaderText = "Hops";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn8.ToolTipText = "HostName";
			// 
			// dataGridViewImageColumn2
			// 
			this.dataGridViewImageColumn2.HeaderText = "";
			this.dataGridViewImageColumn2.Image = global::PingApps.Properties.Resources.delete_icon;
			this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
			this.dataGridViewImageColumn2.ReadOnly = true;
			this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewImageColumn2.ToolTipText = "Delete";
			this.dataGridViewImageColumn2.Width = 50;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(65, 71, 87);
			this.pictureBox3.Image = global::PingApps.Properties.Resources.Ping_Tool_Head;
			this.pictureBox3.Location = new System.Drawing.Point(4, 6);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(128, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 32;
			this.pictureBox3.TabStop = false;
			// 
			// dataGridViewImageColumn3
			// 
			this.dataGridViewImageColumn3.HeaderText = "";
			this.dataGridViewImageColumn3.Image = global::PingApps.Properties.Resources.delete_icon;
			this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
			this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn3.ToolTipText = "Delete";
			this.dataGridViewImageColumn3.Width = 25;
			// 
			// roundedBorderPanel1
			// 
			this.roundedBorderPanel1.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
			this.roundedBorderPanel1.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel1.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel1.BottomLeftRound = false;
			this.roundedBorderPanel1.BottomRightCircleRadius = 10;
			this.roundedBorderPanel1.BottomRightRound = false;
			this.roundedBorderPanel1.Controls.Add(this.email_pbbox);
			this.roundedBorderPanel1.Controls.Add(this.mainsave_pbbox);
			this.roundedBorderPanel1.Controls.Add(this.label1);
			this.roundedBorderPanel1.Controls.Add(this.trace_tab);
			this.roundedBorderPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel1.GradientModeEnabled = false;
			this.roundedBorderPanel1.Location = new System.Drawing.Point(5, 36);
			this.roundedBorderPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.roundedBorderPanel1.Name = "roundedBorderPanel1";
			this.roundedBorderPanel1.Size = new System.Drawing.Size(712, 408);
			this.roundedBorderPanel1.TabIndex = 28;
			this.roundedBorderPanel1.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel1.TopLeftCircleRadius = 10;
			this.roundedBorderPanel1.TopLeftRound = false;
			this.roundedBorderPanel1.TopRightCircleRadius = 10;
			this.roundedBorderPanel1.TopRightRound = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.label1.Location = new System.Drawing.Point(4, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 15);
			this.label1.TabIndex = 14;
			this.label1.Text = "Ping Statistics :";
			// 
			// trace_tab
			// 
			this.trace_tab.Controls.Add(this.tabPage3);
			this.trace_tab.Controls.Add(this.tabPage4);
			this.trace_tab.Controls.Add(this.tabPage1);
			this.trace_tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.trace_tab.HotTrack = true;
			this.trace_tab.Location = new System.Drawing.Point(3, 62);
			this.trace_tab.Multiline = true;
			this.trace_tab.Name = "trace_tab";
			this.trace_tab.SelectedIndex = 0;
			this.trace_tab.ShowToolTips = true;
			this.trace_tab.Size = new System.Drawing.Size(705, 343);
			this.trace_tab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.trace_tab.TabIndex = 6;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage3.Controls.Add(this.roundedBorderPanel4);
			this.tabPage3.Controls.Add(this.borderedTextField1);
			this.tabPage3.Controls.Add(this.panel1);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.Addbtn);
			this.tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage3.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(697, 317);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Ping Data";
			this.tabPage3.ToolTipText = "Ping Data";
			// 
			// roundedBorderPanel4
			// 
			this.roundedBorderPanel4.BottomColor = System.Drawing.Color.FromArgb(237, 246, 253);
			this.roundedBorderPanel4.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel4.BottomLeftRound = false;
			this.roundedBorderPanel4.BottomRightCircleRadius = 10;
			this.roundedBorderPanel4.BottomRightRound = false;
			this.roundedBorderPanel4.Controls.Add(this.dataGridView1);
			this.roundedBorderPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel4.GradientModeEnabled = false;
			this.roundedBorderPanel4.Location = new System.Drawing.Point(2, 50);
			this.roundedBorderPanel4.Name = "roundedBorderPanel4";
			this.roundedBorderPanel4.Padding = new System.Windows.Forms.Padding(2);
			this.roundedBorderPanel4.Size = new System.Drawing.Size(692, 238);
			this.roundedBorderPanel4.TabIndex = 38;
			this.roundedBorderPanel4.TopColor = System.Drawing.Color.FromArgb(237, 246, 253);
			this.roundedBorderPanel4.TopLeftCircleRadius = 10;
			this.roundedBorderPanel4.TopLeftRound = false;
			this.roundedBorderPanel4.TopRightCircleRadius = 10;
			this.roundedBorderPanel4.TopRightRound = false;
			this.roundedBorderPanel4.Paint += new System.Windows.Forms.PaintEventHandler(this.roundpanel4_border);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(192, 225, 244);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridView1.ColumnHeadersHeight = 34;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.column5,
            this.Column4,
            this.column6,
            this.Column7,
            this.Column8,
            this.del});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EnableHeadersVisualStyles = false;
			this.dataGridView1.GridColor = System.Drawing.Color.Silver;
			this.dataGridView1.Location = new System.Drawing.Point(2, 2);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView1.RowTemplate.Height = 25;
			this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(688, 234);
			this.dataGridView1.TabIndex = 38;
			this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClickPosted);
			this.dataGridView1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_Cell_Mousemove);
			this.dataGridView1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseLeave);
			this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
			this.dataGridView1.MouseHover += new System.EventHandler(this.dgv1_click);
			this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
			this.dataGridView1.MouseLeave += new System.EventHandler(this.dataGridView1_MouseLeave);
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			this.dataGridView1.Click += new System.EventHandler(this.dgv1_click);
			// 
			// Column1
			// 
			this.Column1.ActiveLinkColor = System.Drawing.Color.Black;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle8;
			this.Column1.HeaderText = "HostName";
			this.Column1.LinkColor = System.Drawing.Color.Black;
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column1.ToolTipText = "HostName";
			this.Column1.VisitedLinkColor = System.Drawing.Color.Black;
			this.Column1.Width = 165;
			// 
			// Column2
			// 
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Column2.DefaultCellStyle = dataGridViewCellStyle9;
			this.Column2.HeaderText = "IpAddress";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column2.ToolTipText = "IpAddress";
			this.Column2.Width = 135;
			// 
			// Column3
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Column3.DefaultCellStyle = dataGridViewCellStyle10;
			this.Column3.HeaderText = "RTT\r\n  (ms)";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column3.ToolTipText = "RoundTripTime(ms)";
			this.Column3.Width = 57;
			// 
			// column5
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.column5.DefaultCellStyle = dataGridViewCellStyle11;
			this.column5.HeaderText = "Success";
			this.column5.Name = "column5";
			this.column5.ReadOnly = true;
			this.column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.column5.ToolTipText = "Success Count";
			this.column5.Width = 57;
			// 
			// Column4
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Column4.DefaultCellStyle = dataGridViewCellStyle12;
			this.Column4.HeaderText = "Failed";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column4.ToolTipText = "Failed Count";
			this.Column4.Width = 57;
			// 
			// column6
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.column6.DefaultCellStyle = dataGridViewCellStyle13;
			this.column6.HeaderText = "TTL\r\n  (ms)";
			this.column6.Name = "column6";
			this.column6.ReadOnly = true;
			this.column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.column6.ToolTipText = "TTL(ms)";
			this.column6.Width = 58;
			// 
			// Column7
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Column7.DefaultCellStyle = dataGridViewCellStyle14;
			this.Column7.HeaderText = "Buffer Size";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column7.ToolTipText = "Buffer Size";
			this.Column7.Width = 60;
			// 
			// Column8
			// 
			this.Column8.HeaderText = "Status";
			this.Column8.Name = "Column8";
			this.Column8.ReadOnly = true;
			this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column8.ToolTipText = "Status";
			this.Column8.Width = 55;
			// 
			// del
			// 
			this.del.HeaderText = "";
			this.del.Image = global::PingApps.Properties.Resources.delete_icon;
			this.del.Name = "del";
			this.del.ReadOnly = true;
			this.del.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.del.ToolTipText = "Delete";
			this.del.Width = 55;
			// 
			// borderedTextField1
			// 
			this.borderedTextField1.Location = new System.Drawing.Point(436, 11);
			this.borderedTextField1.Name = "borderedTextField1";
			this.borderedTextField1.NormalBorderColor = System.Drawing.Color.FromArgb(109, 197, 245);
			this.borderedTextField1.NormalColorA = System.Drawing.Color.FromArgb(201, 244, 253);
			this.borderedTextField1.NormalColorB = System.Drawing.Color.White;
			this.borderedTextField1.Size = new System.Drawing.Size(194, 20);
			this.borderedTextField1.TabIndex = 4;
			this.borderedTextField1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hostName_Enter);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.numericUpDown1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Stopbtn);
			this.panel1.Controls.Add(this.startbtn);
			this.panel1.Location = new System.Drawing.Point(2, 290);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(693, 29);
			this.panel1.TabIndex = 35;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.label5.Location = new System.Drawing.Point(397, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 13);
			this.label5.TabIndex = 38;
			this.label5.Text = "min";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown1.ForeColor = System.Drawing.Color.Black;
			this.numericUpDown1.Location = new System.Drawing.Point(364, 5);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(30, 20);
			this.numericUpDown1.TabIndex = 37;
			this.numericUpDown1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.label3.Location = new System.Drawing.Point(275, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 13);
			this.label3.TabIndex = 36;
			this.label3.Text = "Refresh Interval";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.label2.Location = new System.Drawing.Point(350, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 15);
			this.label2.TabIndex = 34;
			this.label2.Text = "HostAddress :";
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.White;
			this.tabPage4.Controls.Add(this.roundedBorderPanel7);
			this.tabPage4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(697, 317);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Ping Graph";
			this.tabPage4.ToolTipText = "Ping Graph";
			// 
			// roundedBorderPanel7
			// 
			this.roundedBorderPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
			this.roundedBorderPanel7.BottomColor = System.Drawing.Color.White;
			this.roundedBorderPanel7.BottomLeftCircleRadius = 5;
			this.roundedBorderPanel7.BottomLeftRound = true;
			this.roundedBorderPanel7.BottomRightCircleRadius = 5;
			this.roundedBorderPanel7.BottomRightRound = true;
			this.roundedBorderPanel7.Controls.Add(this.winChartViewer1);
			this.roundedBorderPanel7.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel7.GradientModeEnabled = true;
			this.roundedBorderPanel7.Location = new System.Drawing.Point(1, 3);
			this.roundedBorderPanel7.Name = "roundedBorderPanel7";
			this.roundedBorderPanel7.Size = new System.Drawing.Size(693, 309);
			this.roundedBorderPanel7.TabIndex = 1;
			this.roundedBorderPanel7.TopColor = System.Drawing.Color.White;
			this.roundedBorderPanel7.TopLeftCircleRadius = 5;
			this.roundedBorderPanel7.TopLeftRound = true;
			this.roundedBorderPanel7.TopRightCircleRadius = 5;
			this.roundedBorderPanel7.TopRightRound = true;
			// 
			// winChartViewer1
			// 
			this.winChartViewer1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.winChartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.winChartViewer1.Location = new System.Drawing.Point(0, 0);
			this.winChartViewer1.Name = "winChartViewer1";
			this.winChartViewer1.Size = new System.Drawing.Size(693, 309);
			this.winChartViewer1.TabIndex = 1;
			this.winChartViewer1.TabStop = false;
			this.winChartViewer1.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.winChartViewer1_ViewPortChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage1.Controls.Add(this.tableLayoutPanel3);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.trace_cmb);
			this.tabPage1.Controls.Add(this.roundedBorderPanel2);
			this.tabPage1.Controls.Add(this.Trace_btn);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(697, 317);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = "Trace Details";
			this.tabPage1.ToolTipText = "Trace Details";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.898051F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96.10195F));
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 44);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(687, 24);
			this.tableLayoutPanel3.TabIndex = 67;
			this.tableLayoutPanel3.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel3_CellPaint);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(27, 79, 116);
			this.label4.Location = new System.Drawing.Point(349, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 15);
			this.label4.TabIndex = 59;
			this.label4.Text = "HostAddress :";
			// 
			// trace_cmb
			// 
			this.trace_cmb.FormattingEnabled = true;
			this.trace_cmb.Location = new System.Drawing.Point(434, 11);
			this.trace_cmb.Name = "trace_cmb";
			this.trace_cmb.Size = new System.Drawing.Size(194, 21);
			this.trace_cmb.TabIndex = 57;
			this.trace_cmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Trace_Enter_Command);
			// 
			// roundedBorderPanel2
			// 
			this.roundedBorderPanel2.AutoScroll = true;
			this.roundedBorderPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.roundedBorderPanel2.BottomColor = System.Drawing.Color.FromArgb(237, 246, 253);
			this.roundedBorderPanel2.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel2.BottomLeftRound = false;
			this.roundedBorderPanel2.BottomRightCircleRadius = 10;
			this.roundedBorderPanel2.BottomRightRound = false;
			this.roundedBorderPanel2.Controls.Add(this.pblbl);
			this.roundedBorderPanel2.Controls.Add(this.tableLayoutPanel1);
			this.roundedBorderPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel2.GradientModeEnabled = false;
			this.roundedBorderPanel2.Location = new System.Drawing.Point(3, 68);
			this.roundedBorderPanel2.Name = "roundedBorderPanel2";
			this.roundedBorderPanel2.Size = new System.Drawing.Size(691, 244);
			this.roundedBorderPanel2.TabIndex = 0;
			this.roundedBorderPanel2.TopColor = System.Drawing.Color.FromArgb(237, 246, 253);
			this.roundedBorderPanel2.TopLeftCircleRadius = 10;
			this.roundedBorderPanel2.TopLeftRound = false;
			this.roundedBorderPanel2.TopRightCircleRadius = 10;
			this.roundedBorderPanel2.TopRightRound = false;
			// 
			// pblbl
			// 
			this.pblbl.AutoSize = true;
			this.pblbl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pblbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pblbl.ForeColor = System.Drawing.Color.Blue;
			this.pblbl.Location = new System.Drawing.Point(272, 101);
			this.pblbl.Name = "pblbl";
			this.pblbl.Size = new System.Drawing.Size(0, 20);
			this.pblbl.TabIndex = 65;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 408F));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 1);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(672, 2);
			this.tableLayoutPanel1.TabIndex = 64;
			this.tableLayoutPanel1.Visible = false;
			this.tableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel_CellPaint);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
			this.ClientSize = new System.Drawing.Size(722, 506);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.closebox);
			this.Controls.Add(customTableLayoutPanel2);
			this.Controls.Add(this.help);
			this.Controls.Add(this.roundedBorderPanel1);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "Free WelreRel - Ping Tool";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormClicked);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMouseUp);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			customTableLayoutPanel2.ResumeLayout(false);
			customTableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.closebox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.help)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.email_pbbox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainsave_pbbox)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.roundedBorderPanel1.ResumeLayout(false);
			this.roundedBorderPanel1.PerformLayout();
			this.trace_tab.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.roundedBorderPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.roundedBorderPanel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.roundedBorderPanel2.ResumeLayout(false);
			this.roundedBorderPanel2.PerformLayout();
			this.ResumeLayout(false);

		}

     

	}
}	



#endregion
