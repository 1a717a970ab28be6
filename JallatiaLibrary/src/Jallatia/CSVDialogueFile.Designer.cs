namespace Jallatia
{
    partial class CSVDialogueFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.groupBoxLimit = new System.Windows.Forms.GroupBox();
            this.radioSamples = new System.Windows.Forms.RadioButton();
            this.radioTime = new System.Windows.Forms.RadioButton();
            this.numericLimit = new System.Windows.Forms.NumericUpDown();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelNoLimit = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 15);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(26, 13);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "File:";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(48, 12);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(230, 20);
            this.textBoxFile.TabIndex = 1;
            this.textBoxFile.Text = "data.csv";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(284, 10);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // groupBoxLimit
            // 
            this.groupBoxLimit.Controls.Add(this.radioSamples);
            this.groupBoxLimit.Controls.Add(this.radioTime);
            this.groupBoxLimit.Controls.Add(this.numericLimit);
            this.groupBoxLimit.Controls.Add(this.labelUnit);
            this.groupBoxLimit.Controls.Add(this.labelNoLimit);
            this.groupBoxLimit.Location = new System.Drawing.Point(12, 42);
            this.groupBoxLimit.Name = "groupBoxLimit";
            this.groupBoxLimit.Size = new System.Drawing.Size(347, 95);
            this.groupBoxLimit.TabIndex = 3;
            this.groupBoxLimit.TabStop = false;
            this.groupBoxLimit.Text = "Capture Limit";
            // 
            // radioSamples
            // 
            this.radioSamples.AutoSize = true;
            this.radioSamples.Checked = true;
            this.radioSamples.Location = new System.Drawing.Point(12, 20);
            this.radioSamples.Name = "radioSamples";
            this.radioSamples.Size = new System.Drawing.Size(112, 17);
            this.radioSamples.TabIndex = 0;
            this.radioSamples.TabStop = true;
            this.radioSamples.Text = "Number of samples";
            this.radioSamples.UseVisualStyleBackColor = true;
            // 
            // radioTime
            // 
            this.radioTime.AutoSize = true;
            this.radioTime.Location = new System.Drawing.Point(150, 20);
            this.radioTime.Name = "radioTime";
            this.radioTime.Size = new System.Drawing.Size(48, 17);
            this.radioTime.TabIndex = 1;
            this.radioTime.Text = "Time";
            this.radioTime.UseVisualStyleBackColor = true;
            this.radioTime.CheckedChanged += new System.EventHandler(this.radioTime_CheckedChanged);
            // 
            // numericLimit
            // 
            this.numericLimit.Location = new System.Drawing.Point(12, 45);
            this.numericLimit.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericLimit.Name = "numericLimit";
            this.numericLimit.Size = new System.Drawing.Size(120, 20);
            this.numericLimit.TabIndex = 2;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(138, 47);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(46, 13);
            this.labelUnit.TabIndex = 3;
            this.labelUnit.Text = "samples";
            // 
            // labelNoLimit
            // 
            this.labelNoLimit.AutoSize = true;
            this.labelNoLimit.Location = new System.Drawing.Point(12, 72);
            this.labelNoLimit.Name = "labelNoLimit";
            this.labelNoLimit.Size = new System.Drawing.Size(146, 13);
            this.labelNoLimit.TabIndex = 4;
            this.labelNoLimit.Text = "A limit of 0 captures until stopped.";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(203, 146);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(284, 146);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CSVDialogueFile
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(371, 181);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.groupBoxLimit);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSVDialogueFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save to CSV";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CSVDialogueFile_FormClosing);
            this.groupBoxLimit.ResumeLayout(false);
            this.groupBoxLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.GroupBox groupBoxLimit;
        private System.Windows.Forms.RadioButton radioSamples;
        private System.Windows.Forms.RadioButton radioTime;
        private System.Windows.Forms.NumericUpDown numericLimit;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelNoLimit;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
