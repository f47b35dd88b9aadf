/*
 * Checks the antenna switch panel: choosing a port sends a DDKS command to the switch and saves
 * it.
 */
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class CxAutoTests
	{
		[Fact]
		public void ChoosingAPortSwitchesTheAntennaAndSavesIt()
		{
			App.Start();
			App.Ant.Read();
			App.Ui(() => CxAuto.stCxAuto.rbCx3.Checked = true);
			Assert.Contains("DDKS03;", App.Ant.Read("DDKS03;"));
			Assert.Equal(3, Settings.Default.cxBtn);
		}

		[Fact]
		public void ParseBufferSplitsCommandsBetweenSwitchAndRadio()
		{
			App.Start();
			App.Ant.Read();
			App.Cat();
			// The exact matches below show that only the complete DDKS05 reaches the switch and
			// only the ZZFA command reaches CAT, so DDXX and the unterminated DDKS1 reach neither.
			Setup.stSetup.ParseBuffer("DDKS05;ZZFA00014025000;DDXX;DDKS1");
			Assert.Equal("ZZFA00014025000;", App.Cat("ZZFA00014025000;"));
			Assert.Equal("DDKS05;", App.Ant.Read("DDKS05;"));
		}
	}
}
