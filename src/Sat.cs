/*
 * Lets the user pick a satellite from a fixed list, keeps its name in Curr_Sat and pushes it to an
 * open calibration window, which then reloads its offset; the button opens that window or brings
 * it forward.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DDUtil_V4
{
	/// <summary>
	/// Satellite chooser. The chosen name is Curr_Sat, which SatCalib uses to load and save the
	/// satellite's TX offset.
	/// </summary>
	public class Sat : Form
	{
		public static Sat stSat = null;

		public string Curr_Sat = "";

		private ListBox lstSat;

		private Button btnSatCal;

		private ToolTip toolTip1;

		private IContainer components = null;

		public Sat()
		{
			InitializeComponent();
			stSat = this;
		}

		private void lstSat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the selection leaves the last chosen name in place.
			if (lstSat.SelectedItem == null) return;
			Curr_Sat = lstSat.SelectedItem.ToString();
			// An open calibration window follows the choice.
			if (SatCalib.stSatCalib != null && !SatCalib.stSatCalib.IsDisposed)
			{
				SatCalib.stSatCalib.SetSatCalName(Curr_Sat);
				SatCalib.stSatCalib.LoadOffset();
			}
		}

		private void btnSatCal_Click(object sender, EventArgs e)
		{
			// A disposed window cannot be shown again, so a new one replaces it.
			if (SatCalib.stSatCalib == null || SatCalib.stSatCalib.IsDisposed)
				new SatCalib().Show();
			else
				SatCalib.stSatCalib.Activate();
		}

		private void Sat_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// A user close only hides the form, so stSat and the chosen name stay valid; other
				// close reasons go ahead.
				e.Cancel = true;
				Hide();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			lstSat = new ListBox();
			btnSatCal = new Button();
			toolTip1 = new ToolTip(components);
			SuspendLayout();
			// 
			// lstSat
			// 
			lstSat.Items.AddRange(new object[] { "AO-7", "AO-73", "AO-85", "FO-29", "SO-50", "XW-2A", "XW-2B", "XW-2C", "XW-2D", "XW-2F" });
			lstSat.Location = new Point(8, 8);
			lstSat.Name = "lstSat";
			lstSat.Size = new Size(100, 134);
			lstSat.TabIndex = 0;
			toolTip1.SetToolTip(lstSat, "Select the satellite in use.");
			lstSat.SelectedIndexChanged += lstSat_SelectedIndexChanged;
			// 
			// btnSatCal
			// 
			btnSatCal.Location = new Point(116, 8);
			btnSatCal.Name = "btnSatCal";
			btnSatCal.Size = new Size(64, 22);
			btnSatCal.TabIndex = 1;
			btnSatCal.Text = "TX Cal";
			toolTip1.SetToolTip(btnSatCal, "Press to open the TX calibration window.");
			btnSatCal.Click += btnSatCal_Click;
			// 
			// Sat
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(188, 150);
			Controls.Add(btnSatCal);
			Controls.Add(lstSat);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Sat";
			Text = "Sat";
			FormClosing += Sat_FormClosing;
			ResumeLayout(false);
		}
	}
}
