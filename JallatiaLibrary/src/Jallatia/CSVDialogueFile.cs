using System;
using System.Windows.Forms;

namespace Jallatia
	{
	/// <summary>
	/// Asks where to save a CSV capture and how long it runs. OK starts the capture; Cancel and
	/// closing the window both give Abort, the result the hosts test for a cancel.
	/// </summary>
	public partial class CSVDialogueFile : Form
		{
		public CSVDialogueFile()
			{
			InitializeComponent();
			}

		public string FileName
			{
			get { return textBoxFile.Text; }
			}

		/// <summary>
		/// The limit: 0 for none, milliseconds when isTime is set, a sample count otherwise.
		/// </summary>
		public int maxNoSamples
			{
			get { return (int)numericLimit.Value; }
			}

		public bool isTime
			{
			get { return radioTime.Checked; }
			}

		private void buttonBrowse_Click(object sender, EventArgs e)
			{
			SaveFileDialog saveAs = new SaveFileDialog();
			saveAs.Filter = "*.csv|*.csv";
			saveAs.FileName = textBoxFile.Text;
			if (saveAs.ShowDialog() == DialogResult.OK)
				textBoxFile.Text = saveAs.FileName;
			}

		private void buttonOK_Click(object sender, EventArgs e)
			{
			if (textBoxFile.Text.Trim() == "")
				{
				MessageBox.Show("Please enter a file name.");
				return;
				}
			DialogResult = DialogResult.OK;
			}

		private void buttonCancel_Click(object sender, EventArgs e)
			{
			DialogResult = DialogResult.Abort;
			}

		// The title bar's close gives Cancel, which the hosts would take as a go-ahead.
		private void CSVDialogueFile_FormClosing(object sender, FormClosingEventArgs e)
			{
			if (DialogResult != DialogResult.OK)
				DialogResult = DialogResult.Abort;
			}

		private void radioTime_CheckedChanged(object sender, EventArgs e)
			{
			labelUnit.Text = radioTime.Checked ? "ms" : "samples";
			}
		}
	}
