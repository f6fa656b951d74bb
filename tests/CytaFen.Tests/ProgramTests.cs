/*
 * Runs the built console program as a separate process through TestSupport.RunCytaFen, each test
 * in a fresh working folder. Each test checks the return code and message printed to standard
 * output. Where shown, it also checks the console log written to the working folder and the parser
 * log written under the Logs folder beside the built program.
 */
using System;
using System.IO;
using Xunit;

namespace CytaFen.Tests
{
    /// <summary>Job 1: the console program as a user runs it.</summary>
    public class ProgramTests
    {
        [Fact]
        public void ShippedConfigStopsAtTheLicenceAndLogs()
        {
            string strWork = TestSupport.NewFolder();
            string strOut = TestSupport.RunCytaFen(strWork, "AMEX", "230115");

            Assert.Contains("The Return Code is <-2>", strOut);
            Assert.Contains("The Product License is tempered or is not valid for this CardScheme!", strOut);
            // The console log is looked for in the working folder, but the parser log is looked
            // for beside the program. Both file names carry today's date from TestSupport.Today.
            string strConsoleLog = File.ReadAllText(Path.Combine(strWork, "LANVEVIA_LOADER_CONSOLE_" + TestSupport.Today + ".log"));
            Assert.Contains("Processing For AMEX-230115", strConsoleLog);
            Assert.Contains("Response Code = -2", strConsoleLog);
            string strParserLog = File.ReadAllText(Path.Combine(TestSupport.CytaFenDir, "Logs", "LANVEVIA_LOADER_AMEX_" + TestSupport.Today + ".log"));
            Assert.Contains("Configuration Loaded Successfully!!", strParserLog);
        }

        [Fact]
        public void WrongNumberOfArgumentsGivesUsage()
        {
            string strWork = TestSupport.NewFolder();
            // Only the scheme is passed, one argument short of the scheme and date pair. The
            // program answers this with code -1000.
            string strOut = TestSupport.RunCytaFen(strWork, "AMEX");

            Assert.Contains("The Return Code is <-1000>", strOut);
            Assert.Contains("Invalid Number of Arguments", strOut);
            Assert.Contains("Response Code = -1000", File.ReadAllText(Path.Combine(strWork, "LANVEVIA_LOADER_CONSOLE_" + TestSupport.Today + ".log")));
        }

        [Fact]
        public void SchemeWithoutConfigIsNotLoaded()
        {
            // A scheme with no config of its own stops before loading, with code -1.
            string strOut = TestSupport.RunCytaFen(TestSupport.NewFolder(), "NOSUCHSCHEME", "230115");

            Assert.Contains("The Return Code is <-1>", strOut);
            Assert.Contains("The XML Configuration was not loadded!", strOut);
        }
    }
}
