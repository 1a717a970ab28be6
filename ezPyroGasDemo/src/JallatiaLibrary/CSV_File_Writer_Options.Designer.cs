namespace JallatiaLibrary
{
	partial class CSV_File_Writer_Options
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

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkRaw = new System.Windows.Forms.CheckBox();
			this.checkRMSRolling = new System.Windows.Forms.CheckBox();
			this.checkRMSPerPeriod = new System.Windows.Forms.CheckBox();
			this.checkPeakToPeak = new System.Windows.Forms.CheckBox();
			this.checkConcentration = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkRaw);
			this.groupBox1.Controls.Add(this.checkRMSRolling);
			this.groupBox1.Controls.Add(this.checkRMSPerPeriod);
			this.groupBox1.Controls.Add(this.checkPeakToPeak);
			this.groupBox1.Controls.Add(this.checkConcentration);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(260, 140);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Write to CSV";
			// 
			// checkRaw
			// 
			this.checkRaw.AutoSize = true;
			this.checkRaw.Location = new System.Drawing.Point(12, 20);
			this.checkRaw.Name = "checkRaw";
			this.checkRaw.Size = new System.Drawing.Size(71, 17);
			this.checkRaw.TabIndex = 0;
			this.checkRaw.Text = "Raw data";
			this.checkRaw.UseVisualStyleBackColor = true;
			// 
			// checkRMSRolling
			// 
			this.checkRMSRolling.AutoSize = true;
			this.checkRMSRolling.Location = new System.Drawing.Point(12, 43);
			this.checkRMSRolling.Name = "checkRMSRolling";
			this.checkRMSRolling.Size = new System.Drawing.Size(83, 17);
			this.checkRMSRolling.TabIndex = 1;
			this.checkRMSRolling.Text = "Rolling RMS";
			this.checkRMSRolling.UseVisualStyleBackColor = true;
			// 
			// checkRMSPerPeriod
			// 
			this.checkRMSPerPeriod.AutoSize = true;
			this.checkRMSPerPeriod.Location = new System.Drawing.Point(12, 66);
			this.checkRMSPerPeriod.Name = "checkRMSPerPeriod";
			this.checkRMSPerPeriod.Size = new System.Drawing.Size(142, 17);
			this.checkRMSPerPeriod.TabIndex = 2;
			this.checkRMSPerPeriod.Text = "RMS per emitter period";
			this.checkRMSPerPeriod.UseVisualStyleBackColor = true;
			// 
			// checkPeakToPeak
			// 
			this.checkPeakToPeak.AutoSize = true;
			this.checkPeakToPeak.Location = new System.Drawing.Point(12, 89);
			this.checkPeakToPeak.Name = "checkPeakToPeak";
			this.checkPeakToPeak.Size = new System.Drawing.Size(176, 17);
			this.checkPeakToPeak.TabIndex = 3;
			this.checkPeakToPeak.Text = "Peak to peak per emitter period";
			this.checkPeakToPeak.UseVisualStyleBackColor = true;
			// 
			// checkConcentration
			// 
			this.checkConcentration.AutoSize = true;
			this.checkConcentration.Location = new System.Drawing.Point(12, 112);
			this.checkConcentration.Name = "checkConcentration";
			this.checkConcentration.Size = new System.Drawing.Size(123, 17);
			this.checkConcentration.TabIndex = 4;
			this.checkConcentration.Text = "Gas concentration";
			this.checkConcentration.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(116, 164);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 164);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// CSV_File_Writer_Options
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 199);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSV_File_Writer_Options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CSV File Options";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkRaw;
		private System.Windows.Forms.CheckBox checkRMSRolling;
		private System.Windows.Forms.CheckBox checkRMSPerPeriod;
		private System.Windows.Forms.CheckBox checkPeakToPeak;
		private System.Windows.Forms.CheckBox checkConcentration;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
