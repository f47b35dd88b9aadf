/*
 * Builds the main window, with a menu holding Setup and Sat above a dock panel that fills the
 * rest. On load it creates Setup, Misc and an F6K and calls Init on the F6K. It then opens the
 * panels whose saved flags are true, and last marks Setup as loaded and starts its poll timer.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DDUtil_V4.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DDUtil_V4
{
	/// <summary>
	/// The main window. It holds the dock panel of the station panels and, when it loads, creates
	/// Setup, Misc and the radio link, then opens the panels that are turned on in the settings.
	/// </summary>
	public class Console : Form
	{
		/// <summary>
		/// Set by the constructor. It stays null until a Console is built, and a second Console
		/// would replace it.
		/// </summary>
		public static Console stConsole = null;
		public static string ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		public static int errCtr = 0;

		private DDUtil_V4.Properties.Settings set = DDUtil_V4.Properties.Settings.Default;

		private DockPanel dockPanel;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem mnuSetup;

		private ToolStripMenuItem mnuSat;

		public Console()
		{
			InitializeComponent();
			stConsole = this;
		}

		private void Console_Load(object sender, EventArgs e)
		{
			new Setup();
			// Misc is built whether or not chkMisc is on. Its constructor sets Misc.stMisc, which
			// is shown below only when that flag is true.
			new Misc(dockPanel);
			new F6K().Init();
			// DockPanelSuite 3.1.1 ships no theme, so the panels open as their own windows.
			if (set.chkCxAuto) new CxAuto(dockPanel).Show();
			if (set.chkKPA) new KPA(dockPanel).Show();
			if (set.chkKPA15) new KPA15(dockPanel).Show();
			if (set.chkMisc) Misc.stMisc.Show();
			// Both steps come after every panel is open.
			Setup.stSetup.formLoaded = true;
			Setup.stSetup.pollTimer.Start();
		}

		private void mnuSetup_Click(object sender, EventArgs e)
		{
			Setup.stSetup.Show();
			Setup.stSetup.BringToFront();
		}

		private void mnuSat_Click(object sender, EventArgs e)
		{
			// A Sat is built only while Sat.stSat is null. The next two lines read Sat.stSat, so
			// they rely on that construction having set it.
			if (Sat.stSat == null) new Sat();
			Sat.stSat.Show();
			Sat.stSat.BringToFront();
		}

		private void InitializeComponent()
		{
			dockPanel = new DockPanel();
			menuStrip1 = new MenuStrip();
			mnuSetup = new ToolStripMenuItem();
			mnuSat = new ToolStripMenuItem();
			menuStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// dockPanel
			// 
			dockPanel.Dock = DockStyle.Fill;
			dockPanel.Location = new Point(0, 24);
			dockPanel.Name = "dockPanel";
			dockPanel.Size = new Size(420, 96);
			dockPanel.TabIndex = 0;
			// 
			// menuStrip1
			// 
			menuStrip1.Items.AddRange(new ToolStripItem[] { mnuSetup, mnuSat });
			menuStrip1.Location = new Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new Size(420, 24);
			menuStrip1.TabIndex = 1;
			// 
			// mnuSetup
			// 
			mnuSetup.Name = "mnuSetup";
			mnuSetup.Text = "Setup";
			mnuSetup.Click += mnuSetup_Click;
			// 
			// mnuSat
			// 
			mnuSat.Name = "mnuSat";
			mnuSat.Text = "Sat";
			mnuSat.Click += mnuSat_Click;
			// 
			// Console
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(420, 120);
			Controls.Add(dockPanel);
			Controls.Add(menuStrip1);
			MainMenuStrip = menuStrip1;
			Name = "Console";
			Text = "DDUtil " + ver;
			Load += Console_Load;
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
