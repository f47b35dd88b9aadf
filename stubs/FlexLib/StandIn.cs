// Stand-in for FlexLib and for the radio itself, used so the program can build and run without the real library or hardware.
// Plays the radio's side of a line protocol: one line, one change; each line gets one reply, "ok" or "error <message>".

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Flex.Util;

namespace Flex.Smoothlake.FlexLib
{
	internal static class StandIn
	{
		// Lines from all connections are applied one at a time.
		private static readonly object _applyLock = new object();

		// The radio that set, slice and the other lines act on: the last one named by a radio
		// line, on any connection.
		private static Radio _current = null;

		private class LineException : Exception
		{
			public LineException(string message) : base(message)
			{
			}
		}

		internal static void Serve(TcpClient client)
		{
			try
			{
				using (client)
				using (NetworkStream stream = client.GetStream())
				using (StreamReader reader = new StreamReader(stream, new UTF8Encoding(false)))
				using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
				{
					writer.AutoFlush = true;
					writer.NewLine = "\n";
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						string reply;
						lock (_applyLock)
						{
							reply = Apply(line, ref _current);
						}
						writer.WriteLine(reply);
					}
				}
			}
			catch (Exception)
			{
				// The connection went away; the program keeps running.
			}
		}

		internal static string Apply(string line, ref Radio current)
		{
			try
			{
				ApplyLine(line, ref current);
				return "ok";
			}
			catch (LineException ex)
			{
				return "error " + OneLine(ex.Message);
			}
			catch (Exception ex)
			{
				while (ex is TargetInvocationException && ex.InnerException != null)
					ex = ex.InnerException;
				return "error " + OneLine(ex.GetType().Name + ": " + ex.Message);
			}
		}

		private static string OneLine(string text)
		{
			return (text ?? "").Replace("\r", " ").Replace("\n", " ");
		}

		private static void ApplyLine(string line, ref Radio current)
		{
			string trimmed = line.Trim();
			if (trimmed.Length == 0 || trimmed.StartsWith("#", StringComparison.Ordinal))
				return;

			string[] tokens = trimmed.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string command = tokens[0].ToLowerInvariant();
			switch (command)
			{
				case "radio":
					current = ApplyRadio(tokens);
					break;
				case "set":
				{
					Radio radio = Need(current);
					Apply(radio, Pairs(typeof(Radio), tokens, 1));
					break;
				}
				case "slice":
					ApplySlice(Need(current), tokens);
					break;
				case "pan":
				{
					Slice slice = FindSlice(Need(current), tokens);
					List<KeyValuePair<PropertyInfo, object>> pairs = Pairs(typeof(Panadapter), tokens, 2);
					if (slice.Panadapter == null)
						slice.Panadapter = new Panadapter();
					Apply(slice.Panadapter, pairs);
					break;
				}
				case "eq":
				{
					Radio radio = Need(current);
					if (tokens.Length < 2)
						throw new LineException("eq needs RX or TX");
					EqualizerSelect sel;
					if (string.Equals(tokens[1], "RX", StringComparison.OrdinalIgnoreCase))
						sel = EqualizerSelect.RX;
					else if (string.Equals(tokens[1], "TX", StringComparison.OrdinalIgnoreCase))
						sel = EqualizerSelect.TX;
					else
						throw new LineException("eq needs RX or TX, not '" + tokens[1] + "'");
					Apply(radio.FindEqualizerByEQSelect(sel), Pairs(typeof(Equalizer), tokens, 2));
					break;
				}
				case "meter":
					ApplyMeter(Need(current), tokens);
					break;
				case "smeter":
				{
					Slice slice = FindSlice(Need(current), tokens);
					if (tokens.Length != 3)
						throw new LineException("usage: smeter N VALUE");
					slice.OnSMeterDataReady(ParseFloat(tokens[2]));
					break;
				}
				case "client":
					ApplyClient(Need(current), tokens);
					break;
				default:
					throw new LineException("unknown command '" + tokens[0] + "'");
			}
		}

		private static Radio Need(Radio current)
		{
			if (current == null)
				throw new LineException("no radio yet (send a radio line first)");
			return current;
		}

		private static Radio ApplyRadio(string[] tokens)
		{
			List<KeyValuePair<PropertyInfo, object>> pairs = Pairs(typeof(Radio), tokens, 1);
			string serial = null;
			foreach (KeyValuePair<PropertyInfo, object> pair in pairs)
			{
				if (pair.Key.Name == "Serial")
					serial = (string)pair.Value;
			}
			if (string.IsNullOrEmpty(serial))
				throw new LineException("radio needs Serial=");

			// Radios are only ever added here, since no line removes one or calls
			// API.OnRadioRemoved, whereas FlexLib drops a radio and raises RadioRemoved once it
			// stops hearing from it.
			Radio radio = API.RadioList.Find(r => r.Serial == serial);
			if (radio != null)
			{
				Apply(radio, pairs);
				return radio;
			}

			radio = new Radio();
			Apply(radio, pairs);
			API.RadioList.Add(radio);
			API.OnRadioAdded(radio);
			return radio;
		}

		private static int ParseIndex(string[] tokens)
		{
			if (tokens.Length < 2)
				throw new LineException(tokens[0] + " needs a slice number");
			int index;
			if (!int.TryParse(tokens[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
				throw new LineException("not a slice number: '" + tokens[1] + "'");
			return index;
		}

		private static Slice FindSlice(Radio radio, string[] tokens)
		{
			int index = ParseIndex(tokens);
			Slice slice = radio.SliceList.Find(s => s.Index == index);
			if (slice == null)
				throw new LineException("unknown slice " + index.ToString(CultureInfo.InvariantCulture));
			return slice;
		}

		private static void ApplySlice(Radio radio, string[] tokens)
		{
			int index = ParseIndex(tokens);
			List<KeyValuePair<PropertyInfo, object>> pairs = Pairs(typeof(Slice), tokens, 2);
			Slice slice = radio.SliceList.Find(s => s.Index == index);
			if (slice != null)
			{
				Apply(slice, pairs);
				return;
			}

			slice = new Slice();
			slice.Index = index;
			Panadapter pan = new Panadapter();
			foreach (KeyValuePair<PropertyInfo, object> pair in pairs)
			{
				if (pair.Key.Name == "Freq")
					pan.CenterFreq = (double)pair.Value;
			}
			slice.Panadapter = pan;
			Apply(slice, pairs);
			radio.SliceList.Add(slice);
			radio.OnSliceAdded(slice);
		}

		private static void ApplyMeter(Radio radio, string[] tokens)
		{
			if (tokens.Length != 3)
				throw new LineException("usage: meter fwd|swr|temp|volts VALUE");
			float value = ParseFloat(tokens[2]);
			switch (tokens[1].ToLowerInvariant())
			{
				case "fwd":
					radio.OnForwardPowerDataReady(value);
					break;
				case "swr":
					radio.OnSWRDataReady(value);
					break;
				case "temp":
					radio.OnPATempDataReady(value);
					break;
				case "volts":
					radio.OnVoltsDataReady(value);
					break;
				default:
					throw new LineException("unknown meter '" + tokens[1] + "' (fwd, swr, temp or volts)");
			}
		}

		private static void ApplyClient(Radio radio, string[] tokens)
		{
			if (tokens.Length < 2)
				throw new LineException("usage: client add|update|remove Name=Value ...");
			string action = tokens[1].ToLowerInvariant();
			if (action != "add" && action != "update" && action != "remove")
				throw new LineException("unknown client action '" + tokens[1] + "' (add, update or remove)");

			List<KeyValuePair<PropertyInfo, object>> pairs = Pairs(typeof(GUIClient), tokens, 2);
			string clientID = null;
			foreach (KeyValuePair<PropertyInfo, object> pair in pairs)
			{
				if (pair.Key.Name == "ClientID")
					clientID = (string)pair.Value;
			}

			if (action == "add")
			{
				GUIClient client = new GUIClient();
				Apply(client, pairs);
				radio.GuiClients.Add(client);
				radio.OnGUIClientAdded(client);
				return;
			}

			if (clientID == null)
				throw new LineException("client " + action + " needs ClientID=");
			GUIClient found = radio.GuiClients.Find(c => c.ClientID == clientID);

			if (action == "update")
			{
				if (found == null)
				{
					found = new GUIClient();
					radio.GuiClients.Add(found);
				}
				Apply(found, pairs);
				radio.OnGUIClientUpdated(found);
			}
			else
			{
				if (found != null)
				{
					radio.GuiClients.Remove(found);
				}
				else
				{
					found = new GUIClient();
					Apply(found, pairs);
				}
				radio.OnGUIClientRemoved(found);
			}
		}

		// Converts every Name=Value token first, so a malformed line changes nothing.
		private static List<KeyValuePair<PropertyInfo, object>> Pairs(Type type, string[] tokens, int start)
		{
			List<KeyValuePair<PropertyInfo, object>> pairs = new List<KeyValuePair<PropertyInfo, object>>();
			for (int i = start; i < tokens.Length; i++)
			{
				string token = tokens[i];
				int eq = token.IndexOf('=');
				if (eq <= 0)
					throw new LineException("expected Name=Value, got '" + token + "'");
				string name = token.Substring(0, eq);
				string text = token.Substring(eq + 1);

				PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (property == null)
					throw new LineException("unknown property '" + name + "' of " + type.Name);
				if (property.GetSetMethod() == null || property.GetIndexParameters().Length != 0)
					throw new LineException("property " + property.Name + " of " + type.Name + " cannot be set");

				pairs.Add(new KeyValuePair<PropertyInfo, object>(property, Convert(property, text)));
			}
			return pairs;
		}

		private static object Convert(PropertyInfo property, string text)
		{
			Type type = property.PropertyType;
			try
			{
				if (type == typeof(string))
					return text;
				if (type == typeof(bool))
					return bool.Parse(text);
				if (type == typeof(int))
					return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
				if (type == typeof(uint))
					return uint.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
				if (type == typeof(long))
					return long.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
				if (type == typeof(ulong))
					return FlexVersion.Parse(text);
				if (type == typeof(double))
					return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
				if (type == typeof(float))
					return float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
				if (type.IsEnum)
				{
					object value = Enum.Parse(type, text, true);
					if (!Enum.IsDefined(type, value))
						throw new FormatException("not a " + type.Name);
					return value;
				}
				if (type == typeof(IPAddress))
					return IPAddress.Parse(text);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
			{
				throw new LineException("bad value '" + text + "' for " + property.Name + " (" + type.Name + ")");
			}
			throw new LineException("property " + property.Name + " (" + type.Name + ") cannot be set from text");
		}

		private static float ParseFloat(string text)
		{
			float value;
			if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				throw new LineException("not a number: '" + text + "'");
			return value;
		}

		private static void Apply(object target, List<KeyValuePair<PropertyInfo, object>> pairs)
		{
			foreach (KeyValuePair<PropertyInfo, object> pair in pairs)
				pair.Key.SetValue(target, pair.Value, null);
		}
	}
}
