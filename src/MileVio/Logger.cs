/*
 * Appends timestamped lines to a daily log file in a Logs folder under the given location, with
 * the scheme name in the file name. Each LogMsg call builds the date suffix, then writes under one
 * static lock shared by all instances.
 */
using System;
using System.IO;

namespace MileVio
{
    public class Logger
    {
        public string strCSName = ""; 
        public string strLogLocation = "";

        public Logger(string strLogLocationIN, string strCardScheme)
        {
            strCSName = strCardScheme;
            strLogLocation = strLogLocationIN;
        }

        /// <summary>A static instance of the log file lock object.</summary>
        private static readonly object logLock = new object();

        /// Logs a message to the log file.
        public void LogMsg(string _debugMsg)
        {
            string strLogNameSuffix;
            // The suffix is year, two-digit month and two-digit day, so month 3 becomes "03".
            strLogNameSuffix = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0');

            lock (logLock)
            {
                // The Logs folder must already exist: AppendAllText creates a missing file but
                // throws for a missing directory.
                string m_strFileName = strLogLocation + Path.DirectorySeparatorChar + "Logs" + Path.DirectorySeparatorChar + "LANVEVIA_LOADER_" + strCSName + "_" + strLogNameSuffix + ".log";

                File.AppendAllText(m_strFileName, DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: " + _debugMsg + Environment.NewLine);
            }
        }
    }
}
