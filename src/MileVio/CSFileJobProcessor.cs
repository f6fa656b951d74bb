/*
 * Records the life of a file load in an Oracle database. It hands out file numbers from a
 * sequence, starts and ends named jobs through the job_util procedures, and checks whether a job
 * is active or a file is in process ('001') or passed ('002'). It also writes one process-log row
 * per load. Channel "3" is routed to MASTER_PROCESS_LOG and every other channel to
 * CHANNELS_PROCESS_LOG. Insert_Channels_Process_Log stores the generated row key in the log
 * object's CPD_CODE, and Upate_Channels_Process_Log finds the row by that key, so a log object
 * must be inserted before it is updated. All database work goes through one DBProcessor.
 */
#region Using directives

using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Data.OracleClient;

#endregion

namespace MileVio
{
    public class CSFileJobProcessor
    {
        /// <summary>
        /// Shared helper behind every method here; each of its calls used by this class opens the
        /// connection and closes it again in a finally block.
        /// </summary>
        public DBProcessor localDB;

        public CSFileJobProcessor(string strLogLocationIN, string Ora_Con_String, string sCallerName)
        {
            // The log location and caller name are passed on to DBProcessor, which builds the
            // Logger used for all error messages.
            localDB = new DBProcessor(strLogLocationIN, Ora_Con_String, sCallerName);
        }

        /// <summary>
        /// Return the next value of the given file number sequence.
        /// </summary>
        public int GetNextFileID(string strFileNumberSequence)
        {
            // Oracle binds only values, not object names, so the sequence name chosen by the
            // caller is written into the SQL text.
            string strSQL = " Select  " + strFileNumberSequence + ".nextval from dual";
            DataTable dt = localDB.GetDataTableAgainstQuery(strSQL);
            // Zero rows returns 0; otherwise the first column of the first row is converted, for
            // example a nextval of 1542 returns 1542.
            if (dt.Rows.Count >= 1)
            {
                return Convert.ToInt32(dt.Rows[0][0]);
            }
            else
                return 0;
        }

        public string GetJobName(string sCSName)
        {
            // Contains is case-sensitive: "XSPSETTL2" becomes "LOAD_SPSETTL_WIN", while "csfile"
            // becomes "LOAD_CSFILE_WIN" after upper-casing.
            if (sCSName.Contains("SPSETTL"))
            {
                sCSName = "SPSETTL";
            }

            return ("LOAD_" + sCSName + "_WIN").ToUpper();
        }

        /// <summary>
        /// Start the application job for the given file.
        /// </summary>
        public bool StartApplicationJob(string file_date, string strFileName, string jobName)
        {
            string procName = @"job_util.begin_job_processing";

            // Each entry is a name/value pair bound as a string input. The user id is fixed at
            // "0", the two codes are empty and the start method is always "Scheduled".
            string[][] Parameters = {
									new string[] { "p_current_uid", "0" },
									new string[] { "p_job_name", jobName },
									new string[] { "p_file_name", strFileName },
									new string[] { "p_rc_code", "" },
									new string[] { "p_re_code", "" },
									new string[] { "p_recon_date", file_date },
									new string[] { "p_start_method", "Scheduled" }
								};

            // True only means the procedure ran without an exception; any failure is logged by
            // DBProcessor and returns false.
            return localDB.ExecuteNonQueryProcedure(procName, Parameters);
        }

        public bool CheckIfJobRunning(string strJobName)
        {
            string strSQL;

            // A job counts as active when at least one row with this name has status STARTED or
            // RUNNING.
            strSQL = " SELECT j.status " +
                " FROM application_jobs j " +
                " WHERE j.job_name = :p_job_name and j.status in ('STARTED','RUNNING') ";

            string[][] Parameters = {
									new string[] { "p_job_name", strJobName }
								};

            DataTable dt = localDB.GetDataTableAgainstQuery(strSQL, Parameters);
            if (dt.Rows.Count >= 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// End the application job with the given status.
        /// </summary>
        public bool EndApplicationJob(string strStatus, string jobName)
        {
            string procName = @"job_util.end_job_processing";

            // The status string is sent as p_response for the job named by jobName, closing what
            // StartApplicationJob opened under the same name.
            string[][] Parameters = {
									new string[] { "p_job_name", jobName 	},
									new string[] { "p_response", strStatus	}
								};

            return localDB.ExecuteNonQueryProcedure(procName, Parameters);
        }

        /// <summary>
        /// Check if this file was loaded before - check file name and status 002 (passed)
        /// </summary>
        public bool CheckFileProcessed(string fileName, string strChannel)
        {
            string strSQL = "";

            // The channel is trimmed, so " 3 " also selects the master log. The file name is
            // matched against the FILE_ID column.
            if (strChannel.Trim().Equals("3"))
                strSQL = "Select FILE_ID from MASTER_PROCESS_LOG Where FILE_ID = :p_file_id  and PROCESSING_STATUS ='002'";
            else
                strSQL = "Select FILE_ID from CHANNELS_PROCESS_LOG Where FILE_ID = :p_file_id  and PROCESSING_STATUS ='002'";

            string[][] Parameters = {
									new string[] { "p_file_id", fileName.Trim() }
								};

            DataTable dt = localDB.GetDataTableAgainstQuery(strSQL, Parameters);
            // One matching passed row is enough to treat the file as already loaded.
            if (dt.Rows.Count >= 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Check if this file is being loaded - check file name and status 001 (in process)
        /// </summary>
        public bool CheckFileInProcess(string fileName, string strChannel)
        {
            string strSQL = "";

            // Same routing as CheckFileProcessed, but status '001' marks a load still running.
            if (strChannel.Trim().Equals("3"))
                strSQL = "Select FILE_ID from MASTER_PROCESS_LOG Where FILE_ID = :p_file_id  and PROCESSING_STATUS ='001'";
            else
                strSQL = "Select FILE_ID from CHANNELS_PROCESS_LOG Where FILE_ID = :p_file_id  and PROCESSING_STATUS ='001'";

            string[][] Parameters = {
									new string[] { "p_file_id", fileName.Trim() }
								};

            DataTable dt = localDB.GetDataTableAgainstQuery(strSQL, Parameters);
            if (dt.Rows.Count >= 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Check if prev day file was loaded before with status 002 (passed)
        /// </summary>
        public bool CheckPreviousDayFileProcessed(string fileDate, string strChannel)
        {
            // fileDate must be yyMMdd and at least six characters, and it is always read as year
            // 20yy. For example, "240301" is rebuilt as "01/03/2024". Shorter input throws from
            // Substring and an impossible date throws from ParseExact; neither is caught here.
            DateTime fd = DateTime.ParseExact(fileDate.Substring(4, 2) + "/" + fileDate.Substring(2, 2) + "/20" + fileDate.Substring(0, 2), "dd/MM/yyyy", CultureInfo.InvariantCulture);
            fd = fd.AddDays(-1);

            // AddDays handles month and leap-year rollover, so "240301" becomes 29 Feb 2024 and is
            // formatted as "240229".
            string prevFileDate = fd.ToString("yyMMdd");
            string strSQL = "";
            string[][] Parameters = null;

            // The master query has no channel filter, so Parameters stays null and nothing is
            // bound. Other channels also bind the trimmed channel.
            if (strChannel.Trim().Equals("3"))
                strSQL = "Select FILE_ID from MASTER_PROCESS_LOG Where FILE_DATE = '" + prevFileDate + "'  and PROCESSING_STATUS ='002'";
            else
            {
                strSQL = "Select FILE_ID from CHANNELS_PROCESS_LOG Where FILE_DATE = '" + prevFileDate + "'  and PROCESSING_STATUS ='002' and channel= :p_channel";
                Parameters = new string[][] { new string[] { "p_channel", strChannel.Trim() } };
            }

            DataTable dt = localDB.GetDataTableAgainstQuery(strSQL, Parameters);
            if (dt.Rows.Count >= 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Insert Channels_Process_log in table CHANNELS_PROCESS_LOG
        /// </summary>
        public bool Insert_Channels_Process_Log(Channels_Process_log channels_Process_Log)
        {
            #region		Insert into Channels_Process_Log
            // Both fields are overwritten with the current local date and time, so values set by
            // the caller are ignored. The row also starts with status '001' and zero counts.
            channels_Process_Log.RECORD_DATE = DateTime.Now.ToString("yyMMdd");
            channels_Process_Log.PROC_START_TIME = DateTime.Now.ToString("HHmmss");

            string sqlStatement = "";

            // CHANNEL is an int, so its text is "3" for the master channel. Each table returns its
            // own key column (Mst_Prs_Code or CPD_CODE) into the same :CPD_CODE output.
            if (channels_Process_Log.CHANNEL.ToString().Trim().Equals("3"))
                sqlStatement = "INSERT INTO MASTER_PROCESS_LOG" +
                   "(RECORD_DATE, CHANNEL, FILE_DATE, PROC_START_TIME, " +
                   " PROCESSING_STATUS, RECORDS_LOADED, RECORDS_REJECTED, TOTAL_RECORDS, FILE_NUMBER,FILE_ID) " +
                   "VALUES('" + channels_Process_Log.RECORD_DATE + "', " + channels_Process_Log.CHANNEL + ", :p_file_date, " +
                   "'" + channels_Process_Log.PROC_START_TIME + "', '001' , 0, 0,0," + channels_Process_Log.FILE_NUMBER + ",:p_file_id) returning Mst_Prs_Code into :CPD_CODE";
            else
                sqlStatement = "INSERT INTO CHANNELS_PROCESS_LOG" +
                   "(RECORD_DATE, CHANNEL, FILE_DATE, PROC_START_TIME, " +
                   " PROCESSING_STATUS, RECORDS_LOADED, RECORDS_REJECTED, TOTAL_RECORDS, FILE_NUMBER,FILE_ID) " +
                   "VALUES('" + channels_Process_Log.RECORD_DATE + "', " + channels_Process_Log.CHANNEL + ", :p_file_date, " +
                   "'" + channels_Process_Log.PROC_START_TIME + "', '001' , 0, 0,0," + channels_Process_Log.FILE_NUMBER + ",:p_file_id) returning CPD_CODE into :CPD_CODE";

            string[][] Parameters = {
									new string[] { "p_file_date", channels_Process_Log.FILE_DATE },
									new string[] { "p_file_id", channels_Process_Log.FILE_ID }
								};

            // The new key is written straight into the object's CPD_CODE field; on failure it is
            // set to 0. Upate_Channels_Process_Log reads this field, so the same object must be
            // used for both calls.
            return (localDB.ExecuteNonQuery(sqlStatement, Parameters
                    , ":CPD_CODE"
                    , out channels_Process_Log.CPD_CODE));
            #endregion
        }

        /// <summary>
        /// Upate Channels_Process_log in table CHANNELS_PROCESS_LOG
        /// </summary>
        public bool Upate_Channels_Process_Log(Channels_Process_log channels_Process_Log)
        {
            #region		UPDATE Channels_Process_Log
            // Only the end time is taken from the clock; the object's PROC_END_TIME field is
            // neither read nor set.
            string strTime = DateTime.Now.ToString("HHmmss");

            string sqlStatement = "";

            // The WHERE clause uses the CPD_CODE that Insert_Channels_Process_Log stored, against
            // the key column of whichever table the channel selects.
            if (channels_Process_Log.CHANNEL.ToString().Trim().Equals("3"))
                sqlStatement = "Update MASTER_PROCESS_LOG Set PROC_END_TIME ='" + strTime + "'," +
                    "PROCESSING_STATUS = :p_status, " +
                    "RECORDS_LOADED =" + channels_Process_Log.RECORDS_LOADED +
                    ",RECORDS_REJECTED = " + channels_Process_Log.RECORDS_REJECTED +
                    ",TOTAL_RECORDS = " + channels_Process_Log.TOTAL_RECORDS +
                    " Where Mst_Prs_Code = " + channels_Process_Log.CPD_CODE;
            else
                sqlStatement = "Update CHANNELS_PROCESS_LOG Set PROC_END_TIME ='" + strTime + "'," +
                    "PROCESSING_STATUS = :p_status, " +
                    "RECORDS_LOADED =" + channels_Process_Log.RECORDS_LOADED +
                    ",RECORDS_REJECTED = " + channels_Process_Log.RECORDS_REJECTED +
                    ",TOTAL_RECORDS = " + channels_Process_Log.TOTAL_RECORDS +
                    " Where CPD_CODE = " + channels_Process_Log.CPD_CODE ;

            // Only the status is bound; the three counts and the key are ints written into the SQL
            // text.
            string[][] Parameters = {
									new string[] { "p_status", channels_Process_Log.PROCESSING_STATUS }
								};

            // The updated row count is discarded, so true means no exception occurred even if no
            // row matched the key.
            return (localDB.ExecuteNonQuery(sqlStatement, Parameters
                    , null, out int iRecordsUpdated));
            #endregion

        }

        /// <summary>
        /// PopulateTableFromTemp.
        /// </summary>
        public bool PopulateTableFromTemp(string strTempTableName, string strMainTableName)
        {
            #region
            // With no column list and select *, every row is copied, and the two tables must have
            // matching column order and types.
            string sqlStatement = "Insert Into " + strMainTableName + " (select * from " + strTempTableName + ")";
            // An empty output name means no output parameter is added, and the out value is always
            // 0 and discarded.
            return (localDB.ExecuteNonQuery(sqlStatement, null, "", out int iRecordsLoaded));
            #endregion

        }

        /// <summary>
        /// Truncate the given table.
        /// </summary>
        public bool TruncateAnyTable(string strTempTableName)
        {
            #region
            // TRUNCATE is DDL in Oracle: it commits implicitly and cannot be rolled back.
            string sqlStatement = "truncate table " + strTempTableName;
            return (localDB.ExecuteNonQuery(sqlStatement, null, "", out int iRecordsLoaded));
            #endregion

        }

    }
}
