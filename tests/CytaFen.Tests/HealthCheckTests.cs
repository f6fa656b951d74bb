/*
 * Checks that CSGenericParser.CheckFileHealth passes or fails the day's files under each named
 * check: FOOTERCOUNT, FOOTERCOUNTWAY4, HDRSETTLDATEWAY4 and the old TLF trailer count. It also
 * covers an unknown check name and a folder with no day file. Each case writes its content into a
 * fresh folder under a name dated 230115 and loads a comma-delimited parser through TestSupport
 * before calling the check. The passing data spells one name as "oldTlfFooterCount" and the
 * failing data spells it "OLDTLFFOOTERCOUNT", and both are recognised, so check names are matched
 * without regard to case.
 */
using System.IO;
using MileVio;
using Xunit;

namespace CytaFen.Tests
{
    /// <summary>Job 4: the health checks of the day's files.</summary>
    public class HealthCheckTests
    {
        /// <summary>
        /// A new folder per call keeps each case's file apart from the others. The name
        /// TEST_230115.TXT carries the date the parser runs for, so it is picked up as the day's
        /// file.
        /// </summary>
        private static bool Check(string strCheck, string strContent, out string strMessage)
        {
            string strDir = TestSupport.NewFolder();
            File.WriteAllText(Path.Combine(strDir, "TEST_230115.TXT"), strContent);
            CSGenericParser objCS = TestSupport.LoadParser(strDir, "Delimiter", ",");
            return objCS.CheckFileHealth(strCheck, out strMessage);
        }

        /// <summary>
        /// Worked passes: under FOOTERCOUNT, "H,1 / D,1 / D,2 / T,2" has two data lines and a
        /// trailer count of 2. Under FOOTERCOUNTWAY4, the count is the third comma field of the
        /// trailer and may carry a leading space, as in "T,X, 1". Under HDRSETTLDATEWAY4, the third
        /// header field " 20230115" matches the run date 230115. The old TLF trailer is "TRAILER",
        /// then spaces, then the count, here 3 for D1 to D3.
        /// </summary>
        [Theory]
        [InlineData("FOOTERCOUNT", "H,1\nD,1\nD,2\nT,2\n", "Health Check Passed")]
        [InlineData("FOOTERCOUNTWAY4", "H,1,20230115\nD,1\n\nT,X, 1\n", "Health Check Passed")]
        [InlineData("HDRSETTLDATEWAY4", "H,1, 20230115\nD,1\n", "Health Check Passed")]
        [InlineData("oldTlfFooterCount", "HEADER\nD1\nD2\nD3\nTRAILER                    3\n", "Health Check Passed")]
        public void PassingFilesPass(string strCheck, string strContent, string strExpected)
        {
            Assert.True(Check(strCheck, strContent, out string strMessage));
            Assert.Equal(strExpected, strMessage);
        }

        /// <summary>
        /// A header alone counts as no header/footer. A trailer count of -1 reports no data record.
        /// A bare "T" has no count field, so the index error is caught and its text ends up in the
        /// message. A Way4 trailer with only two fields is an invalid footer. A header date of
        /// 20230114 is quoted beside the run date 230115 in the message.
        /// </summary>
        [Theory]
        [InlineData("FOOTERCOUNT", "H,1\n", "Health Check Failed: No Header/Footer Present")]
        [InlineData("FOOTERCOUNT", "H,1\nT,-1\n", "Health Check Failed: File Has no Data Record")]
        [InlineData("FOOTERCOUNT", "H,1\nD,1\nT,5\n", "Health Check Failed: Footer Count does not match the number of Records in the File")]
        [InlineData("FOOTERCOUNT", "H,1\nD,1\nT\n", "Health Check Failed: Exception raised :Index was outside the bounds of the array.")]
        [InlineData("FOOTERCOUNTWAY4", "H,1\n\n", "Health Check Failed: No Header/Footer Present")]
        [InlineData("FOOTERCOUNTWAY4", "H,1\nD\nT,1\n", "Health Check Failed: Way4 File Has Invalid Footer")]
        [InlineData("FOOTERCOUNTWAY4", "H,1\nD\nT,X,5\n", "Health Check Failed: Way4 File Has Invalid Record Count (5), while file has (3) Records")]
        [InlineData("HDRSETTLDATEWAY4", "H,1,20230114\n", "Health Check Failed: File Has different Settlement Date<20230114> while running for <230115>")]
        [InlineData("OLDTLFFOOTERCOUNT", "HEADER\n", "Health Check Failed: No Header/Footer Present")]
        [InlineData("OLDTLFFOOTERCOUNT", "HEADER\nD1\nTRAILER                    -1\n", "Health Check Failed: File Has no Data Record")]
        [InlineData("OLDTLFFOOTERCOUNT", "HEADER\nD1\nTRAILER                    9\n", "Health Check Failed: Footer Count does not match the number of Records in the File")]
        public void FailingFilesGiveTheirMessage(string strCheck, string strContent, string strExpected)
        {
            Assert.False(Check(strCheck, strContent, out string strMessage));
            Assert.Equal(strExpected, strMessage);
        }

        /// <summary>
        /// Two day files are allowed by MaxNoOfFilesToProcess 2, and only the one not named in
        /// InputFileName has a bad footer. The check still fails, so it looks beyond the single
        /// file held in InputFileName.
        /// </summary>
        [Fact]
        public void EveryDayFileIsChecked()
        {
            string strDir = TestSupport.NewFolder();
            File.WriteAllText(Path.Combine(strDir, "TEST_230115A.TXT"), "H,1\nD,1\nT,1\n");
            File.WriteAllText(Path.Combine(strDir, "TEST_230115B.TXT"), "H,1\nD,1\nT,1\n");
            CSGenericParser objCS = TestSupport.LoadParser(strDir, "Delimiter", ",", "MaxNoOfFilesToProcess", "2");
            // Finds both day files before one of them is overwritten, so that InputFileName can be
            // used to tell which one to break.
            Assert.True(objCS.checkInputFileExists(out int iNoOfFiles, out string[] strFileNames));
            // The file that checkInputFileExists did not leave in InputFileName gets a wrong footer.
            File.WriteAllText(Path.Combine(strDir, objCS.InputFileName.EndsWith("A.TXT") ? "TEST_230115B.TXT" : "TEST_230115A.TXT"), "H,1\nD,1\nT,4\n");

            Assert.False(objCS.CheckFileHealth("FOOTERCOUNT", out string strMessage));
            Assert.Equal("Health Check Failed: Footer Count does not match the number of Records in the File", strMessage);
        }

        /// <summary>
        /// A check name none of the branches knows gives false; the message is not asserted here.
        /// </summary>
        [Fact]
        public void UnknownCheckIsRefused()
        {
            Assert.False(Check("CHECKSUM", "H,1\nT,0\n", out string strMessage));
        }

        /// <summary>
        /// An empty folder fails on the file-count rule before any content is read; the expected
        /// message ends with a space.
        /// </summary>
        [Fact]
        public void NoDayFileFails()
        {
            CSGenericParser objCS = TestSupport.LoadParser(TestSupport.NewFolder(), "Delimiter", ",");
            Assert.False(objCS.CheckFileHealth("FOOTERCOUNT", out string strMessage));
            Assert.Equal("Health Check Failed: Input file(s) are not as per minimum and maximum requirement ", strMessage);
        }
    }
}
