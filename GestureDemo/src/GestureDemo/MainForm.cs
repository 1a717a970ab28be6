using System;
using System.Windows.Forms;
using Jallatia;

namespace GestureDemo
{
    /// <summary>
    /// Hosts the gesture demo control. The control merges its own items into the File and Device
    /// menus here; this window only picks the port and follows the connection.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            Text = Jallatia.Branding.Instance.GestureDemoName();
            gestureDemo.ConnectionChanged += new main_Pegasus.ConnectionChangedDelegate(gestureDemo_ConnectionChanged);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            gestureDemo.setupMenuMerge(menuStrip1);
            // setupMenuMerge enables the control; with no board its buttons would use a null
            // Detector, so it stays disabled until ConnectionChanged reports a connection.
            gestureDemo.Enabled = gestureDemo.Connected;
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComportSelectorDialog cpsd = new ComportSelectorDialog();
            // Cancelling the port dialog leaves everything as it was.
            if (cpsd.ShowDialog() != DialogResult.OK)
                return;

            Cursor = Cursors.WaitCursor;
            gestureDemo.ConnectDevice(cpsd.selectedComPortName);
            Cursor = Cursors.Default;
        }

        private void gestureDemo_ConnectionChanged(bool connected)
        {
            // Connecting again while connected would hook the data up twice, so Connect is
            // offered only while disconnected.
            connectToolStripMenuItem.Enabled = !connected;
            gestureDemo.Enabled = connected;
        }
    }
}
