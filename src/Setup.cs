using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DDUtil_V4.Forms;

namespace DDUtil_V4
{
	/// <summary>
	/// The setup window and the station state that the panels and the radio link share: the
	/// radio grid, the amplifier options, the device ports and the CAT and CW Skimmer links.
	/// Closing it only hides it.
	/// </summary>
	public partial class Setup : Form
	{
		public static Setup stSetup = null;

		private DDUtil_V4.Properties.Settings set = DDUtil_V4.Properties.Settings.Default;

		#region Station state

		public string band = "";
		public string lastBand = "";
		public string COBC = "";
		public bool stsOper = false;
		public double modeFactor = 1;
		public double modeFactorBF = 1;
		public string AutoDrivePwr = "000";
		public Dictionary<string, object> State = new Dictionary<string, object>();
		public string memMode;
		public string _f6mode0;
		public string _f6mode1;
		public string vfoA, vfoB, vfoC, vfoD, vfoE, vfoF, vfoG, vfoH;
		public bool closing = false;
		public int ActIdx = 0;
		public string LastMode;
		public string sdrMode;
		public string sdrMode2;
		public bool wattmtr = false;
		public bool wdWarn = false;
		public int pwrIdx;
		public int volIdx;
		public string lastFreq;
		public bool formLoaded = false;
		public bool cwsSent = false;
		public string titleFreq;

		// KPA1500 state as last reported by the amplifier.
		public bool KPA15on = false;
		public bool KPA15oper = false;
		public bool KPA15Atu = false;
		public bool KPA15AtuActive = false;
		public string KPA15Ant = "1";
		public string KPA15FltErr = "00";
		public bool bBlink = false;

		// KPA500 state as last reported by the amplifier.
		private bool KPAon = false;
		private bool KPAoper = false;

		public TcpLineClient catClient;
		public TcpLineClient tc;

		// The RCP ports that DoBCast broadcasts to, one per chkRCPnBC setting.
		private DevicePort[] RCPport = { new DevicePort(), new DevicePort(), new DevicePort(), new DevicePort(), new DevicePort() };

		#endregion Station state

		public Setup()
		{
			InitializeComponent();
			stSetup = this;
			// The radio's threads call Invoke on this window while it is still hidden, and ask the
			// grid and the step lists whether they need to; both need handles.
			CreateHandle();
			foreach (Control ctl in new Control[] { DataGrid1, cboTstepA, cboTstepB })
				ctl.Handle.ToString();
			stsOper = set.stsOper;
			foreach (CheckBox chk in new CheckBox[] { chkA2K, chkA87, chkA95, chkHeros, chkKAT, chkKPA, chkKPA15, chkSPE, chkAutoDrv, chkAutoExpert, chkManTX })
			{
				chk.Checked = (bool)set[chk.Name];
				chk.CheckedChanged += chkSetting_CheckedChanged;
			}
			catClient = new TcpLineClient(set.txtCatHost, set.txtCatPort);
			tc = new TcpLineClient(set.txtCwsHost, set.txtCwsPort);

			OpenPort(KnobPort, set.chkKnob, set.cboKnobPort);
			OpenPort(HerosPort, set.chkHeros, set.cboHerosPort);
			OpenPort(KPAport, set.chkKPA, set.cboKPAport);
			OpenPort(KPA15port, set.chkKPA15, set.cboKPA15port);
			OpenPort(A2kPort, set.chkA2K, set.cboA2kPort);
			OpenPort(A87Port, set.chkA87, set.cboA87Port);
			OpenPort(A95Port, set.chkA95, set.cboA95Port);
			OpenPort(KATport, set.chkKAT, set.cboKAT);
			OpenPort(SPEport, set.chkSPE, set.cboSPEport);
			OpenPort(AntPort, set.chkCxAuto, set.cboAntPort);
			OpenPort(PLport, true, set.cboPLport);
			for (int i = 0; i < RCPport.Length; i++)
				OpenPort(RCPport[i], (bool)set["chkRCP" + (i + 1) + "BC"], (string)set["cboRCP" + (i + 1) + "port"]);
			ReadReplies(KPAport, false);
			ReadReplies(KPA15port, true);
		}

		#region Window

		public void SetTitle(string text)
		{
			SetText(Console.stConsole, text);
		}

		public void SetTabPage(string name)
		{
			foreach (TabPage page in tabControl1.TabPages)
			{
				if (page.Text == name) tabControl1.SelectedTab = page;
			}
		}

		private void SetText(Control ctl, string text)
		{
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(delegate() { ctl.Text = text; }));
			else
				ctl.Text = text;
		}

		private void Setup_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}

		private void chkSetting_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			set[chk.Name] = chk.Checked;
			set.Save();
		}

		private void rbAmp1_CheckedChanged(object sender, EventArgs e)
		{
			set.rbAmp = rbAmp1.Checked ? 1 : 2;
			set.Save();
		}

		/// <summary>
		/// Choosing a row connects the radio with that serial.
		/// </summary>
		private void DataGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0) return;
			F6K.stF6K._sn = DataGrid1.Rows[e.RowIndex].Cells[colSerial.Index].Value.ToString();
			F6K.stF6K.SelectRadio();
		}

		#endregion Window

		#region Meters

		public void SetFwd(string s)
		{
			SetText(txtFwd, Convert.ToDouble(s).ToString("f1"));
		}

		public void SetSwr(string s)
		{
			SetText(txtSwr, s);
		}

		public void SetVolts(string s)
		{
			SetText(txtVolts, s);
		}

		public void WriteTemp()
		{
			SetText(txtTemp, F6K.stF6K.f6Temp.ToString("f1"));
		}

		#endregion Meters

		#region Radio

		/// <summary>
		/// Sends a CAT command to the radio through SmartSDR CAT.
		/// </summary>
		public void WriteToRadio(string cmd, int x)
		{
			catClient.Send(cmd);
		}

		/// <summary>
		/// Takes ';'-ended commands. DDKSnn selects antenna port nn (08 grounds them all) on the
		/// antenna switch; other DD commands are ignored and everything else goes to the radio. Text
		/// after the last ';' is dropped.
		/// </summary>
		public void ParseBuffer(string buffer)
		{
			foreach (Match m in Regex.Matches(buffer, "([^;]*);"))
			{
				string cmd = m.Value;
				if (Regex.IsMatch(cmd, @"^DDKS0\d;$"))
				{
					if (AntPort.IsOpen) AntPort.Write(cmd);
				}
				else if (!cmd.StartsWith("DD"))
					WriteToRadio(cmd, 0);
			}
		}

		public void ProcessMacroButton(int n)
		{
			RunMacro(n);
		}

		/// <summary>
		/// Macro n is line n of the macro file; it is sent to the radio. A number with no line,
		/// such as 0 or 999, sends nothing.
		/// </summary>
		public void RunMacro(int n)
		{
			if (n < 1 || set.txtF6kMacroFile == "") return;
			try
			{
				string[] lines = File.ReadAllLines(set.txtF6kMacroFile);
				if (n <= lines.Length) WriteToRadio(lines[n - 1], 0);
			}
			catch (Exception ex)
			{
				WriteError(ex, "Macro " + n);
			}
		}

		public void DoBandChg(string band)
		{
			F6K.stF6K.F6BandChange();
		}

		public void InitAutoDrive()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(InitAutoDrive));
				return;
			}
			rbAmp1.Checked = set.rbAmp == 1;
			rbAmp2.Checked = set.rbAmp == 2;
			lastBand = "";
			DoBandChg(band);
		}

		/// <summary>
		/// Turns the radio's TX lines on or off as the saved TXlines says, one '1' or '0' per line.
		/// </summary>
		public void SetTxLines()
		{
			// Each change is saved back at once by F6K, so the saved value is read first.
			string lines = set.TXlines;
			F6K.stF6K.this_radio.TX1Enabled = lines.Substring(0, 1) == "1";
			F6K.stF6K.this_radio.TX2Enabled = lines.Substring(1, 1) == "1";
			F6K.stF6K.this_radio.TX3Enabled = lines.Substring(2, 1) == "1";
		}

		/// <summary>
		/// Toggles the amplifier between operate and bypass, saves it and shows it on Misc.
		/// </summary>
		public void btnByp_Click(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new EventHandler(btnByp_Click), sender, e);
				return;
			}
			stsOper = !stsOper;
			set.stsOper = stsOper;
			set.Save();
			Misc.stMisc.btnByp.BackColor = stsOper ? Color.Lime : Color.Yellow;
		}

		private void freqTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				F6K.stF6K.UpDateHdwe();
			}
			catch (Exception ex)
			{
				WriteError(ex, "UpDateHdwe");
			}
		}

		private void watchDog_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			wdWarn = true;
			if (chkDog.Checked) WriteToRadio("ZZTX0;", 0);
		}

		#endregion Radio

		#region Devices

		private void OpenPort(DevicePort port, bool enabled, string name)
		{
			if (!enabled || name == "") return;
			try
			{
				port.PortName = name;
				port.Open();
			}
			catch (Exception ex)
			{
				WriteError(ex, "Port " + name);
			}
		}

		private void PortWrite(DevicePort port, string text)
		{
			if (port.IsOpen) port.Write(text);
		}

		public void DoA2kAmp(string freq)
		{
			PortWrite(A2kPort, "FA" + freq + ";");
		}

		public void DoA87Amp(string freq)
		{
			PortWrite(A87Port, "FA" + freq + ";");
		}

		public void DoA95Amp(string freq)
		{
			PortWrite(A95Port, "FA" + freq + ";");
		}

		public void DoKAT500(string freq)
		{
			PortWrite(KATport, "FA" + freq + ";");
		}

		public void DoKPAAmp(string freq)
		{
			PortWrite(KPAport, "FA" + freq + ";");
		}

		public void DoKPA15Amp(string freq)
		{
			PortWrite(KPA15port, "FA" + freq + ";");
		}

		public void DoSpeAmp(string freq)
		{
			PortWrite(SPEport, "FA" + freq + ";");
		}

		/// <summary>
		/// Sends the frequency to the passive listener port.
		/// </summary>
		public void PortSend(string freq)
		{
			PortWrite(PLport, "FA" + freq + ";");
		}

		/// <summary>
		/// Broadcasts the last frequency to each RCP port whose broadcast box is checked.
		/// </summary>
		public void DoBCast()
		{
			for (int i = 0; i < RCPport.Length; i++)
			{
				if ((bool)set["chkRCP" + (i + 1) + "BC"]) PortWrite(RCPport[i], "FA" + lastFreq + ";");
			}
		}

		public void LookUp(string freq)
		{
			WriteBandCode(set.txtLPTport, freq);
		}

		public void OutUSB8toVfoB(string freq)
		{
			WriteBandCode(set.txtUsb8port, freq);
		}

		// Band edges in Hz and the band-data code of each band; any other frequency is code 0.
		private static readonly long[,] bandCodes = {
			{ 1800000, 2000000, 1 }, { 3200000, 4600000, 2 }, { 7000000, 8000000, 3 },
			{ 10100000, 10150000, 4 }, { 14000000, 14350000, 5 }, { 18068000, 18168000, 6 },
			{ 21000000, 21450000, 7 }, { 24890000, 24990000, 8 }, { 28000000, 30000000, 9 },
			{ 50000000, 54000000, 10 } };

		/// <summary>
		/// Writes the band code of freq (digits in Hz) as one byte to the band-data device.
		/// </summary>
		private void WriteBandCode(string device, string freq)
		{
			if (device == "") return;
			long hz;
			long.TryParse(freq, out hz);
			byte code = 0;
			for (int i = 0; i < bandCodes.GetLength(0); i++)
			{
				if (hz >= bandCodes[i, 0] && hz <= bandCodes[i, 1]) code = (byte)bandCodes[i, 2];
			}
			try
			{
				using (FileStream fs = new FileStream(device, FileMode.Open, FileAccess.Write))
					fs.WriteByte(code);
			}
			catch (Exception ex)
			{
				WriteError(ex, "Band data " + device);
			}
		}

		public void cwsSend(string freq)
		{
			tc.WriteLine("SKIMMER/QSY " + freq);
		}

		#endregion Devices

		#region Amplifiers

		/// <summary>
		/// Reads ';'-ended replies from an amplifier port and hands each to KPAreply on the UI
		/// thread.
		/// </summary>
		private void ReadReplies(DevicePort port, bool kpa15)
		{
			if (!port.IsOpen) return;
			Thread reader = new Thread(delegate()
			{
				try
				{
					while (port.IsOpen)
					{
						string reply = port.ReadTo(";");
						BeginInvoke(new MethodInvoker(delegate() { KPAreply(reply, kpa15); }));
					}
				}
				catch (Exception) { }
			});
			reader.IsBackground = true;
			reader.Start();
		}

		/// <summary>
		/// Applies one amplifier reply without its ';', such as "^TM035", from the KPA1500 (kpa15)
		/// or the KPA500. Unknown commands and bad values change nothing.
		/// </summary>
		public void KPAreply(string reply, bool kpa15)
		{
			Form panel = kpa15 ? (Form)KPA15.stKPA15 : KPA.stKPA;
			if (panel == null || reply.Length < 4 || reply[0] != '^') return;
			string val = reply.Substring(3);
			bool on = val == "1";
			int num;
			bool isNum = int.TryParse(val, out num);
			// ^WS (forward watts, SWR x 10) and ^VI (PA volts x 10, amps x 10) carry two numbers.
			string[] pair = val.Split(' ');
			int first = 0, second = 0;
			bool isPair = pair.Length == 2 && int.TryParse(pair[0], out first) && int.TryParse(pair[1], out second);
			switch (reply.Substring(1, 2).ToUpper())
			{
				case "ON":
					if (kpa15) KPA15on = on; else KPAon = on;
					break;
				case "OS":
					if (kpa15) KPA15oper = on; else KPAoper = on;
					break;
				case "AN":
					if (kpa15) KPA15Ant = val;
					break;
				case "AI":
					if (kpa15) KPA15AtuActive = on;
					break;
				case "AM":
					if (kpa15) KPA15Atu = val == "I";
					break;
				case "FL":
					if (!isNum || num == 0) break;
					if (kpa15)
					{
						KPA15FltErr = val;
						SetKPA15fault("True");
						WriteLog("KPA1500FaultLog.txt", "Fault " + val);
					}
					else SetKPAfault("True");
					TextBox msg = kpa15 ? KPA15.stKPA15.txtKPAmsg : KPA.stKPA.txtKPAmsg;
					if (msg.Text != "" && !msg.Text.EndsWith("\n")) msg.AppendText("\r\n");
					msg.AppendText("Fault " + val + "\r\n");
					break;
				case "TM":
					if (!isNum) break;
					bool fahrenheit = kpa15 ? KPA15.stKPA15.kTemp_format == KPA15.TempFormat.Fahrenheit : KPA.stKPA.kTemp_format == KPA.TempFormat.Fahrenheit;
					(kpa15 ? KPA15.stKPA15.txtKPAtemp : KPA.stKPA.txtKPAtemp).Text = fahrenheit ? (num * 9 / 5 + 32) + " F" : num + " C";
					break;
				case "FC":
					if (isNum) (kpa15 ? KPA15.stKPA15.txtKPAfan : KPA.stKPA.txtKPAfan).Text = num.ToString();
					break;
				case "WS":
					if (!kpa15 || !isPair) break;
					KPA15.stKPA15.txtFwd.Text = first.ToString();
					KPA15.stKPA15.txtSwr.Text = (second / 10.0).ToString("f1");
					break;
				case "VI":
					if (!isPair) break;
					(kpa15 ? KPA15.stKPA15.txtKPAe : KPA.stKPA.txtKPAe).Text = (first / 10.0).ToString("f1");
					(kpa15 ? KPA15.stKPA15.txtKPAi : KPA.stKPA.txtKPAi).Text = (second / 10.0).ToString("f1");
					break;
				case "BN":
					if (!kpa15 && isNum && num >= 0 && num < kpaBands.Length) KPA.stKPA.lblKPAband.Text = kpaBands[num] + "m";
					break;
			}
		}

		// The KPA500's band numbers 00..10.
		private static readonly string[] kpaBands = { "160", "80", "60", "40", "30", "20", "17", "15", "12", "10", "6" };

		/// <summary>
		/// Asks each open amplifier for its state every second; the replies go to KPAreply.
		/// </summary>
		private void pollTimer_Tick(object sender, EventArgs e)
		{
			PortWrite(KPA15port, "^ON;^OS;^AN;^AI;^AM;^FL;^TM;^FC;^WS;^VI;");
			PortWrite(KPAport, "^ON;^OS;^FL;^TM;^FC;^VI;^BN;");
		}

		public void SetKPA15fault(string s)
		{
			KPA15.stKPA15.btnReset.BackColor = s == "True" ? Color.Red : Color.Empty;
		}

		public void SetKPAfault(string s)
		{
			KPA.stKPA.btnKPAfault.BackColor = s == "True" ? Color.Red : Color.Transparent;
		}

		public void btnKPApwr_Click(object sender, EventArgs e)
		{
			if (KPAon) KPAport.Write("^ON0;"); else KPAport.Write("^ON1;");
		}

		public void btnKPAmode_Click(object sender, EventArgs e)
		{
			if (KPAoper) KPAport.Write("^OS0;"); else KPAport.Write("^OS1;");
		}

		public void btnKPAfault_Click(object sender, EventArgs e)
		{
			SetKPAfault("False");
			KPAport.Write("^FLC;");
		}

		/// <summary>
		/// Sends text to the KPA1500's network port by UDP.
		/// </summary>
		public void SendToKPA(string text)
		{
			using (UdpClient udp = new UdpClient())
			{
				byte[] data = Encoding.ASCII.GetBytes(text);
				udp.Send(data, data.Length, set.txtKPA15udpHost, set.txtKPA15udpPort);
			}
		}

		private void blinkTimer_Tick(object sender, EventArgs e)
		{
			bBlink = !bBlink;
			KPA15.stKPA15.btnAtuTune.BackColor = bBlink ? Color.Yellow : Color.AliceBlue;
		}

		#endregion Amplifiers

		#region Logs

		private void WriteLog(string file, string text)
		{
			lock (this)
			{
				try
				{
					string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DDUtil_V4", "Log");
					Directory.CreateDirectory(dir);
					File.AppendAllText(Path.Combine(dir, file), DateTime.Now + " " + text + "\r\n");
				}
				catch (Exception) { }
			}
		}

		public void WriteDebug(string className, string method, string text)
		{
			WriteLog("Debug.txt", className + "." + method + ": " + text);
		}

		public void WriteError(Exception ex, string text)
		{
			Console.errCtr++;
			WriteLog("Error.txt", text + ": " + ex.Message + "\r\n" + ex.StackTrace);
		}

		/// <summary>
		/// Returns the name of the method that calls it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCurrentMethod()
		{
			return new StackTrace().GetFrame(1).GetMethod().Name;
		}

		#endregion Logs
	}
}
