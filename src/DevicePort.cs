using System.IO;
using System.IO.Ports;
using System.Text;

namespace DDUtil_V4
{
	/// <summary>
	/// A serial port that also opens a device without modem lines, such as a pseudo-terminal.
	/// Mono's SerialPort refuses those, since it sets DTR when it opens a port, so they are opened
	/// as plain character devices and written and read the same way.
	/// </summary>
	public class DevicePort : SerialPort
	{
		private FileStream device = null;
		private FileStream reader = null;

		public new bool IsOpen
		{
			get { return base.IsOpen || device != null; }
		}

		public new void Open()
		{
			try
			{
				base.Open();
			}
			catch (IOException)
			{
				device = new FileStream(PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
			}
		}

		public new void Write(string text)
		{
			if (device == null)
			{
				base.Write(text);
				return;
			}
			byte[] data = Encoding.ASCII.GetBytes(text);
			device.Write(data, 0, data.Length);
			device.Flush();
		}

		public new string ReadTo(string value)
		{
			if (device == null) return base.ReadTo(value);
			if (reader == null) reader = new FileStream(PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
			StringBuilder text = new StringBuilder();
			int b;
			while ((b = reader.ReadByte()) >= 0)
			{
				text.Append((char)b);
				if (text.ToString().EndsWith(value)) return text.ToString(0, text.Length - value.Length);
			}
			throw new EndOfStreamException();
		}
	}
}
