using System;
using System.Collections;
using System.Windows.Forms;


namespace CalroRen
{
	/// <summary>
	/// DatalogClass
	/// This class maintains the main datalogging functions and file IO.
	/// </summary>
	public class DatalogClass
	{
		/// <summary>
		/// The static list is shared by every DatalogClass instance, so all of them see the same
		/// samples through SamplesList.
		/// </summary>
		private static ArrayList al = new ArrayList();
		OpenFileDialog openFileDatalog = new OpenFileDialog();
		SaveFileDialog saveFileDatalog = new SaveFileDialog();
		DataLog dataLoggerLog = new DataLog();	//Queue used while logging is in progress
		DataLog dataLoggerPlay = null;			//Queue used while datalog file is opened
		/// <summary>
		/// Synchronized wrapper so the loaded samples can be read from other threads while the list
		/// is filled or cleared.
		/// </summary>
		ArrayList m_Log = ArrayList.Synchronized(al);

		public ArrayList SamplesList
		{
			get
			{
				return m_Log;
			}
		}

		public double startMS
		{
			get
			{
				// Valid only after OpenDatalogFile has returned true; before that dataLoggerPlay
				// is null.
				return dataLoggerPlay.startMS;
			}
		}

		public int PlayCount
		{
			get
			{
				return dataLoggerPlay.Count;
			}
		}

		public int LogCount
		{
			get
			{
				return dataLoggerLog.Count;
			}
		}

		public DatalogClass()
		{
		}

		public void Record()
		{
			dataLoggerLog.Logging = true;
		}

		/// <summary>
		/// Saves whatever was recorded, then empties the queue so the next recording starts with no
		/// samples.
		/// </summary>
		public void Stop(RuntimeData rtd)
		{
			dataLoggerLog.Logging = false;
			WolfFileIO.SaveDatalogFile(dataLoggerLog, rtd);
			dataLoggerLog.ResetLogger();
		}

		public void Flush()
		{
			dataLoggerLog.ResetLogger();
		}

		public void Add(RTDRead rtdr)
		{
			if (dataLoggerLog != null)
				dataLoggerLog.Add(rtdr);
			else
				MessageBox.Show("dataLogger not Initialized");
		}

		public bool OpenDatalogFile(out string strFile, out int numSamples, out ushort ras)
		{
			bool bRet = false;
			strFile = "";
			numSamples = 0;
			ras = 0;
			// The play queue is replaced on every open, even when the open fails and returns null.
			dataLoggerPlay = WolfFileIO.OpenDatalogFile(out strFile);
			if (dataLoggerPlay != null)
			{
				numSamples = dataLoggerPlay.Count;
				m_Log.Clear();
				// Dequeuing empties the play queue, so PlayCount reads 0 afterwards; numSamples
				// keeps the count taken first.
				while (dataLoggerPlay.Count > 0)
				{
					RTDRead rtdr = (RTDRead)dataLoggerPlay.Dequeue();
					m_Log.Add(rtdr);
					// ras ends as the highest end offset of any sample, e.g. 8 data bytes at
					// offset 24 give 32.
					if (rtdr.Data.Length + rtdr.Offset > ras)
						ras = (ushort)(rtdr.Data.Length + rtdr.Offset);
				}
				bRet = true;
			}
			return bRet;
		}
	}

	/// <summary>
	/// DataLog
	/// This class inherits from the base queue class and can be used for
	/// storing data for either logging or replay. Queues are FIFO, so
	/// a standard enumerator can be used to retrieve elements in sequence.
	/// </summary>
	public sealed class DataLog : Queue
	{
		string strFile = "";
		TimeSpan startTime;
		bool logStarted = false;

		Queue syncQ;
		TimeSpan resetTime;


		public double startMS
		{
			get
			{
				return startTime.TotalMilliseconds;
			}
		}

		public long startTICS
		{
			get
			{
				return startTime.Ticks;
			}
			set
			{
				startTime = new TimeSpan(value);
			}
		}

		public string Name
		{
			get
			{
				return strFile;
			}
		}

		public bool Logging
		{
			get
			{
				return logStarted;
			}
			set
			{
				logStarted = value;
				// A recording starts now, so its samples' times count from here.
				if (logStarted) startTime = new TimeSpan(DateTime.Now.Ticks);
			}
		}

		public DataLog() : base()
		{
			// Clear goes through the synchronized wrapper so it takes the same lock as other
			// synchronized callers.
			syncQ = Queue.Synchronized(this);
		}

		/// <summary>
		/// Appends a sample; the log gives its samples back in the order they were added.
		/// </summary>
		public void Add(RTDRead rtdr)
		{
			syncQ.Enqueue(rtdr);
		}

		public void ResetLogger()
		{
			syncQ.Clear();
		}
	}
}
