using System;
using System.Windows.Forms;

namespace Jallatia
{
    /// <summary>
    /// Counts down while the ASIC sleeps. It shows itself when created and calls back on every
    /// second; main_Pegasus wakes the device when WakeTime has reached 1, and then closes it.
    /// </summary>
    public partial class sleep_mode1 : Form
    {
        public delegate void SleepEventHandler(object sender, EventArgs e);
        public event SleepEventHandler ExitSleepCallback;

        /// <summary>
        /// Seconds left until the device is woken up.
        /// </summary>
        private int wakeTime = 10;

        public int WakeTime
        {
            get { return wakeTime; }
        }

        public sleep_mode1()
        {
            InitializeComponent();
            labelCountdown.Text = wakeTime.ToString();
            Show();
            timerCountdown.Enabled = true;
        }

        private void timerCountdown_Tick(object sender, EventArgs e)
        {
            // The count stops at 1, which the callback takes as the signal to wake up.
            if (wakeTime > 1)
                wakeTime--;
            labelCountdown.Text = wakeTime.ToString();

            SleepEventHandler handler = ExitSleepCallback;
            if (handler != null)
                handler(this, e);
        }
    }
}
