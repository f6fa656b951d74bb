/*
 * Tests two stored-procedure paths against the database used by TestSupport.
 * EJCSLoader.LoadSPConfiguration reads a named entry from a scheme's DB config into a procedure
 * name plus in and out arrays whose rows hold name, type and value. DBProcessor.GetDataTableFromSP
 * then runs them and fills the value column of the out rows. ProcedureProcessCall.startProcess
 * takes an environment variable naming a config folder, runs the configured procedure with
 * positional values, and writes its CLOB outputs to a text file or returns an error. The static
 * constructor creates two PL/pgSQL procedures once for the class, so the database must be up
 * before the class is first used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BelvoNia;
using MileVio;
using Newtonsoft.Json.Linq;
using ProcedureProcess;
using Xunit;
using static CytaFen.Tests.TestSupport;

namespace CytaFen.Tests
{
    /// <summary>Job 8 (the loader's fill procedure) and job 13 (Caltalor's procedure-to-file runner).</summary>
    public class StoredProcedureTests
    {
        [Fact]
        public void FillProcedureRunsFromTheShippedConfig()
        {
            // A random file number keeps this test's rows apart from rows left by other runs in
            // the shared tables. Both counts at the end filter on it.
            int iFileNumber = new Random().Next(100000, 900000);
            Execute("insert into amex_tran_temp (file_number, card_number, tran_amount) values (" + iFileNumber + ", '4111', 12.5), (" + iFileNumber + ", '5500', 3)");
            JObject objDBContent = new JObject();
            // The key matches the in-parameter name, and the loader copies its value into the
            // third column of that parameter's row.
            objDBContent.Add("P_FILE_NUMBER", iFileNumber);

            // The function is requested here in mixed case and in the next test in upper case. The
            // lookup accepts both, and the returned name is upper case.
            Assert.True(new EJCSLoader().LoadSPConfiguration(CytaFenDir, "AMEX", objDBContent, "Fill_Amex_Tran", out string strProcName, out string[,] strInParameters, out string[,] strOutParameters));
            Assert.Equal(new[] { "FILL_AMEX_TRAN", "P_FILE_NUMBER", "Number", iFileNumber.ToString() }, new[] { strProcName, strInParameters[0, 0], strInParameters[0, 1], strInParameters[0, 2] });

            DataTable dtRetData = NewDB().GetDataTableFromSP(strProcName, strInParameters, strOutParameters, out string strMessage);
            Assert.Equal("Successful", strMessage);
            // After the call, each out row holds its value in column 2. The two counts below show
            // the temp rows were moved rather than copied.
            Assert.Equal(new[] { "2", "0", "SUCCESSFUL" }, new[] { strOutParameters[0, 2], strOutParameters[1, 2], strOutParameters[2, 2] });
            Assert.Equal(1, dtRetData.Rows.Count);
            // count(*) comes back from PostgreSQL as bigint, hence the long literals.
            Assert.Equal(2L, Query("select count(*) from amex_tran where file_number = " + iFileNumber).Rows[0][0]);
            Assert.Equal(0L, Query("select count(*) from amex_tran_temp where file_number = " + iFileNumber).Rows[0][0]);
        }

        [Fact]
        public void DefaultValueIsTakenWithoutContent()
        {
            // With no content, the in value falls back to the configured default, 0.
            Assert.True(new EJCSLoader().LoadSPConfiguration(CytaFenDir, "AMEX", null, "FILL_AMEX_TRAN", out string strProcName, out string[,] strInParameters, out string[,] strOutParameters));
            Assert.Equal("0", strInParameters[0, 2]);
        }

        [Theory]
        [InlineData("<FILL><ObjectName>P</ObjectName><InParameterNames>A,B</InParameterNames><InParameterTypes>Number</InParameterTypes><InParameterValues>A,B</InParameterValues>"
            + "<InParameterDefValues>1,2</InParameterDefValues><OutParameterNames>C</OutParameterNames><OutParameterTypes>VarChar</OutParameterTypes></FILL>", "FILL")]
        [InlineData("<OTHER><ObjectName>P</ObjectName></OTHER>", "FILL")]
        public void BadProcedureConfigIsRefused(string strNode, string strFuncName)
        {
            string strDir = NewFolder();
            // The file name is built from the scheme X passed below, so the loader reads this
            // file. In the first case, two in names and values meet only one type; in the second
            // case, there is no FILL node. Both make the loader return false.
            File.WriteAllText(Path.Combine(strDir, "X_DB_Config.xml"), "<EvlevexDBCfg>" + strNode + "</EvlevexDBCfg>");
            Assert.False(new EJCSLoader().LoadSPConfiguration(strDir, "X", null, strFuncName, out string strProcName, out string[,] strIn, out string[,] strOut));
        }

        [Fact]
        public void MissingProcedureGivesNullAndTheError()
        {
            // PostgreSQL folds unquoted identifiers to lower case, so the error text names the
            // procedure in lower case.
            Assert.Null(NewDB().GetDataTableFromSP("NO_SUCH_PROC", new string[,] { { "P_A", "VarChar", "" } }, new string[,] { { "P_B", "VarChar", null } }, out string strMessage));
            Assert.Contains("no_such_proc", strMessage);
        }

        /// <summary>
        /// The random suffixes let repeated runs create fresh procedures without clashing with ones
        /// already in the database.
        /// </summary>
        private static readonly string strResp = Unique("T_RESP_"), strCode = Unique("T_CODE_");

        static StoredProcedureTests()
        {
            // Both text outputs are built from the inputs, so the written file shows which
            // merchant and count reached the procedure.
            Execute("create procedure " + strResp + "(p_merchant varchar, p_count numeric, OUT p_resp varchar, OUT p_report text, OUT p_count_text varchar, OUT p_extra text) language plpgsql as $$ begin"
                + " p_resp := 'OK'; p_report := 'Report for ' || p_merchant; p_count_text := p_count::text; p_extra := 'count ' || p_count; end $$");
            // The day BAD sets p_res_code 5 with a message. Any other day sets 0 and two text
            // outputs, covering both the failure and success paths.
            Execute("create procedure " + strCode + "(p_day varchar, OUT p_res_code numeric, OUT p_res_msg varchar, OUT p_other varchar, OUT p_clob text, OUT p_clob2 text) language plpgsql as $$ begin"
                + " if p_day = 'BAD' then p_res_code := 5; p_res_msg := 'No data for the day'; else p_res_code := 0; p_res_msg := 'done';"
                + " p_clob := 'Settled ' || p_day; p_clob2 := 'second'; end if; end $$");
        }

        /// <summary>The folder an environment variable names, with the DB config and the procedure config in it.</summary>
        private static string ConfigFolder(string strProcConfig)
        {
            string strDir = NewFolder();
            // OutputPath points at the same folder, which is where the written file is expected.
            File.WriteAllText(Path.Combine(strDir, "TESTDB_DB_Config.xml"), "<Config><DataSource>cytafen</DataSource><DBUser>cytafen</DBUser><DBPass>cytafen</DBPass>"
                + "<OutputPath>" + strDir + "</OutputPath></Config>");
            File.WriteAllText(Path.Combine(strDir, "PROC_Config.xml"), "<Config>" + strProcConfig + "</Config>");
            // The unique variable is set for this process only, so each test gets its own folder.
            string strVariable = Unique("CALTALOR_");
            Environment.SetEnvironmentVariable(strVariable, strDir);
            return strVariable;
        }

        [Fact]
        public void ProcedureWithRespWritesItsClobsToTheFile()
        {
            string strVariable = ConfigFolder("<ProcedureName>" + strResp + "</ProcedureName><InParameterNames>p_merchant,p_count</InParameterNames>"
                + "<InParameterTypes>VARCHAR,NUMBER</InParameterTypes><InParameterValuesTag>MERCHANT,COUNT</InParameterValuesTag><InParameterDefValues>NONE,3</InParameterDefValues>"
                + "<OutParameterNames>p_resp,p_report,p_count_text,p_extra</OutParameterNames><OutParameterTypes>VARCHAR,CLOB,VARCHAR,CLOB</OutParameterTypes>");
            string strError = "", strPath = "";

            // The empty second value lets COUNT take its default 3, shown in the file as count 3.
            // Only CLOB outputs are written, one per line, so the VARCHAR p_count_text stays out
            // of the file.
            Assert.True(new ProcedureProcessCall().startProcess(strVariable, "TESTDB", "PROC", "report", new List<string> { "O'Brien", "" }, ref strError, ref strPath));
            Assert.Equal(Path.Combine(Environment.GetEnvironmentVariable(strVariable), "report.txt"), strPath);
            Assert.Equal("Report for O'Brien\ncount 3\n", File.ReadAllText(strPath));
            Assert.Equal("", strError);
        }

        [Theory]
        [InlineData("230115", true, "Settled 230115\nsecond\n")]
        [InlineData("", true, "Settled TODAY\nsecond\n")]
        [InlineData("BAD", false, "No data for the day")]
        public void ProcedureWithResCodeWritesOrFails(string strDay, bool blnDone, string strExpected)
        {
            string strVariable = ConfigFolder("<ProcedureName>" + strCode + "</ProcedureName><InParameterNames>p_day</InParameterNames><InParameterTypes>VARCHAR</InParameterTypes>"
                + "<InParameterValuesTag>DAY</InParameterValuesTag><InParameterDefValues>sysdate</InParameterDefValues>"
                + "<OutParameterNames>p_res_code,p_res_msg,p_other,p_clob,p_clob2</OutParameterNames><OutParameterTypes>NUMBER,VARCHAR,VARCHAR,CLOB,CLOB</OutParameterTypes>");
            string strError = "", strPath = "";

            // An empty day takes the default sysdate, which reaches the procedure as today's
            // yyMMdd date. BAD gives a nonzero p_res_code, so startProcess returns false with
            // p_res_msg in the error.
            Assert.Equal(blnDone, new ProcedureProcessCall().startProcess(strVariable, "TESTDB", "PROC", "settl", new List<string> { strDay }, ref strError, ref strPath));
            if (blnDone)
                Assert.Equal(strExpected.Replace("TODAY", DateTime.Now.ToString("yyMMdd")), File.ReadAllText(strPath));
            else
                Assert.Contains(strExpected, strError);
        }

        [Fact]
        public void MissingDbConfigFails()
        {
            string strVariable = ConfigFolder("<ProcedureName>X</ProcedureName>");
            string strError = "", strPath = "";

            // The folder has no NODB_DB_Config.xml, so the call fails, names that file and leaves
            // the path empty.
            Assert.False(new ProcedureProcessCall().startProcess(strVariable, "NODB", "PROC", "x", new List<string>(), ref strError, ref strPath));
            Assert.Contains("NODB_DB_Config.xml", strError);
            Assert.Equal("", strPath);
        }
    }
}
