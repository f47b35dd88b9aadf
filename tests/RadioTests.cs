/*
 * Drives the radio through slice and radio lines and checks what reaches the program: the VFO and
 * band strings, the title, receive and transmit modes, and the transmit slice taken on each new
 * connection. It also covers split offset and A/B lock, frequency and band conversions at their
 * edges, and the saved TX lines kept on connect. Several tests change slice or setup state and
 * turn it back in finally blocks, because every test in the collection shares one running program.
 */
using System.Reflection;
using System.Windows.Forms;
using DDUtil_V4.Properties;
using Xunit;

namespace DDUtil_V4.Tests
{
	[Collection("App")]
	public class RadioTests
	{
		[Fact]
		public void SliceFrequencyReachesVfoBandAndTitle()
		{
			App.Start();
			App.TuneSlice0("14.031", "CW");
			App.Radio("set CWSpeed=22");
			// Frequencies are kept as 11-digit CAT strings in hertz, so 14.031 MHz is 00014031000,
			// and the band as three digits, 020 for 20 m.
			Assert.Equal("00014031000", Setup.stSetup.vfoA);
			Assert.Equal("020", Setup.stSetup.band);
			// Polled, because the title is read on the UI thread and may change after Radio
			// returns.
			App.WaitFor(() => App.Title.StartsWith("DDUtil " + Console.ver + " - 14,031.000") && App.Title.Contains("CW 22wpm"));

			App.Radio("slice 0 Freq=7.1");
			Assert.Equal("00007100000", Setup.stSetup.vfoA);
			Assert.Equal("040", Setup.stSetup.band);
			App.WaitFor(() => App.Title.Contains(" - 7,100.000"));

			// A slice line without a frequency leaves the VFO as it was.
			App.Radio("slice 0 Mute=True");
			Assert.Equal("00007100000", Setup.stSetup.vfoA);
		}

		[Fact]
		public void ModeOfTheReceiveSliceFollowsTheRadio()
		{
			App.Start();
			App.TuneSlice0("14.025", "CW");
			App.Radio("slice 1 Freq=14.2 DemodMode=USB");
			// Slice 1 becomes the active receive slice while slice 0 stays the transmit slice.
			App.Radio("slice 0 Active=False");
			App.Radio("slice 1 Active=True");
			try
			{
				App.Radio("slice 1 DemodMode=LSB");
				Assert.Equal("LSB", F6K.stF6K._RXmode);
				Assert.Equal("CW", F6K.stF6K._TXmode);
				// The same when the receive slice also transmits.
				App.Radio("slice 1 IsTransmitSlice=True");
				App.Radio("slice 1 DemodMode=AM");
				Assert.Equal("AM", F6K.stF6K._RXmode);
				Assert.Equal("AM", F6K.stF6K._TXmode);
			}
			finally
			{
				App.Radio("slice 1 Active=False IsTransmitSlice=False");
				App.TuneSlice0("14.025", "CW");
			}
		}

		[Fact]
		public void ConnectingTakesTheModeOfTheTransmitSlice()
		{
			App.Start();
			// Each radio line connects a new radio, and the slice lines after it describe that
			// radio.
			App.Radio("radio Serial=5555-0002 Model=FLEX-6400 Nickname=Second IP=127.0.0.1 Version=1.0.0.0");
			App.Radio("slice 0 Freq=7.1 DemodMode=LSB Active=True");
			App.Radio("slice 1 Freq=14.2 DemodMode=DIGU IsTransmitSlice=True");
			// Slice 1 carries the transmit flag, so its frequency and mode become the transmit
			// ones even though slice 0 is the active slice.
			Assert.Equal("00014200000", F6K.stF6K._TXfreq);
			Assert.Equal("DIGU", Setup.stSetup.LastMode);
			App.Radio("slice 0 DemodMode=AM");
			App.Radio("radio Serial=5555-0003 Model=FLEX-6400 Nickname=Third IP=127.0.0.1 Version=1.0.0.0");
			App.Radio("slice 0 Freq=14.025 DemodMode=CW Active=True IsTransmitSlice=True");
			App.Radio("slice 1 Freq=21.2");
			Assert.Equal("CW", F6K.stF6K._TXmode);
			// The new slice 0 follows a change to the mode that the earlier slice 0 had.
			App.Radio("slice 0 DemodMode=AM");
			Assert.Equal("AM", F6K.stF6K._TXmode);
			// A radio whose slice 0 comes without, then with, the transmit flag transmits its mode.
			App.Radio("radio Serial=5555-0006 Model=FLEX-6400 Nickname=Sixth IP=127.0.0.1 Version=1.0.0.0");
			App.Radio("slice 0 Freq=14.1 DemodMode=LSB");
			App.Radio("slice 0 IsTransmitSlice=True");
			Assert.Equal("LSB", F6K.stF6K._TXmode);

			// Choosing the first of them again in Setup's grid connects it; neither the band of
			// its receive slice nor that of the other radio's slice 1, without amplifier, leaves
			// operate.
			App.Radio("radio Serial=5555-0002");
			App.Ui(() =>
			{
				Setup.stSetup.stsOper = true;
				// With no amplifier on 40 m and 15 m, slice 0 at 7.1 and the other radio's slice 1
				// at 21.2 are both bands without amplifier. The stsOper check shows that operate
				// is still kept.
				Setup.stSetup.chkAmp40.Checked = false;
				Setup.stSetup.chkAmp15.Checked = false;
				DataGridView grid = Setup.stSetup.DataGrid1;
				// OnCellClick is protected, so reflection raises the grid's click for the row
				// whose third cell holds the serial.
				foreach (DataGridViewRow row in grid.Rows)
					if ((string)row.Cells[2].Value == "5555-0002")
						typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
				Setup.stSetup.chkAmp40.Checked = true;
				Setup.stSetup.chkAmp15.Checked = true;
			});
			Assert.Equal("DIGU", F6K.stF6K._TXmode);
			Assert.Equal("DIGU", Setup.stSetup.LastMode);
			Assert.Equal("00014200000", F6K.stF6K._TXfreq);
			Assert.True(App.Ui(() => Setup.stSetup.stsOper));
		}

		[Fact]
		public void SplitButtonShowsTheOffsetAndLocksSliceB()
		{
			App.Start();
			App.TuneSlice0("14.025", "CW");
			App.Radio("slice 1 Freq=14.030");
			App.Ui(() => Misc.stMisc.btnSplit.PerformClick());
			try
			{
				Assert.True(Misc.stMisc.split);
				App.Radio("slice 0 Freq=14.026");
				// Slice B at 14.030 and slice A at 14.026 are 4 kHz apart, shown as 4.000 in the
				// current culture.
				App.WaitFor(() => App.Ui(() => Misc.stMisc.txtSplitOffset.Text) == 4.0.ToString("f3"));

				App.Ui(() => Misc.stMisc.chkABlock.Checked = true);
				// With the A/B lock on, B follows A, so moving A to 14.020 moves B there too and
				// the offset drops to 0.
				App.Radio("slice 0 Freq=14.020");
				Assert.Equal("00014020000", Setup.stSetup.vfoB);
				App.WaitFor(() => App.Ui(() => Misc.stMisc.txtSplitOffset.Text) == 0.0.ToString("f3"));
			}
			finally
			{
				App.Ui(() => Misc.stMisc.chkABlock.Checked = false);
				App.Ui(() => Misc.stMisc.btnSplit.PerformClick());
			}
			Assert.False(Misc.stMisc.split);
		}

		[Fact]
		public void FrequencyConversionsAtTheirEdges()
		{
			App.Start();
			// A fresh F6K is used for the conversions, but FreqToBand still writes the shared
			// Setup band, which is saved and restored around it.
			F6K f6k = new F6K();
			Assert.Equal("00007000000", f6k.FreqToCat(7));
			// 14.0251234 MHz is 14025123.4 Hz, and the fraction of a hertz is dropped.
			Assert.Equal("00014025123", f6k.FreqToCat(14.0251234));
			Assert.Null(f6k.FreqToCat(0));
			Assert.Equal(14.025, f6k.CatToFreq("00014025000"));

			string band = Setup.stSetup.band;
			try
			{
				f6k._TXfreq = "00005332000";
				f6k.FreqToBand();
				Assert.Equal("060", Setup.stSetup.band);
				// 12 MHz changes nothing, so the 060 from the step before stays.
				f6k._TXfreq = "00012000000";
				f6k.FreqToBand();
				Assert.Equal("060", Setup.stSetup.band);
				// A null transmit frequency clears the band to an empty string.
				f6k._TXfreq = null;
				f6k.FreqToBand();
				Assert.Equal("", Setup.stSetup.band);
			}
			finally
			{
				Setup.stSetup.band = band;
			}
		}

		[Fact]
		public void ConnectingKeepsTheSavedTxLines()
		{
			App.Start();
			// With all three lines saved as enabled, the new radio gets TX3 on and the setting
			// stays 111.
			Settings.Default.TXlines = "111";
			Assert.Equal("ok", App.Radio("radio Serial=5555-0001 Model=FLEX-6400 Nickname=Spare IP=127.0.0.1 Version=1.0.0.0"));
			Assert.Equal("111", Settings.Default.TXlines);
			Assert.True(F6K.stF6K.this_radio.TX3Enabled);

			// A radio with a line already as saved keeps the saved lines.
			Settings.Default.TXlines = "000";
			try
			{
				App.Radio("radio Serial=5555-0004 Model=FLEX-6400 Nickname=Fourth IP=127.0.0.1 Version=1.0.0.0 TX1Enabled=True");
				Assert.Equal("000", Settings.Default.TXlines);
			}
			finally
			{
				Settings.Default.TXlines = "111";
			}
		}
	}
}
