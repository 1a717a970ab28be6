using System;
using System.Windows.Forms;

namespace Jallatia
{
	/// <summary>
	/// Asks for the calibration file to open and whether its rows are merged with those already
	/// in the list. status is true only when OK was pressed with a file name given.
	/// </summary>
	public partial class FileOpenMerge : Form
	{
		public string filePath = "";
		public bool dataMerge = false;
		public bool status = false;

		public FileOpenMerge()
		{
			InitializeComponent();
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "*.csv|*.csv";
			if (dialog.ShowDialog() == DialogResult.OK)
				textPath.Text = dialog.FileName;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			filePath = textPath.Text;
			dataMerge = checkMerge.Checked;
			status = filePath != "";
			Close();
		}
	}
}
