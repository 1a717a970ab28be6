namespace Arranlib
{
    partial class Arran_WUP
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
            this.panelScope = new System.Windows.Forms.Panel();
            this.labelScope = new System.Windows.Forms.Label();
            this.groupBoxThresholds = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UHT = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.ULT = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.LHT = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.LLT = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.textRegisters = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelScope.SuspendLayout();
            this.groupBoxThresholds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ULT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LLT)).BeginInit();
            this.SuspendLayout();
            // 
            // panelScope
            // 
            this.panelScope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelScope.Controls.Add(this.labelScope);
            this.panelScope.Location = new System.Drawing.Point(12, 12);
            this.panelScope.Name = "panelScope";
            this.panelScope.Size = new System.Drawing.Size(419, 204);
            this.panelScope.TabIndex = 1;
            // 
            // labelScope
            // 
            this.labelScope.AutoSize = true;
            this.labelScope.Location = new System.Drawing.Point(380, 0);
            this.labelScope.Name = "labelScope";
            this.labelScope.Size = new System.Drawing.Size(26, 13);
            this.labelScope.TabIndex = 2;
            this.labelScope.Text = "Ch1";
            // 
            // groupBoxThresholds
            // 
            this.groupBoxThresholds.Controls.Add(this.label1);
            this.groupBoxThresholds.Controls.Add(this.UHT);
            this.groupBoxThresholds.Controls.Add(this.label2);
            this.groupBoxThresholds.Controls.Add(this.ULT);
            this.groupBoxThresholds.Controls.Add(this.label3);
            this.groupBoxThresholds.Controls.Add(this.LHT);
            this.groupBoxThresholds.Controls.Add(this.label4);
            this.groupBoxThresholds.Controls.Add(this.LLT);
            this.groupBoxThresholds.Location = new System.Drawing.Point(12, 222);
            this.groupBoxThresholds.Name = "groupBoxThresholds";
            this.groupBoxThresholds.Size = new System.Drawing.Size(419, 88);
            this.groupBoxThresholds.TabIndex = 3;
            this.groupBoxThresholds.TabStop = false;
            this.groupBoxThresholds.Text = "Wake-up Thresholds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Upper High (UHT) :";
            // 
            // UHT
            // 
            this.UHT.Location = new System.Drawing.Point(130, 26);
            this.UHT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.UHT.Name = "UHT";
            this.UHT.Size = new System.Drawing.Size(60, 20);
            this.UHT.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Upper Low (ULT) :";
            // 
            // ULT
            // 
            this.ULT.Location = new System.Drawing.Point(335, 26);
            this.ULT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ULT.Name = "ULT";
            this.ULT.Size = new System.Drawing.Size(60, 20);
            this.ULT.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Lower High (LHT) :";
            // 
            // LHT
            // 
            this.LHT.Location = new System.Drawing.Point(130, 56);
            this.LHT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LHT.Name = "LHT";
            this.LHT.Size = new System.Drawing.Size(60, 20);
            this.LHT.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Lower Low (LLT) :";
            // 
            // LLT
            // 
            this.LLT.Location = new System.Drawing.Point(335, 56);
            this.LLT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LLT.Name = "LLT";
            this.LLT.Size = new System.Drawing.Size(60, 20);
            this.LLT.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 322);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Registers :";
            // 
            // textRegisters
            // 
            this.textRegisters.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textRegisters.Location = new System.Drawing.Point(80, 319);
            this.textRegisters.Multiline = true;
            this.textRegisters.Name = "textRegisters";
            this.textRegisters.ReadOnly = true;
            this.textRegisters.Size = new System.Drawing.Size(351, 48);
            this.textRegisters.TabIndex = 14;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(194, 378);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(275, 378);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 16;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(356, 378);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Arran_WUP
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(443, 413);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textRegisters);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBoxThresholds);
            this.Controls.Add(this.panelScope);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Arran_WUP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wake up registers";
            this.panelScope.ResumeLayout(false);
            this.panelScope.PerformLayout();
            this.groupBoxThresholds.ResumeLayout(false);
            this.groupBoxThresholds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ULT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LLT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelScope;
        private System.Windows.Forms.Label labelScope;
        private System.Windows.Forms.GroupBox groupBoxThresholds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown UHT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown ULT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown LHT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown LLT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textRegisters;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
    }
}
