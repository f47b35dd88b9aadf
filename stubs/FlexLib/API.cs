// Stand-in for FlexLib, used so the program can build and run without the real library or hardware.
// Instead of discovering radios on the network, it can listen on 127.0.0.1 at the port in
// FLEXLIB_STANDIN_PORT and play the radio from text lines (see StandIn.cs).

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Flex.Smoothlake.FlexLib
{
	public static class API
	{
		private static readonly object _initLock = new object();
		private static TcpListener _listener;

		public static List<Radio> RadioList { get; } = new List<Radio>();

		public static string ProgramName { get; set; }

		public delegate void RadioAddedEventHandler(Radio radio);
		public static event RadioAddedEventHandler RadioAdded;

		public delegate void RadioRemovedEventHandler(Radio radio);
		public static event RadioRemovedEventHandler RadioRemoved;

		internal static void OnRadioAdded(Radio radio)
		{
			RadioAdded?.Invoke(radio);
		}

		internal static void OnRadioRemoved(Radio radio)
		{
			RadioRemoved?.Invoke(radio);
		}

		public static void Init()
		{
			lock (_initLock)
			{
				if (_listener != null)
					return;

				// With FLEXLIB_STANDIN_PORT unset, blank or not a port, Init returns having done
				// nothing, so RadioList stays empty and RadioAdded never fires, whereas FlexLib's
				// Init starts discovery and adds radios as they answer.
				string text = Environment.GetEnvironmentVariable("FLEXLIB_STANDIN_PORT");
				if (string.IsNullOrWhiteSpace(text))
					return;

				int port;
				if (!int.TryParse(text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out port) || port < 1 || port > 65535)
				{
					Console.Error.WriteLine("FlexLib stand-in: FLEXLIB_STANDIN_PORT is not a port number: " + text);
					return;
				}

				TcpListener listener = new TcpListener(IPAddress.Loopback, port);
				try
				{
					listener.Start();
				}
				catch (SocketException ex)
				{
					Console.Error.WriteLine("FlexLib stand-in: cannot listen on 127.0.0.1:" + port + ": " + ex.Message);
					return;
				}
				_listener = listener;

				Thread thread = new Thread(() => AcceptLoop(listener));
				thread.IsBackground = true;
				thread.Name = "FlexLib stand-in listener";
				thread.Start();
			}
		}

		private static void AcceptLoop(TcpListener listener)
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}

				Thread thread = new Thread(() => StandIn.Serve(client));
				thread.IsBackground = true;
				thread.Name = "FlexLib stand-in connection";
				thread.Start();
			}
		}
	}
}
