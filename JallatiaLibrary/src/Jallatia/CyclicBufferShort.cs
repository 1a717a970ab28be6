using System;

namespace Jallatia
	{
	/// <summary>
	/// A ring of shorts: the display buffer of an OscilloscopeWindow. The scope appends on the
	/// capture thread while the UI thread clears and draws it, so every member takes the lock.
	/// </summary>
	public class CyclicBufferShort
		{
		private short[] myData;
		// Index of the oldest sample and the number held.
		private int myStart = 0;
		private int myCount = 0;

		public CyclicBufferShort(int size)
			{
			myData = new short[Math.Max(size, 1)];
			}

		/// <summary>
		/// Wraps a whole spectrum: bin 0 first and the buffer counted as full, so a view shows
		/// every bin at once.
		/// </summary>
		public CyclicBufferShort(short[] src)
			{
			myData = (short[])src.Clone();
			myCount = myData.Length;
			}

		public int size
			{
			get { lock (this) return myData.Length; }
			}

		public int count
			{
			get { lock (this) return myCount; }
			}

		public void add(short value)
			{
			lock (this)
				{
				if (myData.Length == 0)
					return;
				myData[(myStart + myCount) % myData.Length] = value;
				if (myCount < myData.Length)
					myCount++;
				else
					myStart = (myStart + 1) % myData.Length;
				}
			}

		/// <summary>
		/// Changes the capacity, keeping the newest samples.
		/// </summary>
		public void resize(int size)
			{
			lock (this)
				{
				short[] held = latest(myCount);
				myData = new short[Math.Max(size, 1)];
				int skip = Math.Max(0, held.Length - myData.Length);
				myCount = held.Length - skip;
				Array.Copy(held, skip, myData, 0, myCount);
				myStart = 0;
				}
			}

		/// <summary>
		/// Up to n of the newest samples, oldest first.
		/// </summary>
		public short[] latest(int n)
			{
			lock (this)
				{
				n = Math.Max(0, Math.Min(n, myCount));
				short[] result = new short[n];
				for (int i = 0; i < n; i++)
					result[i] = myData[(myStart + myCount - n + i) % myData.Length];
				return result;
				}
			}

		public void clear()
			{
			lock (this)
				{
				myStart = 0;
				myCount = 0;
				}
			}
		}
	}
