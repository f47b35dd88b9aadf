namespace DDUtil_V4
{
	public partial class Setup
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabRadio = new System.Windows.Forms.TabPage();
			this.tabAmps = new System.Windows.Forms.TabPage();
			this.tabOther = new System.Windows.Forms.TabPage();
			this.flowAmps = new System.Windows.Forms.FlowLayoutPanel();
			this.flowOther = new System.Windows.Forms.FlowLayoutPanel();
			this.DataGrid1 = new System.Windows.Forms.DataGridView();
			this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colNickname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txtFwd = new System.Windows.Forms.TextBox();
			this.lblFwd = new System.Windows.Forms.Label();
			this.txtSwr = new System.Windows.Forms.TextBox();
			this.lblSwr = new System.Windows.Forms.Label();
			this.txtTemp = new System.Windows.Forms.TextBox();
			this.lblTemp = new System.Windows.Forms.Label();
			this.txtVolts = new System.Windows.Forms.TextBox();
			this.lblVolts = new System.Windows.Forms.Label();
			this.chkAmp160 = new System.Windows.Forms.CheckBox();
			this.chkAmp80 = new System.Windows.Forms.CheckBox();
			this.chkAmp40 = new System.Windows.Forms.CheckBox();
			this.chkAmp30 = new System.Windows.Forms.CheckBox();
			this.chkAmp20 = new System.Windows.Forms.CheckBox();
			this.chkAmp17 = new System.Windows.Forms.CheckBox();
			this.chkAmp15 = new System.Windows.Forms.CheckBox();
			this.chkAmp12 = new System.Windows.Forms.CheckBox();
			this.chkAmp10 = new System.Windows.Forms.CheckBox();
			this.chkAmp6 = new System.Windows.Forms.CheckBox();
			this.chkNoBdChg = new System.Windows.Forms.CheckBox();
			this.chkAutoDrv = new System.Windows.Forms.CheckBox();
			this.chkAutoExpert = new System.Windows.Forms.CheckBox();
			this.chkManTX = new System.Windows.Forms.CheckBox();
			this.chkA2K = new System.Windows.Forms.CheckBox();
			this.chkA87 = new System.Windows.Forms.CheckBox();
			this.chkA95 = new System.Windows.Forms.CheckBox();
			this.chkKPA = new System.Windows.Forms.CheckBox();
			this.chkKPA15 = new System.Windows.Forms.CheckBox();
			this.chkSPE = new System.Windows.Forms.CheckBox();
			this.chkDog = new System.Windows.Forms.CheckBox();
			this.chkLPT = new System.Windows.Forms.CheckBox();
			this.chkHeros = new System.Windows.Forms.CheckBox();
			this.chkKAT = new System.Windows.Forms.CheckBox();
			this.rbAmp1 = new System.Windows.Forms.RadioButton();
			this.rbAmp2 = new System.Windows.Forms.RadioButton();
			this.lblTstepA = new System.Windows.Forms.Label();
			this.cboTstepA = new System.Windows.Forms.ComboBox();
			this.lblTstepB = new System.Windows.Forms.Label();
			this.cboTstepB = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.blinkTimer = new System.Windows.Forms.Timer(this.components);
			this.pollTimer = new System.Windows.Forms.Timer(this.components);
			this.freqTimer = new System.Timers.Timer();
			this.watchDog = new System.Timers.Timer();
			this.KnobPort = new DDUtil_V4.DevicePort();
			this.HerosPort = new DDUtil_V4.DevicePort();
			this.KPAport = new DDUtil_V4.DevicePort();
			this.KPA15port = new DDUtil_V4.DevicePort();
			this.A2kPort = new DDUtil_V4.DevicePort();
			this.A87Port = new DDUtil_V4.DevicePort();
			this.A95Port = new DDUtil_V4.DevicePort();
			this.KATport = new DDUtil_V4.DevicePort();
			this.SPEport = new DDUtil_V4.DevicePort();
			this.AntPort = new DDUtil_V4.DevicePort();
			this.PLport = new DDUtil_V4.DevicePort();
			this.tabControl1.SuspendLayout();
			this.tabRadio.SuspendLayout();
			this.tabAmps.SuspendLayout();
			this.tabOther.SuspendLayout();
			this.flowAmps.SuspendLayout();
			this.flowOther.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.freqTimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watchDog)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabRadio);
			this.tabControl1.Controls.Add(this.tabAmps);
			this.tabControl1.Controls.Add(this.tabOther);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.TabIndex = 0;
			// 
			// tabRadio
			// 
			this.tabRadio.Controls.Add(this.DataGrid1);
			this.tabRadio.Controls.Add(this.lblFwd);
			this.tabRadio.Controls.Add(this.txtFwd);
			this.tabRadio.Controls.Add(this.lblSwr);
			this.tabRadio.Controls.Add(this.txtSwr);
			this.tabRadio.Controls.Add(this.lblTemp);
			this.tabRadio.Controls.Add(this.txtTemp);
			this.tabRadio.Controls.Add(this.lblVolts);
			this.tabRadio.Controls.Add(this.txtVolts);
			this.tabRadio.Name = "tabRadio";
			this.tabRadio.TabIndex = 0;
			this.tabRadio.Text = "Radio";
			// 
			// DataGrid1
			// 
			this.DataGrid1.AllowUserToAddRows = false;
			this.DataGrid1.AllowUserToDeleteRows = false;
			this.DataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colModel, this.colNickname, this.colSerial, this.colIP });
			this.DataGrid1.Location = new System.Drawing.Point(4, 4);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.ReadOnly = true;
			this.DataGrid1.RowHeadersVisible = false;
			this.DataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DataGrid1.Size = new System.Drawing.Size(404, 120);
			this.DataGrid1.TabIndex = 0;
			this.toolTip1.SetToolTip(this.DataGrid1, "Radios found on the network; choose one to connect to it.");
			this.DataGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGrid1_CellClick);
			// 
			// colModel
			// 
			this.colModel.HeaderText = "Model";
			this.colModel.Name = "colModel";
			// 
			// colNickname
			// 
			this.colNickname.HeaderText = "Nickname";
			this.colNickname.Name = "colNickname";
			// 
			// colSerial
			// 
			this.colSerial.HeaderText = "Serial";
			this.colSerial.Name = "colSerial";
			// 
			// colIP
			// 
			this.colIP.HeaderText = "IP";
			this.colIP.Name = "colIP";
			// 
			// lblFwd
			// 
			this.lblFwd.AutoSize = true;
			this.lblFwd.Location = new System.Drawing.Point(4, 134);
			this.lblFwd.Name = "lblFwd";
			this.lblFwd.Text = "Fwd W";
			// 
			// txtFwd
			// 
			this.txtFwd.Location = new System.Drawing.Point(4, 150);
			this.txtFwd.Name = "txtFwd";
			this.txtFwd.ReadOnly = true;
			this.txtFwd.Size = new System.Drawing.Size(60, 20);
			this.txtFwd.TabIndex = 1;
			// 
			// lblSwr
			// 
			this.lblSwr.AutoSize = true;
			this.lblSwr.Location = new System.Drawing.Point(104, 134);
			this.lblSwr.Name = "lblSwr";
			this.lblSwr.Text = "SWR";
			// 
			// txtSwr
			// 
			this.txtSwr.Location = new System.Drawing.Point(104, 150);
			this.txtSwr.Name = "txtSwr";
			this.txtSwr.ReadOnly = true;
			this.txtSwr.Size = new System.Drawing.Size(60, 20);
			this.txtSwr.TabIndex = 2;
			// 
			// lblTemp
			// 
			this.lblTemp.AutoSize = true;
			this.lblTemp.Location = new System.Drawing.Point(204, 134);
			this.lblTemp.Name = "lblTemp";
			this.lblTemp.Text = "Temp C";
			// 
			// txtTemp
			// 
			this.txtTemp.Location = new System.Drawing.Point(204, 150);
			this.txtTemp.Name = "txtTemp";
			this.txtTemp.ReadOnly = true;
			this.txtTemp.Size = new System.Drawing.Size(60, 20);
			this.txtTemp.TabIndex = 3;
			// 
			// lblVolts
			// 
			this.lblVolts.AutoSize = true;
			this.lblVolts.Location = new System.Drawing.Point(304, 134);
			this.lblVolts.Name = "lblVolts";
			this.lblVolts.Text = "Volts";
			// 
			// txtVolts
			// 
			this.txtVolts.Location = new System.Drawing.Point(304, 150);
			this.txtVolts.Name = "txtVolts";
			this.txtVolts.ReadOnly = true;
			this.txtVolts.Size = new System.Drawing.Size(60, 20);
			this.txtVolts.TabIndex = 4;
			// 
			// tabAmps
			// 
			this.tabAmps.Controls.Add(this.flowAmps);
			this.tabAmps.Name = "tabAmps";
			this.tabAmps.TabIndex = 1;
			this.tabAmps.Text = "Amps";
			// 
			// flowAmps
			// 
			this.flowAmps.Controls.Add(this.chkAmp160);
			this.flowAmps.Controls.Add(this.chkAmp80);
			this.flowAmps.Controls.Add(this.chkAmp40);
			this.flowAmps.Controls.Add(this.chkAmp30);
			this.flowAmps.Controls.Add(this.chkAmp20);
			this.flowAmps.Controls.Add(this.chkAmp17);
			this.flowAmps.Controls.Add(this.chkAmp15);
			this.flowAmps.Controls.Add(this.chkAmp12);
			this.flowAmps.Controls.Add(this.chkAmp10);
			this.flowAmps.Controls.Add(this.chkAmp6);
			this.flowAmps.Controls.Add(this.chkNoBdChg);
			this.flowAmps.Controls.Add(this.chkAutoDrv);
			this.flowAmps.Controls.Add(this.chkAutoExpert);
			this.flowAmps.Controls.Add(this.chkManTX);
			this.flowAmps.Controls.Add(this.rbAmp1);
			this.flowAmps.Controls.Add(this.rbAmp2);
			this.flowAmps.Controls.Add(this.chkA2K);
			this.flowAmps.Controls.Add(this.chkA87);
			this.flowAmps.Controls.Add(this.chkA95);
			this.flowAmps.Controls.Add(this.chkKPA);
			this.flowAmps.Controls.Add(this.chkKPA15);
			this.flowAmps.Controls.Add(this.chkSPE);
			this.flowAmps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowAmps.Name = "flowAmps";
			this.flowAmps.TabIndex = 0;
			// 
			// chkAmp160
			// 
			this.chkAmp160.AutoSize = true;
			this.chkAmp160.Checked = true;
			this.chkAmp160.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp160.Name = "chkAmp160";
			this.chkAmp160.TabIndex = 0;
			this.chkAmp160.Text = "160";
			this.toolTip1.SetToolTip(this.chkAmp160, "Uncheck to bypass the amplifier on 160 m.");
			// 
			// chkAmp80
			// 
			this.chkAmp80.AutoSize = true;
			this.chkAmp80.Checked = true;
			this.chkAmp80.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp80.Name = "chkAmp80";
			this.chkAmp80.TabIndex = 1;
			this.chkAmp80.Text = "80";
			this.toolTip1.SetToolTip(this.chkAmp80, "Uncheck to bypass the amplifier on 80 m.");
			// 
			// chkAmp40
			// 
			this.chkAmp40.AutoSize = true;
			this.chkAmp40.Checked = true;
			this.chkAmp40.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp40.Name = "chkAmp40";
			this.chkAmp40.TabIndex = 2;
			this.chkAmp40.Text = "40";
			this.toolTip1.SetToolTip(this.chkAmp40, "Uncheck to bypass the amplifier on 40 m.");
			// 
			// chkAmp30
			// 
			this.chkAmp30.AutoSize = true;
			this.chkAmp30.Checked = true;
			this.chkAmp30.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp30.Name = "chkAmp30";
			this.chkAmp30.TabIndex = 3;
			this.chkAmp30.Text = "30";
			this.toolTip1.SetToolTip(this.chkAmp30, "Uncheck to bypass the amplifier on 30 m.");
			// 
			// chkAmp20
			// 
			this.chkAmp20.AutoSize = true;
			this.chkAmp20.Checked = true;
			this.chkAmp20.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp20.Name = "chkAmp20";
			this.chkAmp20.TabIndex = 4;
			this.chkAmp20.Text = "20";
			this.toolTip1.SetToolTip(this.chkAmp20, "Uncheck to bypass the amplifier on 20 m.");
			// 
			// chkAmp17
			// 
			this.chkAmp17.AutoSize = true;
			this.chkAmp17.Checked = true;
			this.chkAmp17.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp17.Name = "chkAmp17";
			this.chkAmp17.TabIndex = 5;
			this.chkAmp17.Text = "17";
			this.toolTip1.SetToolTip(this.chkAmp17, "Uncheck to bypass the amplifier on 17 m.");
			// 
			// chkAmp15
			// 
			this.chkAmp15.AutoSize = true;
			this.chkAmp15.Checked = true;
			this.chkAmp15.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp15.Name = "chkAmp15";
			this.chkAmp15.TabIndex = 6;
			this.chkAmp15.Text = "15";
			this.toolTip1.SetToolTip(this.chkAmp15, "Uncheck to bypass the amplifier on 15 m.");
			// 
			// chkAmp12
			// 
			this.chkAmp12.AutoSize = true;
			this.chkAmp12.Checked = true;
			this.chkAmp12.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp12.Name = "chkAmp12";
			this.chkAmp12.TabIndex = 7;
			this.chkAmp12.Text = "12";
			this.toolTip1.SetToolTip(this.chkAmp12, "Uncheck to bypass the amplifier on 12 m.");
			// 
			// chkAmp10
			// 
			this.chkAmp10.AutoSize = true;
			this.chkAmp10.Checked = true;
			this.chkAmp10.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp10.Name = "chkAmp10";
			this.chkAmp10.TabIndex = 8;
			this.chkAmp10.Text = "10";
			this.toolTip1.SetToolTip(this.chkAmp10, "Uncheck to bypass the amplifier on 10 m.");
			// 
			// chkAmp6
			// 
			this.chkAmp6.AutoSize = true;
			this.chkAmp6.Checked = true;
			this.chkAmp6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAmp6.Name = "chkAmp6";
			this.chkAmp6.TabIndex = 9;
			this.chkAmp6.Text = "6";
			this.toolTip1.SetToolTip(this.chkAmp6, "Uncheck to bypass the amplifier on 6 m.");
			// 
			// chkNoBdChg
			// 
			this.chkNoBdChg.AutoSize = true;
			this.chkNoBdChg.Name = "chkNoBdChg";
			this.chkNoBdChg.TabIndex = 10;
			this.chkNoBdChg.Text = "Bypass on band change";
			this.toolTip1.SetToolTip(this.chkNoBdChg, "Check to toggle the amplifier once on each band change.");
			// 
			// chkAutoDrv
			// 
			this.chkAutoDrv.AutoSize = true;
			this.chkAutoDrv.Name = "chkAutoDrv";
			this.chkAutoDrv.TabIndex = 11;
			this.chkAutoDrv.Text = "Auto drive";
			this.toolTip1.SetToolTip(this.chkAutoDrv, "Check to set the drive level for each band.");
			// 
			// chkAutoExpert
			// 
			this.chkAutoExpert.AutoSize = true;
			this.chkAutoExpert.Name = "chkAutoExpert";
			this.chkAutoExpert.TabIndex = 12;
			this.chkAutoExpert.Text = "Expert drive";
			this.toolTip1.SetToolTip(this.chkAutoExpert, "Check to scale the drive level by the mode factor.");
			// 
			// chkManTX
			// 
			this.chkManTX.AutoSize = true;
			this.chkManTX.Name = "chkManTX";
			this.chkManTX.TabIndex = 13;
			this.chkManTX.Text = "Manual TX lines";
			this.toolTip1.SetToolTip(this.chkManTX, "Check to leave the radio's TX lines alone on band change.");
			// 
			// rbAmp1
			// 
			this.rbAmp1.AutoSize = true;
			this.rbAmp1.Checked = true;
			this.rbAmp1.Name = "rbAmp1";
			this.rbAmp1.TabIndex = 14;
			this.rbAmp1.TabStop = true;
			this.rbAmp1.Text = "Amp 1 drive";
			this.toolTip1.SetToolTip(this.rbAmp1, "Select to use the first amplifier's drive table.");
			this.rbAmp1.CheckedChanged += new System.EventHandler(this.rbAmp1_CheckedChanged);
			// 
			// rbAmp2
			// 
			this.rbAmp2.AutoSize = true;
			this.rbAmp2.Name = "rbAmp2";
			this.rbAmp2.TabIndex = 15;
			this.rbAmp2.Text = "Amp 2 drive";
			this.toolTip1.SetToolTip(this.rbAmp2, "Select to use the second amplifier's drive table.");
			// 
			// chkA2K
			// 
			this.chkA2K.AutoSize = true;
			this.chkA2K.Name = "chkA2K";
			this.chkA2K.TabIndex = 16;
			this.chkA2K.Text = "ACOM 2000";
			this.toolTip1.SetToolTip(this.chkA2K, "Check if the amplifier is connected.");
			// 
			// chkA87
			// 
			this.chkA87.AutoSize = true;
			this.chkA87.Name = "chkA87";
			this.chkA87.TabIndex = 17;
			this.chkA87.Text = "Alpha 87";
			this.toolTip1.SetToolTip(this.chkA87, "Check if the amplifier is connected.");
			// 
			// chkA95
			// 
			this.chkA95.AutoSize = true;
			this.chkA95.Name = "chkA95";
			this.chkA95.TabIndex = 18;
			this.chkA95.Text = "Alpha 9500";
			this.toolTip1.SetToolTip(this.chkA95, "Check if the amplifier is connected.");
			// 
			// chkKPA
			// 
			this.chkKPA.AutoSize = true;
			this.chkKPA.Name = "chkKPA";
			this.chkKPA.TabIndex = 19;
			this.chkKPA.Text = "KPA500";
			this.toolTip1.SetToolTip(this.chkKPA, "Check if the amplifier is connected.");
			// 
			// chkKPA15
			// 
			this.chkKPA15.AutoSize = true;
			this.chkKPA15.Name = "chkKPA15";
			this.chkKPA15.TabIndex = 20;
			this.chkKPA15.Text = "KPA1500";
			this.toolTip1.SetToolTip(this.chkKPA15, "Check if the amplifier is connected.");
			// 
			// chkSPE
			// 
			this.chkSPE.AutoSize = true;
			this.chkSPE.Name = "chkSPE";
			this.chkSPE.TabIndex = 21;
			this.chkSPE.Text = "SPE";
			this.toolTip1.SetToolTip(this.chkSPE, "Check if the amplifier is connected.");
			// 
			// tabOther
			// 
			this.tabOther.Controls.Add(this.flowOther);
			this.tabOther.Name = "tabOther";
			this.tabOther.TabIndex = 2;
			this.tabOther.Text = "Other";
			// 
			// flowOther
			// 
			this.flowOther.Controls.Add(this.chkDog);
			this.flowOther.Controls.Add(this.chkLPT);
			this.flowOther.Controls.Add(this.chkHeros);
			this.flowOther.Controls.Add(this.chkKAT);
			this.flowOther.Controls.Add(this.lblTstepA);
			this.flowOther.Controls.Add(this.cboTstepA);
			this.flowOther.Controls.Add(this.lblTstepB);
			this.flowOther.Controls.Add(this.cboTstepB);
			this.flowOther.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowOther.Name = "flowOther";
			this.flowOther.TabIndex = 0;
			// 
			// chkDog
			// 
			this.chkDog.AutoSize = true;
			this.chkDog.Name = "chkDog";
			this.chkDog.TabIndex = 0;
			this.chkDog.Text = "TX watchdog";
			this.toolTip1.SetToolTip(this.chkDog, "Check to unkey the radio when it transmits longer than the watchdog time.");
			// 
			// chkLPT
			// 
			this.chkLPT.AutoSize = true;
			this.chkLPT.Name = "chkLPT";
			this.chkLPT.TabIndex = 1;
			this.chkLPT.Text = "Band data";
			this.toolTip1.SetToolTip(this.chkLPT, "Check to send the band code to the band-data device.");
			// 
			// chkHeros
			// 
			this.chkHeros.AutoSize = true;
			this.chkHeros.Name = "chkHeros";
			this.chkHeros.TabIndex = 2;
			this.chkHeros.Text = "Heros";
			this.toolTip1.SetToolTip(this.chkHeros, "Check if the Heros is connected.");
			// 
			// chkKAT
			// 
			this.chkKAT.AutoSize = true;
			this.chkKAT.Name = "chkKAT";
			this.chkKAT.TabIndex = 3;
			this.chkKAT.Text = "KAT500";
			this.toolTip1.SetToolTip(this.chkKAT, "Check if the KAT500 tuner is connected.");
			// 
			// lblTstepA
			// 
			this.lblTstepA.AutoSize = true;
			this.lblTstepA.Name = "lblTstepA";
			this.lblTstepA.Text = "Tuning step A";
			// 
			// cboTstepA
			// 
			this.cboTstepA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTstepA.Items.AddRange(new object[] { "1 Hz", "10 Hz", "50 Hz", "100 Hz", "250 Hz", "500 Hz", "1 kHz" });
			this.cboTstepA.Name = "cboTstepA";
			this.cboTstepA.Size = new System.Drawing.Size(70, 21);
			this.cboTstepA.TabIndex = 4;
			this.toolTip1.SetToolTip(this.cboTstepA, "Tuning step of knob A.");
			// 
			// lblTstepB
			// 
			this.lblTstepB.AutoSize = true;
			this.lblTstepB.Name = "lblTstepB";
			this.lblTstepB.Text = "Tuning step B";
			// 
			// cboTstepB
			// 
			this.cboTstepB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTstepB.Items.AddRange(new object[] { "1 Hz", "10 Hz", "50 Hz", "100 Hz", "250 Hz", "500 Hz", "1 kHz" });
			this.cboTstepB.Name = "cboTstepB";
			this.cboTstepB.Size = new System.Drawing.Size(70, 21);
			this.cboTstepB.TabIndex = 5;
			this.toolTip1.SetToolTip(this.cboTstepB, "Tuning step of knob B.");
			// 
			// blinkTimer
			// 
			this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
			// 
			// pollTimer
			// 
			this.pollTimer.Interval = 1000;
			this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
			// 
			// freqTimer
			// 
			this.freqTimer.AutoReset = false;
			this.freqTimer.Interval = 100D;
			this.freqTimer.SynchronizingObject = this;
			this.freqTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.freqTimer_Elapsed);
			// 
			// watchDog
			// 
			this.watchDog.AutoReset = false;
			this.watchDog.SynchronizingObject = this;
			this.watchDog.Elapsed += new System.Timers.ElapsedEventHandler(this.watchDog_Elapsed);
			// 
			// Setup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 210);
			this.Controls.Add(this.tabControl1);
			this.Name = "Setup";
			this.Text = "Setup";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setup_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabRadio.ResumeLayout(false);
			this.tabRadio.PerformLayout();
			this.tabAmps.ResumeLayout(false);
			this.tabOther.ResumeLayout(false);
			this.flowAmps.ResumeLayout(false);
			this.flowAmps.PerformLayout();
			this.flowOther.ResumeLayout(false);
			this.flowOther.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.freqTimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watchDog)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabRadio;
		private System.Windows.Forms.TabPage tabAmps;
		private System.Windows.Forms.TabPage tabOther;
		private System.Windows.Forms.FlowLayoutPanel flowAmps;
		private System.Windows.Forms.FlowLayoutPanel flowOther;
		public System.Windows.Forms.DataGridView DataGrid1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNickname;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSerial;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIP;
		public System.Windows.Forms.TextBox txtFwd;
		private System.Windows.Forms.Label lblFwd;
		public System.Windows.Forms.TextBox txtSwr;
		private System.Windows.Forms.Label lblSwr;
		public System.Windows.Forms.TextBox txtTemp;
		private System.Windows.Forms.Label lblTemp;
		public System.Windows.Forms.TextBox txtVolts;
		private System.Windows.Forms.Label lblVolts;
		public System.Windows.Forms.CheckBox chkAmp160;
		public System.Windows.Forms.CheckBox chkAmp80;
		public System.Windows.Forms.CheckBox chkAmp40;
		public System.Windows.Forms.CheckBox chkAmp30;
		public System.Windows.Forms.CheckBox chkAmp20;
		public System.Windows.Forms.CheckBox chkAmp17;
		public System.Windows.Forms.CheckBox chkAmp15;
		public System.Windows.Forms.CheckBox chkAmp12;
		public System.Windows.Forms.CheckBox chkAmp10;
		public System.Windows.Forms.CheckBox chkAmp6;
		public System.Windows.Forms.CheckBox chkNoBdChg;
		public System.Windows.Forms.CheckBox chkAutoDrv;
		public System.Windows.Forms.CheckBox chkAutoExpert;
		public System.Windows.Forms.CheckBox chkManTX;
		public System.Windows.Forms.CheckBox chkA2K;
		public System.Windows.Forms.CheckBox chkA87;
		public System.Windows.Forms.CheckBox chkA95;
		public System.Windows.Forms.CheckBox chkKPA;
		public System.Windows.Forms.CheckBox chkKPA15;
		public System.Windows.Forms.CheckBox chkSPE;
		public System.Windows.Forms.CheckBox chkDog;
		public System.Windows.Forms.CheckBox chkLPT;
		public System.Windows.Forms.CheckBox chkHeros;
		public System.Windows.Forms.CheckBox chkKAT;
		public System.Windows.Forms.RadioButton rbAmp1;
		public System.Windows.Forms.RadioButton rbAmp2;
		private System.Windows.Forms.Label lblTstepA;
		public System.Windows.Forms.ComboBox cboTstepA;
		private System.Windows.Forms.Label lblTstepB;
		public System.Windows.Forms.ComboBox cboTstepB;
		private System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.Timer blinkTimer;
		public System.Windows.Forms.Timer pollTimer;
		public System.Timers.Timer freqTimer;
		public System.Timers.Timer watchDog;
		public DDUtil_V4.DevicePort KnobPort;
		public DDUtil_V4.DevicePort HerosPort;
		public DDUtil_V4.DevicePort KPAport;
		public DDUtil_V4.DevicePort KPA15port;
		private DDUtil_V4.DevicePort A2kPort;
		private DDUtil_V4.DevicePort A87Port;
		private DDUtil_V4.DevicePort A95Port;
		private DDUtil_V4.DevicePort KATport;
		private DDUtil_V4.DevicePort SPEport;
		private DDUtil_V4.DevicePort AntPort;
		private DDUtil_V4.DevicePort PLport;
	}
}
