namespace JallatiaLibrary
{
	partial class gasConcentrationForm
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
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rms0 = new System.Windows.Forms.Label();
			this.gas0 = new System.Windows.Forms.Label();
			this.rms1 = new System.Windows.Forms.Label();
			this.gas1 = new System.Windows.Forms.Label();
			this.rms2 = new System.Windows.Forms.Label();
			this.gas2 = new System.Windows.Forms.Label();
			this.rms3 = new System.Windows.Forms.Label();
			this.gas3 = new System.Windows.Forms.Label();
			this.labelCalibration = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rms0);
			this.groupBox1.Controls.Add(this.gas0);
			this.groupBox1.Controls.Add(this.rms1);
			this.groupBox1.Controls.Add(this.gas1);
			this.groupBox1.Controls.Add(this.rms2);
			this.groupBox1.Controls.Add(this.gas2);
			this.groupBox1.Controls.Add(this.rms3);
			this.groupBox1.Controls.Add(this.gas3);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 130);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "RMS and gas concentration";
			// 
			// rms0
			// 
			this.rms0.AutoSize = true;
			this.rms0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rms0.Location = new System.Drawing.Point(12, 24);
			this.rms0.Name = "rms0";
			this.rms0.Size = new System.Drawing.Size(170, 16);
			this.rms0.TabIndex = 0;
			this.rms0.Text = "Channel 0 : 0.00";
			// 
			// gas0
			// 
			this.gas0.AutoSize = true;
			this.gas0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gas0.Location = new System.Drawing.Point(190, 24);
			this.gas0.Name = "gas0";
			this.gas0.Size = new System.Drawing.Size(190, 16);
			this.gas0.TabIndex = 1;
			this.gas0.Text = "Gas : --";
			// 
			// rms1
			// 
			this.rms1.AutoSize = true;
			this.rms1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rms1.Location = new System.Drawing.Point(12, 50);
			this.rms1.Name = "rms1";
			this.rms1.Size = new System.Drawing.Size(170, 16);
			this.rms1.TabIndex = 2;
			this.rms1.Text = "Channel 1 : 0.00";
			// 
			// gas1
			// 
			this.gas1.AutoSize = true;
			this.gas1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gas1.Location = new System.Drawing.Point(190, 50);
			this.gas1.Name = "gas1";
			this.gas1.Size = new System.Drawing.Size(190, 16);
			this.gas1.TabIndex = 3;
			this.gas1.Text = "Gas : --";
			// 
			// rms2
			// 
			this.rms2.AutoSize = true;
			this.rms2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rms2.Location = new System.Drawing.Point(12, 76);
			this.rms2.Name = "rms2";
			this.rms2.Size = new System.Drawing.Size(170, 16);
			this.rms2.TabIndex = 4;
			this.rms2.Text = "Channel 2 : 0.00";
			// 
			// gas2
			// 
			this.gas2.AutoSize = true;
			this.gas2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gas2.Location = new System.Drawing.Point(190, 76);
			this.gas2.Name = "gas2";
			this.gas2.Size = new System.Drawing.Size(190, 16);
			this.gas2.TabIndex = 5;
			this.gas2.Text = "Gas : --";
			// 
			// rms3
			// 
			this.rms3.AutoSize = true;
			this.rms3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rms3.Location = new System.Drawing.Point(12, 102);
			this.rms3.Name = "rms3";
			this.rms3.Size = new System.Drawing.Size(170, 16);
			this.rms3.TabIndex = 6;
			this.rms3.Text = "Channel 3 : 0.00";
			// 
			// gas3
			// 
			this.gas3.AutoSize = true;
			this.gas3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gas3.Location = new System.Drawing.Point(190, 102);
			this.gas3.Name = "gas3";
			this.gas3.Size = new System.Drawing.Size(190, 16);
			this.gas3.TabIndex = 7;
			this.gas3.Text = "Gas : --";
			// 
			// labelCalibration
			// 
			this.labelCalibration.Location = new System.Drawing.Point(12, 150);
			this.labelCalibration.Name = "labelCalibration";
			this.labelCalibration.Size = new System.Drawing.Size(400, 30);
			this.labelCalibration.TabIndex = 1;
			this.labelCalibration.Text = "No calibration set: no gas concentration can be given.";
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(337, 186);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 250;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// gasConcentrationForm
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 221);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelCalibration);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "gasConcentrationForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Gas Concentration";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label rms0;
		private System.Windows.Forms.Label gas0;
		private System.Windows.Forms.Label rms1;
		private System.Windows.Forms.Label gas1;
		private System.Windows.Forms.Label rms2;
		private System.Windows.Forms.Label gas2;
		private System.Windows.Forms.Label rms3;
		private System.Windows.Forms.Label gas3;
		private System.Windows.Forms.Label labelCalibration;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Timer timer1;
	}
}
