using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DDUtil_V4.Forms;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class AmplifierTests
	{
		[Fact]
		public void KPA1500RepliesSetStateAndPanel()
		{
			App.Start();
			KPA15 panel = KPA15.stKPA15;
			App.Ui(() => panel.kTemp_format = KPA15.TempFormat.Celsius);
			App.KPA15.Write("^ON1;^AN2;^AMI;^XX9;^FC3;^FL12;^TM035;");
			App.WaitFor(() => App.Ui(() => panel.txtKPAtemp.Text) == "35 C");
			Assert.True(Setup.stSetup.KPA15on);
			Assert.Equal("2", Setup.stSetup.KPA15Ant);
			Assert.True(Setup.stSetup.KPA15Atu);
			Assert.Equal("3", App.Ui(() => panel.txtKPAfan.Text));
			Assert.Equal("12", Setup.stSetup.KPA15FltErr);
			Assert.Equal(Color.Red, App.Ui(() => panel.btnReset.BackColor));
			Assert.Contains("Fault 12", App.Ui(() => panel.txtKPAmsg.Text));

			// A click on the temperature shows the last reading in F and saves the unit.
			MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			App.Ui(() => click.Invoke(panel.txtKPAtemp, new object[] { EventArgs.Empty }));
			Assert.Equal("95 F", App.Ui(() => panel.txtKPAtemp.Text));
			Assert.Equal(1, Properties.Settings.Default.kTemp);
			App.Ui(() => click.Invoke(panel.txtKPAtemp, new object[] { EventArgs.Empty }));
		}

		private static bool PowerSends(string reply, string command)
		{
			App.KPA.Write(reply);
			Thread.Sleep(50);
			App.KPA.Read();
			App.Ui(() => KPA.stKPA.btnKPApwr.PerformClick());
			return App.KPA.Read(";") == command;
		}

		[Fact]
		public void KPA500PowerButtonFollowsTheAmplifier()
		{
			App.Start();
			App.WaitFor(() => PowerSends("^ON0;", "^ON1;"));
			App.WaitFor(() => PowerSends("^ON1;", "^ON0;"));
		}
	}
}
