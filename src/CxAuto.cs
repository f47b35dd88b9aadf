/*
 * Shows a docked strip of eight radio buttons for ports 0 to 7, plus a ground button. Picking a
 * port sends "DDKS0n;" through Setup.stSetup.ParseBuffer and saves n in the cxBtn setting. The
 * ground button sends "DDKS08;", clears every button and saves 8. On load the saved choice is
 * checked again, and a double click opens the Setup window on its "Other" tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DDUtil_V4.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace DDUtil_V4
{
	public class CxAuto : DockContent
	{
		/// <summary>
		/// Set to this instance when the form loads, so other code can reach the panel; null until
		/// then.
		/// </summary>
		public static CxAuto stCxAuto = null;

		private DockPanel panel;

		private Button btnCxClr;

		private Label label270;

		public RadioButton rbCx7;

		public RadioButton rbCx6;

		public RadioButton rbCx5;

		public RadioButton rbCx4;

		public RadioButton rbCx3;

		public RadioButton rbCx2;

		public RadioButton rbCx1;

		public RadioButton rbCx0;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private ToolTip toolTip1;

		/// <summary>
		/// Shared application settings; cxBtn holds the chosen port 0 to 7, or 8 when grounded.
		/// </summary>
		private DDUtil_V4.Properties.Settings set = DDUtil_V4.Properties.Settings.Default;

		private IContainer components = null;

		public CxAuto(DockPanel main)
		{
			InitializeComponent();
			panel = main;
		}

		private void CxAuto_Load(object sender, EventArgs e)
		{
			stCxAuto = this;
			// Checking a button here fires grpCxAuto_CheckedChanged, which resends the command
			// unless Setup.stSetup is still null. A saved 8, or any value outside 0 to 7, leaves
			// every button clear.
			switch (set.cxBtn)
			{
			case 0:
				rbCx0.Checked = true;
				break;
			case 1:
				rbCx1.Checked = true;
				break;
			case 2:
				rbCx2.Checked = true;
				break;
			case 3:
				rbCx3.Checked = true;
				break;
			case 4:
				rbCx4.Checked = true;
				break;
			case 5:
				rbCx5.Checked = true;
				break;
			case 6:
				rbCx6.Checked = true;
				break;
			case 7:
				rbCx7.Checked = true;
				break;
			}
		}

		private void btnCxClr_Clicked(object sender, EventArgs e)
		{
			// Unchecking the selected button also fires the change handler, which finds none
			// checked and stores 8 before this method stores it again.
			Setup.stSetup.ParseBuffer("DDKS08;");
			rbCx0.Checked = false;
			rbCx1.Checked = false;
			rbCx2.Checked = false;
			rbCx3.Checked = false;
			rbCx4.Checked = false;
			rbCx5.Checked = false;
			rbCx6.Checked = false;
			rbCx7.Checked = false;
			set.cxBtn = 8;
			set.Save();
		}

		/// <summary>
		/// Reads which button is checked rather than the sender, so both the button being cleared
		/// and the one being set lead to the same state. For example, choosing rbCx3 sends
		/// "DDKS03;" and saves 3.
		/// </summary>
		private void grpCxAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (Setup.stSetup == null)
			{
				return;
			}
			if (rbCx0.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS00;");
				set.cxBtn = 0;
			}
			else if (rbCx1.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS01;");
				set.cxBtn = 1;
			}
			else if (rbCx2.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS02;");
				set.cxBtn = 2;
			}
			else if (rbCx3.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS03;");
				set.cxBtn = 3;
			}
			else if (rbCx4.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS04;");
				set.cxBtn = 4;
			}
			else if (rbCx5.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS05;");
				set.cxBtn = 5;
			}
			else if (rbCx6.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS06;");
				set.cxBtn = 6;
			}
			else if (rbCx7.Checked)
			{
				Setup.stSetup.ParseBuffer("DDKS07;");
				set.cxBtn = 7;
			}
			else
			{
				set.cxBtn = 8;
			}
			if (set.rb6k)
			{
				F6K.stF6K.UpDateHdwe();
			}
			set.Save();
		}

		private void CxAuto_DoubleClick(object sender, EventArgs e)
		{
			Setup.stSetup.Show();
			Setup.stSetup.SetTabPage("Other");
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
			btnCxClr = new Button();
			rbCx7 = new RadioButton();
			rbCx6 = new RadioButton();
			rbCx5 = new RadioButton();
			rbCx4 = new RadioButton();
			rbCx3 = new RadioButton();
			rbCx2 = new RadioButton();
			rbCx1 = new RadioButton();
			rbCx0 = new RadioButton();
			label270 = new Label();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label6 = new Label();
			label7 = new Label();
			label8 = new Label();
			toolTip1 = new ToolTip(components);
			SuspendLayout();
			// 
			// btnCxClr
			// 
			btnCxClr.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnCxClr.BackColor = Color.Orange;
			btnCxClr.FlatStyle = FlatStyle.Flat;
			btnCxClr.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnCxClr.ForeColor = SystemColors.ControlText;
			btnCxClr.Location = new Point(169, 8);
			btnCxClr.Name = "btnCxClr";
			btnCxClr.Size = new Size(16, 12);
			btnCxClr.TabIndex = 285;
			toolTip1.SetToolTip(btnCxClr, "Press to ground all inputs");
			btnCxClr.UseVisualStyleBackColor = false;
			btnCxClr.Click += btnCxClr_Clicked;
			// 
			// rbCx7
			// 
			rbCx7.AutoSize = true;
			rbCx7.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx7.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx7.FlatStyle = FlatStyle.Flat;
			rbCx7.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx7.ForeColor = Color.Navy;
			rbCx7.Location = new Point(147, 8);
			rbCx7.Name = "rbCx7";
			rbCx7.Size = new Size(13, 12);
			rbCx7.TabIndex = 284;
			toolTip1.SetToolTip(rbCx7, "Select to set this port active.");
			rbCx7.UseVisualStyleBackColor = true;
			rbCx7.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx6
			// 
			rbCx6.AutoSize = true;
			rbCx6.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx6.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx6.FlatStyle = FlatStyle.Flat;
			rbCx6.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx6.ForeColor = Color.Navy;
			rbCx6.Location = new Point(128, 8);
			rbCx6.Name = "rbCx6";
			rbCx6.Size = new Size(13, 12);
			rbCx6.TabIndex = 283;
			toolTip1.SetToolTip(rbCx6, "Select to set this port active.");
			rbCx6.UseVisualStyleBackColor = true;
			rbCx6.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx5
			// 
			rbCx5.AutoSize = true;
			rbCx5.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx5.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx5.FlatStyle = FlatStyle.Flat;
			rbCx5.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx5.ForeColor = Color.Navy;
			rbCx5.Location = new Point(109, 8);
			rbCx5.Name = "rbCx5";
			rbCx5.Size = new Size(13, 12);
			rbCx5.TabIndex = 282;
			toolTip1.SetToolTip(rbCx5, "Select to set this port active.");
			rbCx5.UseVisualStyleBackColor = true;
			rbCx5.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx4
			// 
			rbCx4.AutoSize = true;
			rbCx4.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx4.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx4.FlatStyle = FlatStyle.Flat;
			rbCx4.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx4.ForeColor = Color.Navy;
			rbCx4.Location = new Point(90, 8);
			rbCx4.Name = "rbCx4";
			rbCx4.Size = new Size(13, 12);
			rbCx4.TabIndex = 281;
			toolTip1.SetToolTip(rbCx4, "Select to set this port active.");
			rbCx4.UseVisualStyleBackColor = true;
			rbCx4.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx3
			// 
			rbCx3.AutoSize = true;
			rbCx3.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx3.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx3.FlatStyle = FlatStyle.Flat;
			rbCx3.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx3.ForeColor = Color.Navy;
			rbCx3.Location = new Point(71, 8);
			rbCx3.Name = "rbCx3";
			rbCx3.Size = new Size(13, 12);
			rbCx3.TabIndex = 280;
			toolTip1.SetToolTip(rbCx3, "Select to set this port active.");
			rbCx3.UseVisualStyleBackColor = true;
			rbCx3.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx2
			// 
			rbCx2.AutoSize = true;
			rbCx2.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx2.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx2.FlatStyle = FlatStyle.Flat;
			rbCx2.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx2.ForeColor = Color.Navy;
			rbCx2.Location = new Point(52, 8);
			rbCx2.Name = "rbCx2";
			rbCx2.Size = new Size(13, 12);
			rbCx2.TabIndex = 279;
			toolTip1.SetToolTip(rbCx2, "Select to set this port active.");
			rbCx2.UseVisualStyleBackColor = true;
			rbCx2.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx1
			// 
			rbCx1.AutoSize = true;
			rbCx1.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx1.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx1.FlatStyle = FlatStyle.Flat;
			rbCx1.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx1.ForeColor = Color.Navy;
			rbCx1.Location = new Point(33, 8);
			rbCx1.Name = "rbCx1";
			rbCx1.Size = new Size(13, 12);
			rbCx1.TabIndex = 278;
			toolTip1.SetToolTip(rbCx1, "Select to set this port active.");
			rbCx1.UseVisualStyleBackColor = true;
			rbCx1.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// rbCx0
			// 
			rbCx0.AutoSize = true;
			rbCx0.FlatAppearance.CheckedBackColor = Color.Red;
			rbCx0.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 192);
			rbCx0.FlatStyle = FlatStyle.Flat;
			rbCx0.Font = new Font("Microsoft Sans Serif", 8.25f);
			rbCx0.ForeColor = Color.Navy;
			rbCx0.Location = new Point(14, 8);
			rbCx0.Name = "rbCx0";
			rbCx0.Size = new Size(13, 12);
			rbCx0.TabIndex = 277;
			toolTip1.SetToolTip(rbCx0, "Select to set this port active.");
			rbCx0.UseVisualStyleBackColor = true;
			rbCx0.CheckedChanged += grpCxAuto_CheckedChanged;
			// 
			// label270
			// 
			label270.AutoSize = true;
			label270.Font = new Font("Microsoft Sans Serif", 7.5f);
			label270.ForeColor = Color.Navy;
			label270.Location = new Point(163, 23);
			label270.Name = "label270";
			label270.Size = new Size(27, 13);
			label270.TabIndex = 286;
			label270.Text = "Gnd";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft Sans Serif", 7.5f);
			label1.ForeColor = Color.Navy;
			label1.Location = new Point(14, 23);
			label1.Name = "label1";
			label1.Size = new Size(13, 13);
			label1.TabIndex = 288;
			label1.Text = "0";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 7.5f);
			label2.ForeColor = Color.Navy;
			label2.Location = new Point(33, 23);
			label2.Name = "label2";
			label2.Size = new Size(13, 13);
			label2.TabIndex = 289;
			label2.Text = "1";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 7.5f);
			label3.ForeColor = Color.Navy;
			label3.Location = new Point(71, 23);
			label3.Name = "label3";
			label3.Size = new Size(13, 13);
			label3.TabIndex = 290;
			label3.Text = "3";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 7.5f);
			label4.ForeColor = Color.Navy;
			label4.Location = new Point(52, 23);
			label4.Name = "label4";
			label4.Size = new Size(13, 13);
			label4.TabIndex = 291;
			label4.Text = "2";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new Font("Microsoft Sans Serif", 7.5f);
			label5.ForeColor = Color.Navy;
			label5.Location = new Point(90, 23);
			label5.Name = "label5";
			label5.Size = new Size(13, 13);
			label5.TabIndex = 292;
			label5.Text = "4";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Font = new Font("Microsoft Sans Serif", 7.5f);
			label6.ForeColor = Color.Navy;
			label6.Location = new Point(109, 23);
			label6.Name = "label6";
			label6.Size = new Size(13, 13);
			label6.TabIndex = 293;
			label6.Text = "5";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Font = new Font("Microsoft Sans Serif", 7.5f);
			label7.ForeColor = Color.Navy;
			label7.Location = new Point(128, 23);
			label7.Name = "label7";
			label7.Size = new Size(13, 13);
			label7.TabIndex = 294;
			label7.Text = "6";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Font = new Font("Microsoft Sans Serif", 7.5f);
			label8.ForeColor = Color.Navy;
			label8.Location = new Point(147, 23);
			label8.Name = "label8";
			label8.Size = new Size(13, 13);
			label8.TabIndex = 295;
			label8.Text = "7";
			// 
			// CxAuto
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Window;
			ClientSize = new Size(200, 44);
			CloseButton = false;
			CloseButtonVisible = false;
			ControlBox = false;
			Controls.Add(label8);
			Controls.Add(label7);
			Controls.Add(label6);
			Controls.Add(label5);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(label270);
			Controls.Add(btnCxClr);
			Controls.Add(rbCx7);
			Controls.Add(rbCx6);
			Controls.Add(rbCx5);
			Controls.Add(rbCx4);
			Controls.Add(rbCx3);
			Controls.Add(rbCx2);
			Controls.Add(rbCx1);
			Controls.Add(rbCx0);
			Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CxAuto";
			Text = "CxAuto";
			Load += CxAuto_Load;
			DoubleClick += CxAuto_DoubleClick;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
