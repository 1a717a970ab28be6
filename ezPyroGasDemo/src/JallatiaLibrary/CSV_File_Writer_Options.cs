using System;
using System.Windows.Forms;

using Jallatia;

namespace JallatiaLibrary
{
	/// <summary>
	/// Lets the user choose which files Save to CSV writes. The boxes start from the
	/// CSVPropertiesDefinition flags and only OK writes them back. The concentration box is
	/// shown only while ConcentrationCalcVisible is set.
	/// </summary>
	public partial class CSV_File_Writer_Options : Form
	{
		public CSV_File_Writer_Options()
		{
			InitializeComponent();

			checkRaw.Checked = CSVPropertiesDefinition.RawDataWrite;
			checkRMSRolling.Checked = CSVPropertiesDefinition.RMSRolling;
			checkRMSPerPeriod.Checked = CSVPropertiesDefinition.RMSPerPeriod;
			checkPeakToPeak.Checked = CSVPropertiesDefinition.PeakToPeak;
			checkConcentration.Checked = CSVPropertiesDefinition.ConcentrationCalc;
			checkConcentration.Visible = CSVPropertiesDefinition.ConcentrationCalcVisible;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			CSVPropertiesDefinition.RawDataWrite = checkRaw.Checked;
			CSVPropertiesDefinition.RMSRolling = checkRMSRolling.Checked;
			CSVPropertiesDefinition.RMSPerPeriod = checkRMSPerPeriod.Checked;
			CSVPropertiesDefinition.PeakToPeak = checkPeakToPeak.Checked;
			CSVPropertiesDefinition.ConcentrationCalc = checkConcentration.Checked;
			Close();
		}
	}
}
