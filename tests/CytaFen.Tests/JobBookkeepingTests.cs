/*
 * Exercises CSFileJobProcessor and its localDB against a live database reached through
 * TestSupport.ConnectionString. The cases cover application job rows from start to end, job name
 * mapping, sequence-based file numbers, and process log rows by channel. They also cover
 * previous-day lookups, a batch insert followed by a copy from temp to main and a truncate, and
 * how failures come back as false or null and are logged. Names and file ids come from
 * TestSupport.Unique, so repeated runs don't collide on shared tables.
 */
using System;
using System.Data;
using System.IO;
using MileVio;
using Xunit;

namespace CytaFen.Tests
{
    /// <summary>Job 7: the bookkeeping on the database through CSFileJobProcessor and its DBProcessor.</summary>
    public class JobBookkeepingTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own folder and
        /// processor. "TEST" reappears in the log file name LANVEVIA_LOADER_TEST_.
        /// </summary>
        private readonly CSFileJobProcessor objCFJP = new CSFileJobProcessor(TestSupport.NewFolder(), TestSupport.ConnectionString, "TEST");

        private static Channels_Process_log NewLog(int iChannel, string strFileId, string strFileDate)
        {
            // Status "001" is the in-process state; it is moved to "002", processed, later in
            // these tests.
            return new Channels_Process_log { PROCESSING_STATUS = "001", CHANNEL = iChannel, FILE_DATE = strFileDate, FILE_ID = strFileId, FILE_NUMBER = 7 };
        }

        [Fact]
        public void JobRunsFromStartUntilEnd()
        {
            // A unique scheme name gives a job that no other run can already hold.
            string strJob = objCFJP.GetJobName(TestSupport.Unique("T"));

            // The job counts as running only between StartApplicationJob and EndApplicationJob.
            Assert.False(objCFJP.CheckIfJobRunning(strJob));
            Assert.True(objCFJP.StartApplicationJob("230115", "AMEX_230115.TXT", strJob));
            Assert.True(objCFJP.CheckIfJobRunning(strJob));
            Assert.True(objCFJP.EndApplicationJob("Successful", strJob));
            Assert.False(objCFJP.CheckIfJobRunning(strJob));
            // The response column keeps the text passed to EndApplicationJob.
            Assert.Equal("Successful", TestSupport.Query("select response from application_jobs where job_name = '" + strJob + "'").Rows[0][0]);
        }

        [Fact]
        public void JobNameFoldsTheMadaSchemes()
        {
            // "Amex" becomes upper case between LOAD_ and _WIN.
            Assert.Equal("LOAD_AMEX_WIN", objCFJP.GetJobName("Amex"));
            // SPSETTLV is given the SPSETTL job name.
            Assert.Equal("LOAD_SPSETTL_WIN", objCFJP.GetJobName("SPSETTLV"));
        }

        [Fact]
        public void FileNumbersComeFromTheSequence()
        {
            // The test expects successive calls on the same sequence to step by one.
            int iFirst = objCFJP.GetNextFileID("AMEX_FILE_NUMBER_SEQ");
            Assert.True(iFirst > 0);
            Assert.Equal(iFirst + 1, objCFJP.GetNextFileID("AMEX_FILE_NUMBER_SEQ"));
        }

        /// <summary>
        /// Channel 1 rows go to channels_process_log under cpd_code, and channel 3 rows to
        /// master_process_log under mst_prs_code.
        /// </summary>
        [Theory]
        [InlineData(1, "channels_process_log", "cpd_code")]
        [InlineData(3, "master_process_log", "mst_prs_code")]
        public void ProcessLogGoesFromInProcessToProcessed(int iChannel, string strTable, string strIdColumn)
        {
            string strFile = TestSupport.Unique("LOG_");
            Channels_Process_log objLog = NewLog(iChannel, strFile, "230115");

            // The insert fills CPD_CODE on the object, which the query and the update below depend
            // on.
            Assert.True(objCFJP.Insert_Channels_Process_Log(objLog));
            DataTable dt = TestSupport.Query("select file_id, processing_status from " + strTable + " where " + strIdColumn + " = " + objLog.CPD_CODE);
            Assert.Equal(strFile, dt.Rows[0][0]);
            Assert.True(objCFJP.CheckFileInProcess(strFile, iChannel.ToString()));
            Assert.False(objCFJP.CheckFileProcessed(strFile, iChannel.ToString()));

            objLog.PROCESSING_STATUS = "002";
            objLog.RECORDS_LOADED = 5;
            objLog.TOTAL_RECORDS = 6;
            // The update finds the row through CPD_CODE and changes its status and record counts.
            Assert.True(objCFJP.Upate_Channels_Process_Log(objLog));
            Assert.False(objCFJP.CheckFileInProcess(strFile, iChannel.ToString()));
            Assert.True(objCFJP.CheckFileProcessed(strFile, iChannel.ToString()));
            Assert.Equal(5m, TestSupport.Query("select records_loaded from " + strTable + " where " + strIdColumn + " = " + objLog.CPD_CODE).Rows[0][0]);
        }

        [Fact]
        public void PreviousDayFileIsLookedUpByChannel()
        {
            // A random day between 1990 and 1998, with its previous day's rows deleted, so the
            // lookups only see rows this test writes.
            string strDay = new DateTime(1990, 1, 1).AddDays(new Random().Next(0, 3000)).ToString("yyMMdd");
            string strPrevDay = DateTime.ParseExact(strDay, "yyMMdd", null).AddDays(-1).ToString("yyMMdd");
            TestSupport.Execute("delete from channels_process_log where file_date = '" + strPrevDay + "'");
            TestSupport.Execute("delete from master_process_log where file_date = '" + strPrevDay + "'");

            Channels_Process_log objLog = NewLog(2, TestSupport.Unique("PREV_"), strPrevDay);
            Assert.True(objCFJP.Insert_Channels_Process_Log(objLog));
            // A previous-day row still at "001" does not count as processed.
            Assert.False(objCFJP.CheckPreviousDayFileProcessed(strDay, "2"));
            objLog.PROCESSING_STATUS = "002";
            Assert.True(objCFJP.Upate_Channels_Process_Log(objLog));

            // The channel 2 row answers only for channel 2, not for channels 1 or 3.
            Assert.True(objCFJP.CheckPreviousDayFileProcessed(strDay, "2"));
            Assert.False(objCFJP.CheckPreviousDayFileProcessed(strDay, "1"));
            Assert.False(objCFJP.CheckPreviousDayFileProcessed(strDay, "3"));

            // A channel 3 row is stored in master_process_log, and channel 3 lookups find it
            // there.
            Channels_Process_log objMaster = NewLog(3, TestSupport.Unique("PREV_"), strPrevDay);
            Assert.True(objCFJP.Insert_Channels_Process_Log(objMaster));
            objMaster.PROCESSING_STATUS = "002";
            Assert.True(objCFJP.Upate_Channels_Process_Log(objMaster));
            Assert.True(objCFJP.CheckPreviousDayFileProcessed(strDay, "3"));
        }

        [Fact]
        public void BatchOfInsertsThenPopulateAndTruncate()
        {
            // Unique table names let the test create its own temp and main tables with the same
            // columns.
            string strTemp = TestSupport.Unique("T_TEMP_"), strMain = TestSupport.Unique("T_MAIN_");
            TestSupport.Execute("create table " + strTemp + " (file_number numeric, card_number varchar(19), log_date timestamp)");
            TestSupport.Execute("create table " + strMain + " (like " + strTemp + ")");

            // As Load_CS sends them: one begin ... end; block with a commit after the first statement.
            string strBatch = "begin Insert into " + strTemp + " ( file_number, card_number, log_date ) values ( 7, '4111''1', sysdate );\ncommit;\n"
                + "Insert into " + strTemp + " ( file_number, card_number, log_date ) values ( 7, '5500', sysdate );\n end;";
            // The doubled quote in '4111''1' stores 4111'1, and both rows land even with the
            // commit between them.
            Assert.True(objCFJP.localDB.ExecuteNonQuery(strBatch, null, null, out int iRet));
            // The rows are copied from temp to main first; only then is temp emptied, and the
            // count below expects 0.
            Assert.True(objCFJP.PopulateTableFromTemp(strTemp, strMain));
            Assert.True(objCFJP.TruncateAnyTable(strTemp));

            Assert.Equal(0L, TestSupport.Query("select count(*) from " + strTemp).Rows[0][0]);
            DataTable dt = TestSupport.Query("select card_number from " + strMain + " order by card_number");
            Assert.Equal(new object[] { "4111'1", "5500" }, new object[] { dt.Rows[0][0], dt.Rows[1][0] });
        }

        [Fact]
        public void FailingStatementsAnswerFalseOrNull()
        {
            // A missing table makes the truncate and the non-query answer false and the query
            // answer null, rather than throwing.
            Assert.False(objCFJP.TruncateAnyTable("NO_SUCH_TABLE_X"));
            Assert.False(objCFJP.localDB.ExecuteNonQuery("begin insert into NO_SUCH_TABLE_X values (1); end;", null, null, out int iRet));
            Assert.Null(objCFJP.localDB.GetDataTableAgainstQuery("select * from NO_SUCH_TABLE_X"));
            string strDir = TestSupport.NewFolder();
            // A wrong password makes StartApplicationJob return false.
            Assert.False(new CSFileJobProcessor(strDir, "Data Source =cytafen; User Id = cytafen ; Password =wrong;", "TEST")
                .StartApplicationJob("230115", "X", "LOAD_X_WIN"));
            // The log lives under Logs in the processor's folder and holds the DB01 error code but
            // not the password text.
            string strLog = File.ReadAllText(Path.Combine(strDir, "Logs", "LANVEVIA_LOADER_TEST_" + TestSupport.Today + ".log"));
            Assert.Contains("Error Code DB01", strLog);
            Assert.DoesNotContain("wrong", strLog);
        }
    }
}
