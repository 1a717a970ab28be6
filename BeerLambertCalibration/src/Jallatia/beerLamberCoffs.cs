/*
 * Collects calibration points for one gas channel and fits the curve FA = a·(1 − exp(−b·x^c)) to
 * them. inEvent is a public delegate wrapping rmsUpdate, so whoever holds it pushes readings into
 * values, and a 250 ms timer shows the selected channel and reference readings from there. Add
 * stores the typed gas percentage beside the displayed readings, keeping rows in ascending gas
 * order, and the CSV save and open buttons write and reload that table. Calculate turns the rows
 * into fractional absorbance, fixes a at the 100% point and grid-searches b and c; Save and Close
 * hands a, b, c and Vo to myBase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Demo_Gas_TO = Jallatia.ezPyroGasDemo; // the PYDK_TO gas demo this dialog was written for, under its later name

namespace Jallatia
{
	/// <summary>
	/// Summary description for beerLamberCoffs.
	/// </summary>
	public partial class beerLamberCoffs : System.Windows.Forms.Form
	{
		/// <summary>
		/// Host passed to the constructor; here it is used only to receive the final coefficients
		/// in buttonClose_Click.
		/// </summary>
		Demo_Gas_TO myBase;
        public  DataArrivedEvent inEvent;
 		/// <summary>
 		/// Latest reading per channel, indexed 0 to 3 to match selCh; it starts as zeros, so the
 		/// timer shows 0 until data arrives.
 		/// </summary>
 		double [] values = new double[4];


		//----------------------------------------
		//----------------------------------------
		#region constructor and destructor
		//----------------------------------------
		//----------------------------------------

		public beerLamberCoffs(Demo_Gas_TO linker)
		{
			//
			// Required for Windows Form Designer support
			//
			myBase = linker;
			// Must run before the SelectedIndex assignments below, because the combo boxes are
			// created inside it.
			InitializeComponent();

            // Exposed so the data source can call rmsUpdate with each new array of readings.
            inEvent = new DataArrivedEvent(this.rmsUpdate);

			// Index 0 gives channel "0" and reference "n/a"; these texts differ, so the
			// same-channel warnings stay silent at startup.
			selCh.SelectedIndex = 0;
			selRef.SelectedIndex = 0;
			initialiseTable();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		//----------------------------------------
		//----------------------------------------
		#region List View Table 
		//----------------------------------------
		//----------------------------------------

		private void initialiseTable()
		{			
			listView1.GridLines = true;
			listView1.Columns.Add("% gas", 75 );
			listView1.Columns.Add(string.Format("Vrms "), 72 );
			listView1.Columns.Add(string.Format("Vref "), 72 ); 
		}	

		#endregion
 
		//----------------------------------------
		//----------------------------------------
		#region Process Sensor Data
		//----------------------------------------
		//----------------------------------------

		private void rmsUpdate(Array dta, DateTime time)
		{
			// Each element is widened to double according to its boxed type; an element of any
			// other type is skipped without advancing idx, so later readings move down one slot.
			int idx = 0;
			// convert dta from a generic array to a single type
			foreach (var y in dta)
			{
				if (y.GetType() == typeof(short))
					values[idx++] = (short)y;
				else
					if (y.GetType() == typeof(int))
                        values[idx++] = (int)y;
					else
						if (y.GetType() == typeof(long))
							values[idx++] = (long)y; 
						else
							if (y.GetType() == typeof(float))
                                values[idx++] = (float)y;
							else
								if (y.GetType() == typeof(double))
                                    values[idx++] = (double)y;
			}

		}	
	
		#endregion

		//----------------------------------------
		//----------------------------------------
		#region UI widget actions
		//----------------------------------------
		//----------------------------------------
				
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (values == null)
				return;
            // The + "" turns the double into display text, which listAdd_Click later copies into
            // the table.
            selVrms.Text = values[selCh.SelectedIndex] + "";
			// selRef item 0 is "n/a", so reference channel k sits at index k+1; for example "2" is
			// index 3 and reads values[2].
			if( selRef.SelectedIndex != 0 )
                selVref.Text = values[selRef.SelectedIndex - 1] + "";
			else
				selVref.Text = "0.0";		
		}

		/// <summary>
		/// Sum of absolute differences between measured FA and the model at each gas point.
		/// Example: a=0.5, b=0.1, c=0.5, x=100 gives 100^0.5=10, exp(−1)≈0.368, estimate ≈0.316.
		/// </summary>
		private double getErr(double a, double b, double c, double [] gasPnt, double [] realFA)
		{
			double err, estFA;
			err = 0.0;
			for(int i=0;i < gasPnt.Length; i++)
			{
				estFA = a * (1 - Math.Exp(- b *  Math.Pow(gasPnt[i],c)));
				err += Math.Abs(realFA[i] - estFA);
			}
			return err;
		}
		 
		private void selCh_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Compares displayed texts; because both lists use the same digits for channels, equal
			// text means the same channel.
			if( selCh.Text == selRef.Text )
				MessageBox.Show("Main channel and reference are the same... ","Warning");
		}
		
		private void selRef_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( selCh.Text == selRef.Text )
				MessageBox.Show("Main channel and reference are the same... ","Warning");
		}

		private void listAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				ListViewItem listItem;
				double tstDbl;

				// Only values from 0 to 100 inclusive are accepted; anything else adds nothing and
				// leaves the typed text in place.
				if (System.Double.TryParse(userGas.Text, out tstDbl) && (tstDbl <= 100.0) && (tstDbl >= 0.0))
				{
					// Locks the setup once a point is recorded, so every row comes from the same
					// channels; only listClr_Click re-enables these controls.
					selCh.Enabled = false;
					selRef.Enabled = false;			
					textTemp.Enabled = false;	

					String[] item = new String[3];
					int pos = 0;
					item[0] = userGas.Text;
					item[1] = selVrms.Text;
					item[2] = selVref.Text;
		
					// Rows are inserted before the first row whose gas value is greater or equal.
					// Example: rows 0, 50, 100 and a new 50 gives pos 1.
					if( listView1.Items.Count == 0 )
					{
						listItem = new ListViewItem( item );
						listView1.Items.Add( listItem  );
					}
					else
					{
						//insert in ascending order
						while( pos < listView1.Items.Count )
						{
							//assume that first column is "% gas"
							if( Convert.ToDouble( listView1.Items[pos].SubItems[0].Text) >= Convert.ToDouble(item[0]) )
								break;
							pos ++;						
						}
						listItem = new ListViewItem( item );
						listView1.Items.Insert(pos, listItem );
						listView1.Items[pos].EnsureVisible();
					}
					userGas.Text = "";
				}
			}
			catch(Exception )
			{				
			}
		}

		private void listDel_Click(object sender, System.EventArgs e)
		{
			// Removes every highlighted row; with nothing selected nothing changes.
			foreach (ListViewItem item in listView1.SelectedItems) 
			{
				this.listView1.Items.Remove(item);	
			}
		}

		private void listClr_Click(object sender, System.EventArgs e)
		{
			if( MessageBox.Show("Are you sure you want to delete all data in the list" , "Clear all data?" ,  MessageBoxButtons.OKCancel ) == DialogResult.OK )
			{
				listView1.Items.Clear();			 
				selCh.Enabled = true;
				selRef.Enabled = true;	
				textTemp.Enabled = true;	
			}
		} 

		private void buttonCalculate_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				double aDbl, bDbl, cDbl;
				// The four arrays share one index per table row, read in the table's ascending gas
				// order.
				double[] rawAmp = new double[listView1.Items.Count];//record raw rms voltage
				double[] shotRef = new double[rawAmp.Length]; //record reference voltage
				double[] realFA = new double[rawAmp.Length]; //real FA fract absorbance
				double[] gasPnt = new double[rawAmp.Length]; //probe gas concentration

		       
				for( int i=0; i < listView1.Items.Count; i++)
				{
					gasPnt[i] = Convert.ToDouble( listView1.Items[i].SubItems[0].Text);
					rawAmp[i] = Convert.ToDouble( listView1.Items[i].SubItems[1].Text);
					shotRef[i] = Convert.ToDouble( listView1.Items[i].SubItems[2].Text);					
		       }

				// Fewer than five rows stops here before any fitting.
				if( listView1.Items.Count < 5 )
				{
					MessageBox.Show("Only "+listView1.Items.Count+" measurments taken.\n\rAt least 10 measurments required." ,"Error!");
					return;
				}
				// Rows are sorted ascending, so the first must be exactly 0% and the last exactly
				// 100%.
				if( gasPnt[0] != 0 || gasPnt[gasPnt.Length-1] != 100 )
				{
					MessageBox.Show("Measurments with both 0% and 100% required for calculation." ,"Error!");
					return;
				}

				//calculate realFA
				realFA[0] = 0;//0% gas must have 0 FA 
				
				// Without a reference, FA = 1 - V/V0 with V0 the 0% reading. Example: V0=2.0,
				// V=1.5 gives 0.25. With a reference, V and V0 are each divided by their own
				// reference reading first.
				if( selRef.Text == "n/a" ) //do not have ref channel
				{
					for(int i=1;i < rawAmp.Length; i++ )               
						realFA[i] = 1 - rawAmp[i]/rawAmp[0];
				}
				else //have ref channel
				{
					for(int i=1;i < rawAmp.Length; i++ )
						realFA[i] = 1 - ( rawAmp[i]/shotRef[i] )/( rawAmp[0]/shotRef[0] );
				}

				// a is fixed to the FA measured at 100% gas, leaving only b and c to search.
				aDbl = realFA[realFA.Length-1];//FA of maximum gas concentration
				double minErr = 100000;
				double bestB = 0, bestC = 0;
				// About 199 values of c times 20000 values of b means roughly four million getErr
				// calls, each over all rows, hence the wait cursor. With strict < the first
				// minimum found is kept.
				for(cDbl = 0;cDbl < 0.995; cDbl = cDbl+0.005)
				{
					for(bDbl = 0; bDbl < 100.0; bDbl = bDbl+0.005)
					{
						double err = getErr(aDbl,bDbl,cDbl,gasPnt,realFA);
						if(err < minErr)
						{
							minErr = err;
							bestB = bDbl;
							bestC = cDbl;						   
						}
					}
				}
			
				newA.Text = aDbl.ToString();
 				newB.Text = bestB.ToString();
 				newC.Text = bestC.ToString();
				// Vo is the raw reading of the 0% row, the baseline used for FA above.
				newVo.Text = rawAmp[0].ToString();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			// Both labels still holding their designer default of "0.0" means Calculate has not
			// been run.
			if(newA.Text == "0.0" && newB.Text == "0.0")
			{
				MessageBox.Show("Calculate coefficients before saving them to capture board.","Error");
				return;
			} 
			myBase.newCoefficients( selCh.SelectedIndex , Convert.ToDouble( newA.Text ) , Convert.ToDouble( newB.Text ) , Convert.ToDouble( newC.Text )  , Convert.ToDouble( newVo.Text )  );
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void userGas_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the gas box acts like the Add button.
			if (e.KeyChar == '\r')
				this.listAdd_Click(sender, e);
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "*.csv|*.csv";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// Semicolons are used when the culture writes decimals with a comma, so numbers
				// such as 1,5 stay in one field.
				char separator = ',';
				if (System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
					separator = ';';
				
				StreamWriter myFile = null;
				try
				{
					myFile = new StreamWriter(dialog.FileName);
					myFile.WriteLine("Calibration measurements for PYDK_TO gas sensor");
					// The title, coefficient and column-header lines come first; buttonOpen_Click
					// checks the title and skips the next two lines.
					myFile.WriteLine("a=" + newA.Text + separator + "b=" + newB.Text + separator + "c=" + newC.Text + separator + "Vo="+newVo.Text + separator + "Temp="+textTemp.Text);
					myFile.WriteLine("Gas % "+separator+"Gas RMS"+separator+"Reference RMS");
					ArrayList myList = new ArrayList(100);
					foreach (ListViewItem item in listView1.Items)
					{
						string[] list = new string[9];
						int idx = 0;			
						foreach (ListViewItem.ListViewSubItem subitem in item.SubItems)
						{
							myFile.Write(subitem.Text + separator);
							list[idx++] = subitem.Text;
						}
						myFile.WriteLine();
						myList.Add(list);
					}
					myFile.Close();
				}
				catch (System.Exception tstErr)
				{
					MessageBox.Show(tstErr.ToString());
					if (myFile != null)
						myFile.Close();
				}
			}
		}
		private void buttonOpen_Click(object sender, System.EventArgs e)
		{
			try
			{
				// status reports that a file was chosen; dataMerge false replaces the table, while
				// true inserts the loaded rows among the existing ones.
				FileOpenMerge fileOpenMerge = new FileOpenMerge();
				fileOpenMerge.ShowDialog();
				if (fileOpenMerge.status)
				{
					StreamReader sReader = new StreamReader(fileOpenMerge.filePath);
					List<string> dataList = new List<string>();

					char separator = ',';
					if (System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
						separator = ';';

					string line;
					int idx = 0;
					// The first line must contain the same title that buttonSave_Click writes,
					// otherwise the file is rejected.
					if ((line = sReader.ReadLine()).Contains("Calibration measurements for PYDK_TO gas sensor"))
					{					
						while ((line = sReader.ReadLine()) != null)
						{
							// idx 0 is the coefficient line and idx 1 the column headers; only the
							// lines after them are data.
							if (idx > 1) //skip a=0.0,b=0.0,Vo=0 and column headers
								dataList.Add(line);
							idx++;
						}
						sReader.Close();
						
						int pos = 0;
						if (fileOpenMerge.dataMerge == false)// else data will appended
							listView1.Items.Clear();
						for (idx = 0; idx < dataList.Count; idx++)
						{
							// The separator is chosen by the same culture rule as in
							// buttonSave_Click, so files written and read under one culture split
							// the same way.
							string[] item = dataList[idx].Split(new char[] { separator });
							ListViewItem listItem;
							pos = 0;
							if (listView1.Items.Count == 0)
							{
								listItem = new ListViewItem(item);
								listView1.Items.Add(listItem);
							}
							else
							{
								//insert in ascending order
								while (pos < listView1.Items.Count)
								{
									//assume that first column is "% gas"
									if (Convert.ToDouble(listView1.Items[pos].SubItems[0].Text) >= Convert.ToDouble(item[0]))
										break;
									pos++;
								}
								listItem = new ListViewItem(item);
								listView1.Items.Insert(pos, listItem);
								listView1.Items[pos].EnsureVisible();
							}
						}
					}
					else
					{
						sReader.Close();
                        MessageBox.Show("Invalid file format.", "Error");
					}
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion
	}
}
