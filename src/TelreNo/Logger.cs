/*
 * Appends timestamped messages to a per-day log file in the given directory, so each calendar day
 * gets its own file.
 */
using System;
using System.IO;

namespace TelreNo
{
    internal class Logger
	{
		public string strLogLocation;
		public Logger(string strLogLocationIN)
		{
			strLogLocation = strLogLocationIN;
		}
		/// <summary>
		/// The lock is static, so every Logger instance in the process serializes its appends,
		/// whichever directory it writes to.
		/// </summary>
		private static readonly object logLock = new object();
		public void LogMsg(String _debugMsg)
		{
			DateTime now = DateTime.Now;
			// Builds a yyyyMMdd stamp, padding month and day; for example month 3 and day 7 become
			// 03 and 07.
			string debugDate = now.Year.ToString() + now.Month.ToString().PadLeft(2, '0') + now.Day.ToString().PadLeft(2, '0');
			lock (logLock)
			{
				string prgDebugLog = strLogLocation + Path.DirectorySeparatorChar + "LANVEVIA_PDFReader_" + debugDate + ".log";
				File.AppendAllText(prgDebugLog, DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: " + _debugMsg + Environment.NewLine);
			}
		}
	}
}
