namespace Jallatia
{
    partial class OscilloscopeWindow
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
            this.components = new System.ComponentModel.Container();
            this.timerRedraw = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerRedraw
            // 
            this.timerRedraw.Enabled = true;
            this.timerRedraw.Interval = 50;
            this.timerRedraw.Tick += new System.EventHandler(this.timerRedraw_Tick);
            // 
            // OscilloscopeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(415, 160);
            this.Name = "OscilloscopeWindow";
            this.ShowInTaskbar = false;
            this.Text = "Oscilloscope";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerRedraw;
    }
}
