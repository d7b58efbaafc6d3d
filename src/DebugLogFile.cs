using System;
using System.IO;

namespace VelvoBex
{
	class DebugLogFile
	{
		StreamWriter TW;

		public DebugLogFile()
		{ }

		/// <summary>
		/// Opens a Logfile in the specified folder, named from the prefix and time. If open or create fails it returns 'false'.
		/// </summary>
		/// <param name="FolderPath"></param>
		/// <returns></returns>
		public bool Open( string FolderPath, string prefix, DateTime LogFileTime)
		{
			// The "u" format gives a sortable time with colons, for example 12:30:05, which
			// Windows does not allow in file names.
			string fileName = prefix + "." + LogFileTime.ToString( "u");
			// With the colons removed, 12:30:05 becomes 123005.
			fileName = fileName.Replace( ":", "");
			fileName = Path.Combine( FolderPath, fileName + ".log");

			try
			{
				// A file of the same name is overwritten rather than appended to.
				TW = new StreamWriter( fileName, false);
			}
			catch (Exception)
			{
				return false;
			}

			WriteMessage("Starting Capture");
			return true;
		}

		/// <summary>
		/// Calls Flush, Close and then releases the handle.
		/// </summary>
		public void Close()
		{
			WriteMessage( "Stopping Capture");
			if (TW != null)
			{
				TW.Close();
				TW = null;
			}
		}

		/// <summary>
		/// Write a message prefixed with TimeStamp and the packet start in hex to the 
		/// logfile if enabled.
		/// </summary>
		/// <param name="Message"></param>
		public void Write( long PacketStart, string Message)
		{
			if ( TW != null)
			{
				TW.WriteLine( DateTime.UtcNow.ToString( "u") + ", Packet Start hex, " + PacketStart.ToString( "x")
					+ ", " + Message);
				// Each line is flushed at once so the log is complete up to the last write if the
				// process ends abruptly.
				TW.Flush();
			}
			else
				Console.WriteLine( "Logfile handle null!");
		}

		public void WriteMessage(string Message)
		{
			if (TW != null)
			{
				TW.WriteLine(DateTime.UtcNow.ToString("u") + ", " + Message);
				TW.Flush();
			}
			else
				Console.WriteLine("Logfile handle null!");
		}
	}
}
