using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace DDUtil_V4.Tests
{
	/// <summary>
	/// A serial device for the tests: a socat pseudo-terminal pair whose Port end the program
	/// opens; the test reads what the program writes and writes the device's replies.
	/// </summary>
	public class Pty
	{
		public string Port;
		private Process socat;
		private FileStream device;
		private StringBuilder received = new StringBuilder();

		public Pty(string name)
		{
			Port = Path.Combine(App.Folder, name);
			ProcessStartInfo info = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Port + ".dev");
			info.UseShellExecute = false;
			info.RedirectStandardError = true;
			socat = Process.Start(info);
			AppDomain.CurrentDomain.ProcessExit += delegate { socat.Kill(); };
			App.WaitFor(() => File.Exists(Port + ".dev") && File.Exists(Port));
			device = new FileStream(Port + ".dev", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
			FileStream input = new FileStream(Port + ".dev", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
			Thread reader = new Thread(delegate()
			{
				try
				{
					int b;
					while ((b = input.ReadByte()) >= 0)
						lock (received) received.Append((char)b);
				}
				catch (Exception) { }
			});
			reader.IsBackground = true;
			reader.Start();
		}

		/// <summary>
		/// Returns what the program has written since the last call, once it holds expected.
		/// </summary>
		public string Read(string expected = "")
		{
			App.WaitFor(() => { lock (received) return received.ToString().Contains(expected); });
			lock (received)
			{
				string text = received.ToString();
				received.Clear();
				return text;
			}
		}

		public void Write(string text)
		{
			byte[] data = Encoding.ASCII.GetBytes(text);
			device.Write(data, 0, data.Length);
			device.Flush();
		}
	}
}
