using System.Drawing;
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class BandChangeTests
	{
		private static void Amplifier(bool operate, bool expert)
		{
			App.Ui(() =>
			{
				Setup.stSetup.stsOper = operate;
				Setup.stSetup.chkAutoDrv.Checked = true;
				Setup.stSetup.chkAutoExpert.Checked = expert;
				Setup.stSetup.chkNoBdChg.Checked = false;
				Setup.stSetup.rbAmp1.Checked = true;
			});
		}

		[Fact]
		public void OperateSendsTheBandDriveScaledByTheModeFactor()
		{
			App.Start();
			Settings.Default.pwr5 = "50";
			Settings.Default.txtSSB = "25";
			Amplifier(true, true);
			App.TuneSlice0("7.1", "CW");
			App.Radio("slice 0 DemodMode=USB");
			App.Cat();
			App.Radio("slice 0 Freq=14.2");
			Assert.Contains("ZZPC062;", App.Cat("ZZPC"));
			Assert.Equal(Color.Lime, App.Ui(() => Misc.stMisc.btnByp.BackColor));

			// Drive lock sends back the same whole-watt level.
			Settings.Default.chkDriveLock = true;
			try
			{
				App.Radio("set RFPower=77");
				Assert.Contains("ZZPC062;", App.Cat("ZZPC"));
			}
			finally
			{
				Settings.Default.chkDriveLock = false;
			}
		}

		[Fact]
		public void BandWithoutAmplifierSwitchesToBypassDrive()
		{
			App.Start();
			Settings.Default.def5 = "40";
			Settings.Default.def11 = "30";
			Settings.Default.txtSSBbf = "50";
			Amplifier(true, false);
			App.TuneSlice0("7.1", "CW");
			App.Ui(() => { Setup.stSetup.chkAmp20.Checked = false; Setup.stSetup.chkNoBdChg.Checked = true; });
			Settings.Default.chkExpertBF = true;
			try
			{
				// A mode change in operate is no band change, and sets the bypass factor too.
				App.Radio("slice 0 DemodMode=USB");
				Assert.True(App.Ui(() => Setup.stSetup.stsOper));
				App.Cat();
				App.Radio("slice 0 Freq=14.2");
				Assert.Contains("ZZPC060;", App.Cat("ZZPC060;"));
				// Bypass on band change does not undo the bypass of a band without amplifier.
				Assert.False(Settings.Default.stsOper);
				// Only the bypass table has 60 m.
				App.Radio("slice 0 Freq=5.3515");
				Assert.Contains("ZZPC045;", App.Cat("ZZPC045;"));
			}
			finally
			{
				Settings.Default.chkExpertBF = false;
				App.Ui(() => { Setup.stSetup.chkAmp20.Checked = true; Setup.stSetup.chkNoBdChg.Checked = false; });
			}
		}
	}
}
