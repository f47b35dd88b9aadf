using System.Windows.Forms;
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class SatTests
	{
		private static void Choose(string satellite)
		{
			App.Ui(() =>
			{
				Console.stConsole.MainMenuStrip.Items["mnuSat"].PerformClick();
				((ListBox)Sat.stSat.Controls["lstSat"]).SelectedItem = satellite;
				if (SatCalib.stSatCalib == null || SatCalib.stSatCalib.IsDisposed)
					((Button)Sat.stSat.Controls["btnSatCal"]).PerformClick();
			});
			App.WaitFor(() => SatCalib.stSatCalib != null && App.Ui(() => SatCalib.stSatCalib.Text) == "SatCal:  [" + satellite + "]");
		}

		private static void Press(string button)
		{
			App.Ui(() => ((Button)SatCalib.stSatCalib.Controls[button]).PerformClick());
		}

		[Fact]
		public void SavedOffsetComesBackForItsSatellite()
		{
			App.Start();
			Choose("FO-29");
			Press("btnCalClear");
			Press("btnCalUp100");
			Press("btnCalUp10");
			Press("btnCalDn1000");
			Press("btnCalSave");
			Assert.Equal(-890, Settings.Default.SatTxCalFO29);

			Choose("AO-85");
			Assert.Equal(0, SatCalib.stSatCalib.calOffset);
			Choose("FO-29");
			Assert.Equal(-890, SatCalib.stSatCalib.calOffset);
			Assert.Equal("-890", App.Ui(() => SatCalib.stSatCalib.Controls["txtCalOffset"].Text));
		}

		[Fact]
		public void TuneShiftsTheOffsetByTheCwPitchOfTheSideband()
		{
			App.Start();
			Choose("AO-7");
			App.Radio("slice 1 Freq=145.95");
			App.Radio("set CWPitch=600 InterlockState=Receiving");
			foreach (string[] mode in new[] { new[] { "USB", "-600" }, new[] { "LSB", "600" } })
			{
				App.Radio("slice 1 DemodMode=" + mode[0]);
				int offset = SatCalib.stSatCalib.calOffset;
				Press("btnCalTune");
				Assert.True(F6K.stF6K.this_radio.TXTune);
				Assert.Equal(offset + int.Parse(mode[1]), SatCalib.stSatCalib.calOffset);

				App.Radio("set InterlockState=Transmitting");
				Press("btnCalTune");
				App.Radio("set InterlockState=Receiving");
				Assert.False(F6K.stF6K.this_radio.TXTune);
				Assert.Equal(offset, SatCalib.stSatCalib.calOffset);
			}
		}
	}
}
