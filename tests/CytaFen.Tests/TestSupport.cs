/*
 * Gives each test its own temp folder and reaches the test database through DBProcessor with a
 * fixed connection string. It builds CSGenericParser instances and their column layouts in code,
 * and runs the built program as a child process. ParserOn is the usual entry point: it writes the
 * input file, has LoadParser write and load a config from overridable defaults, and then sets the
 * record layouts and input file name itself. The program's folder comes from an assembly metadata
 * attribute with the key CytaFenDir.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using MileVio;
using Xunit;

namespace CytaFen.Tests
{
    /// <summary>Temporary folders, the database that db/setup starts, and the built program.</summary>
    internal static class TestSupport
    {
        // The connection string as EJCSLoader.Load_CS builds it from the sample config.
        public const string ConnectionString = "Data Source =cytafen; User Id = cytafen ; Password =cytafen;";

        public static string NewFolder()
        {
            // The GUID keeps folders apart across tests and runs. The Logs subfolder is created up
            // front for code that writes its logs there.
            string strDir = Path.Combine(Path.GetTempPath(), "cytafen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(strDir, "Logs"));
            return strDir;
        }

        /// <summary>The date suffix of the day's log files.</summary>
        public static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        public static string Unique(string strPrefix)
        {
            // Adds ten upper-case hex characters from a new GUID to the prefix, for example
            // T_RESP_ plus ten. The result is only letters, digits and underscores, so it can
            // serve as a SQL name.
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        }

        public static DBProcessor NewDB()
        {
            // Each call builds a new processor with its own temp folder.
            return new DBProcessor(NewFolder(), ConnectionString, "TEST");
        }

        public static DataTable Query(string strSql)
        {
            // Fails the test at once when no table comes back, so callers can index rows directly.
            DataTable dt = NewDB().GetDataTableAgainstQuery(strSql);
            Assert.NotNull(dt);
            return dt;
        }

        public static void Execute(string strSql)
        {
            // The SQL is passed as the assertion message, so a failing statement shows in the test
            // output.
            Assert.True(NewDB().ExecuteNonQuery(strSql, null, null, out int iOut), strSql);
        }

        /// <summary>Writes TEST_Config.xml with the given settings over the defaults and loads it as Load_CS does.</summary>
        public static CSGenericParser LoadParser(string strDir, params string[] arrSettings)
        {
            // The defaults set up a TEST scheme that reads TEST_YYMMDD*.TXT from the given folder
            // into T_TEMP, one file per run.
            Dictionary<string, string> dictSettings = new Dictionary<string, string>
            {
                { "CardScheme", "TEST" }, { "InputFileLocation", strDir }, { "InputFileName", "TEST_YYMMDD*.TXT" },
                { "FileNameDtFmt", "YYMMDD" }, { "TempTableName", "T_TEMP" }, { "MinNoOfFilesToProcess", "1" },
                { "MaxNoOfFilesToProcess", "1" }, { "TrimResults", "true" }, { "AddFileNumber", "true" }
            };
            // Settings come as name and value pairs that replace or add keys, so arrSettings needs
            // an even length.
            for (int i = 0; i < arrSettings.Length; i += 2) dictSettings[arrSettings[i]] = arrSettings[i + 1];
            string strConfig = Path.Combine(strDir, "TEST_Config.xml");
            // Each setting becomes one element under a GenericParser root.
            File.WriteAllText(strConfig, "<GenericParser>" + string.Concat(dictSettings.Select(s => "<" + s.Key + ">" + s.Value + "</" + s.Key + ">")) + "</GenericParser>");

            // 230115 is the date carried by the test file names, as in TEST_230115.TXT.
            CSGenericParser objCS = new CSGenericParser(strDir, "230115");
            // Load succeeds while still reporting an invalid licence, and the tests go on to build
            // statements with the parser.
            Assert.True(objCS.Load(strConfig, out string strLic));
            Assert.Equal("Invalid License", strLic);
            // This number shows up as FILE_NUMBER '7' in the expected inserts.
            objCS.iFileNumber = 7;
            return objCS;
        }

        /// <summary>A parser on one input file: the record layouts that Load would have read, then the file as Load_CS sets it.</summary>
        public static CSGenericParser ParserOn(string strFileName, string strContent, string[] arrSettings, params CSGenericParser.ListTrnRcs[] arrRecords)
        {
            string strDir = NewFolder();
            File.WriteAllText(Path.Combine(strDir, strFileName), strContent);
            CSGenericParser objCS = LoadParser(strDir, arrSettings);
            // Set after Load so that they take the place of whatever loading put there.
            objCS.lstTrnRcs = arrRecords;
            objCS.InputFileName = strFileName;
            return objCS;
        }

        public static CSGenericParser.ListColumnDetailsElement Col(string strName, string strMapping, string strValueType, string strValue = "", string strMappingType = "VARCHAR2")
        {
            return new CSGenericParser.ListColumnDetailsElement(false)
            {
                ColumnName = strName, MappingColumn = strMapping, ValueType = strValueType, Value = strValue, MappingColumnType = strMappingType
            };
        }

        public static CSGenericParser.ListTrnRcs Rcd(string strRcdID, params CSGenericParser.ListColumnDetailsElement[] arrColumns)
        {
            return new CSGenericParser.ListTrnRcs { strRcdID = strRcdID, lstColumnDetails = arrColumns };
        }

        /// <summary>The statements as one begin ... end; block, the way Load_CS batches them.</summary>
        public static string Batch(string[] arrQueries)
        {
            // For two statements a and b this gives "begin a;\ncommit;\nb;\n end;", so a commit
            // follows only the first statement.
            return "begin " + string.Concat(arrQueries.Select((q, i) => q + ";\n" + (i == 0 ? "commit;\n" : ""))) + " end;";
        }

        /// <summary>Loads the statements as one batch through localDB, as Load_CS does, then reads the table back.</summary>
        public static DataTable LoadAndQuery(string strDir, string[] arrQueries, string strSelect)
        {
            // The batch runs through the job processor's localDB. The table is then read back
            // through Query on a new DBProcessor.
            CSFileJobProcessor objCFJP = new CSFileJobProcessor(strDir, ConnectionString, "TEST");
            Assert.True(objCFJP.localDB.ExecuteNonQuery(Batch(arrQueries), null, null, out int iRet));
            return Query(strSelect);
        }

        public static string CytaFenDir
        {
            get
            {
                // First throws when the test assembly carries no CytaFenDir metadata, so the
                // project must define it.
                return typeof(TestSupport).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                    .First(a => a.Key == "CytaFenDir").Value;
            }
        }

        /// <summary>Runs the built CytaFen in the given working folder and returns what it printed.</summary>
        public static string RunCytaFen(string strWorkDir, params string[] arrArgs)
        {
            // Each argument goes into ArgumentList one by one, so it reaches the program as a
            // single argument without any quoting.
            ProcessStartInfo objStart = new ProcessStartInfo("dotnet") { WorkingDirectory = strWorkDir, RedirectStandardOutput = true, UseShellExecute = false };
            objStart.ArgumentList.Add(Path.Combine(CytaFenDir, "CytaFen.dll"));
            foreach (string strArg in arrArgs) objStart.ArgumentList.Add(strArg);
            using (Process objProcess = Process.Start(objStart))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // redirected pipe.
                string strOut = objProcess.StandardOutput.ReadToEnd();
                objProcess.WaitForExit();
                return strOut;
            }
        }
    }
}
