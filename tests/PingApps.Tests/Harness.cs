using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PingApps.Tests
{
	/// <summary>
	/// Opens the real MainForm and reaches its private handlers and fields the way its controls do.
	/// </summary>
	static class Harness
	{
		/// <summary>
		/// Answers no ping: a router in a network namespace that these tests make, which ignores
		/// echo requests but forwards to Target.
		/// </summary>
		public const string Silent = "10.213.7.2";
		/// <summary>
		/// Answers pings, one hop behind Silent.
		/// </summary>
		public const string Target = "10.213.8.2";
		/// <summary>
		/// Answers pings: an address of eight characters that these tests give this machine.
		/// </summary>
		public const string Short = "10.7.7.1";

		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static string StartupFile(string name)
		{
			return Path.Combine(Application.StartupPath, name);
		}

		/// <summary>
		/// Removes what the program writes in the startup folder, so no test relies on an earlier run.
		/// </summary>
		public static void CleanStartupFolder()
		{
			foreach (string pattern in new[] { "ServerData.sdf", "ServerDetails.csv", "*List.csv", "pingdata_*.png", "pinggraph_*.png", "tracedetails_*.png" })
				foreach (string file in Directory.GetFiles(Application.StartupPath, pattern))
					File.Delete(file);
		}

		/// <summary>
		/// Starts the program as its start command does, with these lines in ServerData.sdf.
		/// </summary>
		public static MainForm Open(params string[] hosts)
		{
			CleanStartupFolder();
			if (hosts.Length > 0)
				File.WriteAllLines(StartupFile("ServerData.sdf"), hosts);
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, All).GetValue(target);
		}

		public static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, All).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Raises the EventHandler that a control's event is joined to.
		/// </summary>
		public static void Click(MainForm form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}

		public static DataGridView Grid(MainForm form)
		{
			return Get<DataGridView>(form, "dataGridView1");
		}

		public static string Cell(MainForm form, int row, int column)
		{
			return Convert.ToString(Grid(form).Rows[row].Cells[column].Value);
		}

		/// <summary>
		/// Runs act; the first open form that match accepts is handed to handle.
		/// </summary>
		public static void WhenOpen(Func<Form, bool> match, Action<Form> handle, Action act)
		{
			System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
			watch.Interval = 50;
			watch.Tick += delegate
			{
				Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
				if (open != null)
				{
					watch.Stop();
					handle(open);
				}
			};
			watch.Start();
			try
			{
				act();
			}
			finally
			{
				watch.Dispose();
			}
		}

		/// <summary>
		/// Runs act and closes the custommessagebox that it shows; returns its text, or null.
		/// </summary>
		public static string Notice(Action act)
		{
			string text = null;
			WhenOpen(f => f is custommessagebox, f => { text = ((custommessagebox)f).lbl_show.Text; f.Close(); }, act);
			return text;
		}

		public static bool WaitFor(Func<bool> done, int milliseconds = 10000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return done();
		}

		public static Color Pixel(Image image, int x, int y)
		{
			return ((Bitmap)image).GetPixel(x, y);
		}

		/// <summary>
		/// Makes Silent and Target once: a router namespace on a veth link from this machine and a
		/// target namespace behind it.
		/// </summary>
		public static void MakeTestHosts()
		{
			if (Run("ip netns list").Contains("pa_router"))
				return;
			Run("ip netns add pa_router && ip netns add pa_target"
				+ " && ip link add pa_h type veth peer name pa_r netns pa_router"
				+ " && ip link add pa_r2 netns pa_router type veth peer name pa_t netns pa_target"
				+ " && ip addr add 10.213.7.1/24 dev pa_h && ip addr add 10.7.7.1/32 dev pa_h && ip link set pa_h up"
				+ " && ip route add 10.213.8.0/24 via 10.213.7.2"
				+ " && ip netns exec pa_router sh -c 'ip addr add 10.213.7.2/24 dev pa_r && ip addr add 10.213.8.1/24 dev pa_r2"
				+ " && ip link set pa_r up && ip link set pa_r2 up && sysctl -qw net.ipv4.ip_forward=1 && sysctl -qw net.ipv4.icmp_echo_ignore_all=1'"
				+ " && ip netns exec pa_target sh -c 'ip addr add 10.213.8.2/24 dev pa_t && ip link set pa_t up && ip route add default via 10.213.8.1'");
		}

		static string Run(string command)
		{
			ProcessStartInfo start = new ProcessStartInfo("sh", "-c \"" + command + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process shell = Process.Start(start))
			{
				string output = shell.StandardOutput.ReadToEnd();
				shell.WaitForExit();
				Assert.Equal(0, shell.ExitCode);
				return output;
			}
		}
	}
}
