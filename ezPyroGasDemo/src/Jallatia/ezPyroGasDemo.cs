/*
 * Runs the main window of a serial-port sensor demo: it probes the serial ports for boards that
 * answer a version query, connects to the one the user picks, and streams its frames to four
 * embedded scope windows, a frame-rate monitor, RMS readouts, an optional CSV writer and an
 * optional concentration dialog. Frames travel along a delegate chain: Detector feeds toShorts,
 * update and frm; toShorts feeds toRMS and, in raw mode, the scopes; toRMS feeds updateForRMS,
 * which in RMS mode feeds the scopes through outEvent. The connect handler, disconnect, the
 * timer's lost-link branch and changeDisplayOption each add or remove parts of this same chain, so
 * any change to it must be made in all four places. The held emitter timings, the settings combo
 * boxes and the 250 ms timer keep the controls in step with Detector.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

using AAL;
using Jallatia;
using JallatiaLibrary;

namespace Jallatia
{
	public partial class ezPyroGasDemo: Form
	{
		/// <summary>
		/// Shared branding singleton; the constructor takes the logo, icon and window names from
		/// it, and the port scan builds its status and message texts from its ShortName.
		/// </summary>
		private static Branding Brand = Branding.Instance;

		/// <summary>
		/// Four scope windows, one per channel, whose first constructor argument matches the
		/// channel index; initialiseWindows hosts each in panel_osc0 to panel_osc3, and the layout
		/// chosen by enableControls decides which are visible.
		/// </summary>
		OscilloscopeWindow Osc0 = new OscilloscopeWindow(0,0);
        OscilloscopeWindow Osc1 = new OscilloscopeWindow(1,0);
        OscilloscopeWindow Osc2 = new OscilloscopeWindow(2,0);
        OscilloscopeWindow Osc3 = new OscilloscopeWindow(3,0);
        TimeLowPassFilter lpFilter = new TimeLowPassFilter();

        /// <summary>
        /// Null while no board is connected; set by the connect handler and cleared by disconnect,
        /// a failed start, a failed Configure or the timer's lost-link branch. Most handlers test
        /// it for null; the gain, filter and timing handlers instead depend on their controls
        /// staying disabled while it is null.
        /// </summary>
        PYDK_Asic_Arran_v01 Detector;

        /// <summary>
        /// Created on the first connect and kept across later disconnects. toShorts receives
        /// Detector's frames and its outEvent feeds the raw-mode scopes and toRMS; its setDivider
        /// is kept equal to the sampling period. toRMS raises the data that updateForRMS handles.
        /// </summary>
        ConvertSamples_Arran toShorts; 
        RMSCalculator2 toRMS;

        /// <summary>
        /// Fed directly by Detector from connect onward; initialiseWindows embeds it inside
        /// panelFreq.
        /// </summary>
        FrameRateMonitor frm = new FrameRateMonitor();

        /// <summary>
        /// concentrationView is built afresh on each menu click and shown modally. DPC is non-null
        /// only while a CSV capture runs, and the timer uses that to lock the timing inputs.
        /// </summary>
        gasConcentrationForm concentrationView;
        dataProcessingControl DPC;

        /// <summary>
        /// After a scan this holds the last port item created; after a successful connect it is
        /// re-pointed at the connected port's item, so disconnect and the lost-link branch act on
        /// that item.
        /// </summary>
        private ToolStripMenuItem Ports;

        /// <summary>
        /// Raised by updateForRMS with the per-sample scope array; the scopes subscribe to it only
        /// while RMSOnScopes is true.
        /// </summary>
        public DataArrivedEvent outEvent;
        public DataArrivedEvent outEvent2;
        public DataArrivedEvent outEvent3;

        /// <summary>
        /// wasActive records that the timer has seen Detector alive, which arms the one-time
        /// lost-link teardown; wasConnected records a successful Configure and decides what closing
        /// the form does; RMSOnScopes picks which event feeds the scopes.
        /// </summary>
        private bool wasActive = false;
        private bool wasConnected = false;
        private bool RMSOnScopes = false;

        /// <summary>
        /// Last RMS window width accepted by setFilter, always 1 to 5; updateSettings writes it
        /// back into set_filter.
        /// </summary>
        public int rmsWindowSize = 1;

        /// <summary>
        /// Set only by enableControls. It bounds how many rows updateForRMS copies into ForScopes
        /// and is passed to the CSV writer and the concentration view.
        /// </summary>
        public byte NumChannels;
        /// <summary>
        /// The emitter timings the program holds; each connect sends them to the board.
        /// </summary>
        byte EmitterONSetting = 50;
        /// <summary>
        /// Both are bytes, so the held timings stay within 0 to 255; the change methods accept only
        /// 1 to 255 before storing.
        /// </summary>
        byte EmitterOFFSetting = 50;

        /// <summary>
        /// The emitter flag from the previous frame, which update compares against to find rising
        /// edges.
        /// </summary>
        private bool PreviousEmitterState = false;
        /// <summary>
        /// Copy of toRMS.EmitterStates(0) and (1) taken on every sample in updateForRMS; displayRMS
        /// is refreshed only when they read 0 and 1.
        /// </summary>
        short[] PrevEmitterState = new short[2];

        /// <summary>
        /// update counts samples between rising edges of the emitter flag in
        /// SamplesThisEmitterPeriod and, at each edge, publishes the count as
        /// SamplesPerEmitterPeriod and hands it to toRMS.
        /// </summary>
        public ushort SamplesPerEmitterPeriod;
        public ushort SamplesThisEmitterPeriod;

        /// <summary>
        /// Four channels by 5000 samples, zeroed explicitly in the constructor.
        /// </summary>
        public short[,] DataValues = new short[4, 5000];
        public short DataIdx;

        //For concentration 
        //Rolling RMS
        public short RMSWindowWidth;
        double[,] RMSFilter = new double[4, 20];       // Stores the last few values for sensor channel to allow us to calculate an rolling RMS
        public int[] RMSSum = new int[4];              // Rolling sum of squared data
        public int[] RMSMean = new int[4];             // Mean of squared data

        /// <summary>
        /// displayRMS holds the latest per-channel values taken in updateForRMS and is printed by
        /// the timer; each label is refreshed only while the matching tempRMS entry is below 16384.
        /// </summary>
        public double[] tempRMS = new double[4];
        public double[] displayRMS = new double[4];          // array for our results ready for external use
        /// <summary>
        /// One column per channel, reused for every sample, so the scopes receive the same array
        /// instance each time updateForRMS raises outEvent.
        /// </summary>
        private short[,] ForScopes = new short[4, 1];

        //layout dependent
        public float[][] Coeffs = new float[4][];

        // Used to calculate dpi
        double dpiMulti = 1.0; 

        //Counters to check for the USB getting disconnected 
        private uint countSamplesForUSBDisconnect = 0;
        private uint USBDisconnectTimerCounter = 0;

        /// <summary>
        /// The static CSV and calibration defaults are set before InitializeComponent, so dialogs
        /// opened later read them. Branding, window embedding, the port scan and the layout all
        /// need the designer controls, so they follow it; the scan runs before the window is first
        /// shown, under a wait cursor.
        /// </summary>
        public ezPyroGasDemo()
		{ 
            /*
            * Some static (singleton) classes for holding configuration variables that need to be default stetting defined
            * You could modify these fields as needed 
            */
            CSVPropertiesDefinition.RawDataWrite = true;                    //Write out raw data
            CSVPropertiesDefinition.RMSRolling = true;                      //... All the RMS calculations
            CSVPropertiesDefinition.RMSPerPeriod = false;
            CSVPropertiesDefinition.PeakToPeak = false;
            CSVPropertiesDefinition.ConcentrationCalc = false;              //... Any of the concentration calcs
            CSVPropertiesDefinition.ConcentrationCalcVisible = false;      

            // All four calibration coefficients start at zero until newCoefficients overwrites
            // them; Beer_RMSWindow keeps 10.
            BeerLambertCoffsPropsDefinition.BeerCoff_I0 = 0;
            BeerLambertCoffsPropsDefinition.BeerCoff_a = 0;
            BeerLambertCoffsPropsDefinition.BeerCoff_b = 0;
            BeerLambertCoffsPropsDefinition.BeerCoff_c = 0;
            BeerLambertCoffsPropsDefinition.Beer_RMSWindow = 10;        
                
			// Creates every designer control; each control access below depends on this having
			// run.
			InitializeComponent();

            //Branding
            pictureBox3.Image = Brand.DefaultLogoImage;
            this.Icon = Brand.DefaultFormIcon;
            label26.Text = Brand.GasDemoName();
            this.Text = Brand.GasSensingAppName;

			// The CSV items stay hidden until a connect succeeds, since starting a capture needs
			// Detector.
			saveToCSVToolStripMenuItem.Visible = false;
			cSVFileOptionsToolStripMenuItem.Visible = false;

			// CreateGraphics inside initialiseWindows needs the window handle, so this must follow
			// InitializeComponent; it also sets dpiMulti, which the layout call below multiplies
			// into its sizes.
			initialiseWindows();//Initialise Oscilloscope Windows

            ///  ---- Figure out which ports have sensors and display them
			initialPortScan();

			//Handles layout of scopes
            layout2Sensor();
			// With Detector still null, this only fills the emitter ON and OFF text boxes from the
			// held 50 ms defaults.
			updateSettings();

			//Coefficients default to 0
            Coeffs[0] = new float[4];
            // Freshly created float arrays are already zero; the loop below clears them explicitly
            // anyway, together with DataValues and RMSSum.
            Coeffs[1] = new float[4];
            Coeffs[2] = new float[4];
            Coeffs[3] = new float[4];

			for (int c = 0; c < 4; c++)
			{
				for (int x=0; x<4; x++)
                    Coeffs[c][x] = 0;

				for (int y=0; y<5000; y++)
					DataValues[c, y] = 0;
				RMSSum[c] = 0;
			}

			// The button text names the mode a click switches to; RMSOnScopes starts false, so raw
			// data is shown first.
			DisplayOption.Text = "Show RMS";
		}

        //Logic for detection of sensor and GUI display 
        private void initialPortScan()
        {
            // Probes each serial port with a two-step handshake: the first two command bytes must
            // get a reply containing Ok or ok, then the last two bytes ask for a type string that
            // becomes the menu label. Each port gets a hidden, disabled menu item that is shown
            // and enabled only when its label has no ????. A port is opened only for the probe and
            // closed again afterwards; the connect handler later hands its name to Detector.
            Cursor.Current = Cursors.WaitCursor;
            // portlength is never changed, so every item is inserted at index 0: the menu lists
            // ports in the reverse of GetPortNames order, above Rescan Ports and Disconnect.
            int portlength = 0;
            int visibleport = 0;
            string responsestring = "";

            strip_firmware.Text = "Searching for " + Brand.ShortName() + " hardware";
            // An existing detector that has a port is terminated before any port is opened for
            // probing.
            if (Detector != null && Detector.comPort != null) Detector.Terminate();

            //Check to see if connected. If connected send command get sensor type and add them to the menu.
            foreach (string port in System.IO.Ports.SerialPort.GetPortNames())
            {
                if (port != null) 
                {
                    try 
                    {
                        //Append new port with each iteration to Connect to Device menu
                        Ports = new ToolStripMenuItem(port);

                        Ports.Enabled = false;

                        connectToolStripMenuItem.DropDownItems.Insert(portlength, Ports);

                    	// Create new SerialPort object with a default name.
                    	SerialPort cPort = new SerialPort(port, 921600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                                                 
                    	// ReadLine gives up after 250 ms with a TimeoutException, which both retry
                    	// loops count as a failed try. The constructor above sets 921600 baud, no
                    	// parity, 8 data bits and one stop bit.
                    	cPort.ReadTimeout = 250;
                    	cPort.ReadBufferSize = 4096;

                        // Set all ports to be 'hidden'
                        Ports.Visible = false; 

                    	// A newly constructed SerialPort is closed, so this branch is taken for
                    	// every port.
                    	if (!cPort.IsOpen)
						{
                            try 
                            {
                            	// Open throws if the port is busy or missing; the outer catch then
                            	// disposes it and the hidden, disabled item stays in the menu.
                            	cPort.Open(); //Attempt to open port 
                            	if (cPort.IsOpen)
                            	{
                            		//Need to read and clear any existing messages before we send it the command
									byte retries = 5;
                            		// The first exchange writes bytes 0 and 1 of this array, and
                            		// the type query writes bytes 2 and 3.
                            		byte[] commandCheckVersion = {0x77, 0x88, 0x01, 0xFE};

                            		// Mono's ReadExisting waits ReadTimeout and throws when nothing is
                            		// waiting, so it is called only when bytes are there.
                            		if (cPort.BytesToRead > 0) responsestring = cPort.ReadExisting();

									// Up to five tries. Ok or ok ends the loop with retries still
									// above 0; a reply containing err costs one try; any other
									// reply shows a message and sets retries to 0; a timeout costs
									// one try and disposes the port on the last one. Afterwards,
									// retries above 0 is the only sign of success.
									while (retries > 0)
									{
                                        try 
                                        {
                                            // Both buffers are cleared before every write, so
                                            // ReadLine sees only the answer to this command.
                                            cPort.DiscardOutBuffer();
                                            cPort.DiscardInBuffer();

                                            cPort.Write(commandCheckVersion, 0, 2); //Starting index 0. Number of bytes 2

                                            responsestring = cPort.ReadLine();
                                            System.Console.WriteLine(responsestring); //Response from device

                                            if (responsestring.Contains("Ok") || responsestring.Contains("ok"))
                                            {
                                                strip_firmware.Text = Brand.ShortName() + " hardware found on " + port;
                                                // The 100 ms pause, like the whole scan, runs on the
                                                // UI thread.
                                                Thread.Sleep(100);
                                                break; //Leave while loop after success
                                            }
                                            else if (responsestring.Contains("err"))
                                            {
                                                retries = (byte)(retries - 1);
                                            }
                                            else
                                            {
                                                MessageBox.Show("No " + Brand.ShortName() + " board available + " + responsestring);
                                                retries = 0; //To terminate the while loop 
                                                break;
                                            }

                                        }
                                        catch (System.TimeoutException) 
                                        {
                                            retries = (byte)(retries - 1);
                                            if (retries == 0)
                                            {
                                                cPort.Dispose();
                                            }
                                        }

                                    }

									// The type query runs only when the first exchange ended on
									// Ok, and it gets a fresh set of five tries.
									if (retries > 0) 
                                    {
                                        retries = 5;
            							//Read back type
            							while (retries > 0) 
                                        {
                                            try 
                                            {
                                                visibleport = visibleport + 1;
												//Clear the buffer before reading or readline includes more data from the previous read
                                                cPort.DiscardOutBuffer();
                                                cPort.DiscardInBuffer();

                                                // The buffers were discarded just before, so this
                                                // read runs only when bytes have arrived in between.
                                                if (cPort.BytesToRead > 0) cPort.ReadExisting();

                                                cPort.Write(commandCheckVersion, 2, 2); //Starting index 2. Number of bytes 2

                                                responsestring = cPort.ReadLine();

            									//If this is a ezPyroASIC sensor, the software string is of the form Jallatia Generic ezPyro...
            									if (responsestring.Contains("Jallatia Generic ezPyro"))
                                                {
                                                    //remove Jallatia Generic ezPyro
                                                    responsestring = responsestring.Remove(0, 23);

                                                    //Replace it with 'Sensor'
                                                    responsestring = "Sensor" + responsestring;        
                                                }
            									
            									// The label is the port name, a space, a tab and " :
            									// " before the reply, for example "COM3 \t : Sensor
            									// X". The connect handler splits on spaces and takes
            									// the first piece as the port name, and it acts only
            									// on labels containing Sensor.
            									Ports.Text = port + " \t : " + responsestring;
                                            	
                                            	//Would have been nice to just disable this, but disabled ports don't report their text.
                                            	if (!Ports.Text.Contains("????")) 
                                                {
                                                    Ports.Enabled = true;
                                                    Ports.Visible = true;
                                                    break;
                                                }
                                                // A reply still holding ???? counts as a failed try.
                                                retries = (byte)(retries - 1);
                                            } 
                                            catch (System.TimeoutException)
                                            {
                                                // A timeout costs one try. On the last one the user
                                                // is told and the buffers are cleared, and the
                                                // failure message below follows as well, because
                                                // retries is then 0.
                                                retries = (byte)(retries - 1);
                                                if (retries == 0) 
                                                {
                                            		MessageBox.Show("No " + Brand.ShortName() + " board available - timeout after retries");
                                                    cPort.DiscardOutBuffer();
                                                    cPort.DiscardInBuffer();
                                           		}
                                            }
                                        }

                                        // Reached when all five type queries timed out or replied
                                        // with ????; the item stays hidden and disabled.
                                        if (retries == 0) 
                                        {
                                            MessageBox.Show("Failed after retries to open without ????");
                                        }
                                    }

									// Whatever the outcome of both phases, a port that is still
									// open is closed and disposed here.
									if (cPort.IsOpen) {
										cPort.Close();
										cPort.Dispose();
									}
                            	}
                            	else
                            	{
                            		MessageBox.Show("Can't open port");
                            	}
                            }
                            catch (Exception) 
                            {
                                // Any failure other than the timeouts caught inside lands here,
                                // and the port is disposed without a message.
                                cPort.Dispose();
                            }
                        }
                    }
                    catch (Exception) 
                    {
                        MessageBox.Show("Catch 2");
                    }
                }
            }

            // Restores the cursor set at the start; the scan has blocked the UI thread until now.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes the port items from the previous scan before scanning again. Port items sit
        /// above Rescan Ports and Disconnect, so removal from index 0 stops at the first item whose
        /// text contains Disconnect or Rescan; ToString on a ToolStripItem returns its text. The
        /// count check never lets the menu fall below two items.
        /// </summary>
        private void rescanPortsToolStripMenuItemClick( object sender, System.EventArgs e)
        {
			bool finished = false;
            while (connectToolStripMenuItem.DropDownItems.Count >= 2 && !finished) 
            {
            	string text = connectToolStripMenuItem.DropDownItems[0].ToString();

            	//if it does contain disconnect DON'T Remove it, just exit the loop 
				if (text.Contains("Disconnect") || text.Contains("Rescan"))
                    finished = true;
                else
            		connectToolStripMenuItem.DropDownItems.RemoveAt(0);

			}
            
			initialPortScan();
        }

        /// <summary>
        /// Embeds each scope form and the frame-rate monitor as child controls inside panels. Each
        /// borderless scope is sized 4 pixels smaller than its panel in both directions. The method
        /// also sets dpiMulti from the screen's horizontal DPI.
        /// </summary>
        private void initialiseWindows()
        {
            // the coords of the scope window 
            // the coords of the panel that will house the scope window
            // and the point at which to put the panel inside the form

            int dpi = 0;
            // CreateGraphics forces the window handle to exist; the Graphics object is disposed as
            // soon as DpiX has been read.
            using (Graphics g = this.CreateGraphics())
            {
                // Only 96 dpi gives 1.0; 120 dpi and every other value, such as 144, give 1.25,
                // which the layout methods multiply into their heights and offsets.
                dpi = Convert.ToInt32(g.DpiX);
            }

            //96 dpi = 100% scaling, 96 * 1.25 = 120 dpi = 125% scaling
            if (dpi == 96)
                dpiMulti = 1.0;
            else if (dpi == 120)
                dpiMulti = 1.25;
            else
                dpiMulti = 1.25;

            // yMax and yMin start at the scope's defaults; the connect handler and
            // changeDisplayOption set them again later.
            Osc0.FormBorderStyle = FormBorderStyle.None;
            Osc0.propertiesForm.yMax = Osc0.propertiesForm.yMaxDefault;
            Osc0.propertiesForm.yMin = Osc0.propertiesForm.yMinDefault;
            // TopLevel must be false before a form can be added to a panel's Controls.
            Osc0.TopLevel = false;
            Osc0.Visible = true;
            this.Controls.Add(this.panel_osc0);
            panel_osc0.Controls.Add(Osc0);
            Osc0.Height = panel_osc0.Height - 4;
            Osc0.Width = panel_osc0.Width - 4;

            Osc1.FormBorderStyle = FormBorderStyle.None;
            Osc1.propertiesForm.yMax = Osc2.propertiesForm.yMaxDefault;
            Osc1.propertiesForm.yMin = Osc2.propertiesForm.yMinDefault;
            Osc1.TopLevel = false;
            Osc1.Visible = true;
            this.Controls.Add(this.panel_osc1);
            panel_osc1.Controls.Add(Osc1);
            Osc1.Height = panel_osc1.Height - 4;
            Osc1.Width = panel_osc1.Width - 4;

            Osc2.FormBorderStyle = FormBorderStyle.None;
            Osc2.propertiesForm.yMax = Osc2.propertiesForm.yMaxDefault;
            Osc2.propertiesForm.yMin = Osc2.propertiesForm.yMinDefault;
            Osc2.TopLevel = false;
            Osc2.Visible = true;
            this.Controls.Add(this.panel_osc2);
            panel_osc2.Controls.Add(Osc2);
            Osc2.Height = panel_osc2.Height - 4;
            Osc2.Width = panel_osc2.Width - 4;

            Osc3.FormBorderStyle = FormBorderStyle.None;
            Osc3.propertiesForm.yMax = Osc2.propertiesForm.yMaxDefault;
            Osc3.propertiesForm.yMin = Osc2.propertiesForm.yMinDefault;
            Osc3.TopLevel = false;
            Osc3.Visible = true;
            this.Controls.Add(this.panel_osc3);
            panel_osc3.Controls.Add(Osc3);
            Osc3.Height = panel_osc3.Height - 4;
            Osc3.Width = panel_osc3.Width - 4;

            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.Visible = true;
            panel5.Controls.Add(panelFreq);
            panelFreq.Controls.Add(frm);
            // frm sits 33 pixels above the top of the 26-pixel-high panelFreq, so only the part of
            // it from 33 pixels down falls inside the panel.
            frm.Location = new System.Drawing.Point(0, -33);
        }

        /// <summary>
        /// Close raises FormClosing, so onCloseForm still switches the emitter off when a board is
        /// connected.
        /// </summary>
        private void exitToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.Close();
        }

        //   ''---------------------------------------------------------------------------------------------------------------------------------------------------------

        // the main stream update
        private void update(Array data, DateTime time)
        {
            // Handler on Detector, called for each frame; countSamplesForUSBDisconnect counts the
            // calls. Row 8, column 0 holds the emitter flag. On each 0-to-1 edge the count since
            // the previous edge is published: with edges 40 samples apart the counter reaches 40
            // just before the second edge, so SamplesPerEmitterPeriod becomes 40, and it restarts
            // at 1 after the edge's own increment.
            countSamplesForUSBDisconnect++;

            // Clone copies the array, so the handler works on its own frame; the cast needs a
            // two-dimensional uint array with at least nine rows.
            uint[,] input = (uint[,])data.Clone();

            if (1 == input[8, 0] && !PreviousEmitterState)
            {
                SamplesPerEmitterPeriod = SamplesThisEmitterPeriod;
                // toRMS must already exist; the connect handler creates it before attaching this
                // handler.
                toRMS.SetSamplesPerEmitterPeriod(SamplesPerEmitterPeriod);
                SamplesThisEmitterPeriod = 0;
            }

            PreviousEmitterState = (1 == input[8, 0]);
            SamplesThisEmitterPeriod++;
        }

        private void updateForRMS(Array data, DateTime time)
        {
            // Handler on toRMS.outEvent. It converts the incoming object array to shorts, forwards
            // the first NumChannels rows to outEvent for the RMS-mode scopes, and latches four
            // rows into displayRMS for the timer when toRMS's emitter states read 0 and then 1.
            short c;  
            short[,] input = new short[data.GetLength(0), 1];
            // The last two rows of the incoming array are not copied and stay 0 in input;
            // Convert.ToInt16 throws OverflowException for any value outside the short range.
            object[,] inputT = (object[,])data.Clone();

            //Note: arrays passed are channels, 
            for (int i = 0; i < data.GetLength(0) - 2; i++)
                input[i, 0] = Convert.ToInt16(inputT[i, 0]);

            // Read before outEvent is raised. displayRMS updates only on samples where index 0
            // reports 0 and index 1 reports 1.
            PrevEmitterState[0] = toRMS.EmitterStates(0);
            PrevEmitterState[1] = toRMS.EmitterStates(1);

            //Send the Scope data
            for (c = 0; c < NumChannels; c++)
                ForScopes[c, 0] = input[c, 0];

            // outEvent stays null unless RMS mode has attached the scopes.
            if (outEvent != null) outEvent(ForScopes, time);

            //Compensate the Concentration display to an appropriate emitter ON time
            if (PrevEmitterState[0] == 0 && PrevEmitterState[1] == 1)
            {
                // All four rows are copied whatever NumChannels is, so the incoming array needs at
                // least six rows for all four values to be real ones.
                for (int i = 0; i < 4; i++)
                    displayRMS[i] = input[i, 0];
            }
        }
         
        // handles the dropped down menu clicks
        // there is no point in enabling one port at a time because they can be selected at will
        private void connectToolStripMenuItemDropDownItemClicked(Object sender, ToolStripItemClickedEventArgs e)
        {
            // Runs for every item of the Device menu, Rescan Ports and Disconnect included. Only
            // an item whose text contains Sensor starts a connection, but every click then resets
            // the four scopes' y ranges. The port name is the text before the first space: "COM3"
            // from "COM3 \t : Sensor X".
            string portName = e.ClickedItem.Text;
            string[] Strings;
            byte[] command;

            char[] charArray = new char[1];
            charArray[0] = ' ';
            Strings = portName.Split(charArray);

            if (portName.Contains("Sensor"))
            {
                try 
                {  
                    string text = Strings[0]; //clicked item

                    // Split never yields null; an empty first piece appears only when the text
                    // starts with a space.
                    if (text != "" && text != null) 
                    {
                        // Detector, toShorts and toRMS are created only when missing. Detector is
                        // cleared on disconnect and rebuilt, while toShorts and toRMS are reused.
                        if (Detector == null)
                            Detector = new PYDK_Asic_Arran_v01();              

                        Detector.comPort = text;
                        
                        if (toShorts == null)
                            toShorts = new ConvertSamples_Arran();             
 
                        if (toRMS == null)
                            toRMS = new RMSCalculator2();

                        // enableControls calls toRMS.SetNumChannels, so it must follow the
                        // creation of toRMS; it also picks the two-scope layout and enables the
                        // controls for channels 0 and 1.
                        enableControls(2);// 2 channels gives us the right size of window for 1 or two channel

                        //start a capture 
                        Detector.startCapture();
                        // Waits 300 ms on the UI thread after startCapture before
                        // waitUntilDetectorStarted is asked.
                        Thread.Sleep(300);

                        if (Detector.waitUntilDetectorStarted()) 
                        {
                            //If there is no board in the array then we can add one board manually
                            if (Detector.NumberOfValidBoards == 0) 
                            {
                                // With no valid board found, two boards are registered by hand,
                                // both with the same seven-byte command array, whose values are
                                // passed as they stand.
                                Detector.SetBoardArraySize(2);
                                command = new byte[] { 0x03, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                Detector.AddBoards(0x70, 2, 2, command);
                                Detector.AddBoards(0x40, 4, 2, command);
                            }

                            // The chain is wired only after a successful Configure; on failure the
                            // capture is stopped and Detector is cleared.
                            if (Detector.Configure()) 
                            {
                                wasConnected = true;

                                // SamplingPeriod is narrowed to ushort before being widened to
                                // uint, so a negative value would wrap, e.g. -1 becomes 65535.
                                toShorts.setDivider = (uint)(ushort)Detector.SamplingPeriod;
                                labelStatus.Text = "Connected to : " + Detector.productString + " on " + Detector.comPort;
                                strip_status.Text = labelStatus.Text;
                                strip_firmware.Text = "";

                                Detector.SelectedDevice = 0;

                                // The held EmitterONSetting and EmitterOFFSetting are sent, so
                                // the text boxes show what the hardware runs.
                                Detector.SetEmitterTimings(EmitterONSetting, EmitterOFFSetting);
                                // The emitter state value is passed as it stands; disconnect and
                                // onCloseForm send 0.
                                Detector.SetEmitterState(2);
   
                                // Only channels 0 and 1 are activated, matching the
                                // enableControls(2) call above.
                                Detector.SetChannelActiveState(0, true);
                                Detector.SetChannelActiveState(1, true); 

                                //Add to all the raw integer taking scopes 
                                Detector.addDelegate(toShorts.inEvent);
                                // update forwards the measured period to toRMS, which was created
                                // above.
                                Detector.addDelegate(update);
                                
                                // The scopes are attached to exactly one source, chosen by
                                // RMSOnScopes. Disconnect and the lost-link branch detach them
                                // from the source the flag names at that time, so the flag may
                                // change in between only together with a move of the scopes, as
                                // changeDisplayOption does.
                                if (RMSOnScopes) 
                                {
                                    outEvent += Osc0.updateEvent;
                                    outEvent += Osc1.updateEvent;
                                    outEvent += Osc2.updateEvent;
                                    outEvent += Osc3.updateEvent;
                                }
                                else 
                                {
                                    toShorts.outEvent += Osc0.updateEvent;
                                    toShorts.outEvent += Osc1.updateEvent;
                                    toShorts.outEvent += Osc2.updateEvent;
                                    toShorts.outEvent += Osc3.updateEvent;
                                }

                                // Enabling panel4 makes the gain and filter combo boxes usable;
                                // their handlers call Detector without a null check.
                                panel4.Enabled = true;
                                groupBox3.Enabled = true;
                                DisplayOption.Enabled = true;

                                //setup the remaining parts of the chain
                                Detector.addDelegate(frm.updateEvent_in);
                                // The link from toShorts to toRMS and the one from toRMS to
                                // updateForRMS are removed again on disconnect and on link loss.
                                toShorts.outEvent += toRMS.inEvent;

                                //Add onto the input delegator, pointing to update boxes, and the gas demo view
                                toRMS.outEvent += updateForRMS;

                                // With Detector now set, updateSettings sends the default gains
                                // and filter indices to the board and fills the combo boxes;
                                // setting each SelectedIndex raises its handler, which sends the
                                // same index to Detector again.
                                updateSettings();
                                Thread.Sleep(300);

                                disconnectToolStripMenuItem.Visible = true;
                                saveToCSVToolStripMenuItem.Visible = true;
                                cSVFileOptionsToolStripMenuItem.Visible = true;

                                // Rescan Ports is hidden while connected, so the menu offers
                                // Disconnect and the other ports.
                                rescanPortsToolStripMenuItem.Visible = false;
                                // Ports now names the item of the connected port, not the last one scanned.
                                Ports = (ToolStripMenuItem)e.ClickedItem;
                                // The connected port cannot be clicked again until disconnect
                                // re-enables it or a lost link removes it.
                                Ports.Enabled = false;
                            }
                            else
                            {
                                // Configure failed: the capture is stopped and the menu items
                                // return to their disconnected state.
                                wasActive = false;
                                Detector.stopCapture();
                                // No Detector is left behind, or the timer reports a lost link on every tick.
                                Detector = null;
                                disconnectToolStripMenuItem.Visible = false;
                                saveToCSVToolStripMenuItem.Enabled = false;
                                cSVFileOptionsToolStripMenuItem.Visible = false;
                                rescanPortsToolStripMenuItem.Visible = true;
                            }

                        } //End if DetectorStarted
                        else
                        {
                            // The detector never reported started; it is stopped and cleared,
                            // while the layout and controls set by enableControls stay as they
                            // are.
                            Detector.stopCapture();
                            Detector = null;
                        }

                    }
                    else 
                    {
                        //no selection or empty serial port name
                        wasActive = false;
                        Detector.stopCapture();
                        enableControls(0);
                        disconnectToolStripMenuItem.Visible = false;
                        saveToCSVToolStripMenuItem.Enabled = false;
                        rescanPortsToolStripMenuItem.Visible = true;
                    }

                } // try
                catch (Exception)
                { 
                }
            }

            /* this stops the scopes from loading the defaults from the auto scaling 
            * and imposes the ones above. This is taken from the scope code. The form 
            * is loaded in the constructor and the variables have been changed to allow
            * this happen
            */
            Osc0.propertiesForm.yMax = Osc0.propertiesForm.yMaxDefault;
            Osc0.propertiesForm.yMin = Osc0.propertiesForm.yMinDefault;
            Osc1.propertiesForm.yMax = Osc1.propertiesForm.yMaxDefault;
            Osc1.propertiesForm.yMin = Osc1.propertiesForm.yMinDefault;
            Osc2.propertiesForm.yMax = Osc2.propertiesForm.yMaxDefault;
            Osc2.propertiesForm.yMin = Osc2.propertiesForm.yMinDefault;
            Osc3.propertiesForm.yMax = Osc3.propertiesForm.yMaxDefault;
            Osc3.propertiesForm.yMin = Osc3.propertiesForm.yMinDefault;

            //Make scopes behave normally and updated labels scale accordingly
            Osc0.updateLabels();
            Osc1.updateLabels();
            Osc2.updateLabels();
            Osc3.updateLabels();
        }

        // Handles the disconnect menu item
        private void disconnectToolStripMenuItemClick(Object sender, EventArgs e)
        {

            // Teardown order: emitter off, streaming stop, capture stop, then every handler added
            // at connect is removed. toShorts and toRMS outlive the disconnect, so their links to
            // the scopes, to toRMS and to updateForRMS are removed explicitly; left in place, the
            // next connect would add them a second time and each sample would be delivered twice.
            if (Detector != null) //which is the same as connected
            {
                // remove the input processing components
                enableControls(0);
                Detector.SetEmitterState(0);
                Detector.StreamingStop();
                Detector.stopCapture();

                wasActive = false;

                //Remove Delegates
                if (RMSOnScopes)
                {
                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc0.updateEvent);
                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc1.updateEvent);
                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc2.updateEvent);
                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc3.updateEvent);
                }
                else
                {
                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc0.updateEvent);
                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc1.updateEvent);
                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc2.updateEvent);
                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc3.updateEvent);
                }

                labelStatus.Text = "No connection";
                strip_status.Text = labelStatus.Text;

                Detector.removeDelegate(toShorts.inEvent);
                Detector.removeDelegate(frm.updateEvent_in);
                Detector.removeDelegate(update);
                
                // The lines after this do not touch Detector, so it can be cleared before toShorts
                // and toRMS are unlinked.
                Detector = null;
                
                //Delegates are immutable, so we need to reassign them when changing the invocation list
                toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, toRMS.inEvent);

                disconnectToolStripMenuItem.Visible = false;
                rescanPortsToolStripMenuItem.Visible = true;

                // Delegate.Remove matches on target and method, so a new delegate wrapping
                // updateForRMS removes the one added at connect.
                toRMS.outEvent = (DataArrivedEvent)System.Delegate.Remove(toRMS.outEvent, new DataArrivedEvent(this.updateForRMS));

                // Ports was re-pointed at the connected item when the connection was made.
                Ports.Enabled = true; //allow this port to be selected again
            }

            // These run even when Detector is already null, so the settings panel always ends
            // disabled and closing the form afterwards does not switch the emitter off.
            wasConnected = false;
            panel4.Enabled = false;
            groupBox3.Enabled = false;    //RMS Window
            DisplayOption.Enabled = false;
        }

        // update the textbox settings
        // from order they appear in the GUI
        // EmitterON, EmitterOFF, Filter Width, Samples period. gain etc
        private void updateSettings()
        {
            // The emitter text boxes are filled from the held values on every call, the other
            // controls only when a Detector exists. With one, fixed defaults are sent first: gain
            // 16 on channel 0 and 8 on channel 1, and list index 3 for transconductance, LPF and
            // HPF on channels 0 and 1 (0.15T, 22.5Hz and 4Hz in the lists). Every channel is then
            // read back into the controls.
            try
            {
                EmitterONTime.Text = Convert.ToString(EmitterONSetting);
                EmitterOFFTime.Text = Convert.ToString(EmitterOFFSetting);

                if (Detector != null)
                {
                    set_filter.Text = Convert.ToString(rmsWindowSize);
                    SamplePeriod.Text = Convert.ToString(Detector.SamplingPeriod);

                    Detector.setGain(0, 16);
                    Detector.setGain(1, 8);

                    for (byte i = 0; i < 2; i++) //setting a few parameters here                     
                        Detector.SetTransIndex(3, i);
                    for (byte i = 0; i < 2; i++)
                        Detector.SetLPFIndex(3, i);
                    for (byte i = 0; i < 2; i++)
                        Detector.SetHPFIndex(3, i);

                    //Print out the Detector's current gains
                    set_gain0.Text = Convert.ToString(Detector.ReadGain(0));
                    set_gain1.Text = Convert.ToString(Detector.ReadGain(1));
                    set_gain2.Text = Convert.ToString(Detector.ReadGain(2));
                    set_gain3.Text = Convert.ToString(Detector.ReadGain(3));

                    //Updates HPF
                    SetHPF0.SelectedIndex = Detector.GetHPFIndex(0);
                    SetHPF1.SelectedIndex = Detector.GetHPFIndex(1);
                    SetHPF2.SelectedIndex = Detector.GetHPFIndex(2);
                    SetHPF3.SelectedIndex = Detector.GetHPFIndex(3);

                    //Updates Transconductance 
                    SetTrans0.SelectedIndex = Detector.GetTransIndex(0);
                    SetTrans1.SelectedIndex = Detector.GetTransIndex(1);
                    SetTrans2.SelectedIndex = Detector.GetTransIndex(2);
                    SetTrans3.SelectedIndex = Detector.GetTransIndex(3);

                    //Updates LPF
                    SetLPF0.SelectedIndex = Detector.GetLPFIndex(0);
                    SetLPF1.SelectedIndex = Detector.GetLPFIndex(1);
                    SetLPF2.SelectedIndex = Detector.GetLPFIndex(2);
                    SetLPF3.SelectedIndex = Detector.GetLPFIndex(3);
                }
            }
            catch (Exception) { }
        }

        // comes in here when a new hardware setting comes in. i.e if a hardware flag 
        //  line is set to true then we know that a new channel is made active
        private void enableControls(byte NewChannels)
        {
            // Accepts 0, 1, 2 or 4 and acts only when the value differs from NumChannels. It
            // enables channel 0's controls at 1 or more, channel 1's at 2 or more, and channels 2
            // and 3 at 4, and disables none; it lays out 1, 2 or 4 scopes. With 0 nothing is
            // enabled or laid out, but NumChannels becomes 0 and toRMS is still told, so toRMS
            // must exist on every call.
            if (NewChannels < 3 || NewChannels == 4)
            {
                if (NewChannels != NumChannels)
                {
                    if (NewChannels > 0)
                    {
                        //Enable this when connected to hardware
                        SamplePeriod.Enabled = true;
                        EmitterONTime.Enabled = true;
                        EmitterOFFTime.Enabled = true;
                        DisplayOption.Enabled = true;

                        set_gain0.Enabled = true;
                        SetHPF0.Enabled = true;
                        SetTrans0.Enabled = true;
                        SetLPF0.Enabled = true;
                    }

                    if (NewChannels > 1)
                    {
                        set_gain1.Enabled = true;
                        SetHPF1.Enabled = true;
                        SetTrans1.Enabled = true;
                        SetLPF1.Enabled = true;
                    }

                    if (NewChannels == 4)
                    {
                        set_gain2.Enabled = true;
                        SetHPF2.Enabled = true;
                        SetTrans2.Enabled = true;
                        SetLPF2.Enabled = true;

                        set_gain3.Enabled = true;
                        SetHPF3.Enabled = true;
                        SetTrans3.Enabled = true;
                        SetLPF3.Enabled = true;
                    }

                    //Position the windows correctly
                    switch (NewChannels)
                    {
                        case 1:
                            layout1Sensor();
                            break;
                        case 2:
                            layout2Sensor();
                            break;
                        case 4:
                            layout4Sensor();
                            break;
                    }

                    NumChannels = NewChannels;
                    toRMS.SetNumChannels(NumChannels);
                }
            }
        }

        //'---------------------------------------------------

        // used for status texts
        // also used for reporting internal CSV states
        private void timer1Tick(Object sender, EventArgs e)
        {
            // Runs every 250 ms on the UI thread. While Detector is alive it refreshes the RMS
            // labels and the response-rate text; when it is not, it tears the chain down once, if
            // wasActive is set, and reports the loss. It also locks the timing inputs while a CSV
            // capture runs. Any exception is shown in a message box, which can happen again on
            // later ticks.
            try
            {
                if (Detector != null)
                {
                    if (Detector.isAlive())
                    {
                        if (wasActive == false)
                        {
                            wasActive = true;
                        }

                        disconnectToolStripMenuItem.Visible = true;

                        // noIncomingData only stops the capture here; the teardown runs only in
                        // the branch where isAlive reports false.
                        if (Detector.noIncomingData)
                            Detector.stopCapture();

                        // Values print with two decimals, so 1234.5 shows as 1234.50.
                        if (tempRMS[0] < 16384)
                            msch1.Text = "Channel 0 : " + displayRMS[0].ToString("0.00");

                        if (tempRMS[1] < 16384)
                            msch2.Text = "Channel 1 : " + displayRMS[1].ToString("0.00");

                        if (tempRMS[2] < 16384)
                            msch3.Text = "Channel 2 : " + displayRMS[2].ToString("0.00");

                        if (tempRMS[3] < 16384)
                            msch4.Text = "Channel 3 : " + displayRMS[3].ToString("0.00");

                        // The response rate is one full emitter period in seconds: with the
                        // defaults, (50 + 50) / 1000 prints 0.10 sec.
                        responseTime.Text = "Response Rate : " + ((EmitterONSetting + EmitterOFFSetting) / (1.0e+3)).ToString("0.00") + " sec";

                    }
                    else //--------------- Not active ------------------------
                    {
                        // The status texts reset on every such tick. The teardown below runs only
                        // once, because it clears wasActive and Detector, while the message box at
                        // the end appears on every tick that reaches this branch.
                        strip_status.Text = "No Connection";
                        strip_firmware.Text = " ";
                        labelStatus.Text = strip_status.Text;

                        if (wasActive)
                        {
                            if (Detector != null)
                            {
                                Detector.stopCapture();
                                wasActive = false;

                                // An open concentration dialog is closed together with the link.
                                if (concentrationView != null)
                                    concentrationView.Close();

                                //Remove Delegates
                                if (RMSOnScopes)
                                {
                                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc0.updateEvent);
                                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc1.updateEvent);
                                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc2.updateEvent);
                                    outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc3.updateEvent);
                                }
                                else
                                {
                                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc0.updateEvent);
                                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc1.updateEvent);
                                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc2.updateEvent);
                                    toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc3.updateEvent);
                                }

                                labelStatus.Text = "No connection";
                                strip_status.Text = labelStatus.Text;

                                Detector.removeDelegate(toShorts.inEvent);
                                Detector.removeDelegate(frm.updateEvent_in);
                                Detector.removeDelegate(update);
                                toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, toRMS.inEvent);

                                toRMS.outEvent = (DataArrivedEvent)System.Delegate.Remove(toRMS.outEvent, new DataArrivedEvent(this.updateForRMS));

                                // Ports is re-enabled and then removed from the menu below, so the
                                // lost port can only be found again through Rescan Ports.
                                Ports.Enabled = true;
                                wasConnected = false;
                                panel4.Enabled = false;
                                groupBox3.Enabled = false;  //RMS Window
                                DisplayOption.Enabled = false;

                                //Force a new serial port to be chosen
                                connectToolStripMenuItem.DropDownItems.Remove(Ports);
                                rescanPortsToolStripMenuItem.Visible = true;
                                Detector = null;
                            }
                        }

                        disconnectToolStripMenuItem.Visible = false;
                        MessageBox.Show("Connection to sensor lost", "Error");
                    }

                    // The CSV writer was given the timings when the capture started, so
                    // SamplePeriod, Download Timings and both emitter boxes are disabled while DPC
                    // exists, and each tick re-enables them once it is cleared.
                    if (DPC != null)
                    {
                        statusWrite.Visible = true;

                        SamplePeriod.Enabled = false;
                        buttonDownloadTimings.Enabled = false;
                        EmitterONTime.Enabled = false;
                        EmitterOFFTime.Enabled = false;
                        saveToCSVToolStripMenuItem.Text = "Stop CSV Capture";
                    }
                    else
                    {
                        statusWrite.Visible = false;

                        SamplePeriod.Enabled = true;
                        buttonDownloadTimings.Enabled = true;
                        EmitterONTime.Enabled = true;
                        EmitterOFFTime.Enabled = true;
                        saveToCSVToolStripMenuItem.Text = "Save to CSV";
                    }
                }
                else
                {
                    strip_status.Text = "No Connection";
                    labelStatus.Text = strip_status.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error with Connection " + ex, "Error!");

            }

        }

        private void saveToCSVToolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Toggles a capture. With no DPC it asks for a file, builds a dataProcessingControl
            // from the held timings and attaches it to Detector; otherwise it detaches the writer
            // and closes its files. The timings go in as OFF, ON, sampling period, which puts the
            // first two in the reverse of the concentration view's order.
            if (DPC == null && saveToCSVToolStripMenuItem.Text == "Save to CSV")
            {
                if (Detector == null)
                {
                    MessageBox.Show("Cannot start data capture before the detector is connected", "Error!");
                    return;
                }

                CSVDialogueFile f = new CSVDialogueFile();
                // Only Abort cancels; any other dialog result goes ahead with the file name and
                // limits read from the dialog.
                if (f.ShowDialog() == DialogResult.Abort) return;

                short[] timings = new short[3];
                timings[0] = EmitterOFFSetting;
                timings[1] = EmitterONSetting;
                timings[2] = Detector.SamplingPeriod;

                DPC = new dataProcessingControl(NumChannels, f.FileName, f.maxNoSamples, f.isTime, timings);
                Detector.addDelegate(DPC.inEvent);

                saveToCSVToolStripMenuItem.Text = "Stop CSV Capture";

            }
            else
            {
                // With Detector already gone, the files are still closed and DPC cleared.
                if (Detector != null)
                    Detector.removeDelegate(DPC.inEvent);

                DPC.closeAllFiles();
                DPC = null;
                saveToCSVToolStripMenuItem.Text = "Save to CSV";
            }
        }

        //Forms the name of CSV files 
        private string appendToCSVFileName(string fileName, string append)
        {
            // Inserts append before the last four characters, which for a .csv name is the
            // extension: "data.csv" with "_ch0" gives "data_ch0.csv". Names shorter than four
            // characters throw; exactly four, such as ".csv", gives "_ch0.csv".
            string cFileName = fileName;

            if (fileName.Length < 4)
                throw new Exception("filename to short");

            cFileName = cFileName.Insert(cFileName.Length - 4, append);
            return cFileName;
        }

        //'--------------------------------

        // handles the set filter code in textboxes on leave
        // set gain events

        private void setFilterKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) setFilter();
        }

        private void setFilterLeave(Object sender, EventArgs e)
        {
            setFilter();
        }

        /// <summary>
        /// Accepts 1 to 5 from set_filter and passes it to toRMS before storing it in
        /// rmsWindowSize. Out-of-range or non-numeric text shows the same message and leaves the
        /// text as typed. Before the first connect toRMS is null, so the call throws and the catch
        /// shows that message too.
        /// </summary>
        private void setFilter()
        {
            try
            {
                int num;
                if (int.TryParse(set_filter.Text, out num))
                {
                    if (num >= 1 && num <= 5)
                    {
                        toRMS.SetRMSWindowSize((short)num);
                        rmsWindowSize = num;
                    }
                    else
                    {
                        MessageBox.Show("Filter value entered not valid. " + "\r\n" + "Enter value between 1 and 5", "Error");
                    }
                }
                else
                {
                    MessageBox.Show("Filter value entered not valid. " + "\r\n" + "Enter value between 1 and 5", "Error");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Filter value entered not valid. " + "\r\n" + "Enter value between 1 and 5", "Error");
                return;
            }
        }


        /// <summary>
        /// Sends the selected gain for channel 1. A null Detector throws NullReferenceException,
        /// which the catch ignores in the same way as a failed conversion, so selecting a gain
        /// while disconnected has no effect.
        /// </summary>
        private void setGain1SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Detector.isAlive()) Detector.setGain(1, Convert.ToInt32(set_gain1.Text));

            }
            catch (Exception)
            {
                return; // Conversion to 'Integer' failed.
            }
        }

        /// <summary>
        /// Same as the channel 1 handler, for channel 2.
        /// </summary>
        private void setGain2SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Detector.isAlive()) Detector.setGain(2, Convert.ToInt32(set_gain2.Text));
            }
            catch (Exception)
            {
                return; // Conversion to 'Integer' failed.
            }
        }

        /// <summary>
        /// Same as the channel 1 handler, for channel 3.
        /// </summary>
        private void setGain3SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Detector.isAlive()) Detector.setGain(3, Convert.ToInt32(set_gain3.Text));
            }
            catch (Exception)
            {
                return; // Conversion to 'Integer' failed.
            }
        }

        /* the 3 layout functions handle the positioning of the window inside 
            * the scope window and also positions the scope window next to the 
            * setting x 
            * why all the fooling around re-parenting the windows because in the windows
            * form world its impossible to set a border around the forms as they come with 
            * padding by default and windows change the size of the forms as you change 
            * the padding. so its much easier to use panels - i.e the scope box is loads in 
            * the panel i.e sized into the panel and then the panel is sent into position and 
            * resized as per requirement 
            */
        private void layout1Sensor()
        {
            // Right-aligns the scope panel: with the form's 1024-pixel width and a 419-pixel
            // panel, x = 1024 - 419 - 35 = 570.
            int x = this.Width - panel_osc0.Width - 35;
            panel_osc0.Location = new System.Drawing.Point(x, Convert.ToInt32(90 * dpiMulti));
            panel_osc0.Visible = true;
            panel_osc1.Visible = false;
            panel_osc2.Visible = false;
            panel_osc3.Visible = false;
            // Convert.ToInt32 rounds halves to even: at 1.25 the panel sits at 112 (90 × 1.25 =
            // 112.5) and is 500 pixels high.
            panel_osc0.Height = Convert.ToInt32(400 * dpiMulti);
            Osc0.Height = panel_osc0.Height - 4;
        }

        private void layout2Sensor()
        {
            int x = this.Width - panel_osc0.Width - 35;
            // At 1.25, 50 × 1.25 = 62.5 rounds to 62, the second panel moves to 450 and both
            // panels are 350 high; at 1.0 the numbers are used as written.
            panel_osc0.Location = new System.Drawing.Point(x, Convert.ToInt32(50 * dpiMulti));
            panel_osc0.Visible = true;
            panel_osc1.Location = new System.Drawing.Point(x, Convert.ToInt32(360 * dpiMulti));
            panel_osc1.Visible = true;
            panel_osc2.Visible = false;
            panel_osc3.Visible = false;
            panel_osc0.Height = Convert.ToInt32(280 * dpiMulti);
            Osc0.Height = panel_osc0.Height - 4;
            panel_osc1.Height = Convert.ToInt32(280 * dpiMulti);
            Osc1.Height = panel_osc1.Height - 4;
        }

        private void layout4Sensor()
        {
            int x = this.Width - panel_osc0.Width - 35;
            // At 1.25 the four panels start at 34, 234, 434 and 634, and each is 200 pixels high.
            panel_osc0.Location = new System.Drawing.Point(x, Convert.ToInt32(27 * dpiMulti));
            panel_osc0.Visible = true;
            panel_osc1.Location = new System.Drawing.Point(x, Convert.ToInt32(187 * dpiMulti));
            panel_osc1.Visible = true;
            panel_osc2.Location = new System.Drawing.Point(x, Convert.ToInt32(347 * dpiMulti));
            panel_osc2.Visible = true;
            panel_osc3.Location = new System.Drawing.Point(x, Convert.ToInt32(507 * dpiMulti));
            panel_osc3.Visible = true;
            panel_osc0.Height = Convert.ToInt32(160 * dpiMulti);
            Osc0.Height = panel_osc0.Height - 4;
            panel_osc1.Height = Convert.ToInt32(160 * dpiMulti);
            Osc1.Height = panel_osc1.Height - 4;

            panel_osc2.Height = Convert.ToInt32(160 * dpiMulti);
            Osc2.Height = panel_osc2.Height - 4;
            panel_osc3.Height = Convert.ToInt32(160 * dpiMulti);
            Osc3.Height = panel_osc3.Height - 4;
        }

        private void oscilloscopesFullScreenToolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Each scope switches to its own full-view mode; the host panels are not moved or
            // resized.
            Osc0.screenFull();
            Osc1.screenFull();
            Osc2.screenFull();
            Osc3.screenFull();
        }

        private void oscilloscopesNormalViewToolStripMenuItemClick(Object sender, EventArgs e)
        {
            Osc0.screenNorm();
            Osc1.screenNorm();
            Osc2.screenNorm();
            Osc3.screenNorm();
        }

        private void PYDK_TO_V4_ResizeEnd(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The calibration dialog (beerLamberCoffs) hands back a, b, c and Vo for channel ch.
        /// Coeffs keeps them per channel; BeerLambertCoffsPropsDefinition keeps the last set,
        /// which is the one the concentration view reads.
        /// </summary>
        public void newCoefficients(int ch, double a, double b, double c, double vo)
        {
            // ch must be 0 to 3, or the Coeffs lookup throws IndexOutOfRangeException before any
            // static value changes.
            Coeffs[ch][0] = (float)a;
            Coeffs[ch][1] = (float)b;
            Coeffs[ch][2] = (float)c;
            Coeffs[ch][3] = (float)vo;

            BeerLambertCoffsPropsDefinition.BeerCoff_a = a;
            BeerLambertCoffsPropsDefinition.BeerCoff_b = b;
            BeerLambertCoffsPropsDefinition.BeerCoff_c = c;
            BeerLambertCoffsPropsDefinition.BeerCoff_I0 = vo;
        }

        private void aboutToolStripMenuItemClick(Object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void emitterONLeave(Object sender, EventArgs e)
        {
            // Leaving the box applies the value, just as Enter does; downloadTimingsClick applies
            // all three values at once.
            changeEmitterONTime();
        }

        private void emitterOFFLeave(Object sender, EventArgs e)
        {
            changeEmitterOFFTime();
        }

        private void setGain0SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Detector.isAlive()) Detector.setGain(0, Convert.ToInt32(set_gain0.Text));
            }
            catch (Exception)
            {
                return; // Conversion to 'Integer' failed.
            }
        }

        /// <summary>
        /// Accepts 1 to 256. For 0 or anything above 256 the box is restored from
        /// Detector.SamplingPeriod and a message is shown; text that Convert.ToUInt16 rejects
        /// (empty, negative, non-numeric or above 65535) restores the box without a message.
        /// Detector gets the new period before toShorts.setDivider follows it, so a throw from
        /// Detector leaves setDivider unchanged.
        /// </summary>
        private void changeSamplePeriod()
        {
            try
            {
                ushort tempSamplePeriod = Convert.ToUInt16(SamplePeriod.Text);

                if (tempSamplePeriod > 0 && tempSamplePeriod < 257)
                {
                    Detector.SetSamplingPeriod(Convert.ToInt16(tempSamplePeriod));
                    toShorts.setDivider = tempSamplePeriod;
                }
                else
                {
                    SamplePeriod.Text = Convert.ToString(Detector.SamplingPeriod);
                    MessageBox.Show("Sampling Period must be at least 1ms and not more than 256ms");
                }
            }
            catch
            {
                SamplePeriod.Text = Convert.ToString(Detector.SamplingPeriod);
            }
        }

        private void samplePeriodLeave(Object sender, EventArgs e)
        {
            changeSamplePeriod();
        }

        private void samplePeriodKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) changeSamplePeriod();
        }

        /// <summary>
        /// Accepts 1 to 255. The new ON time goes to Detector paired with the held OFF time, and
        /// EmitterONSetting is stored only after that call returns, so a throw from Detector or
        /// from Convert leaves the held value and restores the box. For example, 80 with OFF at 50
        /// sends (80, 50).
        /// </summary>
        private void changeEmitterONTime()
        {
            try
            {
                ushort tempEmitterON = Convert.ToUInt16(EmitterONTime.Text);

                if (tempEmitterON > 0 && tempEmitterON < 256)
                {
                    Detector.SetEmitterTimings(Convert.ToByte(tempEmitterON), EmitterOFFSetting);
                    EmitterONSetting = Convert.ToByte(tempEmitterON);
                }
                else
                {
                    EmitterONTime.Text = Convert.ToString(EmitterONSetting);
                    MessageBox.Show("Emitter ON time be at least 1ms and not more than 256ms");
                }
            }
            catch
            {
                EmitterONTime.Text = Convert.ToString(EmitterONSetting);
            }
        }

        /// <summary>
        /// Mirror of the ON change: it sends the held ON time with the new OFF time, so ON at 50
        /// and a new OFF of 120 sends (50, 120).
        /// </summary>
        private void changeEmitterOFFTime()
        {
            try
            {
                ushort tempEmitterOFF = Convert.ToUInt16(EmitterOFFTime.Text);

                if (tempEmitterOFF > 0 && tempEmitterOFF < 256)
                {
                    Detector.SetEmitterTimings(EmitterONSetting, Convert.ToByte(tempEmitterOFF));
                    EmitterOFFSetting = Convert.ToByte(tempEmitterOFF);
                }
                else
                {
                    EmitterOFFTime.Text = Convert.ToString(EmitterOFFSetting);
                    MessageBox.Show("Emitter OFF time be at least 1ms and not more than 256ms");
                }
            }
            catch
            {
                EmitterOFFTime.Text = Convert.ToString(EmitterOFFSetting);
            }
        }

        private void emitterONKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) changeEmitterONTime();
        }

        private void emitterOFFKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) changeEmitterOFFTime();
        }

        //'Sets the HPF
        private void hPF0SelIdxChanged(Object sender, EventArgs e)
        {
            // Sends the list index, not the frequency: 0 for Off up to 4 for 8Hz, with the channel
            // as the second argument. There is no null check, so Detector must exist whenever
            // panel4 is enabled; updateSettings also triggers these handlers when it sets
            // SelectedIndex.
            Detector.SetHPFIndex(SetHPF0.SelectedIndex, 0);
        }

        private void hPF1SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetHPFIndex(SetHPF1.SelectedIndex, 1);
        }

        private void hPF2SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetHPFIndex(SetHPF2.SelectedIndex, 2);
        }

        private void hPF3SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetHPFIndex(SetHPF3.SelectedIndex, 3);
        }

        //'Sets the transconductance
        private void trans0SelIdxChanged(Object sender, EventArgs e)
        {
            // Index 0 to 3 stands for 1.2T down to 0.15T in the list; the channel number is the
            // second argument, as in the HPF and LPF handlers.
            Detector.SetTransIndex(SetTrans0.SelectedIndex, 0);
        }

        private void trans1SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetTransIndex(SetTrans1.SelectedIndex, 1);
        }

        private void trans2SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetTransIndex(SetTrans2.SelectedIndex, 2);
        }

        private void trans3SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetTransIndex(SetTrans3.SelectedIndex, 3);
        }

        //'Sets the LPF
        private void lPF0SelIdxChanged(Object sender, EventArgs e)
        {
            // Index 0 to 3 stands for 180Hz down to 22.5Hz in the list.
            Detector.SetLPFIndex(SetLPF0.SelectedIndex, 0);
        }

        private void lPF1SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetLPFIndex(SetLPF1.SelectedIndex, 1);
        }

        private void lPF2SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetLPFIndex(SetLPF2.SelectedIndex, 2);
        }

        private void lPF3SelIdxChanged(Object sender, EventArgs e)
        {
            Detector.SetLPFIndex(SetLPF3.SelectedIndex, 3);
        }

        private void changeDisplayOption(Object sender, EventArgs e)
        {
            // Moves the four scopes between the two sources. Raw mode takes toShorts.outEvent and
            // resets y to the scope defaults with x 0 to 400; RMS mode takes outEvent from
            // updateForRMS with y 0 to 10000 and x 0 to 2000. toShorts must exist for the += and
            // Remove calls, and the button is enabled only once the connect handler has created
            // it.
            if (RMSOnScopes)
            {
                RMSOnScopes = false;
                DisplayOption.Text = "Show RMS";

                //Add to all the raw integer taking scopes
                toShorts.outEvent += Osc0.updateEvent;
                toShorts.outEvent += Osc1.updateEvent;
                toShorts.outEvent += Osc2.updateEvent;
                toShorts.outEvent += Osc3.updateEvent;

                //Remove the scope incrementers
                outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc0.updateEvent);
                outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc1.updateEvent);
                outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc2.updateEvent);
                outEvent = (DataArrivedEvent)System.Delegate.Remove(outEvent, Osc3.updateEvent);


                //Change the scales
                Osc0.propertiesForm.yMax = Osc0.propertiesForm.yMaxDefault;
                Osc0.propertiesForm.yMin = Osc0.propertiesForm.yMinDefault;
                Osc1.propertiesForm.yMax = Osc1.propertiesForm.yMaxDefault;
                Osc1.propertiesForm.yMin = Osc1.propertiesForm.yMinDefault;
                Osc2.propertiesForm.yMax = Osc2.propertiesForm.yMaxDefault;
                Osc2.propertiesForm.yMin = Osc2.propertiesForm.yMinDefault;
                Osc3.propertiesForm.yMax = Osc3.propertiesForm.yMaxDefault;
                Osc3.propertiesForm.yMin = Osc3.propertiesForm.yMinDefault;

                Osc0.propertiesForm.xMax = 400;
                Osc0.propertiesForm.xMin = 0;
                Osc1.propertiesForm.xMax = 400;
                Osc1.propertiesForm.xMin = 0;
                Osc2.propertiesForm.xMax = 400;
                Osc2.propertiesForm.xMin = 0;
                Osc3.propertiesForm.xMax = 400;
                Osc3.propertiesForm.xMin = 0;

                //Make scopes behave normally and updated labels scale accordingly
                Osc0.updateLabels();
                Osc1.updateLabels();
                Osc2.updateLabels();
                Osc3.updateLabels();
            }
            else
            {
                RMSOnScopes = true;
                DisplayOption.Text = "Show raw data";

                //Remove from the raw integer taking scopes
                toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc0.updateEvent);
                toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc1.updateEvent);
                toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc2.updateEvent);
                toShorts.outEvent = (DataArrivedEvent)System.Delegate.Remove(toShorts.outEvent, Osc3.updateEvent);

                //Add the scope incrementers
                outEvent = (DataArrivedEvent)System.Delegate.Combine(outEvent, Osc0.updateEvent);
                outEvent = (DataArrivedEvent)System.Delegate.Combine(outEvent, Osc1.updateEvent);
                outEvent = (DataArrivedEvent)System.Delegate.Combine(outEvent, Osc2.updateEvent);
                outEvent = (DataArrivedEvent)System.Delegate.Combine(outEvent, Osc3.updateEvent);

                //Change the scales
                Osc0.propertiesForm.yMax = 10000;
                Osc0.propertiesForm.yMin = 0;
                Osc1.propertiesForm.yMax = 10000;
                Osc1.propertiesForm.yMin = 0;
                Osc2.propertiesForm.yMax = 10000;
                Osc2.propertiesForm.yMin = 0;
                Osc3.propertiesForm.yMax = 10000;
                Osc3.propertiesForm.yMin = 0;

                Osc0.propertiesForm.xMax = 2000;
                Osc0.propertiesForm.xMin = 0;
                Osc1.propertiesForm.xMax = 2000;
                Osc1.propertiesForm.xMin = 0;
                Osc2.propertiesForm.xMax = 2000;
                Osc2.propertiesForm.xMin = 0;
                Osc3.propertiesForm.xMax = 2000;
                Osc3.propertiesForm.xMin = 0;

                //Make scopes behave normally and updated labels scale accordingly
                Osc0.updateLabels();
                Osc1.updateLabels();
                Osc2.updateLabels();
                Osc3.updateLabels();
            }
        }

        //Now only sends
        private void downloadTimingsClick(Object sender, EventArgs e)
        {
            // Each call checks and sends its own value. Both emitter calls send a full ON/OFF
            // pair, so the new ON time first goes out with the old OFF time.
            changeEmitterONTime();
            changeEmitterOFFTime();
            changeSamplePeriod();
        }

        //Clean-up code. When the window is closed, shut-down the emitter to reduce power usage
        private void onCloseForm(Object sender, FormClosingEventArgs e)
        {
            //check if we were connected
            if (wasConnected)
            {
                // Runs on every close, File > Exit included. With a Detector present the emitter
                // is switched off; if a connection was made but Detector is gone, the user is
                // asked to power down instead. The close is never cancelled.
                if (Detector != null)
                {
                    Detector.SetEmitterState(0);
                }
                else
                {
                    MessageBox.Show("Please power down the hardware to prevent the emitter from running permanently");
                }
            }
        }

        private void cSVFileOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text serves as the capture flag: "Save to CSV" means no capture is running,
            // so the options may change; during a capture the text reads "Stop CSV Capture" and
            // the dialog is refused.
            if(saveToCSVToolStripMenuItem.Text == "Save to CSV")
            {
                //ask for options 
                CSV_File_Writer_Options optionsForm = new CSV_File_Writer_Options();
                optionsForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Cannot alter CSV Options - Data capture is in progress.");
            }
        }

        private void concentrationViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the dialog from the held timings in the order ON, OFF, sampling period and
            // feeds it straight from Detector while it is shown modally. On OK the CSV
            // concentration flags are reset to false; on any other result the dialog's handler is
            // detached from Detector.
            if (Detector != null)
            {
                short[] emitterTimes = new short[3];
                emitterTimes[0] = EmitterONSetting;
                emitterTimes[1] = EmitterOFFSetting;
                emitterTimes[2] = Detector.SamplingPeriod;


                concentrationView = new gasConcentrationForm(NumChannels, emitterTimes);

                Detector.addDelegate(concentrationView.inEvent);

                if (concentrationView.ShowDialog() == DialogResult.OK)
                {
                    //Reset the Default Save to CSV options since these may well have been changed in the concentration calculations use
                    CSVPropertiesDefinition.ConcentrationCalc = false;
                    CSVPropertiesDefinition.ConcentrationCalcVisible = false;
                }
                else
                {
                    //This is to support those who just close rather than press close button
                    if (Detector != null)
                        Detector.removeDelegate(concentrationView.inEvent);
                }

            }
            else
            {
                MessageBox.Show("Cannot enter concentration view before connected to sensor.", "Error");
            }
        }
    }
}
