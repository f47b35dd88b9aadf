/*
 * Shows radio state on a grid of flat buttons and read-only boxes that other code updates through
 * public setters. Each setter hands its button to Light, which colors it from the text value, or
 * to ShowText, which writes its caption. Both helpers re-post themselves to the UI thread with
 * BeginInvoke when called from another thread. The split flag, flipped by its button or set
 * through SetSplit, decides which way the next click toggles. The bypass button only forwards its
 * click to Setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DDUtil_V4
{
	/// <summary>
	/// Docked panel of radio state buttons. Each button lights (Lime) while its function is on;
	/// AGC, slice and drive show their value as text. The S-meter boxes are written by F6K.
	/// </summary>
	public class Misc : DockContent
	{
		/// <summary>
		/// Set by the constructor. Console shows the panel through this field.
		/// </summary>
		public static Misc stMisc = null;

		/// <summary>
		/// Holds the last SetSplit result and picks the direction of the next Split click.
		/// </summary>
		public bool split = false;

		private DockPanel panel;
		public Button btnByp;
		public Button btnSlice;
		public Button btnAGC;
		public Button btnDrive;
		public Button btnSplit;
		public Button btnTune;
		public Button btnMute;
		public Button btnAudio;
		public Button btnVOX;
		public Button btnPreamp;
		public Button btnAPF;
		public Button btnLock;
		public Button btnNB;
		public Button btnWNB;
		public Button btnNR;
		public Button btnRIT;
		public Button btnXIT;
		public Button btnPlay;
		public Button btnRecord;
		public CheckBox chkABlock;
		public TextBox txtSMeter0dBm;
		public TextBox txtSMeter0Std;
		public TextBox txtSMeter0dBmPk;
		public TextBox txtSMeter0StdPk;
		public TextBox txtSMeter1dBm;
		public TextBox txtSMeter1Std;
		public TextBox txtSMeter1dBmPk;
		public TextBox txtSMeter1StdPk;
		public TextBox txtSplitOffset;
		private ToolTip toolTip1;

		private IContainer components = null;

		public Misc(DockPanel main)
		{
			InitializeComponent();
			panel = main;
			stMisc = this;
			// The radio's threads write to these controls through Invoke, which needs a handle
			// even while the panel is not shown.
			CreateHandle();
		}

		/// <summary>
		/// Lights the button for "ON" or "True" and clears it for anything else.
		/// </summary>
		private void Light(Button btn, string s)
		{
			if (InvokeRequired)
			{
				// BeginInvoke returns at once, so a caller on another thread does not wait. The
				// color change runs later on the UI thread.
				BeginInvoke(new MethodInvoker(delegate() { Light(btn, s); }));
				return;
			}
			// The comparison is exact and case-sensitive, so "on" or "true" leave the button
			// unlit.
			btn.BackColor = (s == "ON" || s == "True") ? Color.Lime : SystemColors.Control;
		}

		private void ShowText(Button btn, string s)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(delegate() { ShowText(btn, s); }));
				return;
			}
			btn.Text = s;
		}

		public void SetbtnAPF(string s)
		{
			Light(btnAPF, s);
		}

		public void SetbtnAudio(string s)
		{
			Light(btnAudio, s);
		}

		public void SetbtnLock(string s)
		{
			Light(btnLock, s);
		}

		public void SetbtnMute(string s)
		{
			Light(btnMute, s);
		}

		public void SetbtnNB(string s)
		{
			Light(btnNB, s);
		}

		public void SetbtnNR(string s)
		{
			Light(btnNR, s);
		}

		public void SetbtnPlay(string s)
		{
			Light(btnPlay, s);
		}

		public void SetbtnPreamp(string s)
		{
			Light(btnPreamp, s);
		}

		public void SetbtnRIT(string s)
		{
			Light(btnRIT, s);
		}

		public void SetbtnRecord(string s)
		{
			Light(btnRecord, s);
		}

		public void SetbtnTune(string s)
		{
			Light(btnTune, s);
		}

		public void SetbtnVOX(string s)
		{
			Light(btnVOX, s);
		}

		public void SetbtnWNB(string s)
		{
			Light(btnWNB, s);
		}

		public void SetbtnXIT(string s)
		{
			Light(btnXIT, s);
		}

		public void SetbtnAGC(string s)
		{
			ShowText(btnAGC, s);
		}

		public void SetbtnSlice(string s)
		{
			ShowText(btnSlice, s);
		}

		public void SetDriveLevel(string s)
		{
			ShowText(btnDrive, s);
		}

		/// <summary>
		/// "1" turns split on and lights the button; anything else turns it off.
		/// </summary>
		public void SetSplit(string s)
		{
			split = s == "1";
			// split.ToString() gives "True" or "False", which Light already handles, so the bool
			// and the "ON" inputs share one path.
			Light(btnSplit, split.ToString());
		}

		/// <summary>
		/// Shows VFO B less VFO A in kHz.
		/// </summary>
		public void DispSplitOffset()
		{
			// Example: a vfoB of 14025000 and a vfoA of 14020000 give 5000 / 1000.0, shown as
			// 5.000. A lower B gives a negative offset, and a value that can't convert to a long
			// throws here.
			double offset = (Convert.ToInt64(Setup.stSetup.vfoB) - Convert.ToInt64(Setup.stSetup.vfoA)) / 1000.0;
			// The offset is computed on the calling thread. Only the text write is posted to the
			// UI thread.
			if (txtSplitOffset.InvokeRequired)
				BeginInvoke(new MethodInvoker(delegate() { txtSplitOffset.Text = offset.ToString("f3"); }));
			else
				txtSplitOffset.Text = offset.ToString("f3");
		}

		private void btnSplit_Click(object sender, EventArgs e)
		{
			// The click passes the opposite of the stored flag, so it follows the same path as
			// outside calls to SetSplit.
			SetSplit(split ? "0" : "1");
		}

		private void btnByp_Click(object sender, EventArgs e)
		{
			// The click is forwarded unchanged to Setup's handler. This panel keeps no bypass
			// state of its own.
			Setup.stSetup.btnByp_Click(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// The container holds the tooltip, so disposing it releases that too.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			btnByp = new Button();
			btnSlice = new Button();
			btnAGC = new Button();
			btnDrive = new Button();
			btnSplit = new Button();
			btnTune = new Button();
			btnMute = new Button();
			btnAudio = new Button();
			btnVOX = new Button();
			btnPreamp = new Button();
			btnAPF = new Button();
			btnLock = new Button();
			btnNB = new Button();
			btnWNB = new Button();
			btnNR = new Button();
			btnRIT = new Button();
			btnXIT = new Button();
			btnPlay = new Button();
			btnRecord = new Button();
			chkABlock = new CheckBox();
			txtSMeter0dBm = new TextBox();
			txtSMeter0Std = new TextBox();
			txtSMeter0dBmPk = new TextBox();
			txtSMeter0StdPk = new TextBox();
			txtSMeter1dBm = new TextBox();
			txtSMeter1Std = new TextBox();
			txtSMeter1dBmPk = new TextBox();
			txtSMeter1StdPk = new TextBox();
			txtSplitOffset = new TextBox();
			toolTip1 = new ToolTip(components);
			SuspendLayout();
			// 
			// btnByp
			// 
			btnByp.FlatStyle = FlatStyle.Flat;
			btnByp.Location = new Point(4, 4);
			btnByp.Name = "btnByp";
			btnByp.Size = new Size(42, 22);
			btnByp.TabIndex = 0;
			btnByp.Text = "Oper";
			toolTip1.SetToolTip(btnByp, "Press to toggle the amplifier between operate and bypass.");
			btnByp.Click += btnByp_Click;
			// 
			// btnSlice
			// 
			btnSlice.FlatStyle = FlatStyle.Flat;
			btnSlice.Location = new Point(48, 4);
			btnSlice.Name = "btnSlice";
			btnSlice.Size = new Size(42, 22);
			btnSlice.TabIndex = 1;
			btnSlice.Text = "0";
			// 
			// btnAGC
			// 
			btnAGC.FlatStyle = FlatStyle.Flat;
			btnAGC.Location = new Point(92, 4);
			btnAGC.Name = "btnAGC";
			btnAGC.Size = new Size(42, 22);
			btnAGC.TabIndex = 2;
			btnAGC.Text = "AGC";
			// 
			// btnDrive
			// 
			btnDrive.FlatStyle = FlatStyle.Flat;
			btnDrive.Location = new Point(136, 4);
			btnDrive.Name = "btnDrive";
			btnDrive.Size = new Size(42, 22);
			btnDrive.TabIndex = 3;
			btnDrive.Text = "0";
			// 
			// btnSplit
			// 
			btnSplit.FlatStyle = FlatStyle.Flat;
			btnSplit.Location = new Point(180, 4);
			btnSplit.Name = "btnSplit";
			btnSplit.Size = new Size(42, 22);
			btnSplit.TabIndex = 4;
			btnSplit.Text = "Split";
			btnSplit.Click += btnSplit_Click;
			// 
			// btnTune
			// 
			btnTune.FlatStyle = FlatStyle.Flat;
			btnTune.Location = new Point(224, 4);
			btnTune.Name = "btnTune";
			btnTune.Size = new Size(42, 22);
			btnTune.TabIndex = 5;
			btnTune.Text = "Tune";
			// 
			// btnMute
			// 
			btnMute.FlatStyle = FlatStyle.Flat;
			btnMute.Location = new Point(4, 28);
			btnMute.Name = "btnMute";
			btnMute.Size = new Size(42, 22);
			btnMute.TabIndex = 6;
			btnMute.Text = "Mute";
			// 
			// btnAudio
			// 
			btnAudio.FlatStyle = FlatStyle.Flat;
			btnAudio.Location = new Point(48, 28);
			btnAudio.Name = "btnAudio";
			btnAudio.Size = new Size(42, 22);
			btnAudio.TabIndex = 7;
			btnAudio.Text = "Audio";
			// 
			// btnVOX
			// 
			btnVOX.FlatStyle = FlatStyle.Flat;
			btnVOX.Location = new Point(92, 28);
			btnVOX.Name = "btnVOX";
			btnVOX.Size = new Size(42, 22);
			btnVOX.TabIndex = 8;
			btnVOX.Text = "VOX";
			// 
			// btnPreamp
			// 
			btnPreamp.FlatStyle = FlatStyle.Flat;
			btnPreamp.Location = new Point(136, 28);
			btnPreamp.Name = "btnPreamp";
			btnPreamp.Size = new Size(42, 22);
			btnPreamp.TabIndex = 9;
			btnPreamp.Text = "Pre";
			// 
			// btnAPF
			// 
			btnAPF.FlatStyle = FlatStyle.Flat;
			btnAPF.Location = new Point(180, 28);
			btnAPF.Name = "btnAPF";
			btnAPF.Size = new Size(42, 22);
			btnAPF.TabIndex = 10;
			btnAPF.Text = "APF";
			// 
			// btnLock
			// 
			btnLock.FlatStyle = FlatStyle.Flat;
			btnLock.Location = new Point(224, 28);
			btnLock.Name = "btnLock";
			btnLock.Size = new Size(42, 22);
			btnLock.TabIndex = 11;
			btnLock.Text = "Lock";
			// 
			// btnNB
			// 
			btnNB.FlatStyle = FlatStyle.Flat;
			btnNB.Location = new Point(4, 52);
			btnNB.Name = "btnNB";
			btnNB.Size = new Size(42, 22);
			btnNB.TabIndex = 12;
			btnNB.Text = "NB";
			// 
			// btnWNB
			// 
			btnWNB.FlatStyle = FlatStyle.Flat;
			btnWNB.Location = new Point(48, 52);
			btnWNB.Name = "btnWNB";
			btnWNB.Size = new Size(42, 22);
			btnWNB.TabIndex = 13;
			btnWNB.Text = "WNB";
			// 
			// btnNR
			// 
			btnNR.FlatStyle = FlatStyle.Flat;
			btnNR.Location = new Point(92, 52);
			btnNR.Name = "btnNR";
			btnNR.Size = new Size(42, 22);
			btnNR.TabIndex = 14;
			btnNR.Text = "NR";
			// 
			// btnRIT
			// 
			btnRIT.FlatStyle = FlatStyle.Flat;
			btnRIT.Location = new Point(136, 52);
			btnRIT.Name = "btnRIT";
			btnRIT.Size = new Size(42, 22);
			btnRIT.TabIndex = 15;
			btnRIT.Text = "RIT";
			// 
			// btnXIT
			// 
			btnXIT.FlatStyle = FlatStyle.Flat;
			btnXIT.Location = new Point(180, 52);
			btnXIT.Name = "btnXIT";
			btnXIT.Size = new Size(42, 22);
			btnXIT.TabIndex = 16;
			btnXIT.Text = "XIT";
			// 
			// btnPlay
			// 
			btnPlay.FlatStyle = FlatStyle.Flat;
			btnPlay.Location = new Point(224, 52);
			btnPlay.Name = "btnPlay";
			btnPlay.Size = new Size(42, 22);
			btnPlay.TabIndex = 17;
			btnPlay.Text = "Play";
			// 
			// btnRecord
			// 
			btnRecord.FlatStyle = FlatStyle.Flat;
			btnRecord.Location = new Point(4, 76);
			btnRecord.Name = "btnRecord";
			btnRecord.Size = new Size(42, 22);
			btnRecord.TabIndex = 18;
			btnRecord.Text = "Rec";
			// 
			// chkABlock
			// 
			chkABlock.AutoSize = true;
			chkABlock.Location = new Point(224, 78);
			chkABlock.Name = "chkABlock";
			chkABlock.TabIndex = 19;
			chkABlock.Text = "A/B lock";
			toolTip1.SetToolTip(chkABlock, "Check to have slice 1 follow slice 0 while in split.");
			// 
			// txtSMeter0dBm
			// 
			txtSMeter0dBm.Location = new Point(4, 104);
			txtSMeter0dBm.Name = "txtSMeter0dBm";
			txtSMeter0dBm.ReadOnly = true;
			txtSMeter0dBm.Size = new Size(56, 20);
			txtSMeter0dBm.TabIndex = 20;
			// 
			// txtSMeter0Std
			// 
			txtSMeter0Std.Location = new Point(64, 104);
			txtSMeter0Std.Name = "txtSMeter0Std";
			txtSMeter0Std.ReadOnly = true;
			txtSMeter0Std.Size = new Size(56, 20);
			txtSMeter0Std.TabIndex = 21;
			// 
			// txtSMeter0dBmPk
			// 
			txtSMeter0dBmPk.Location = new Point(124, 104);
			txtSMeter0dBmPk.Name = "txtSMeter0dBmPk";
			txtSMeter0dBmPk.ReadOnly = true;
			txtSMeter0dBmPk.Size = new Size(56, 20);
			txtSMeter0dBmPk.TabIndex = 22;
			// 
			// txtSMeter0StdPk
			// 
			txtSMeter0StdPk.Location = new Point(184, 104);
			txtSMeter0StdPk.Name = "txtSMeter0StdPk";
			txtSMeter0StdPk.ReadOnly = true;
			txtSMeter0StdPk.Size = new Size(56, 20);
			txtSMeter0StdPk.TabIndex = 23;
			// 
			// txtSMeter1dBm
			// 
			txtSMeter1dBm.Location = new Point(4, 128);
			txtSMeter1dBm.Name = "txtSMeter1dBm";
			txtSMeter1dBm.ReadOnly = true;
			txtSMeter1dBm.Size = new Size(56, 20);
			txtSMeter1dBm.TabIndex = 24;
			// 
			// txtSMeter1Std
			// 
			txtSMeter1Std.Location = new Point(64, 128);
			txtSMeter1Std.Name = "txtSMeter1Std";
			txtSMeter1Std.ReadOnly = true;
			txtSMeter1Std.Size = new Size(56, 20);
			txtSMeter1Std.TabIndex = 25;
			// 
			// txtSMeter1dBmPk
			// 
			txtSMeter1dBmPk.Location = new Point(124, 128);
			txtSMeter1dBmPk.Name = "txtSMeter1dBmPk";
			txtSMeter1dBmPk.ReadOnly = true;
			txtSMeter1dBmPk.Size = new Size(56, 20);
			txtSMeter1dBmPk.TabIndex = 26;
			// 
			// txtSMeter1StdPk
			// 
			txtSMeter1StdPk.Location = new Point(184, 128);
			txtSMeter1StdPk.Name = "txtSMeter1StdPk";
			txtSMeter1StdPk.ReadOnly = true;
			txtSMeter1StdPk.Size = new Size(56, 20);
			txtSMeter1StdPk.TabIndex = 27;
			// 
			// txtSplitOffset
			// 
			txtSplitOffset.Location = new Point(4, 152);
			txtSplitOffset.Name = "txtSplitOffset";
			txtSplitOffset.ReadOnly = true;
			txtSplitOffset.Size = new Size(56, 20);
			txtSplitOffset.TabIndex = 28;
			toolTip1.SetToolTip(txtSplitOffset, "Split offset, VFO B less VFO A, in kHz.");
			// 
			// Misc
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(300, 180);
			CloseButton = false;
			CloseButtonVisible = false;
			ControlBox = false;
			Controls.Add(btnByp);
			Controls.Add(btnSlice);
			Controls.Add(btnAGC);
			Controls.Add(btnDrive);
			Controls.Add(btnSplit);
			Controls.Add(btnTune);
			Controls.Add(btnMute);
			Controls.Add(btnAudio);
			Controls.Add(btnVOX);
			Controls.Add(btnPreamp);
			Controls.Add(btnAPF);
			Controls.Add(btnLock);
			Controls.Add(btnNB);
			Controls.Add(btnWNB);
			Controls.Add(btnNR);
			Controls.Add(btnRIT);
			Controls.Add(btnXIT);
			Controls.Add(btnPlay);
			Controls.Add(btnRecord);
			Controls.Add(chkABlock);
			Controls.Add(txtSMeter0dBm);
			Controls.Add(txtSMeter0Std);
			Controls.Add(txtSMeter0dBmPk);
			Controls.Add(txtSMeter0StdPk);
			Controls.Add(txtSMeter1dBm);
			Controls.Add(txtSMeter1Std);
			Controls.Add(txtSMeter1dBmPk);
			Controls.Add(txtSMeter1StdPk);
			Controls.Add(txtSplitOffset);
			Name = "Misc";
			Text = "Misc";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
