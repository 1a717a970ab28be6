using System;
using System.Windows.Forms;
using Jallatia;

namespace Arranlib
{
    /// <summary>
    /// Wake-up register dialog of the ezPyro board. It edits the four wake-up thresholds
    /// (reg_WUP bytes 0..3: UHT, ULT, LHT, LLT) beside a live scope of the wake-up channel. The
    /// caller writes myWUP to the detector after the dialog when it was closed with OK or Apply
    /// was clicked.
    /// </summary>
    public partial class Arran_WUP : Form
    {
        /// <summary>
        /// Index of the reg_WUP byte whose low three bits hold the 1-based wake-up channel; the
        /// scope shows that channel.
        /// </summary>
        public static int ScopeToWUP = 5;

        public OscilloscopeWindow Osc1;
        public byte[] myWUP;
        public bool ApplyClicked = false;

        // Register blocks of 8 bytes this board has (2 or 3), shown one per line.
        byte totalBlocks;

        public Arran_WUP(byte[] wup, byte blocks)
        {
            InitializeComponent();

            // A copy, so Cancel leaves the caller's registers untouched.
            myWUP = (byte[])wup.Clone();
            totalBlocks = blocks;

            int channel = (myWUP[ScopeToWUP] & 0x07) - 1;
            if (channel < 0 || channel > 3)
            {
                channel = 0;
            }
            Osc1 = new OscilloscopeWindow(channel, 0);
            Osc1.FormBorderStyle = FormBorderStyle.None;
            Osc1.TopLevel = false;
            Osc1.Visible = true;
            Osc1.propertiesForm.yMin = -16384;
            Osc1.propertiesForm.yMax = 16384;
            Osc1.propertiesForm.xMax = 2000;
            panelScope.Controls.Add(Osc1);
            Osc1.Height = panelScope.Height - 4;
            Osc1.Width = panelScope.Width - 4;
            labelScope.Text = "Ch" + (channel + 1);

            showRegisters();
        }

        private void showRegisters()
        {
            UHT.Value = myWUP[0];
            ULT.Value = myWUP[1];
            LHT.Value = myWUP[2];
            LLT.Value = myWUP[3];

            string registers = "";
            for (int i = 0; i < totalBlocks * 8 && i < myWUP.Length; i++)
            {
                registers += myWUP[i].ToString("X2") + ((i % 8 == 7) ? Environment.NewLine : " ");
            }
            textRegisters.Text = registers.TrimEnd();
        }

        /// <summary>
        /// Takes the thresholds through the main form's checks: a pair with high below low is
        /// refused with a message and falls back to the detector's current pair.
        /// </summary>
        private void applyThresholds()
        {
            byte[] upper = JallatiaGUI.checkUpperWUP((byte)UHT.Value, (byte)ULT.Value);
            byte[] lower = JallatiaGUI.checkLowerWUP((byte)LHT.Value, (byte)LLT.Value);
            myWUP[0] = upper[0];
            myWUP[1] = upper[1];
            myWUP[2] = lower[0];
            myWUP[3] = lower[1];
            showRegisters();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            applyThresholds();
            ApplyClicked = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            applyThresholds();
            DialogResult = DialogResult.OK;
        }
    }
}
