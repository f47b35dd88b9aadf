/*
 * A dockable window for controlling an amplifier and its ATU. Each button or control handler
 * writes a short command string through the serial port that Setup.stSetup owns. The handlers read
 * the amplifier's current state from Setup and send the opposite setting, so the buttons act as
 * toggles; this class never changes those state flags itself. The form publishes itself through
 * stKPA15 when it loads, and it keeps its temperature-unit choice in the application settings.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Flex.UiWpfFramework.Mvvm;
using System.Diagnostics;
using System.Drawing;
using Flex.Smoothlake.FlexLib;

namespace DDUtil_V4.Forms
{
    public class KPA15 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Stays null until KPA15_Load runs. Code that reaches the form through this field must not
        /// use it before the form has loaded.
        /// </summary>
        public static KPA15 stKPA15 = null;
        private WeifenLuo.WinFormsUI.Docking.DockPanel panel;
        private Properties.Settings set = Properties.Settings.Default;
        /// <summary>
        /// Only records the chosen unit. No temperature is converted in this class. The value is
        /// loaded from set.kTemp and flipped by txtKPAtemp_Click.
        /// </summary>
        public TempFormat kTemp_format = TempFormat.Celsius;

        public enum TempFormat { Celsius, Fahrenheit };

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtKPAmsg;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txtKPAi;
        public System.Windows.Forms.TextBox txtKPAe;
        public System.Windows.Forms.TextBox txtKPAfan;
        public System.Windows.Forms.Button btnKPAmode;
        public System.Windows.Forms.Button btnReset;
        public System.Windows.Forms.Button btnKPApwr;
        public System.Windows.Forms.TextBox txtKPAtemp;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label230;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button btnAtuTune;
        private System.Windows.Forms.LinkLabel linkKPA15;
        public System.Windows.Forms.Button btnAtuMode;
        public System.Windows.Forms.Button btnAnt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Button txtFwd;
        public System.Windows.Forms.Button txtSwr;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.Button btnFaultLog;
        private System.Windows.Forms.GroupBox grpATU;
        public System.Windows.Forms.Button btnAtuBypass;
        private System.Windows.Forms.GroupBox grpFault;
        public System.Windows.Forms.Button btnAtuTuneStop;
        private System.Windows.Forms.NumericUpDown numFanSpeed;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtUDPcmd;

        /// <summary>
        /// Does not set stKPA15; that happens in KPA15_Load.
        /// </summary>
        public KPA15(WeifenLuo.WinFormsUI.Docking.DockPanel main)
        {
            this.InitializeComponent();
            panel = main;
        }

        private void btnAnt_Click(object sender, EventArgs e)
        {
            // Any antenna value other than "1" leads to the "^AN1;" command, so an unknown state
            // selects antenna 1.
            if (Setup.stSetup.KPA15Ant == "1") Setup.stSetup.KPA15port.Write("^AN2;"); else Setup.stSetup.KPA15port.Write("^AN1;");
        }

        private void btnAtuBypass_Click(object sender, EventArgs e)
        {
            // Both this toggle and the ones below depend on Setup's flag being current. The click
            // only sends a command and leaves the flag for Setup to update.
            if (Setup.stSetup.KPA15AtuActive) Setup.stSetup.KPA15port.Write("^AI0;"); else Setup.stSetup.KPA15port.Write("^AI1;");
        }

        public void btnAtuTune_Click(object sender, EventArgs e)
        {
            Setup.stSetup.KPA15port.Write("^FT;");
            // The 500 ms blink runs until btnAtuTuneStop_Click stops the timer.
            Setup.stSetup.blinkTimer.Interval = 500;
            Setup.stSetup.blinkTimer.Start();
        }

        public void btnAtuTuneStop_Click(object sender, EventArgs e)
        {
            Setup.stSetup.KPA15port.Write("^FE;");
            // The timer is stopped and bBlink cleared before the color reset, so a late tick
            // cannot repaint the button in its blink state.
            Setup.stSetup.blinkTimer.Stop();
            Setup.stSetup.bBlink = false;

            // This method is public and may be called off the UI thread, and WinForms control
            // properties may only be set on the UI thread. AliceBlue is the Tune button's designer
            // color.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.btnAtuTune.BackColor = Color.AliceBlue;
                }));
            }
            else
            {
                this.btnAtuTune.BackColor = Color.AliceBlue;
            }
        }

        private void btnAtuMode_Click(object sender, EventArgs e)
        {
            if (Setup.stSetup.KPA15Atu) Setup.stSetup.KPA15port.Write("^AMB;"); else Setup.stSetup.KPA15port.Write("^AMI;");
        }

        private void btnFaultLog_Click(object sender, EventArgs e)
        {
            // The log lives under the user's roaming AppData folder. Process.Start opens it with
            // the program associated with .txt files; Mono opens no document itself, so on Linux
            // the desktop's opener, xdg-open, is started with it.
            string LogName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DDUtil_V4", "Log", "KPA1500FaultLog.txt");
            // Quoting the path keeps any spaces in the AppData folder name within one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + LogName + "\""); else Process.Start(LogName);
        }

        private void btnKPApwr_Click(object sender, EventArgs e)
        {
            if (Setup.stSetup.KPA15on) Setup.stSetup.KPA15port.Write("^ON0;"); else Setup.stSetup.KPA15port.Write("^ON1;");
        }

        public void btnKPAmode_Click(object sender, EventArgs e)
        {
            if (Setup.stSetup.KPA15oper) Setup.stSetup.KPA15port.Write("^OS0;"); else Setup.stSetup.KPA15port.Write("^OS1;");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Setup's fault state is cleared before the clear command is sent. Color.Empty makes
            // the button use the inherited background, not the MintCream set in the designer.
            Setup.stSetup.SetKPA15fault("False");
            Setup.stSetup.KPA15FltErr = "00";
            Setup.stSetup.KPA15port.Write("^FLC;");
            btnReset.BackColor = Color.Empty;
        }

        private void linkKPA15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://radio-util.example/DDUtilV3wiki/index.php?title=KPA1500");
        }

        private void numFanSpeed_ValueChanged(object sender, EventArgs e)
        {
            int fan = (int)numFanSpeed.Value;

            // The designer limits numFanSpeed to 0–5 in whole steps, so the default branch is
            // reached only if those limits change. That branch sends the same command as 0. For
            // example, a value of 3 sends "^FC3;".
            switch (fan)
            {
                case 0:
                    Setup.stSetup.KPA15port.Write("^FC0;");
                    break;
                case 1:
                    Setup.stSetup.KPA15port.Write("^FC1;");
                    break;
                case 2:
                    Setup.stSetup.KPA15port.Write("^FC2;");
                    break;
                case 3:
                    Setup.stSetup.KPA15port.Write("^FC3;");
                    break;
                case 4:
                    Setup.stSetup.KPA15port.Write("^FC4;");
                    break;
                case 5:
                    Setup.stSetup.KPA15port.Write("^FC5;");
                    break;
                default:
                    Setup.stSetup.KPA15port.Write("^FC0;");
                    break;
            }
        }

        private void txtKPAmsg_DoubleClick(object sender, EventArgs e)
        {
            this.txtKPAmsg.Clear();
        }

        private void KPA15_DoubleClick(object sender, EventArgs e)
        {
            Setup.stSetup.Show();
            Setup.stSetup.SetTabPage("Amps");
        }

        private void txtKPAtemp_Click(object sender, EventArgs e)
        {
            // Saving makes the choice survive a restart: 1 means Fahrenheit and 0 means Celsius.
            // Load treats any nonzero value as Fahrenheit.
            switch (kTemp_format)
            {
                case TempFormat.Celsius:
                    kTemp_format = TempFormat.Fahrenheit;
                    set.kTemp = 1;
                    set.Save();
                    break;
                case TempFormat.Fahrenheit:
                    kTemp_format = TempFormat.Celsius;
                    set.kTemp = 0;
                    set.Save();
                    break;
            }
        }

        private void KPA15_Load(object sender, EventArgs e)
        {
            if (set.kTemp == 0) kTemp_format = TempFormat.Celsius; else kTemp_format = TempFormat.Fahrenheit;
            KPA15.stKPA15 = this; // initialize the instance pointer
        }

        // debug remote interface
        private void button1_Click(object sender, EventArgs e)
        {
            // The typed text is wrapped as "^text;". For example, the default "os" becomes "^os;".
            // The designer hides both this button and its text box.
            Setup.stSetup.SendToKPA("^" + txtUDPcmd.Text + ";");
        }

        /// <summary>
        /// Disposes the designer's component container, which includes toolTip1, before the base
        /// DockContent cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout and wires its handlers. Layout is suspended until
        /// all controls are added, and numFanSpeed's BeginInit/EndInit pair means its Maximum is
        /// applied before any value change is handled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtKPAmsg = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtKPAi = new System.Windows.Forms.TextBox();
            this.txtKPAe = new System.Windows.Forms.TextBox();
            this.txtKPAfan = new System.Windows.Forms.TextBox();
            this.btnKPAmode = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnKPApwr = new System.Windows.Forms.Button();
            this.txtKPAtemp = new System.Windows.Forms.TextBox();
            this.btnAtuTune = new System.Windows.Forms.Button();
            this.linkKPA15 = new System.Windows.Forms.LinkLabel();
            this.btnAtuMode = new System.Windows.Forms.Button();
            this.btnAnt = new System.Windows.Forms.Button();
            this.txtFwd = new System.Windows.Forms.Button();
            this.txtSwr = new System.Windows.Forms.Button();
            this.btnFaultLog = new System.Windows.Forms.Button();
            this.btnAtuBypass = new System.Windows.Forms.Button();
            this.btnAtuTuneStop = new System.Windows.Forms.Button();
            this.numFanSpeed = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpATU = new System.Windows.Forms.GroupBox();
            this.grpFault = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtUDPcmd = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numFanSpeed)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.grpATU.SuspendLayout();
            this.grpFault.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtKPAmsg
            // 
            this.txtKPAmsg.BackColor = System.Drawing.Color.LightYellow;
            this.txtKPAmsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
            this.txtKPAmsg.Location = new System.Drawing.Point(5, 130);
            this.txtKPAmsg.MaxLength = 1500;
            this.txtKPAmsg.Multiline = true;
            this.txtKPAmsg.Name = "txtKPAmsg";
            this.txtKPAmsg.ReadOnly = true;
            this.txtKPAmsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKPAmsg.Size = new System.Drawing.Size(240, 84);
            this.txtKPAmsg.TabIndex = 254;
            this.toolTip1.SetToolTip(this.txtKPAmsg, "Message window displays Status and Fault messages (double-click to clear).");
            this.txtKPAmsg.DoubleClick += new System.EventHandler(this.txtKPAmsg_DoubleClick);
            // 
            // txtKPAi
            // 
            this.txtKPAi.BackColor = System.Drawing.SystemColors.Window;
            this.txtKPAi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKPAi.Location = new System.Drawing.Point(103, 17);
            this.txtKPAi.Name = "txtKPAi";
            this.txtKPAi.Size = new System.Drawing.Size(37, 20);
            this.txtKPAi.TabIndex = 262;
            this.txtKPAi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtKPAi, "PA Amps");
            // 
            // txtKPAe
            // 
            this.txtKPAe.BackColor = System.Drawing.SystemColors.Window;
            this.txtKPAe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKPAe.Location = new System.Drawing.Point(146, 17);
            this.txtKPAe.Name = "txtKPAe";
            this.txtKPAe.Size = new System.Drawing.Size(37, 20);
            this.txtKPAe.TabIndex = 261;
            this.txtKPAe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtKPAe, "PA Volts");
            // 
            // txtKPAfan
            // 
            this.txtKPAfan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKPAfan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKPAfan.Location = new System.Drawing.Point(189, 17);
            this.txtKPAfan.Name = "txtKPAfan";
            this.txtKPAfan.Size = new System.Drawing.Size(20, 20);
            this.txtKPAfan.TabIndex = 260;
            this.txtKPAfan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtKPAfan, "Fan speed");
            // 
            // btnKPAmode
            // 
            this.btnKPAmode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKPAmode.BackColor = System.Drawing.Color.Transparent;
            this.btnKPAmode.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnKPAmode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnKPAmode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnKPAmode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnKPAmode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKPAmode.ForeColor = System.Drawing.Color.Navy;
            this.btnKPAmode.Location = new System.Drawing.Point(8, 50);
            this.btnKPAmode.Name = "btnKPAmode";
            this.btnKPAmode.Size = new System.Drawing.Size(46, 20);
            this.btnKPAmode.TabIndex = 257;
            this.btnKPAmode.Text = "Mode";
            this.toolTip1.SetToolTip(this.btnKPAmode, "Press to toggle Oper|StdBy mode.");
            this.btnKPAmode.UseVisualStyleBackColor = false;
            this.btnKPAmode.Click += new System.EventHandler(this.btnKPAmode_Click);
            // 
            // btnReset
            // 
            this.btnReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnReset.BackColor = System.Drawing.Color.MintCream;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.Color.Navy;
            this.btnReset.Location = new System.Drawing.Point(4, 14);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(43, 20);
            this.btnReset.TabIndex = 258;
            this.btnReset.Text = "Reset";
            this.toolTip1.SetToolTip(this.btnReset, "Press to reset amp fault.");
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnKPApwr
            // 
            this.btnKPApwr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKPApwr.BackColor = System.Drawing.Color.Transparent;
            this.btnKPApwr.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnKPApwr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.btnKPApwr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnKPApwr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnKPApwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKPApwr.ForeColor = System.Drawing.Color.Navy;
            this.btnKPApwr.Location = new System.Drawing.Point(8, 17);
            this.btnKPApwr.Name = "btnKPApwr";
            this.btnKPApwr.Size = new System.Drawing.Size(46, 20);
            this.btnKPApwr.TabIndex = 256;
            this.btnKPApwr.Text = "Power";
            this.toolTip1.SetToolTip(this.btnKPApwr, "Press to turn Mains Power On|Off.");
            this.btnKPApwr.UseVisualStyleBackColor = false;
            this.btnKPApwr.Click += new System.EventHandler(this.btnKPApwr_Click);
            // 
            // txtKPAtemp
            // 
            this.txtKPAtemp.BackColor = System.Drawing.SystemColors.Window;
            this.txtKPAtemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKPAtemp.Location = new System.Drawing.Point(60, 17);
            this.txtKPAtemp.Name = "txtKPAtemp";
            this.txtKPAtemp.Size = new System.Drawing.Size(37, 20);
            this.txtKPAtemp.TabIndex = 253;
            this.txtKPAtemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtKPAtemp, "PA temperature (click to toggle from Celsius to  Fahrenheit).");
            this.txtKPAtemp.Click += new System.EventHandler(this.txtKPAtemp_Click);
            // 
            // btnAtuTune
            // 
            this.btnAtuTune.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAtuTune.BackColor = System.Drawing.Color.AliceBlue;
            this.btnAtuTune.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAtuTune.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnAtuTune.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAtuTune.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAtuTune.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAtuTune.ForeColor = System.Drawing.Color.Navy;
            this.btnAtuTune.Location = new System.Drawing.Point(118, 18);
            this.btnAtuTune.Name = "btnAtuTune";
            this.btnAtuTune.Size = new System.Drawing.Size(45, 22);
            this.btnAtuTune.TabIndex = 269;
            this.btnAtuTune.Text = "Tune";
            this.toolTip1.SetToolTip(this.btnAtuTune, "Press to start ATU tune cycle.");
            this.btnAtuTune.UseVisualStyleBackColor = false;
            this.btnAtuTune.Click += new System.EventHandler(this.btnAtuTune_Click);
            // 
            // linkKPA15
            // 
            this.linkKPA15.AutoSize = true;
            this.linkKPA15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkKPA15.ForeColor = System.Drawing.Color.Red;
            this.linkKPA15.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkKPA15.LinkColor = System.Drawing.Color.Fuchsia;
            this.linkKPA15.Location = new System.Drawing.Point(235, 53);
            this.linkKPA15.Name = "linkKPA15";
            this.linkKPA15.Size = new System.Drawing.Size(15, 15);
            this.linkKPA15.TabIndex = 270;
            this.linkKPA15.TabStop = true;
            this.linkKPA15.Text = "?";
            this.toolTip1.SetToolTip(this.linkKPA15, "Press for help.");
            this.linkKPA15.VisitedLinkColor = System.Drawing.Color.Fuchsia;
            this.linkKPA15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKPA15_LinkClicked);
            // 
            // btnAtuMode
            // 
            this.btnAtuMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAtuMode.BackColor = System.Drawing.Color.SeaShell;
            this.btnAtuMode.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAtuMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnAtuMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAtuMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAtuMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtuMode.ForeColor = System.Drawing.Color.Navy;
            this.btnAtuMode.Location = new System.Drawing.Point(10, 18);
            this.btnAtuMode.Name = "btnAtuMode";
            this.btnAtuMode.Size = new System.Drawing.Size(45, 22);
            this.btnAtuMode.TabIndex = 271;
            this.btnAtuMode.Text = "InLine";
            this.btnAtuMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.btnAtuMode, "Press to toggle ATU Mode (InLine|OffLine).");
            this.btnAtuMode.UseVisualStyleBackColor = false;
            this.btnAtuMode.Click += new System.EventHandler(this.btnAtuMode_Click);
            // 
            // btnAnt
            // 
            this.btnAnt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAnt.BackColor = System.Drawing.Color.Transparent;
            this.btnAnt.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAnt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnAnt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAnt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnt.ForeColor = System.Drawing.Color.Navy;
            this.btnAnt.Location = new System.Drawing.Point(67, 50);
            this.btnAnt.Name = "btnAnt";
            this.btnAnt.Size = new System.Drawing.Size(41, 20);
            this.btnAnt.TabIndex = 272;
            this.btnAnt.Text = "Ant";
            this.toolTip1.SetToolTip(this.btnAnt, "Press to select antenna (1|2).");
            this.btnAnt.UseVisualStyleBackColor = false;
            this.btnAnt.Click += new System.EventHandler(this.btnAnt_Click);
            // 
            // txtFwd
            // 
            this.txtFwd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtFwd.BackColor = System.Drawing.SystemColors.Window;
            this.txtFwd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.txtFwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtFwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFwd.ForeColor = System.Drawing.Color.Blue;
            this.txtFwd.Location = new System.Drawing.Point(57, 220);
            this.txtFwd.Name = "txtFwd";
            this.txtFwd.Size = new System.Drawing.Size(54, 30);
            this.txtFwd.TabIndex = 276;
            this.txtFwd.Text = "0000";
            this.txtFwd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.txtFwd, "Forward Power as reported by amplifier.");
            this.txtFwd.UseVisualStyleBackColor = false;
            // 
            // txtSwr
            // 
            this.txtSwr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSwr.BackColor = System.Drawing.SystemColors.Window;
            this.txtSwr.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.txtSwr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtSwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSwr.ForeColor = System.Drawing.Color.Red;
            this.txtSwr.Location = new System.Drawing.Point(161, 220);
            this.txtSwr.Name = "txtSwr";
            this.txtSwr.Size = new System.Drawing.Size(54, 30);
            this.txtSwr.TabIndex = 275;
            this.txtSwr.Text = "0000";
            this.txtSwr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.txtSwr, "SWR ratio as reported by amplifier.");
            this.txtSwr.UseVisualStyleBackColor = false;
            // 
            // btnFaultLog
            // 
            this.btnFaultLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnFaultLog.BackColor = System.Drawing.Color.MintCream;
            this.btnFaultLog.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFaultLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnFaultLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnFaultLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaultLog.ForeColor = System.Drawing.Color.Navy;
            this.btnFaultLog.Location = new System.Drawing.Point(51, 14);
            this.btnFaultLog.Name = "btnFaultLog";
            this.btnFaultLog.Size = new System.Drawing.Size(47, 20);
            this.btnFaultLog.TabIndex = 281;
            this.btnFaultLog.Text = "Flt Log";
            this.toolTip1.SetToolTip(this.btnFaultLog, "Press to display fault log.");
            this.btnFaultLog.UseVisualStyleBackColor = false;
            this.btnFaultLog.Click += new System.EventHandler(this.btnFaultLog_Click);
            // 
            // btnAtuBypass
            // 
            this.btnAtuBypass.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAtuBypass.BackColor = System.Drawing.Color.SeaShell;
            this.btnAtuBypass.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAtuBypass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnAtuBypass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAtuBypass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAtuBypass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtuBypass.ForeColor = System.Drawing.Color.Navy;
            this.btnAtuBypass.Location = new System.Drawing.Point(65, 18);
            this.btnAtuBypass.Name = "btnAtuBypass";
            this.btnAtuBypass.Size = new System.Drawing.Size(45, 22);
            this.btnAtuBypass.TabIndex = 272;
            this.btnAtuBypass.Text = "Active";
            this.btnAtuBypass.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.btnAtuBypass, "Press to toggle ATU Active|ByPass feature.");
            this.btnAtuBypass.UseVisualStyleBackColor = false;
            this.btnAtuBypass.Click += new System.EventHandler(this.btnAtuBypass_Click);
            // 
            // btnAtuTuneStop
            // 
            this.btnAtuTuneStop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAtuTuneStop.BackColor = System.Drawing.Color.MistyRose;
            this.btnAtuTuneStop.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAtuTuneStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnAtuTuneStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAtuTuneStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAtuTuneStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAtuTuneStop.ForeColor = System.Drawing.Color.Navy;
            this.btnAtuTuneStop.Location = new System.Drawing.Point(172, 18);
            this.btnAtuTuneStop.Name = "btnAtuTuneStop";
            this.btnAtuTuneStop.Size = new System.Drawing.Size(45, 22);
            this.btnAtuTuneStop.TabIndex = 273;
            this.btnAtuTuneStop.Text = "Stop";
            this.toolTip1.SetToolTip(this.btnAtuTuneStop, "Press to Stop ATU tune cycle.");
            this.btnAtuTuneStop.UseVisualStyleBackColor = false;
            this.btnAtuTuneStop.Click += new System.EventHandler(this.btnAtuTuneStop_Click);
            // 
            // numFanSpeed
            // 
            this.numFanSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.numFanSpeed.Location = new System.Drawing.Point(213, 17);
            this.numFanSpeed.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numFanSpeed.Name = "numFanSpeed";
            this.numFanSpeed.Size = new System.Drawing.Size(29, 20);
            this.numFanSpeed.TabIndex = 285;
            this.toolTip1.SetToolTip(this.numFanSpeed, "Select minimum fan speed (actual fan speed set by pa temp).");
            this.numFanSpeed.ValueChanged += new System.EventHandler(this.numFanSpeed_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(158, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 267;
            this.label5.Text = "E";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(117, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 266;
            this.label4.Text = "I";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.label230.ForeColor = System.Drawing.Color.Navy;
            this.label230.Location = new System.Drawing.Point(194, 1);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(43, 13);
            this.label230.TabIndex = 259;
            this.label230.Text = "-- Fan --";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(62, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 255;
            this.label3.Text = "Temp";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(123, 229);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 278;
            this.label6.Text = "SWR";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(20, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 277;
            this.label7.Text = "FWD";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.AliceBlue;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 319);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(251, 22);
            this.statusStrip1.TabIndex = 280;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // grpATU
            // 
            this.grpATU.Controls.Add(this.btnAtuTuneStop);
            this.grpATU.Controls.Add(this.btnAtuBypass);
            this.grpATU.Controls.Add(this.btnAtuMode);
            this.grpATU.Controls.Add(this.btnAtuTune);
            this.grpATU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpATU.ForeColor = System.Drawing.Color.Firebrick;
            this.grpATU.Location = new System.Drawing.Point(5, 75);
            this.grpATU.Name = "grpATU";
            this.grpATU.Size = new System.Drawing.Size(228, 49);
            this.grpATU.TabIndex = 282;
            this.grpATU.TabStop = false;
            this.grpATU.Text = "ATU";
            // 
            // grpFault
            // 
            this.grpFault.Controls.Add(this.btnFaultLog);
            this.grpFault.Controls.Add(this.btnReset);
            this.grpFault.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFault.ForeColor = System.Drawing.Color.Firebrick;
            this.grpFault.Location = new System.Drawing.Point(130, 37);
            this.grpFault.Name = "grpFault";
            this.grpFault.Size = new System.Drawing.Size(103, 41);
            this.grpFault.TabIndex = 283;
            this.grpFault.TabStop = false;
            this.grpFault.Text = "Fault";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(134, 261);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 286;
            this.button1.Text = "Send UDP";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtUDPcmd
            // 
            this.txtUDPcmd.Location = new System.Drawing.Point(47, 262);
            this.txtUDPcmd.Name = "txtUDPcmd";
            this.txtUDPcmd.Size = new System.Drawing.Size(68, 20);
            this.txtUDPcmd.TabIndex = 287;
            this.txtUDPcmd.Text = "os";
            this.txtUDPcmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUDPcmd.Visible = false;
            // 
            // KPA15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(251, 341);
            this.ControlBox = false;
            this.Controls.Add(this.txtUDPcmd);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.numFanSpeed);
            this.Controls.Add(this.grpFault);
            this.Controls.Add(this.grpATU);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtFwd);
            this.Controls.Add(this.txtSwr);
            this.Controls.Add(this.btnAnt);
            this.Controls.Add(this.linkKPA15);
            this.Controls.Add(this.txtKPAmsg);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKPAi);
            this.Controls.Add(this.txtKPAe);
            this.Controls.Add(this.txtKPAfan);
            this.Controls.Add(this.label230);
            this.Controls.Add(this.btnKPAmode);
            this.Controls.Add(this.btnKPApwr);
            this.Controls.Add(this.txtKPAtemp);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KPA15";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KPA1500";
            this.Load += new System.EventHandler(this.KPA15_Load);
            this.DoubleClick += new System.EventHandler(this.KPA15_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.numFanSpeed)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpATU.ResumeLayout(false);
            this.grpFault.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
