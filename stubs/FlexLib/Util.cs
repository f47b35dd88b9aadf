// Stand-in for FlexLib, used so the program can build and run without the real library or hardware.

using System;
using System.Globalization;

namespace Flex.Util
{
	public static class FlexVersion
	{
		public static string ToString(ulong version)
		{
			ulong a = (version >> 48) & 0xFFFF;
			ulong b = (version >> 40) & 0xFF;
			ulong c = (version >> 32) & 0xFF;
			ulong d = version & 0xFFFFFFFF;
			return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", a, b, c, d);
		}

		// Packs "a.b.c.d" as a<<48 | b<<40 | c<<32 | d; a plain number is taken as is.
		public static ulong Parse(string text)
		{
			if (text == null)
				throw new ArgumentNullException(nameof(text));
			string[] parts = text.Trim().Split('.');
			if (parts.Length == 1)
				return ulong.Parse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture);
			if (parts.Length != 4)
				throw new FormatException("Version must be a.b.c.d: " + text);
			ulong a = ulong.Parse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture);
			ulong b = ulong.Parse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture);
			ulong c = ulong.Parse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture);
			ulong d = ulong.Parse(parts[3], NumberStyles.None, CultureInfo.InvariantCulture);
			if (a > 0xFFFF || b > 0xFF || c > 0xFF || d > 0xFFFFFFFF)
				throw new FormatException("Version part out of range: " + text);
			return (a << 48) | (b << 40) | (c << 32) | d;
		}
	}
}
