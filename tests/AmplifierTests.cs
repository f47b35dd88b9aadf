/*
 * Drives the two amplifier panels through their pseudo-terminal ports. Each test writes replies as
 * the amplifier would, waits until the panel or the saved settings show them, and reads back what
 * the program sent. The KPA1500 test checks reply parsing, the temperature unit and the fault log.
 * Another test puts a script in place of the desktop file opener. The poll test waits for each
 * amplifier's full query set, and the KPA500 power test retries until the power button sends the
 * opposite of the reported state.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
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
			// Each reply ends with a semicolon. The unknown ^XX9 and the malformed second power
			// reading ^WS9x9 1 sit among good replies, and the checks below show that ^WS500 013
			// still stands: 500 forward and SWR 013 shown as 1.3, while ^VI532 215 gives 53.2 and
			// 21.5.
			App.KPA15.Write("^ON1;^AN2;^AMI;^XX9;^FC3;^WS500 013;^VI532 215;^WS9x9 1;^FL12;^TM035;");
			// The temperature is the last reply written. Once 035 shows as 35 C, the replies
			// before it on the same port have been read.
			App.WaitFor(() => App.Ui(() => panel.txtKPAtemp.Text) == "35 C");
			Assert.True(Setup.stSetup.KPA15on);
			Assert.Equal("2", Setup.stSetup.KPA15Ant);
			Assert.True(Setup.stSetup.KPA15Atu);
			Assert.Equal("3", App.Ui(() => panel.txtKPAfan.Text));
			Assert.Equal("500", App.Ui(() => panel.txtFwd.Text));
			Assert.Equal("1.3", App.Ui(() => panel.txtSwr.Text));
			Assert.Equal("53.2", App.Ui(() => panel.txtKPAe.Text));
			Assert.Equal("21.5", App.Ui(() => panel.txtKPAi.Text));
			Assert.Equal("12", Setup.stSetup.KPA15FltErr);
			Assert.Equal(Color.Red, App.Ui(() => panel.btnReset.BackColor));
			Assert.Contains("Fault 12", App.Ui(() => panel.txtKPAmsg.Text));
			Assert.Contains("Fault 12", File.ReadAllText(Path.Combine(App.Folder, "DDUtil_V4", "Log", "KPA1500FaultLog.txt")));

			// The current 120 shows as 12.0 and is the last reply, so waiting on it puts the band
			// label and voltage checks after both band replies.
			App.KPA.Write("^BN05;^BN11;^VI498 120;");
			App.WaitFor(() => App.Ui(() => KPA.stKPA.txtKPAi.Text) == "12.0");
			Assert.Equal("20m", App.Ui(() => KPA.stKPA.lblKPAband.Text));
			Assert.Equal("49.8", App.Ui(() => KPA.stKPA.txtKPAe.Text));

			// A click on the temperature changes its unit and saves it; the next reading shows it.
			MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			// OnClick is protected, so it is reached through reflection and run on the UI thread.
			// The saved unit becomes 1 after starting from Celsius.
			App.Ui(() => click.Invoke(panel.txtKPAtemp, new object[] { EventArgs.Empty }));
			Assert.Equal(1, Properties.Settings.Default.kTemp);
			App.KPA15.Write("^TM035;");
			App.WaitFor(() => App.Ui(() => panel.txtKPAtemp.Text) == "95 F");
			// Clicks once more, so the unit changed by the first click is turned back for the
			// tests that follow.
			App.Ui(() => click.Invoke(panel.txtKPAtemp, new object[] { EventArgs.Empty }));
		}

		[Fact]
		public void FaultLogButtonOpensTheLog()
		{
			App.Start();
			// The desktop's opener is played by a script that saves the file it is given.
			string opener = Path.Combine(App.Folder, "xdg-open");
			// The script writes its first argument to a file named after itself with .arg added,
			// which the wait below compares with the log path.
			File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > \"$0.arg\"\n");
			Process.Start("chmod", "+x " + opener).WaitForExit();
			// With the test folder first on PATH, this script is found before any system xdg-open.
			Environment.SetEnvironmentVariable("PATH", App.Folder + ":" + Environment.GetEnvironmentVariable("PATH"));
			App.Ui(() => KPA15.stKPA15.btnFaultLog.PerformClick());
			App.WaitFor(() => File.Exists(opener + ".arg") && File.ReadAllText(opener + ".arg").Trim() == Path.Combine(App.Folder, "DDUtil_V4", "Log", "KPA1500FaultLog.txt"));
		}

		[Fact]
		public void AmplifiersArePolledEverySecond()
		{
			App.Start();
			// Read waits until the text sent since the last read holds each query string in this
			// order, so one poll cycle must write the whole set.
			App.KPA15.Read("^ON;^OS;^AN;^AI;^AM;^FL;^TM;^FC;^WS;^VI;");
			App.KPA.Read("^ON;^OS;^FL;^TM;^FC;^VI;^BN;");
		}

		/// <summary>
		/// Sets the reported power state, clears what was already sent, clicks the button, and
		/// checks whether the command went out. A false result lets WaitFor try again, for example
		/// when the poll has not yet read the reply.
		/// </summary>
		private static bool PowerSends(string reply, string command)
		{
			App.KPA.Write(reply);
			Thread.Sleep(50);
			App.KPA.Read();
			App.Ui(() => KPA.stKPA.btnKPApwr.PerformClick());
			Thread.Sleep(50);
			// The poll's queries may come with the command.
			return App.KPA.Read().Contains(command);
		}

		[Fact]
		public void KPA500PowerButtonFollowsTheAmplifier()
		{
			App.Start();
			// A reported ^ON0 must make the button send ^ON1, and a reported ^ON1 must make it
			// send ^ON0.
			App.WaitFor(() => PowerSends("^ON0;", "^ON1;"));
			App.WaitFor(() => PowerSends("^ON1;", "^ON0;"));
		}
	}
}
