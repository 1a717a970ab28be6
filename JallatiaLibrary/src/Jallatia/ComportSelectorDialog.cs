using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Jallatia
	{
	/// <summary>
	/// Lets the user pick the serial port of the board. selectedComPortName is the bare name
	/// (for example "COM3"), or "" when nothing was chosen.
	/// </summary>
	public partial class ComportSelectorDialog : Form
		{
		public ComportSelectorDialog()
			{
			InitializeComponent();
			string[] ports = SerialPort.GetPortNames();
			Array.Sort(ports);
			listBoxPorts.Items.AddRange(ports);
			if (ports.Length > 0)
				listBoxPorts.SelectedIndex = 0;
			}

		/// <summary>
		/// The Win32 port table with friendly names does not exist here, so both ways list the
		/// ports SerialPort.GetPortNames() finds.
		/// </summary>
		public ComportSelectorDialog(bool doNotUseWin32_SerialPortTable)
			: this()
			{
			}

		public string selectedComPortName
			{
			get { return listBoxPorts.SelectedItem == null ? "" : listBoxPorts.SelectedItem.ToString(); }
			}

		private void listBoxPorts_DoubleClick(object sender, EventArgs e)
			{
			if (listBoxPorts.SelectedItem != null)
				DialogResult = DialogResult.OK;
			}
		}
	}
