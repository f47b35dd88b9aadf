using System;
using System.Net.Sockets;
using System.Text;

namespace DDUtil_V4
{
	/// <summary>
	/// A small TCP client for text commands, such as SmartSDR CAT or the CW Skimmer telnet port.
	/// It connects on the first send and again after a failure. Text that cannot be sent is
	/// dropped, so a program that is not running does not stop the caller.
	/// </summary>
	public class TcpLineClient
	{
		private string host;
		private int port;
		private TcpClient client = null;

		public TcpLineClient(string host, int port)
		{
			this.host = host;
			this.port = port;
		}

		public void Send(string text)
		{
			lock (this)
			{
				try
				{
					if (client == null)
					{
						client = new TcpClient();
						client.Connect(host, port);
					}
					byte[] data = Encoding.ASCII.GetBytes(text);
					client.GetStream().Write(data, 0, data.Length);
				}
				catch (Exception)
				{
					client.Close();
					client = null;
				}
			}
		}

		public void WriteLine(string text)
		{
			Send(text + "\r\n");
		}
	}
}
