using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DDUtil_V4.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DDUtil_V4.Tests
{
	/// <summary>
	/// Every test class shares the program; it is closed after the last test.
	/// </summary>
	[CollectionDefinition("App")]
	public class AppCollection : ICollectionFixture<AppCollection.Closer>
	{
		public class Closer : IDisposable
		{
			public void Dispose()
			{
				App.Stop();
			}
		}
	}

	/// <summary>
	/// Runs the program once for all tests: settings and logs in a folder of their own, the main
	/// window on a UI thread of its own and the stand-in radio on a free loopback port.
	/// </summary>
	public static class App
	{
		public static string Folder;
		private static Thread ui;
		private static StreamReader fromRadio;
		private static StreamWriter toRadio;
		private static StringBuilder cat = new StringBuilder();
		public static Pty KPA15, KPA, KAT, Ant;

		public static void UseTestFolder()
		{
			if (Folder != null) return;
			Folder = Path.Combine(Path.GetTempPath(), "ddutil-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			// The program keeps its settings and logs in the ApplicationData folder, which Mono
			// takes from XDG_CONFIG_HOME.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
		}

		public static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// Starts the program, once. Settings that the start reads are set before.
		/// </summary>
		public static void Start()
		{
			if (ui != null) return;
			UseTestFolder();
			int port = FreePort();
			Environment.SetEnvironmentVariable("FLEXLIB_STANDIN_PORT", port.ToString());
			Settings.Default.txtCatPort = Listen(cat);
			KPA15 = new Pty("kpa15");
			Settings.Default.chkKPA15 = true;
			Settings.Default.cboKPA15port = KPA15.Port;
			KPA = new Pty("kpa");
			Settings.Default.chkKPA = true;
			Settings.Default.cboKPAport = KPA.Port;
			Ant = new Pty("ant");
			Settings.Default.chkCxAuto = true;
			Settings.Default.cboAntPort = Ant.Port;
			KAT = new Pty("kat");
			Settings.Default.chkKAT = true;
			Settings.Default.cboKAT = KAT.Port;
			ui = new Thread(delegate() { Application.Run(new Console()); });
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			WaitFor(() => Setup.stSetup != null && Setup.stSetup.formLoaded && DDUtil_V4.Forms.KPA15.stKPA15 != null && DDUtil_V4.KPA.stKPA != null && CxAuto.stCxAuto != null);
			TcpClient radio = new TcpClient("127.0.0.1", port);
			fromRadio = new StreamReader(radio.GetStream());
			toRadio = new StreamWriter(radio.GetStream());
			toRadio.AutoFlush = true;
			Radio("radio Serial=1234-5678 Model=FLEX-6600 Nickname=Shack IP=127.0.0.1 Version=1.0.0.0");
		}

		/// <summary>
		/// Makes slice 0 the transmit slice, as the radio reports it, and tunes it.
		/// </summary>
		public static void TuneSlice0(string freq, string mode)
		{
			Radio("slice 0 IsTransmitSlice=False");
			Assert.Equal("ok", Radio("slice 0 IsTransmitSlice=True Active=True DemodMode=" + mode + " Freq=" + freq));
		}

		public static string Title
		{
			get { return Ui(() => Console.stConsole.Text); }
		}

		/// <summary>
		/// A loopback listener standing in for a host program, such as SmartSDR CAT; what it
		/// receives is added to text.
		/// </summary>
		public static int Listen(StringBuilder text)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Thread reader = new Thread(delegate()
			{
				try
				{
					while (true)
					{
						Stream stream = listener.AcceptTcpClient().GetStream();
						byte[] buffer = new byte[1024];
						int n;
						while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
							lock (text) text.Append(Encoding.ASCII.GetString(buffer, 0, n));
					}
				}
				catch (Exception) { }
			});
			reader.IsBackground = true;
			reader.Start();
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		/// <summary>
		/// Returns what SmartSDR CAT has received since the last call, once it holds expected.
		/// </summary>
		public static string Cat(string expected = "")
		{
			WaitFor(() => { lock (cat) return cat.ToString().Contains(expected); });
			lock (cat)
			{
				string text = cat.ToString();
				cat.Clear();
				return text;
			}
		}

		/// <summary>
		/// Plays one line of the stand-in radio and returns its reply once it is applied.
		/// </summary>
		public static string Radio(string line)
		{
			toRadio.WriteLine(line);
			return fromRadio.ReadLine();
		}

		/// <summary>
		/// Closes the main window, which ends the program's UI thread.
		/// </summary>
		public static void Stop()
		{
			if (ui == null) return;
			Ui(() => Console.stConsole.Close());
			ui.Join(5000);
		}

		public static void Ui(Action action)
		{
			Console.stConsole.Invoke(action);
		}

		public static T Ui<T>(Func<T> func)
		{
			return (T)Console.stConsole.Invoke(func);
		}

		public static void WaitFor(Func<bool> condition, int ms = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!condition() && DateTime.Now < end)
				Thread.Sleep(20);
			Assert.True(condition());
		}
	}
}
