/*
 * Plays radio status lines and checks where they land. CW speed goes into the State table as three
 * digits, the transmit state into the mox flag, the watchdog timer and the macro file's PTT lines
 * sent to CAT, and a forward meter reading into Setup's power box. DbmToSmtr is checked at its
 * S-meter edges.
 */
using System.IO;
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class RadioStateTests
	{
		[Fact]
		public void RadioStatusReachesStateMacrosAndWatchdog()
		{
			App.Start();
			App.Radio("set CWSpeed=30");
			Assert.Equal("030", Setup.stSetup.State["_ZZKS"]);

			string macros = Path.Combine(App.Folder, "macros.txt");
			File.WriteAllLines(macros, new[] { "ZZMA1;", "ZZMA0;" });
			Settings.Default.txtF6kMacroFile = macros;
			Settings.Default.txtPttOn = "1";
			Settings.Default.txtPttOff = "2";
			Settings.Default.chkPttDetect = true;
			Settings.Default.txtWtchDogTime = "1";
			App.Ui(() => Setup.stSetup.chkDog.Checked = true);
			try
			{
				App.Cat();
				App.Radio("set InterlockState=Transmitting");
				Assert.True(F6K.stF6K._mox);
				Assert.True(Setup.stSetup.watchDog.Enabled);
				// A watchdog time of 1 gives 60000 ms, so the setting counts in minutes.
				Assert.Equal(60000, Setup.stSetup.watchDog.Interval);
				Assert.Contains("ZZMA1;", App.Cat("ZZMA1;"));

				App.Radio("set InterlockState=Receiving");
				Assert.False(F6K.stF6K._mox);
				Assert.False(Setup.stSetup.watchDog.Enabled);
				Assert.Contains("ZZMA0;", App.Cat("ZZMA0;"));
			}
			finally
			{
				Settings.Default.chkPttDetect = false;
				App.Ui(() => Setup.stSetup.chkDog.Checked = false);
			}
		}

		[Fact]
		public void MeterReadingsAreConverted()
		{
			App.Start();
			App.Ui(() => Setup.stSetup.stsOper = false);
			App.Radio("meter fwd 40");
			// The reading 40 shows as 10.0. It is formatted in the current culture so the match
			// holds whatever the decimal sign.
			App.WaitFor(() => App.Ui(() => Setup.stSetup.txtFwd.Text) == 10.0.ToString("f1"));

			// -121.5 dBm is still S0 and -121 is S1. S9 at -73 means 6 dB per S unit, so -63 is S9
			// +10, while -23 (S9 +50) and NaN give ??.
			Assert.Equal("S0", F6K.stF6K.DbmToSmtr(-121.5f));
			Assert.Equal("S1", F6K.stF6K.DbmToSmtr(-121));
			Assert.Equal("S9", F6K.stF6K.DbmToSmtr(-73));
			Assert.Equal("S9 +10", F6K.stF6K.DbmToSmtr(-63));
			Assert.Equal("??", F6K.stF6K.DbmToSmtr(-23));
			Assert.Equal("??", F6K.stF6K.DbmToSmtr(float.NaN));
		}
	}
}
