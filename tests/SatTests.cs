/*
 * Works the satellite calibration window through its menu, list and buttons on the UI thread.
 * Choose opens the satellite window, selects a satellite, opens the calibration window if none is
 * open, and waits for its title to name that satellite. Press clicks a named button. The tests
 * check that a saved offset belongs to its own satellite, and that Tune adds the CW pitch against
 * the sideband while tuning and takes it off when tune ends.
 */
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
			// Cleared to 0, then +100, +10 and -1000 gives -890, saved under FO-29's setting.
			Press("btnCalClear");
			Press("btnCalUp100");
			Press("btnCalUp10");
			Press("btnCalDn1000");
			Press("btnCalSave");
			Assert.Equal(-890, Settings.Default.SatTxCalFO29);

			Choose("AO-85");
			// AO-85 brings its own offset, 0 here, and choosing FO-29 again brings back -890.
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
			// The 600 pitch is the amount Tune shifts by, and the radio is receiving, so the press
			// starts tuning.
			App.Radio("set CWPitch=600 InterlockState=Receiving");
			// USB subtracts the pitch and LSB adds it, for example offset - 600 in USB.
			foreach (string[] mode in new[] { new[] { "USB", "-600" }, new[] { "LSB", "600" } })
			{
				App.Radio("slice 1 DemodMode=" + mode[0]);
				int offset = SatCalib.stSatCalib.calOffset;
				Press("btnCalTune");
				Assert.True(F6K.stF6K.this_radio.TXTune);
				Assert.Equal(offset + int.Parse(mode[1]), SatCalib.stSatCalib.calOffset);

				// Pressing Tune while the radio reports transmitting turns tune off. Back on
				// receive, TXTune is false and the offset is back to its value before tuning.
				App.Radio("set InterlockState=Transmitting");
				Press("btnCalTune");
				App.Radio("set InterlockState=Receiving");
				Assert.False(F6K.stF6K.this_radio.TXTune);
				Assert.Equal(offset, SatCalib.stSatCalib.calOffset);
			}

			// Tune pressed while the radio transmits for another reason takes no pitch away.
			int before = SatCalib.stSatCalib.calOffset;
			App.Radio("set InterlockState=Transmitting");
			Press("btnCalTune");
			App.Radio("set InterlockState=Receiving");
			Assert.Equal(before, SatCalib.stSatCalib.calOffset);

			// While tuning, the box, Save and a typed offset all stand without the pitch.
			App.Radio("slice 1 DemodMode=USB");
			Press("btnCalTune");
			Press("btnCalTune"); // tune ended elsewhere, so this turns it on again
			Assert.Equal(before - 600, SatCalib.stSatCalib.calOffset);
			Press("btnCalUp10");
			// The box shows before + 10 rather than before - 590, because the shown and saved
			// offsets leave out the pitch.
			Assert.Equal((before + 10).ToString(), App.Ui(() => SatCalib.stSatCalib.Controls["txtCalOffset"].Text));
			Press("btnCalSave");
			Assert.Equal(before + 10, Settings.Default.SatTxCalAO7b);
			App.Ui(() =>
			{
				// Moving focus off the box after typing commits the typed 250, which is saved in
				// SatTxCalAO7b.
				SatCalib.stSatCalib.ActiveControl = SatCalib.stSatCalib.Controls["txtCalOffset"];
				SatCalib.stSatCalib.Controls["txtCalOffset"].Text = "250";
				SatCalib.stSatCalib.ActiveControl = SatCalib.stSatCalib.Controls["btnCalClear"];
			});
			Assert.Equal(250, Settings.Default.SatTxCalAO7b);
			App.Radio("set InterlockState=Transmitting");
			Press("btnCalTune");
			App.Radio("set InterlockState=Receiving");
			// Ending tune leaves the typed 250 with no pitch taken off.
			Assert.Equal(250, SatCalib.stSatCalib.calOffset);

			// Another satellite chosen while tuning loads its own offset, pitch off when tune ends.
			Press("btnCalTune");
			// AO-73 is chosen while tune is on, so its saved offset shows at once and stays
			// without the pitch after tune ends.
			Choose("AO-73");
			Assert.Equal(Settings.Default.SatTxCalAO73.ToString(), App.Ui(() => SatCalib.stSatCalib.Controls["txtCalOffset"].Text));
			App.Radio("set InterlockState=Transmitting");
			Press("btnCalTune");
			App.Radio("set InterlockState=Receiving");
			Assert.Equal(Settings.Default.SatTxCalAO73, SatCalib.stSatCalib.calOffset);
		}
	}
}
