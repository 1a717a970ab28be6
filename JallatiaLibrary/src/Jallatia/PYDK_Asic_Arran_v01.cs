using System;
using System.IO.Ports;
using System.Threading;
using System.Timers;





namespace Jallatia
	{
	using System;
	using System.Timers;
	using System.Threading;
	using System.IO.Ports;



	public class PYDK_Asic_Arran_v01_StaticProperties
		{


		public byte[] reg_CCP { get { return _reg_CCP; } set { _reg_CCP = value; } }
		public byte[] reg_AFE { get { return _reg_AFE; } set { _reg_AFE = value; } }
		public byte[] reg_WUP { get { return _reg_WUP; } set { _reg_WUP = value; } }
		public byte[] reg_ENG { get { return _reg_ENG; } set { _reg_ENG = value; } }
		public byte[] reg_VER { get { return _reg_VER; } set { _reg_VER = value; } }
		public byte[] DetectorConfig { get { return _DetectorConfig; } set { _DetectorConfig = value; } }
		private byte[] _reg_CCP = new byte[7];
		private byte[] _reg_AFE = new byte[5];
		private byte[] _reg_WUP = new byte[24];
		private byte[] _reg_ENG = new byte[4];
		private byte[] _reg_VER = new byte[4];
		private byte[] _DetectorConfig = new byte[7];

		}
		public static class PYDK_Asic_Arran_v01_StaticPropertiesDefinition
		{
		/// <summary>
		/// One shared instance backs all the static accessors. The arrays are handed out by
		/// reference, so a write through one accessor is seen by all.
		/// </summary>
		private static PYDK_Asic_Arran_v01_StaticProperties ezPyro = new PYDK_Asic_Arran_v01_StaticProperties();

		public static byte[] CCP { get { return ezPyro.reg_CCP; } set { ezPyro.reg_CCP = value; } }
		public static byte[] AFE { get { return ezPyro.reg_AFE; } set { ezPyro.reg_AFE = value; } }
		public static byte[] WUP { get { return ezPyro.reg_WUP; } set { ezPyro.reg_WUP = value; } }
		public static byte[] ENG { get { return ezPyro.reg_ENG; } set { ezPyro.reg_ENG = value; } }
		public static byte[] VER { get { return ezPyro.reg_VER; } set { ezPyro.reg_VER = value; } }
		public static byte[] Config { get { return ezPyro.DetectorConfig; } set { ezPyro.DetectorConfig = value; } }


		}






	public class PYDK_Asic_Plata_v01 : Detector
		{


		public string productString;
		SerialPort serialPort;
		int rmsCnt = 0;

		int currentChannel = 0;
		private short[] _keystroke = new short[2];

		public PYDK_Asic_Plata_v01()
			{
			timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
			timer1.Enabled = false;
			}

        public short[] keys
			{
			get { return _keystroke; }
			set { _keystroke = value; }
			}


		//////////////////////////
		//Command interface

		byte _commandToSend = (byte)0;
		/// <summary>
		/// Handshake with processFrame. The setter first stops the stream and waits until
		/// processFrame has sent the stop byte and seen the board's acknowledgment. It then stores
		/// the command and blocks until processFrame has sent it and cleared the field, or the
		/// board is lost. Only processFrame clears it, so the thread running processFrame must
		/// never assign this property or it waits forever.
		/// </summary>
		byte commandToSend
			{
			get { return _commandToSend; }
			set
				{
				if (isStreaming)
					{
					isStreaming = false;
					while (wasStreaming) Thread.Sleep(1);
					}
				_commandToSend = value;
				while (_commandToSend != (byte)0 && isAlive()) Thread.Sleep(1); //wait for command to be processed
				}
			}

		private byte[] _reg_Temp = new byte[3];
		public byte[] reg_Temp
			{
			get
				{
				// Capture the state first, because the commandToSend setter clears isStreaming. If
				// the stream was running it is restarted with command 9.
				bool tmpStreaming = isStreaming;
				commandToSend = (byte)2;
				if (tmpStreaming)
					{
					commandToSend = (byte)9;
					isStreaming = true;
					}

				return _reg_Temp;
				}
			set
				{
				_reg_Temp = value;
				}
			}

		private byte[] _reg_Status = new byte[11];
		public byte[] reg_Status
			{
			get
				{
				bool tmpStreaming = isStreaming;
				commandToSend = (byte)3;
				if (tmpStreaming)
					{
					commandToSend = (byte)9;
					isStreaming = true;
					}

				return _reg_Status;
				}
			set
				{
				bool tmpStreaming = isStreaming;
				_reg_Status = value;
				commandToSend = (byte)4;
				if (tmpStreaming)
					{
					commandToSend = (byte)9;
					isStreaming = true;
					}

				}
			}

		public void asicEnable()
			{
			bool tmpStreaming = isStreaming;
			commandToSend = (byte)7;
			if (tmpStreaming)
				{
				commandToSend = (byte)9;
				isStreaming = true;
				}
			}


		public void asicDisable()
			{
			// Stop the stream with 255 before sending the disable command, so its reply line is
			// not mixed with frame data.
			commandToSend = (byte)255;
			isStreaming = false;
			commandToSend = (byte)8;
			}


		public void enableStreamPoll()
			{
			commandToSend = 10;
			isStreaming = true;
			}


		public void enableStreamIrq()
			{
			commandToSend = 9;
			isStreaming = true;
			}


		public void disableStream()
			{
            commandToSend = (byte)255;
            isStreaming = false;

			}

		public string testNull()
			{
			return commandRecieved;
			}



    public void sendMeNow()
			{

			commandToSend = 1;
			isStreaming = true;
			}




		public void pauseStream()
			{

			// Wait until the stream is both requested and running on the board, so the stop is
			// made against an active stream. Returns without change once the connection drops.
			while (!isStreaming || !wasStreaming)
				{
				Thread.Sleep(1);
				if (!isConnected) { return; }
				}
			isStreaming = false;
			}

		public void resumeStream()
			{
			commandToSend = (byte)9;
			isStreaming = true;
			}


		public void resetMe()
			{
			commandToSend = (byte)13;
			commandToSend = (byte)12;
			commandToSend = (byte)9;
			isStreaming = true;

			}

		public void testReg()
			{
			commandToSend = (byte)3;
			commandToSend = (byte)9;
			isStreaming = true;
			}

		////////////////
		//protected override methods

		protected override void initDetector()
			{

			try
				{
				serialPort = new SerialPort(comPort, 115200, Parity.None, 8, StopBits.One);
				serialPort.ReadTimeout = 2000;
				serialPort.NewLine = "\n";
				serialPort.ReadBufferSize = 60000;
				serialPort.Open();

				if (serialPort.IsOpen)
					{

					try
						{
						isConnected = true;
						setStreamingMode(2);

						// Each byte is sent on its own. 0xFF stops any running stream and its
						// reply line is discarded, 0x1 returns the product string, then 0xFF again
						// leaves the board idle.
						Byte[] buff = { 0xFF, 0x1, 0xFF }; //clear then write 
						string message;

						serialPort.DiscardInBuffer();

						serialPort.Write(buff, 0, 1);
						message = serialPort.ReadLine(); //clear line

						serialPort.Write(buff, 1, 1);
						productString = serialPort.ReadLine();


						serialPort.DiscardInBuffer();
						serialPort.Write(buff, 2, 1);
						message = serialPort.ReadLine(); //clear line


						timer1.Enabled = true;
						mytick = 5;
						}
					catch (TimeoutException)
						{
						// On timeout the port is closed and comPort is cleared.
						if (serialPort.IsOpen) serialPort.Close();
						isConnected = false;
						System.Windows.Forms.MessageBox.Show("Data board not found on port " + comPort, "Error");
						comPort = "";
						}
					}
				}
			catch (Exception ex)
				{
				if (serialPort != null)
					if (serialPort.IsOpen) serialPort.Close();
				isConnected = false;
				}
			}


		/// <summary>
		/// Two-step exchange. Send 0xFE, wait for the "Send Streaming Mode:" prompt, send the mode
		/// byte, then expect a line containing "Ok". The read timeout is cut to 1000 ms for the
		/// exchange and restored afterwards. A failure is only logged to the console and does not
		/// stop the connect sequence.
		/// </summary>
		void setStreamingMode(int mode)
			{
			int orgTimeOut = serialPort.ReadTimeout;
			serialPort.ReadTimeout = 1000;
			bool RV = false;

			Byte[] buff = new Byte[2];
			string message;

			buff[0] = 0xfe;
			// mode must be 0-255; outside that range Convert.ToByte throws OverflowException,
			// before the try below.
			buff[1] = Convert.ToByte(mode);
			serialPort.DiscardInBuffer();

			serialPort.Write(buff, 0, 1);
			try
				{
				message = serialPort.ReadLine();
				if (message.Contains("Send Streaming Mode:"))
					{
					serialPort.Write(buff, 1, 1);
					message = serialPort.ReadLine();
					if (message.Contains("Ok"))
						{
						RV = true;
						}
					else { RV = false; }
					}
				else { RV = false; }

				}
			catch (TimeoutException)
				{
				RV = false;
				}
			if (RV)
				{
				Console.WriteLine("Streaming mode set to {0}.", buff[1].ToString());
				}
			else
				{
				Console.WriteLine("Problem setting streaming mode change.");
				}

			serialPort.ReadTimeout = orgTimeOut;
			}


		protected override void closeDetector()
			{
			if (serialPort != null)
				{
				if (serialPort.IsOpen)
					{
					try
						{
						// stop streaming 
						Byte[] buff = new Byte[1] { 0xff };
						serialPort.Write(buff, 0, 1);
						serialPort.BaseStream.Flush();
						// The pause gives the stop byte time to go out before the port is closed.
						// Write errors are ignored so that the port is still closed.
						System.Threading.Thread.Sleep(50);
						}
					catch (Exception ex) { }

					serialPort.Close();
					}
				}
			try
				{
				timer1.Enabled = false;
				mytick = 5;
				}
			catch (Exception ex)
				{
				mytick = 5;
				}

			}




		protected override void processFrame()
			{
			Byte[] buff = new Byte[18];
			Byte[] tempbuff = new Byte[2];
			Byte[] statusbuff = new Byte[10];
			Int16[,] myData = new Int16[8, 1];
			int count = 1;
			try
				{
				if (isStreaming)
					{
					try
						{
						wasStreaming = true;
						if (serialPort.BytesToRead >= 18)
							{
							serialPort.Read(buff, 0, buff.Length);
							// Resynchronise on the byte stream. Until the buffer starts with FF FF
							// and ends with FF followed by FE or FD, drop the oldest byte and read
							// one more, so a misaligned frame is realigned one byte at a time.
							while (!(buff[0] == 0xFF) || !(buff[1] == 0xFF) || !(buff[buff.Length - 2] == 0xFF) || ((!(buff[buff.Length - 1] == 0xFE)) && (!(buff[buff.Length - 1] == 0xFD))))
								{
								Array.Copy(buff, 1, buff, 0, buff.Length - 1);
								serialPort.Read(buff, buff.Length - 1, 1);
								if (count > buff.Length)
									{
									break;
									}

								}
							// Frame layout: bytes 0-1 are FF FF, bytes 2-13 hold six big-endian
							// 16-bit values, bytes 14 and 15 are single-byte values, and bytes
							// 16-17 are the trailer. Example: bytes 2,3 = 0x01,0x2C give 300;
							// 0xFF,0x38 give 65336, which the Int16 cast wraps to -200.
							for (int i = 0; i < 6; i++)
								{
								UInt16 tmpLo = buff[3 + 2 * i];
								UInt16 tmpHi = buff[2 + 2 * i];
								myData[i, 0] = (Int16)(tmpHi * 256 + tmpLo);
								}
							myData[6, 0] = buff[14];
							myData[7, 0] = buff[15];
							// Only frames ending in FE reach listeners; FD frames are read and
							// decoded but dropped. Each delivered frame rewinds mytick to 5, and
							// the 50 ms timer brings it to zero after about 250 ms without frames.
							if ((newFrameEvent_out != null && buff[buff.Length - 1] == 0xFE)) { mytick = 5; newFrameEvent_out(myData, DateTime.Now); }
							}
						}
					catch (TimeoutException ex) { }
					}


				else //not streaming
					{

					// The stream was stopped locally but the board may still be sending. Discard
					// what is buffered, send the stop byte and read lines until the
					// acknowledgment. Clearing wasStreaming then releases callers waiting in the
					// commandToSend setter.
					if (wasStreaming) //still in streaming mode
						{
						serialPort.DiscardInBuffer();
						Byte[] buff2 = new Byte[1] { 255 };
						serialPort.Write(buff2, 0, 1);

						string tmp = serialPort.ReadLine();
						try
							{
							while (tmp.Length >= 2 && !(tmp[tmp.Length - 1] == 'k' && tmp[tmp.Length - 2] == 'O'))
								{
								tmp = serialPort.ReadLine();
								}
							wasStreaming = false;
							}
						catch (TimeoutException ex) { }
						}

					else // get data 
						{
						if (commandToSend != 0)
							{


							Byte[] buffer = new Byte[1];
							Byte[] buffer1 = new Byte[4];
							buffer[0] = commandToSend;
							serialPort.Write(buffer, 0, 1);

							string message = " ";
							switch (commandToSend)
								{
								case 1: //get product string
									productString = serialPort.ReadLine();
									// The backing field is cleared here, not the property, because
									// the property setter blocks until the field is zero. Every
									// case must clear it or the caller waiting in the setter never
									// returns.
									_commandToSend = 0;
									break;

								case 2: //get reg_Temp metrics
									message = serialPort.ReadLine();
									// Byte 0 is a status flag. It stays 0 unless both "Ok" lines
									// arrive around the two data bytes; then it becomes 1 and the
									// data is copied into bytes 1-2. Callers must check it before
									// using the data.
									_reg_Temp[0] = 0; //not ok yet
									if (message.Contains("Ok"))
										{
										for (int i = 0; i < tempbuff.Length; i++) serialPort.Read(tempbuff, i, 1);
										message = serialPort.ReadLine();
										if (message.Contains("Ok"))
											{
											_reg_Temp[0] = 1; //Ok
											Array.Copy(tempbuff, 0, _reg_Temp, 1, tempbuff.Length);
											}
										}
									_commandToSend = 0;
									break;

								case 3: //get reg_Status
									message = serialPort.ReadLine();
									// Same scheme as reg_Temp: the flag is in byte 0 and the ten
									// bytes read from the board go in bytes 1-10.
									_reg_Status[0] = 0;// not ok yet
									if (message.Contains("Ok"))
										{
										for (int i = 0; i < statusbuff.Length; i++) serialPort.Read(statusbuff, i, 1);

										message = serialPort.ReadLine();
										if (message.Contains("Ok"))
											{
											_reg_Status[0] = 1;//ok
											Array.Copy(statusbuff, 0, _reg_Status, 1, statusbuff.Length);
											}
										}
									_commandToSend = 0;
									break;

								case 4: //set reg_Status
									message = serialPort.ReadLine();
									// Byte 0 of _reg_Status is the local status flag and is not
									// sent; the rest follows the board's prompt line. With the
									// default 11-byte array that is 10 bytes.
									serialPort.Write(_reg_Status, 1, _reg_Status.Length - 1);
									message = serialPort.ReadLine();
									if (!message.Contains("Ok")) message = "";
									_commandToSend = 0;
									break;
								case 7: //enable ?
									message = serialPort.ReadLine();
									_commandToSend = 0;
									break;
								case 8: //disable ?
									message = serialPort.ReadLine();
									_commandToSend = 0;
									break;
								case 9: //enable streaming
									_commandToSend = 0;
									break;
								case 10: //enable polling
									message = serialPort.ReadLine();
									_commandToSend = 0;
									break;
								case 11: //enable streaming
									message = serialPort.ReadLine();
									_commandToSend = 0;
									break;
								case 255: //disable streaming and empty recieve buffer
									message = serialPort.ReadLine();
									_commandToSend = 0;
                                    break;
								default:
									throw new Exception("Error unexpected command : " + commandToSend);
								}
							}
						}

					}
				}
			catch (Exception ex)
				{
				// Any failure, including a read timeout or an unknown command, marks the board
				// disconnected and clears both stream flags and the command, which releases its
				// caller.
				isConnected = false;

				isStreaming = false;
				wasStreaming = false;
				_commandToSend = 0;
				}
			}
		unsafe float ByteArrayToSingle(byte[] buffer)
			{
			// Reads the first four bytes in machine byte order, so the buffer must hold at least
			// four bytes.
			fixed (byte* b = buffer)
				{
				return *(float*)b;
				}
			}


		private void timer1_Tick(object source, ElapsedEventArgs e)
			{
			lock (this)
				{
				if (mytick > 0) mytick--;
				}
			}



		public override int noXPixels()
			{
			return 0;
			}
		public override int noYPixels()
			{
			return 1;
			}

		bool isStreaming = false;
		bool wasStreaming = true;
		System.Timers.Timer timer1 = new System.Timers.Timer(50);
		public string comPort = "";
		public string commandRecieved = "";
		int mytick = 5;




		int convert2sComplement(byte[] bytes, int offset)
			{
			int RV = 0;
			if ((bytes[offset] & 0x80) != 0)
				{
				// Sign-extends a big-endian 16-bit value. Example: 0xFF,0x38 gives 0xFFFFFF38,
				// which the cast turns into -200; 0x01,0x2C gives 300. The result always fits in
				// an Int16.
				RV = (int)((0xFFFF0000 + (bytes[offset] << 8) + bytes[offset + 1]));
				}
			else
				RV = (int)((bytes[offset] << 8) + bytes[offset + 1]);

			return RV;
			}


		void extractSettings(string readSettings)
			{
			string[] strings = readSettings.Split(',');

			for (int i = 0; i < strings.Length; i++)
				{
				string str = strings[i];
				string[] vals = str.Split(('='));
				string strCmd = vals[0];


				}
			}






		void insertData(Int16[,] newData)
			{
			try
				{
				// Keeps a rolling window of the last 200 samples for four channels. Each call
				// shifts the window left by one and writes the newest sample at index 199. newData
				// needs at least four rows.
				for (int x = 0; x < 4; x++)
					{
					for (int i = 0; i < 199; i++) testSample[x, i] = testSample[x, i + 1];
					testSample[x, 199] = newData[x, 0];
					}
				}
			catch (Exception e)
				{
				System.Windows.Forms.MessageBox.Show("inserting data - " + e);
				// Any failure resets the whole window to zeros.
				testSample = new int[4, 200];
				}
			}
		long[,] rmsSum = new long[4, 1];
		int[,] testSample = new int[4, 200];

		} //end of class PYDK_Asic_Plata_v01



	public class PYDK_FLM_01 : Detector
		{


		public string productString;
		SerialPort serialPort;
		int _noChannels = 0;
		int currentChannel = 0;
		private int[] _gain = new int[4];
		private long[] _myData = new long[4];
		/// <summary>
		/// Counts down across connect attempts and is never reset, so one instance gets at most
		/// five retries in total.
		/// </summary>
		private int InitDetectorRetries = 5; //5 retries to get going

		public PYDK_FLM_01()
			{
			timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
			timer1.Enabled = false;
			}

		//////////////////////////
		//Command interface

		byte _commandToSend = (byte)0;
		byte commandToSend
			{
            get { return _commandToSend; }
			set
				{

                // Unlike the other board's setter, this one always clears isStreaming. Callers
                // must restart the stream with command 9 and set isStreaming again.
                isStreaming = false;
                while (wasStreaming) Thread.Sleep(1);
                _commandToSend = value;
				while (_commandToSend != (byte)0 && isAlive()) Thread.Sleep(1); //wait for command to be processed
                }
			}

		private string _decRatio = " ";



		public string testNull()
			{
            while (!isStreaming || !wasStreaming)
                {
                Thread.Sleep(1);
                if (!isConnected) { return " ERROR - Not connected"; }
                }
            // Stopping first empties the stream, so the command reply is the next thing read. The
            // fields are driven directly here because the stream is already stopped.
            isStreaming = false; //cease streaming so buffer is empty and we are "in sync" with microcontroller

            while (wasStreaming) Thread.Sleep(1);


            _commandToSend = 5;
            while (_commandToSend != (byte)0 && isAlive()) Thread.Sleep(1); //wait for command to be processed

            _commandToSend = 9;
            while (_commandToSend != (byte)0 && isAlive()) Thread.Sleep(1); //wait for command to be processed

            isStreaming = true;

            return commandRecieved;
            
			}


		//cmd: 2
		public int noChannels
			{
			get { return _noChannels; }
			set
				{
				int oldVal = _noChannels;
                // Waits until the stream is running on the board so the stop request has something
                // to stop. Returns with the value unchanged when disconnected.
                while (!isStreaming || !wasStreaming)
                    {
                    Thread.Sleep(1);
                    if (!isConnected) { return; }
                    }
                _noChannels = value;

				commandToSend = 2;

				//send 9 - restart streaming
				commandToSend = 9;
				isStreaming = true;
				}

			}

		//cmd: 3
		public void setGain(int tmpCh, int tmpGain)
			{
            while (!isStreaming || !wasStreaming)
                {
                Thread.Sleep(1);
                if (!isConnected) { return; }
                }
            // tmpCh must be 0-3, the size of _gain.
            _gain[tmpCh] = tmpGain;
			currentChannel = tmpCh;
			commandToSend = 3;

			//send 9 - restart streaming
			commandToSend = 9;
			isStreaming = true;
			}
		public int[] gain
			{
			get { return _gain; }
			set
				{
                while (!isStreaming || !wasStreaming)
                    {
                    Thread.Sleep(1);
                    if (!isConnected) { return; }
                    }
                // The new array must hold at least four gains. Each one is sent as its own command
                // 3 for channels 0 to 3 before the stream restarts.
                _gain = value;
				currentChannel = 0;
				commandToSend = 3;

				currentChannel = 1;
				commandToSend = 3;

				currentChannel = 2;
				commandToSend = 3;

				currentChannel = 3;
				commandToSend = 3;
				//send 9 - restart streaming
				commandToSend = 9;
				isStreaming = true;
				}
			}

		public Int64[] myData
            {
			// Returns the same array that processFrame overwrites on every frame, not a copy.
			get { return _myData; }
            }

		//cmd:12
		public void getSettings()
			{
			while (!isStreaming || !wasStreaming)
                {
                Thread.Sleep(1);
                if (!isConnected) { return; }
                }
            commandToSend = 12;

			//send 9 - restart streaming
			commandToSend = 9;
			isStreaming = true;
			}

		public void resetMe()
			{
			while (!isStreaming || !wasStreaming)
                {
                Thread.Sleep(1);
                if (!isConnected) { return; }
                }
            commandToSend = 13;

			//send 9 - restart streaming
			commandToSend = 9;
			isStreaming = true;
			}

		public string getDecRatio()
			{
			while (!isStreaming || !wasStreaming)
                {
                Thread.Sleep(1);
                if (!isConnected) { return ""; }
                }
            commandToSend = 0xFE;


			//send 9 - restart streaming
			commandToSend = 9;
			isStreaming = true;

			return _decRatio;
			}


		////////////////
		//protected override methods

		protected override void initDetector()
			{
			try
				{
				serialPort = new SerialPort(comPort, 115200, Parity.None, 8, StopBits.One);
				serialPort.ReadTimeout = 2000;
				serialPort.NewLine = "\n";
				serialPort.ReadBufferSize = 60000;
				serialPort.Open();
                if (serialPort.IsOpen)
                    {
                    try
                        {
                        // Connect sequence, one byte at a time: 0xFF stops the stream, and 0x1
                        // returns the product string (the first read only takes the stop reply).
                        // 0xC returns the settings, which fill _noChannels and _gain and so fix
                        // the frame size. 0x9 starts streaming.
                        Byte[] buff = { 0xFF, 0x1, 0xC, 0x9 }; //clear then write 
                        string message;

                        serialPort.DiscardInBuffer();

                        serialPort.Write(buff, 0, 1);
                        productString = serialPort.ReadLine();
                        serialPort.Write(buff, 1, 1);
                        productString = serialPort.ReadLine();
                        serialPort.Write(buff, 2, 1);
                        extractSettings(serialPort.ReadLine());

                        serialPort.Write(buff, 3, 1);
                        message = serialPort.ReadLine(); //clear line
                        isStreaming = true;

                        timer1.Enabled = true;
                        mytick = 5;
                        isConnected = true;
                        }

                    catch (TimeoutException)
                        {
                        if (serialPort.IsOpen) serialPort.Close();
                        isConnected = false;

                        // Post-decrement: values 5 to 1 retry and 0 gives up. The first attempt
                        // plus five retries makes six tries before the message appears. Each retry
                        // opens a new SerialPort.
                        int tmp = InitDetectorRetries--;

                        if (tmp > 0)
                            {
                            initDetector();
                            }
                        else
                            {
                            System.Windows.Forms.MessageBox.Show("Data board not found on port " + comPort, "Error");
                            }
                        }
                    }
                }
            catch (Exception ex)
				{
				if (serialPort != null)
					if (serialPort.IsOpen) serialPort.Close();
				isConnected = false;
				}
			}

		protected override void closeDetector()
			{
			if (serialPort != null)
				{
				if (serialPort.IsOpen)
					{
					try
						{
						// stop streaming 
						Byte[] buff = new Byte[1] { 0xff };
						serialPort.Write(buff, 0, 1);
						serialPort.BaseStream.Flush();
						System.Threading.Thread.Sleep(50);
						}
					catch (Exception ex) { }

					serialPort.Close();
					}
				}
			try
				{
				timer1.Enabled = false;
				mytick = 5;
				}
			catch (Exception ex)
				{
				mytick = 5;
				}

			}

        protected override void processFrame()
            {
            // A frame is FF FF, then _noChannels big-endian values, then FF FE. Example: 2
            // channels give 2*2+4 = 8 bytes. myData has four rows, so more than four channels
            // throws here and the catch marks the board disconnected.
            Byte[] buff = new Byte[_noChannels * 2 + 4];
            Int16[,] myData = new Int16[4, 1];
            int count = 1;
            try
                {
                if (isStreaming)
                    {
                    wasStreaming = true;

                    if (serialPort.BytesToRead >= _noChannels * 2 + 4)
                        {
                        serialPort.Read(buff, 0, buff.Length);
                        while (!(buff[0] == 0xFF) || !(buff[1] == 0xFF) || !(buff[buff.Length - 2] == 0xFF) || !(buff[buff.Length - 1] == 0xFE))
                            {
                            Array.Copy(buff, 1, buff, 0, buff.Length - 1);
                            serialPort.Read(buff, buff.Length - 1, 1);
                            if (count > buff.Length)
                                {
                                break;
                                }

                            }
                        for (int i = 0; i < _noChannels; i++)
                            {
                            myData[i, 0] = Convert.ToInt16(convert2sComplement(buff, 2 + i * 2));
                            }
                        for (int i = 0; i < 4; i++)
                            {
                            // Channels beyond _noChannels read as 0 in myData.
                            if (i < _noChannels) _myData[i] = myData[i, 0];
                            else _myData[i] = 0;
                            }
                            if ((newFrameEvent_out != null)) { mytick = 5;  newFrameEvent_out(myData, DateTime.Now); }
                        }
                    }
                else //not streaming
                {

                    if (wasStreaming) //still in streaming mode
                        {
                        serialPort.DiscardInBuffer();
                        Byte[] buff2 = new Byte[1] { 0xff };
                        serialPort.Write(buff2, 0, 1);

                        string tmp = serialPort.ReadLine();
                        try
                            {
                            while ((tmp.Length >= 2) && !(tmp[tmp.Length - 1] == 'k') && !(tmp[tmp.Length - 2] == 'o'))
                                {
                                tmp = serialPort.ReadLine();
                                }
                            wasStreaming = false;
                            }
                        catch (TimeoutException ex) { }
                        }
                    else // get data 
                        {
                        if (commandToSend != 0)
                            {


                            Byte[] buffer = new Byte[1];
                            Byte[] buffer1 = new Byte[4];
                            buffer[0] = commandToSend;
                            serialPort.Write(buffer, 0, 1);

                            string message = " ";
                            switch (commandToSend)
                                {
                                case 1: //get product string
                                    productString = serialPort.ReadLine();
                                    _commandToSend = 0;
                                    break;
                                case 2: //set NoChannels
                                    message = serialPort.ReadLine(); //clear line
                                    buffer[0] = Convert.ToByte(_noChannels);
                                    serialPort.Write(buffer, 0, 1);
                                    message = serialPort.ReadLine(); //clear line
                                    _commandToSend = 0;
                                    break;

                                case 3: //set Gain
                                    message = serialPort.ReadLine(); //clear line
                                    // The board takes the channel 1-based, so currentChannel 0 is
                                    // sent as 1. Gain must be 0-255, or Convert.ToByte throws and
                                    // the catch marks the board disconnected.
                                    buffer[0] = Convert.ToByte(currentChannel + 1);
                                    serialPort.Write(buffer, 0, 1);
                                    message = serialPort.ReadLine(); //clear line
                                    buffer[0] = Convert.ToByte(_gain[currentChannel]);
                                    serialPort.Write(buffer, 0, 1);
                                    message = serialPort.ReadLine(); //clear line
                                    _commandToSend = 0;
                                    break;
                                case 9: //enable streaming
                                    _commandToSend = 0;
                                    break;
                                case 12: //get settings
                                    message = serialPort.ReadLine();
                                    extractSettings(message);
                                    _commandToSend = 0;
                                    break;
                                case 13: //reset 
                                    message = serialPort.ReadLine();
                                    _commandToSend = 0;
                                    break;
                                case 0xFE: //get decRatio
                                    message = serialPort.ReadLine();
                                    // The returned ratio is the raw reply line as sent by the
                                    // board. It stays " " until the first query.
                                    _decRatio = message;
                                    _commandToSend = 0;
                                    break;
                                case 0xFF: //break
                                    message = serialPort.ReadLine();
                                    _commandToSend = 0;
                                    break;
                                default:
                                    throw new Exception("Error unexpected command : " + commandToSend);
                                }
                            }
                        }


                    }
                }
            catch (Exception ex)
                {
                isConnected = false;

                isStreaming = false;
                wasStreaming = false;
                _commandToSend = 0;
                }
            }
		unsafe float ByteArrayToSingle(byte[] buffer)
			{
			fixed (byte* b = buffer)
				{
				return *(float*)b;
				}
			}

		bool isStreaming = false;
		bool wasStreaming = true;
		System.Timers.Timer timer1 = new System.Timers.Timer(50);
		public string comPort = "";
		public string commandRecieved = "";
		private void timer1_Tick(object source, ElapsedEventArgs e)
			{
			lock (this)
				{
				if (mytick > 0) mytick--;
				}
			}

		int mytick = 5;

		int convert2sComplement(byte[] bytes, int offset)
			{
			int RV = 0;
			if ((bytes[offset] & 0x80) != 0)
				{
				RV = (int)((0xFFFF0000 + (bytes[offset] << 8) + bytes[offset + 1]));
				}
			else
				RV = (int)((bytes[offset] << 8) + bytes[offset + 1]);

			return RV;
			}


		void extractSettings(string readSettings)
			{
			// Settings arrive as comma-separated key=value pairs, and keys must match with their
			// spaces. Example: "No channels =2, Gain 1 =3" sets _noChannels to 2 and _gain[0] to
			// 3. Unknown keys are ignored; a known key with no '=' throws.
			string[] strings = readSettings.Split(',');

			for (int i = 0; i < strings.Length; i++)
				{
				string str = strings[i];
				string[] vals = str.Split(('='));
				string strCmd = vals[0];

				switch (strCmd)
					{
					case "No channels ": //Legacy space needed
						_noChannels = Convert.ToInt32(vals[1]);
						break;
					case " Gain 1 ": //Legacy space needed
						_gain[0] = Convert.ToInt32(vals[1]);
						break;
					case " Gain 2 ": //Legacy space needed
						_gain[1] = Convert.ToInt32(vals[1]);
						break;
					case " Gain 3 ": //Legacy space needed
						_gain[2] = Convert.ToInt32(vals[1]);
						break;
					case " Gain 4 ": //Legacy space needed
						_gain[3] = Convert.ToInt32(vals[1]);
						break;
					default:
						break;
					}
				}

			}


		public override int noXPixels()
			{
			// Reports the channel count read from the board settings.
			return _noChannels;
			}
		public override int noYPixels()
			{
			return 1;
			}

		} //end of class PYDK_FLM_01

	/// <summary>
	/// Driver of the ezPyro ASIC demo board, used by the flame, gas and gesture demos.
	///
	/// Wire protocol (ours; 921600 baud, 8N1). The host sends commands of two bytes, the code and
	/// its complement, followed by any parameter bytes. The board answers every command with one
	/// LF-terminated text line: "Ok", followed by hex bytes when it returns data, or "err" for a
	/// pair whose second byte is not the complement or an unknown code.
	///   77 88              stop streaming                                  -> "Ok"
	///   01 FE              product string                                  -> "Jallatia Generic ezPyro ..."
	///   02 FD              board information                               -> "Ok tt pp i0 .. i6" (type, pixels, 7 AFE board ids)
	///   03 FC r            read register r                                 -> "Ok b0 b1 .."
	///   04 FB d r n b..    write n bytes of register r of device d         -> "Ok"
	///   05 FA              start streaming                                 -> "Ok", then frames
	///   06 F9 s on off     emitter state (0 off, 2 run) and ON, OFF times (ms) -> "Ok"
	///   0E F1              sleep: data frames stop, status frames go on    -> "Ok"
	///   0F F0              wake up                                         -> "Ok"
	/// Registers: 0 CCP (7 bytes), 1 AFE (5), 2 WUP (24), 3 ENG (4), 4 VER (4), 5 Config (7).
	///   CCP[ch]    bits 0-2 gain index (gain = 1 shl index), bits 3-5 HPF index, bits 6-7 transconductance index
	///   AFE[0]     sampling period - 1, in ms
	///   AFE[1+ch]  bits 0-1 LPF index, bit 2 channel active, bit 7 low power (one frame per 6 periods)
	///   WUP[0..3]  wake thresholds UHT, ULT, LHT, LLT (signal = byte * 128 - 16384); the board wakes
	///              after WUP[4] frames in a row with the wake channel (WUP[5], 1-based) between
	///              ULT and UHT or between LLT and LHT
	///   Config[0]  bit 0 dark pixels
	/// While streaming the board sends 40-byte frames: FF FF, nine big-endian 32-bit values, FF FE
	/// for data or FF FD for status. In a data frame rows 0-3 are the channels, each the sum of the
	/// period's 1 ms conversions (offset binary, 16384 is no signal), rows 4-6 are unused, row 7
	/// counts frames and row 8 is the emitter flag (1 while the emitter is ON). A status frame
	/// comes every 100 ms, also while the ASIC sleeps: row 0 is the ASIC state (0 awake, 1 asleep),
	/// row 1 the rows (bits 0-6) that saturated since the last status.
	/// </summary>
	public class PYDK_Asic_Arran_v01 : Detector
		{


		public string productString;
		SerialPort serialPort;
		const int frameLength = 40;

		byte _boardType = 0;
		byte _noChannels = 0;
		byte[] _boardIds = new byte[7];
		private long[] _channelData = new long[4];
		private bool[] _newSaturationEvent = new bool[7];
		private byte[] _asicStatus = new byte[2];
		byte _selectedDevice = 0;
		byte emitterState = 0;
		byte emitterOnTime = 50;
		byte emitterOffTime = 50;

		/// <summary>
		/// The boards a program accepts: type, pixel count, channels used and AFE board ids.
		/// </summary>
		byte[][] boardArray = new byte[0][];
		int _numberOfValidBoards = 0;

		public PYDK_Asic_Arran_v01()
			{
			timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
			timer1.Enabled = false;
			}


		//////////////////////////
		//Command interface

		byte[] _commandToSend = null;
		string commandReply = "";
		object commandLock = new object();

		/// <summary>
		/// Handshake with processFrame, as in the other drivers: the command is stored and the
		/// caller waits until processFrame has stopped the stream, sent it, read the board's reply
		/// line, restarted the stream and cleared the field. Several
		/// threads may send (the gesture demo wakes the board from a task), so one command is
		/// handled at a time. Without a running capture nothing is sent and "" is returned.
		/// </summary>
		string sendCommand(params byte[] command)
			{
			lock (commandLock)
				{
				if (!isAlive()) return "";
				commandReply = "";
				_commandToSend = command;
				while (_commandToSend != null && isAlive()) Thread.Sleep(1); //wait for command to be processed
				return commandReply;
				}
			}

		/// <summary>
		/// Sends a board command code with its complement.
		/// </summary>
		public void SendCommand(byte command)
			{
			sendCommand(command, (byte)~command);
			}

		public void ArranGoToSleep()
			{
			SendCommand(0x0E);
			}

		// Data frames delivered so far, counted on the capture thread.
		volatile int dataFrames = 0;

		/// <summary>
		/// Wakes the ASIC and returns once three data frames have reached the listeners again (at
		/// most a second), so that a frame-rate check run right after waking (JallatiaGUI asks for
		/// two a second) sees the stream back.
		/// </summary>
		public void ArranWakeUp()
			{
			int seen = dataFrames;
			SendCommand(0x0F);
			DateTime giveUp = DateTime.Now.AddSeconds(1);
			while (dataFrames - seen < 3 && isAlive() && DateTime.Now < giveUp) Thread.Sleep(1);
			}

		/// <summary>
		/// Stops the stream on the board while capture keeps running, and waits until it has.
		/// </summary>
		public void StreamingStop()
			{
			isStreaming = false;
			while (wasStreaming && isAlive()) Thread.Sleep(1);
			}

		/// <summary>
		/// Ends the capture and so releases the port.
		/// </summary>
		public void Terminate()
			{
			stopCapture();
			}


		//////////////////////////
		//Registers

		const byte REG_CCP = 0;
		const byte REG_AFE = 1;
		const byte REG_WUP = 2;
		const byte REG_ENG = 3;
		const byte REG_VER = 4;
		const byte REG_CONFIG = 5;

		/// <summary>
		/// The register cache is the shared store above. A read copies the board's bytes into the
		/// cached array, so references handed out earlier see them.
		/// </summary>
		static byte[] cachedRegister(byte reg)
			{
			switch (reg)
				{
				case REG_CCP: return PYDK_Asic_Arran_v01_StaticPropertiesDefinition.CCP;
				case REG_AFE: return PYDK_Asic_Arran_v01_StaticPropertiesDefinition.AFE;
				case REG_WUP: return PYDK_Asic_Arran_v01_StaticPropertiesDefinition.WUP;
				case REG_ENG: return PYDK_Asic_Arran_v01_StaticPropertiesDefinition.ENG;
				case REG_VER: return PYDK_Asic_Arran_v01_StaticPropertiesDefinition.VER;
				default: return PYDK_Asic_Arran_v01_StaticPropertiesDefinition.Config;
				}
			}

		void readRegister(byte reg)
			{
			string reply = sendCommand(0x03, 0xFC, reg);
			if (reply.StartsWith("Ok")) storeRegister(reg, reply);
			}

		/// <summary>
		/// The hex bytes after the "Ok" of a reply line.
		/// </summary>
		static string[] replyValues(string reply)
			{
			return reply.Substring(2).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			}

		/// <summary>
		/// Copies the bytes of a register read's reply into the cached register.
		/// </summary>
		static void storeRegister(byte reg, string reply)
			{
			string[] values = replyValues(reply);
			byte[] cache = cachedRegister(reg);
			for (int i = 0; i < values.Length && i < cache.Length; i++) cache[i] = Convert.ToByte(values[i], 16);
			}

		void writeRegister(byte reg, byte[] value)
			{
			byte[] cache = cachedRegister(reg);
			// The caller may hand back the cached array itself after editing it in place.
			if (value != cache) Array.Copy(value, cache, Math.Min(value.Length, cache.Length));
			byte[] command = new byte[5 + cache.Length];
			command[0] = 0x04;
			command[1] = 0xFB;
			command[2] = _selectedDevice;
			command[3] = reg;
			command[4] = (byte)cache.Length;
			Array.Copy(cache, 0, command, 5, cache.Length);
			sendCommand(command);
			}

		/// <summary>
		/// The device the following register writes address.
		/// </summary>
		public byte SelectedDevice
			{
			set { _selectedDevice = value; }
			}

		public byte[] reg_AFE
			{
			get
				{
				readRegister(REG_AFE);
				return cachedRegister(REG_AFE);
				}
			set { writeRegister(REG_AFE, value); }
			}

		/// <summary>
		/// The cached AFE register, without asking the board.
		/// </summary>
		public byte[] _reg_AFE
			{
			get { return cachedRegister(REG_AFE); }
			}

		public byte[] reg_WUP
			{
			get
				{
				readRegister(REG_WUP);
				return cachedRegister(REG_WUP);
				}
			set { writeRegister(REG_WUP, value); }
			}

		public byte[] Config
			{
			get
				{
				readRegister(REG_CONFIG);
				return cachedRegister(REG_CONFIG);
				}
			set { writeRegister(REG_CONFIG, value); }
			}

		/// <summary>
		/// Reads every register from the board into the cache, which the getters below read.
		/// </summary>
		public void UploadSettings()
			{
			for (byte reg = REG_CCP; reg <= REG_CONFIG; reg++) readRegister(reg);
			}

		/// <summary>
		/// Writes the cached registers to the board: the channel, AFE and configuration registers,
		/// then the wake-up register.
		/// </summary>
		public void DownloadSettings(bool channelSettings, bool wakeUpSettings)
			{
			if (channelSettings)
				{
				writeRegister(REG_CCP, cachedRegister(REG_CCP));
				writeRegister(REG_AFE, cachedRegister(REG_AFE));
				writeRegister(REG_CONFIG, cachedRegister(REG_CONFIG));
				}
			if (wakeUpSettings) writeRegister(REG_WUP, cachedRegister(REG_WUP));
			}

		public short SamplingPeriod
			{
			get { return (short)(cachedRegister(REG_AFE)[0] + 1); }
			}

		public void SetSamplingPeriod(short period)
			{
			byte[] afe = cachedRegister(REG_AFE);
			afe[0] = (byte)(period - 1);
			writeRegister(REG_AFE, afe);
			}

		/// <summary>
		/// Low power is bit 7 of the channel AFE bytes, which the flame demo's power button also
		/// toggles directly.
		/// </summary>
		public void SetLowPowerMode(bool lowPower)
			{
			byte[] afe = cachedRegister(REG_AFE);
			for (int i = 1; i < 5; i++) afe[i] = (byte)(lowPower ? (afe[i] | 0x80) : (afe[i] & 0x7F));
			writeRegister(REG_AFE, afe);
			}

		public bool GetLowPowerMode()
			{
			return (cachedRegister(REG_AFE)[1] & 0x80) != 0;
			}

		public void SetUseDarkPixels(bool useDarkPixels)
			{
			byte[] config = cachedRegister(REG_CONFIG);
			config[0] = (byte)(useDarkPixels ? (config[0] | 0x01) : (config[0] & 0xFE));
			writeRegister(REG_CONFIG, config);
			}

		/// <summary>
		/// Replaces the masked bits of one byte of a register (bits already shifted) and sends it.
		/// </summary>
		void setChannelBits(byte reg, int index, int mask, int bits)
			{
			byte[] r = cachedRegister(reg);
			r[index] = (byte)((r[index] & ~mask) | (bits & mask));
			writeRegister(reg, r);
			}

		/// <summary>
		/// Gain is the value 1, 2, 4 ... 64; the register holds its power of two.
		/// </summary>
		public void setGain(int channel, int gain)
			{
			int index = 0;
			while ((2 << index) <= gain && index < 6) index++;
			setChannelBits(REG_CCP, channel, 0x07, index);
			}

		public int ReadGain(int channel)
			{
			return 1 << (cachedRegister(REG_CCP)[channel] & 0x07);
			}

		public void SetHPFIndex(int index, int channel)
			{
			setChannelBits(REG_CCP, channel, 0x38, index << 3);
			}

		public int GetHPFIndex(int channel)
			{
			return (cachedRegister(REG_CCP)[channel] >> 3) & 0x07;
			}

		public void SetTransIndex(int index, int channel)
			{
			setChannelBits(REG_CCP, channel, 0xC0, index << 6);
			}

		public int GetTransIndex(int channel)
			{
			return (cachedRegister(REG_CCP)[channel] >> 6) & 0x03;
			}

		public void SetLPFIndex(int index, int channel)
			{
			setChannelBits(REG_AFE, channel + 1, 0x03, index);
			}

		public int GetLPFIndex(int channel)
			{
			return cachedRegister(REG_AFE)[channel + 1] & 0x03;
			}

		public void SetChannelActiveState(int channel, bool active)
			{
			setChannelBits(REG_AFE, channel + 1, 0x04, active ? 0x04 : 0);
			}

		public bool GetChannelActiveState(int channel)
			{
			return (cachedRegister(REG_AFE)[channel + 1] & 0x04) != 0;
			}

		/// <summary>
		/// Each change sends the state with both times.
		/// </summary>
		public void SetEmitterTimings(byte onTime, byte offTime)
			{
			emitterOnTime = onTime;
			emitterOffTime = offTime;
			sendCommand(0x06, 0xF9, emitterState, emitterOnTime, emitterOffTime);
			}

		/// <summary>
		/// 0 switches the emitter off, 2 runs it with the timings.
		/// </summary>
		public void SetEmitterState(int state)
			{
			emitterState = (byte)state;
			sendCommand(0x06, 0xF9, emitterState, emitterOnTime, emitterOffTime);
			}


		//////////////////////////
		//Board array

		public int NumberOfValidBoards
			{
			get { return _numberOfValidBoards; }
			}

		/// <summary>
		/// Makes room for n boards, dropping those added before.
		/// </summary>
		public void SetBoardArraySize(int n)
			{
			boardArray = new byte[n][];
			_numberOfValidBoards = 0;
			}

		/// <summary>
		/// Adds a board the program accepts: its type, its pixel count, the channels the program
		/// uses and the AFE board ids it carries (zero-padded).
		/// </summary>
		public void AddBoards(byte boardType, byte pixels, byte channels, byte[] ids)
			{
			if (_numberOfValidBoards >= boardArray.Length) return;
			byte[] entry = new byte[3 + ids.Length];
			entry[0] = boardType;
			entry[1] = pixels;
			entry[2] = channels;
			Array.Copy(ids, 0, entry, 3, ids.Length);
			boardArray[_numberOfValidBoards++] = entry;
			}

		/// <summary>
		/// Looks the connected board up in the board array by its type and AFE board ids. On a
		/// match the channel count becomes the entry's.
		/// </summary>
		public bool Configure()
			{
			for (int b = 0; b < _numberOfValidBoards; b++)
				{
				byte[] entry = boardArray[b];
				bool match = entry[0] == _boardType;
				for (int i = 0; i < 7 && match; i++)
					{
					byte id = (3 + i < entry.Length) ? entry[3 + i] : (byte)0;
					match = id == _boardIds[i];
					}
				if (match)
					{
					_noChannels = entry[2];
					return true;
					}
				}
			return false;
			}

		/// <summary>
		/// The type the board reported on connect, 0 before any board answered.
		/// </summary>
		public byte ReturnBoardType()
			{
			return _boardType;
			}

		public byte noChannels
			{
			get { return _noChannels; }
			}


		//////////////////////////
		//Stream state

		/// <summary>
		/// Latest value of each channel, in counts around zero.
		/// </summary>
		public long[] ChannelData
			{
			get { return _channelData; }
			}

		/// <summary>
		/// Set per row (0-6) when the board reports a saturation; callers clear the flags.
		/// </summary>
		public bool[] NewSaturationEvent
			{
			get { return _newSaturationEvent; }
			}

		/// <summary>
		/// [0] becomes 1 with every status frame (callers reset it), [1] is the ASIC state.
		/// </summary>
		public byte[] AsicStatus
			{
			get { return _asicStatus; }
			}

		/// <summary>
		/// Set by the caller after the sleep command; cleared when the board reports that it
		/// woke on its own.
		/// </summary>
		public bool detectorSleeping = false;

		/// <summary>
		/// True when nothing came from the board for about a second. Status frames keep coming
		/// while the ASIC sleeps, so sleep does not read as a lost link.
		/// </summary>
		public bool noIncomingData
			{
			get { return mytick == 0; }
			}


		////////////////
		//protected override methods

		protected override void initDetector()
			{
			try
				{
				serialPort = new SerialPort(comPort, 921600, Parity.None, 8, StopBits.One);
				serialPort.ReadTimeout = 1000;
				serialPort.NewLine = "\n";
				serialPort.ReadBufferSize = 60000;
				serialPort.Open();
				if (serialPort.IsOpen)
					{
					try
						{
						// Stop a stream left running, then read the product string, the board
						// information and every register before streaming starts.
						serialPort.DiscardInBuffer();
						stopStream();
						productString = exchange(new byte[] { 0x01, 0xFE });

						string[] info = replyValues(exchange(new byte[] { 0x02, 0xFD }));
						_boardType = Convert.ToByte(info[0], 16);
						for (int i = 0; i < 7; i++) _boardIds[i] = Convert.ToByte(info[2 + i], 16);

						for (byte reg = REG_CCP; reg <= REG_CONFIG; reg++) storeRegister(reg, exchange(new byte[] { 0x03, 0xFC, reg }));

						isStreaming = true;
						wasStreaming = false;
						mytick = reloadTicks;
						timer1.Enabled = true;
						isConnected = true;
						}
					catch (Exception)
						{
						if (serialPort.IsOpen) serialPort.Close();
						isConnected = false;
						}
					}
				}
			catch (Exception ex)
				{
				if (serialPort != null)
					if (serialPort.IsOpen) serialPort.Close();
				isConnected = false;
				}
			}

		/// <summary>
		/// Sends a command and returns the board's reply line.
		/// </summary>
		string exchange(byte[] command)
			{
			serialPort.Write(command, 0, command.Length);
			return serialPort.ReadLine();
			}

		/// <summary>
		/// Drops what is left of an earlier stream and sends the start command.
		/// </summary>
		void startStream()
			{
			serialPort.DiscardInBuffer();
			exchange(new byte[] { 0x05, 0xFA });
			wasStreaming = true;
			}

		/// <summary>
		/// Sends the stop command and skips frame bytes still in flight until the "Ok" line. A
		/// junk line only ends in "Ok" if the acknowledgement follows it.
		/// </summary>
		void stopStream()
			{
			Byte[] buff = { 0x77, 0x88 };
			serialPort.Write(buff, 0, 2);
			string tmp = serialPort.ReadLine();
			while (!tmp.EndsWith("Ok")) tmp = serialPort.ReadLine();
			wasStreaming = false;
			}

		protected override void closeDetector()
			{
			if (serialPort != null)
				{
				if (serialPort.IsOpen)
					{
					try
						{
						// stop streaming
						Byte[] buff = new Byte[2] { 0x77, 0x88 };
						serialPort.Write(buff, 0, 2);
						serialPort.BaseStream.Flush();
						System.Threading.Thread.Sleep(50);
						}
					catch (Exception ex) { }

					serialPort.Close();
					}
				}
			timer1.Enabled = false;
			mytick = reloadTicks;
			isStreaming = false;
			wasStreaming = false;
			}

		/// <summary>
		/// One pass: runs a pending command (stopping the stream first), or starts or stops the
		/// stream as isStreaming asks, or decodes every complete frame waiting in the buffer. At a
		/// 1 ms period the board sends a thousand frames a second, more than one frame per pass
		/// would keep up with.
		/// </summary>
		protected override void processFrame()
			{
			try
				{
				if (_commandToSend != null)
					{
					if (wasStreaming) stopStream();
					commandReply = exchange(_commandToSend);
					mytick = reloadTicks;
					// The stream is restarted before the caller goes on, so that frames follow
					// the command at once (a rate check right after a wake-up would see none).
					if (isStreaming) startStream();
					_commandToSend = null;
					}
				else if (isStreaming && !wasStreaming)
					{
					startStream();
					}
				else if (!isStreaming && wasStreaming)
					{
					stopStream();
					}
				else if (isStreaming)
					{
					while (serialPort.BytesToRead >= frameLength) readFrame();
					}
				}
			catch (Exception ex)
				{
				// Any failure, including a read timeout, marks the board disconnected.
				isConnected = false;
				isStreaming = false;
				wasStreaming = false;
				}
			}

		void readFrame()
			{
			Byte[] buff = new Byte[frameLength];
			serialPort.Read(buff, 0, buff.Length);
			// Resynchronise one byte at a time until the buffer starts with FF FF and ends with
			// FF FE or FF FD.
			while (buff[0] != 0xFF || buff[1] != 0xFF || buff[frameLength - 2] != 0xFF || (buff[frameLength - 1] != 0xFE && buff[frameLength - 1] != 0xFD))
				{
				Array.Copy(buff, 1, buff, 0, buff.Length - 1);
				serialPort.Read(buff, buff.Length - 1, 1);
				}
			uint[,] myData = new uint[9, 1];
			for (int i = 0; i < 9; i++)
				myData[i, 0] = ((uint)buff[2 + 4 * i] << 24) | ((uint)buff[3 + 4 * i] << 16) | ((uint)buff[4 + 4 * i] << 8) | buff[5 + 4 * i];
			mytick = reloadTicks;

			if (buff[frameLength - 1] == 0xFD)
				{
				// Status frame: the ASIC state and the rows that saturated.
				_asicStatus[1] = (byte)myData[0, 0];
				_asicStatus[0] = 1;
				if (myData[0, 0] == 0) detectorSleeping = false;
				for (int i = 0; i < 7; i++)
					if ((myData[1, 0] & (1 << i)) != 0) _newSaturationEvent[i] = true;
				return;
				}

			short period = SamplingPeriod;
			for (int i = 0; i < 4; i++) _channelData[i] = myData[i, 0] / period - 16384;
			if (newFrameEvent_out != null) newFrameEvent_out(myData, DateTime.Now);
			dataFrames++;
			}

		private void timer1_Tick(object source, ElapsedEventArgs e)
			{
			lock (this)
				{
				if (mytick > 0) mytick--;
				}
			}

		public override int noXPixels()
			{
			return _noChannels;
			}
		public override int noYPixels()
			{
			return 1;
			}

		volatile bool isStreaming = false;
		volatile bool wasStreaming = false;
		System.Timers.Timer timer1 = new System.Timers.Timer(50);
		public string comPort = "";
		/// <summary>
		/// A second at 50 ms a tick: longer than any gap between status frames, and than a
		/// listener busy for a moment.
		/// </summary>
		const int reloadTicks = 20;
		volatile int mytick = reloadTicks;

		} //end of class PYDK_Asic_Arran_v01
	} //end of Namespace
