/*
 * Covers CSGenericParser.Load reading every configuration setting into its properties, and the
 * rule that FileType Delimited needs a delimiter. It also covers checkInputFileExists finding the
 * day's files by name pattern and date within the minimum and maximum counts, and
 * MoveInputFilesToBackup moving only those files. TestSupport.LoadParser writes a configuration
 * with the given overrides, and WithFiles adds a folder holding the named files.
 */
using System.IO;
using System.Linq;
using MileVio;
using Xunit;

namespace CytaFen.Tests
{
    /// <summary>Jobs 2, 3 and 6: the settings, the day's input files and their backup.</summary>
    public class ParserSettingsTests
    {
        [Fact]
        public void LoadReadsEverySetting()
        {
            string strDir = TestSupport.NewFolder();
            CSGenericParser objCS = TestSupport.LoadParser(strDir, "DBName", "cytafen", "DBUser", "u1", "DBPass", "p1", "ChannelNo", "3",
                "FileType", "OffSetLengthFile", "MainTableName", "T_MAIN", "FillTranTableProc", "FILL_X", "FILE_NUMBER_SEQ", "X_SEQ",
                "ProcessedFileLocation", "/tmp/done", "MinNoOfFilesToProcess", "2", "MaxNoOfFilesToProcess", "4", "NoOfLinesToSkip", "1",
                "NoOfBulkInserts", "50", "IgnoreHeaderFooter", "true", "IgnoreHeaderOnly", "true", "CheckProcessLog", "false",
                "CheckDuplicateLoading", "false", "HtmlDecode", "true", "ReplaceNULLS", "true", "ConvertPdfToText", "true", "Debug", "true",
                "TruncateTempTable", "false", "VerifyHealth", "FOOTERCOUNT,HDRSETTLDATEWAY4", "Delimiter", " | ");

            // Values asserted but not passed in, such as CardScheme TEST, T_TEMP, the file name
            // pattern and YYMMDD, come from LoadParser's defaults. FillTranTableProc lands in
            // FetchSPName, FILE_NUMBER_SEQ lands in FileNumberSeqName, and the delimiter " | " is
            // trimmed to "|".
            Assert.Equal(new object[] { "TEST", "cytafen", "u1", "p1", 3, "T_TEMP", "T_MAIN", "FILL_X", "X_SEQ", strDir, "TEST_YYMMDD*.TXT", "YYMMDD", "/tmp/done", "|" },
                new object[] { objCS.CardScheme, objCS.DBName, objCS.DBUser, objCS.DBPass, objCS.ChannelNo, objCS.TempTableName, objCS.MainTableName, objCS.FetchSPName,
                    objCS.FileNumberSeqName, objCS.InputFileLocation, objCS.InputFileName, objCS.FileNameDtFmt, objCS.ProcessedFileLocation, objCS.Delimiter });
            Assert.Equal(new[] { 2, 4, 1, 50 }, new[] { objCS.MinNoOfFilesToProcess, objCS.MaxNoOfFilesToProcess, objCS.NoOfLinesToSkip, objCS.NoOfBulkInserts });
            // FileType OffSetLengthFile sets that flag alone among the five file-type flags.
            Assert.True(objCS.OffSetLengthFile && !objCS.DelimitedFile && !objCS.XMLFile && !objCS.MCIPMFile && !objCS.MadaDailySettlFeeFile);
            // TrimResults and AddFileNumber are not among the settings passed, so they come out
            // true from the defaults.
            Assert.True(objCS.IgnoreHeaderFooter && objCS.IgnoreHeaderOnly && objCS.TrimResults && objCS.AddFileNumber && objCS.HtmlDecode
                && objCS.ReplaceNULLS && objCS.ConvertPdfToText && objCS.Debug);
            Assert.False(objCS.CheckProcessLog || objCS.CheckDuplicateLoading || objCS.TruncateTempTable);
            Assert.Equal("FOOTERCOUNT,HDRSETTLDATEWAY4", objCS.VerifyHealth);
            // Load writes a success line to a log under the folder's Logs directory.
            Assert.Contains("Configuration Loaded Successfully!!", File.ReadAllText(Directory.GetFiles(Path.Combine(strDir, "Logs"), "LANVEVIA_LOADER_TEST_*.log").Single()));
        }

        /// <summary>
        /// Delimited with no delimiter is refused, while SPSETTLV loads with an empty delimiter.
        /// </summary>
        [Theory]
        [InlineData("Delimited", "", false)]
        [InlineData("Delimited", ";", true)]
        [InlineData("SPSETTLV", "", true)]
        public void DelimitedFileTypeNeedsADelimiter(string strFileType, string strDelimiter, bool blnLoaded)
        {
            string strDir = TestSupport.NewFolder();
            File.WriteAllText(Path.Combine(strDir, "X_Config.xml"), "<GenericParser><CardScheme>X</CardScheme><InputFileName>X.TXT</InputFileName>"
                + "<FileType>" + strFileType + "</FileType><Delimiter>" + strDelimiter + "</Delimiter></GenericParser>");
            CSGenericParser objCS = new CSGenericParser(strDir, "230115");

            Assert.Equal(blnLoaded, objCS.Load(Path.Combine(strDir, "X_Config.xml"), out string strLic));
            // The licence message is "Invalid License" even when Load returns true, so it does not
            // decide Load's result.
            Assert.Equal("Invalid License", strLic);
        }

        [Fact]
        public void MissingConfigIsNotLoaded()
        {
            Assert.False(new CSGenericParser(TestSupport.NewFolder(), "230115").Load("/nonexistent/X_Config.xml", out string strLic));
        }

        /// <summary>
        /// The pattern is given in lower case while the files are named in upper case, and the
        /// tests still expect them to be found. Backups go to the Logs subfolder.
        /// </summary>
        private static CSGenericParser WithFiles(string strMin, string strMax, params string[] arrFiles)
        {
            string strDir = TestSupport.NewFolder();
            foreach (string strFile in arrFiles) File.WriteAllText(Path.Combine(strDir, strFile), "x");
            return TestSupport.LoadParser(strDir, "MinNoOfFilesToProcess", strMin, "MaxNoOfFilesToProcess", strMax,
                "InputFileName", "test_yymmdd*.txt", "ProcessedFileLocation", Path.Combine(strDir, "Logs"));
        }

        [Fact]
        public void DayFilesAreFoundByNameAndDate()
        {
            // Only the two TEST files dated 230115 match; one file has the wrong date and one the
            // wrong prefix.
            CSGenericParser objCS = WithFiles("1", "2", "TEST_230115_A.TXT", "TEST_230115_B.TXT", "TEST_230116_A.TXT", "OTHER_230115.TXT");

            Assert.True(objCS.checkInputFileExists(out int iCount, out string[] arrFiles));
            Assert.Equal(2, iCount);
            Assert.Equal(new[] { "TEST_230115_A.TXT", "TEST_230115_B.TXT" }, arrFiles.Select(Path.GetFileName).OrderBy(f => f));
            // InputFileName is replaced by the real name of one of the found files.
            Assert.StartsWith("TEST_230115_", objCS.InputFileName);
        }

        /// <summary>
        /// Two files against a minimum of 3 are too few, and against a maximum of 1 too many.
        /// </summary>
        [Theory]
        [InlineData("3", "5")]
        [InlineData("1", "1")]
        public void DayFilesOutsideTheCountsAreRefused(string strMin, string strMax)
        {
            CSGenericParser objCS = WithFiles(strMin, strMax, "TEST_230115_A.TXT", "TEST_230115_B.TXT");
            Assert.False(objCS.checkInputFileExists(out int iCount, out string[] arrFiles));
            // The count is still reported when the files are refused.
            Assert.Equal(2, iCount);
        }

        [Fact]
        public void BackupMovesOnlyTheDayFiles()
        {
            CSGenericParser objCS = WithFiles("1", "2", "TEST_230115_A.TXT", "TEST_230116_A.TXT");
            Assert.True(objCS.checkInputFileExists(out int iCount, out string[] arrFiles));

            // Only the 230115 file moves to ProcessedFileLocation; the 230116 file stays in the
            // input folder.
            Assert.True(objCS.MoveInputFilesToBackup());
            Assert.True(File.Exists(Path.Combine(objCS.ProcessedFileLocation, "TEST_230115_A.TXT")));
            Assert.False(File.Exists(Path.Combine(objCS.InputFileLocation, "TEST_230115_A.TXT")));
            Assert.True(File.Exists(Path.Combine(objCS.InputFileLocation, "TEST_230116_A.TXT")));

            // With no backup location, the call still returns true but leaves the new day file
            // where it is.
            objCS.ProcessedFileLocation = "";
            File.WriteAllText(Path.Combine(objCS.InputFileLocation, "TEST_230115_C.TXT"), "x");
            Assert.True(objCS.MoveInputFilesToBackup());
            Assert.True(File.Exists(Path.Combine(objCS.InputFileLocation, "TEST_230115_C.TXT")));
        }
    }
}
