using System;
using System.IO;
using System.Text;

namespace Jallatia
	{
	/// <summary>
	/// Writes detector frames to a CSV file: the header, then one line per sample holding the
	/// time in ms since the first frame and every row of the frame. With a time or sample limit
	/// it closes the file by itself once the limit is reached.
	/// </summary>
	public class CSVFileWriter
		{
		private StreamWriter myFile;
		private char mySeperator = ',';
		private volatile bool myCapturing;
		// A limit of zero means none.
		private TimeSpan myTimeLimit = TimeSpan.Zero;
		private int mySampleLimit = 0;
		private int myNoSamples = 0;
		private DateTime myFirstTime;

		public CSVFileWriter(string fileName, string header)
			{
			myFile = new StreamWriter(fileName);
			myFile.WriteLine(header);
			myCapturing = true;
			}

		public CSVFileWriter(string fileName, string header, TimeSpan maxTime)
			: this(fileName, header)
			{
			myTimeLimit = maxTime;
			}

		public CSVFileWriter(string fileName, string header, int maxNoSamples)
			: this(fileName, header)
			{
			mySampleLimit = maxNoSamples;
			}

		/// <summary>
		/// True until close() or the limit ends the capture.
		/// </summary>
		public bool isCapturing
			{
			get { return myCapturing; }
			}

		public void setSeperator(char seperator)
			{
			mySeperator = seperator;
			}

		/// <summary>
		/// The detector's delegate. It can stay attached after the capture ended, and then does
		/// nothing.
		/// </summary>
		public void update(Array data, DateTime time)
			{
			lock (this)
				{
				if (!myCapturing)
					return;
				if (myNoSamples == 0)
					myFirstTime = time;
				TimeSpan elapsed = time - myFirstTime;
				if (myTimeLimit > TimeSpan.Zero && elapsed >= myTimeLimit)
					{
					close();
					return;
					}
				int rows = data.GetLength(0);
				// Every line of a frame carries the frame's time.
				string ms = Math.Round(elapsed.TotalMilliseconds).ToString();
				StringBuilder line = new StringBuilder();
				for (int s = 0; s < data.GetLength(1); s++)
					{
					line.Length = 0;
					line.Append(ms);
					for (int r = 0; r < rows; r++)
						{
						line.Append(mySeperator);
						line.Append(Convert.ToString(data.GetValue(r, s)));
						}
					myFile.WriteLine(line.ToString());
					myNoSamples++;
					if (mySampleLimit > 0 && myNoSamples >= mySampleLimit)
						{
						close();
						return;
						}
					}
				}
			}

		public void close()
			{
			lock (this)
				{
				myCapturing = false;
				if (myFile != null)
					{
					myFile.Close();
					myFile = null;
					}
				}
			}
		}
	}
