/*
 * Checks that a transmit frequency change reaches the amplifier and tuner ports as an FA command.
 * It also checks that band lookups write a one-byte code to the band data device, here a plain
 * file.
 */
using System.IO;
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class DeviceTests
	{
		[Fact]
		public void TransmitFrequencyReachesEnabledDevices()
		{
			App.Start();
			App.TuneSlice0("14.025", "CW");
			App.KPA15.Read();
			App.KAT.Read();
			// A ticked device whose port is not open leaves the others their updates.
			App.Ui(() => Setup.stSetup.chkHeros.Checked = true);
			try
			{
				App.Radio("slice 0 Freq=14.026");
				Assert.Contains("FA00014026000;", App.KPA15.Read("FA00014026000;"));
				Assert.Contains("FA00014026000;", App.KAT.Read("FA00014026000;"));
			}
			finally
			{
				App.Ui(() => Setup.stSetup.chkHeros.Checked = false);
			}
		}

		[Fact]
		public void BandDataCodeFollowsTheBand()
		{
			App.Start();
			string device = Path.Combine(App.Folder, "banddata");
			// A one-byte file stands in for the port, so each code written can be read back.
			File.WriteAllBytes(device, new byte[1]);
			Settings.Default.txtLPTport = device;
			// Each pair is a CAT frequency and its expected code. Both the empty frequency and 60
			// m at 5.3515 MHz give 0.
			string[,] codes = { { "00001850000", "1" }, { "00007100000", "3" }, { "00014025000", "5" }, { "00005351500", "0" }, { "00050100000", "10" }, { "", "0" } };
			for (int i = 0; i < codes.GetLength(0); i++)
			{
				Setup.stSetup.LookUp(codes[i, 0]);
				Assert.Equal(codes[i, 1], File.ReadAllBytes(device)[0].ToString());
			}
		}
	}
}
