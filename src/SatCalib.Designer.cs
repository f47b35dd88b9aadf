namespace DDUtil_V4
{
    public partial class SatCalib
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtCalOffset = new System.Windows.Forms.TextBox();
            this.btnCalClear = new System.Windows.Forms.Button();
            this.btnCalSave = new System.Windows.Forms.Button();
            this.btnCalUp10 = new System.Windows.Forms.Button();
            this.btnCalUp100 = new System.Windows.Forms.Button();
            this.btnCalUp1000 = new System.Windows.Forms.Button();
            this.btnCalDn1000 = new System.Windows.Forms.Button();
            this.btnCalDn100 = new System.Windows.Forms.Button();
            this.btnCalDn10 = new System.Windows.Forms.Button();
            this.btnCalTune = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtCalOffset
            // 
            this.txtCalOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCalOffset.ForeColor = System.Drawing.Color.Blue;
            this.txtCalOffset.Location = new System.Drawing.Point(8, 15);
            this.txtCalOffset.Name = "txtCalOffset";
            this.txtCalOffset.Size = new System.Drawing.Size(75, 22);
            this.txtCalOffset.TabIndex = 0;
            this.txtCalOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCalOffset, "TX Offset in Hz.");
            this.txtCalOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalOffset_KeyDown);
            this.txtCalOffset.Leave += new System.EventHandler(this.txtCalOffset_Leave);
            // 
            // btnCalClear
            // 
            this.btnCalClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCalClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalClear.Location = new System.Drawing.Point(8, 46);
            this.btnCalClear.Name = "btnCalClear";
            this.btnCalClear.Size = new System.Drawing.Size(43, 22);
            this.btnCalClear.TabIndex = 148;
            this.btnCalClear.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnCalClear, "Press to Clear TX offset");
            this.btnCalClear.UseVisualStyleBackColor = false;
            this.btnCalClear.Click += new System.EventHandler(this.btnCalClear_Click);
            // 
            // btnCalSave
            // 
            this.btnCalSave.BackColor = System.Drawing.Color.PaleGreen;
            this.btnCalSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalSave.Location = new System.Drawing.Point(62, 46);
            this.btnCalSave.Name = "btnCalSave";
            this.btnCalSave.Size = new System.Drawing.Size(43, 22);
            this.btnCalSave.TabIndex = 149;
            this.btnCalSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnCalSave, "Press to Save TX offset.");
            this.btnCalSave.UseVisualStyleBackColor = false;
            this.btnCalSave.Click += new System.EventHandler(this.btnCalSave_Click);
            // 
            // btnCalUp10
            // 
            this.btnCalUp10.BackColor = System.Drawing.SystemColors.Info;
            this.btnCalUp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalUp10.Location = new System.Drawing.Point(8, 79);
            this.btnCalUp10.Name = "btnCalUp10";
            this.btnCalUp10.Size = new System.Drawing.Size(43, 22);
            this.btnCalUp10.TabIndex = 150;
            this.btnCalUp10.Text = "+10";
            this.toolTip1.SetToolTip(this.btnCalUp10, "Press to raise TX offset by 10 Hz.");
            this.btnCalUp10.UseVisualStyleBackColor = false;
            this.btnCalUp10.Click += new System.EventHandler(this.btnCalUp10_Click);
            // 
            // btnCalUp100
            // 
            this.btnCalUp100.BackColor = System.Drawing.SystemColors.Info;
            this.btnCalUp100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalUp100.Location = new System.Drawing.Point(62, 79);
            this.btnCalUp100.Name = "btnCalUp100";
            this.btnCalUp100.Size = new System.Drawing.Size(43, 22);
            this.btnCalUp100.TabIndex = 153;
            this.btnCalUp100.Text = "+100";
            this.toolTip1.SetToolTip(this.btnCalUp100, "Press to raise TX offset by 100 Hz.");
            this.btnCalUp100.UseVisualStyleBackColor = false;
            this.btnCalUp100.Click += new System.EventHandler(this.btnCalUp100_Click);
            // 
            // btnCalUp1000
            // 
            this.btnCalUp1000.BackColor = System.Drawing.SystemColors.Info;
            this.btnCalUp1000.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalUp1000.Location = new System.Drawing.Point(116, 79);
            this.btnCalUp1000.Name = "btnCalUp1000";
            this.btnCalUp1000.Size = new System.Drawing.Size(48, 22);
            this.btnCalUp1000.TabIndex = 154;
            this.btnCalUp1000.Text = "+1000";
            this.toolTip1.SetToolTip(this.btnCalUp1000, "Press to raise TX offset by 1000 Hz.");
            this.btnCalUp1000.UseVisualStyleBackColor = false;
            this.btnCalUp1000.Click += new System.EventHandler(this.btnCalUp1000_Click);
            // 
            // btnCalDn1000
            // 
            this.btnCalDn1000.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnCalDn1000.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalDn1000.Location = new System.Drawing.Point(116, 111);
            this.btnCalDn1000.Name = "btnCalDn1000";
            this.btnCalDn1000.Size = new System.Drawing.Size(48, 22);
            this.btnCalDn1000.TabIndex = 157;
            this.btnCalDn1000.Text = "-1000";
            this.toolTip1.SetToolTip(this.btnCalDn1000, "Press to lower TX offset by 1000 Hz.");
            this.btnCalDn1000.UseVisualStyleBackColor = false;
            this.btnCalDn1000.Click += new System.EventHandler(this.btnCalDn1000_Click);
            // 
            // btnCalDn100
            // 
            this.btnCalDn100.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnCalDn100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalDn100.Location = new System.Drawing.Point(62, 111);
            this.btnCalDn100.Name = "btnCalDn100";
            this.btnCalDn100.Size = new System.Drawing.Size(43, 22);
            this.btnCalDn100.TabIndex = 156;
            this.btnCalDn100.Text = "-100";
            this.toolTip1.SetToolTip(this.btnCalDn100, "Press to lower TX offset by 100 Hz.");
            this.btnCalDn100.UseVisualStyleBackColor = false;
            this.btnCalDn100.Click += new System.EventHandler(this.btnCalDn100_Click);
            // 
            // btnCalDn10
            // 
            this.btnCalDn10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnCalDn10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalDn10.Location = new System.Drawing.Point(8, 111);
            this.btnCalDn10.Name = "btnCalDn10";
            this.btnCalDn10.Size = new System.Drawing.Size(43, 22);
            this.btnCalDn10.TabIndex = 155;
            this.btnCalDn10.Text = "-10";
            this.toolTip1.SetToolTip(this.btnCalDn10, "Press to lower TX offset by 10 Hz.");
            this.btnCalDn10.UseVisualStyleBackColor = false;
            this.btnCalDn10.Click += new System.EventHandler(this.btnCalDn10_Click);
            // 
            // btnCalTune
            // 
            this.btnCalTune.BackColor = System.Drawing.Color.Pink;
            this.btnCalTune.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalTune.Location = new System.Drawing.Point(116, 46);
            this.btnCalTune.Name = "btnCalTune";
            this.btnCalTune.Size = new System.Drawing.Size(43, 22);
            this.btnCalTune.TabIndex = 158;
            this.btnCalTune.Text = "Tune";
            this.toolTip1.SetToolTip(this.btnCalTune, "Press to toggle F6K Tune on/off.");
            this.btnCalTune.UseVisualStyleBackColor = false;
            this.btnCalTune.Click += new System.EventHandler(this.btnCalTune_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(85, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 15);
            this.label3.TabIndex = 159;
            this.label3.Text = "Tx Offset";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SatCalib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(171, 148);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCalTune);
            this.Controls.Add(this.btnCalDn1000);
            this.Controls.Add(this.btnCalDn100);
            this.Controls.Add(this.btnCalDn10);
            this.Controls.Add(this.btnCalUp1000);
            this.Controls.Add(this.btnCalUp100);
            this.Controls.Add(this.btnCalUp10);
            this.Controls.Add(this.btnCalSave);
            this.Controls.Add(this.btnCalClear);
            this.Controls.Add(this.txtCalOffset);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SatCalib";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SatCal";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SatCalib_FormClosing);
            this.Load += new System.EventHandler(this.SatCalib_Load);
            this.Shown += new System.EventHandler(this.SatCalib_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox txtCalOffset;
        private System.Windows.Forms.Button btnCalClear;
        private System.Windows.Forms.Button btnCalSave;
        private System.Windows.Forms.Button btnCalUp10;
        private System.Windows.Forms.Button btnCalUp100;
        private System.Windows.Forms.Button btnCalUp1000;
        private System.Windows.Forms.Button btnCalDn1000;
        private System.Windows.Forms.Button btnCalDn100;
        private System.Windows.Forms.Button btnCalDn10;
        private System.Windows.Forms.Button btnCalTune;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        }
    }
