using System;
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
            string strDir = Path.Combine(Path.GetTempPath(), "cytafen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(strDir, "Logs"));
            return strDir;
        }

        public static string Unique(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        }

        public static DBProcessor NewDB()
        {
            return new DBProcessor(NewFolder(), ConnectionString, "TEST");
        }

        public static DataTable Query(string strSql)
        {
            DataTable dt = NewDB().GetDataTableAgainstQuery(strSql);
            Assert.NotNull(dt);
            return dt;
        }

        public static void Execute(string strSql)
        {
            Assert.True(NewDB().ExecuteNonQuery(strSql, null, null, out int iOut), strSql);
        }

        public static string CytaFenDir
        {
            get
            {
                return typeof(TestSupport).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                    .First(a => a.Key == "CytaFenDir").Value;
            }
        }

        /// <summary>Runs the built CytaFen in the given working folder and returns what it printed.</summary>
        public static string RunCytaFen(string strWorkDir, params string[] arrArgs)
        {
            ProcessStartInfo objStart = new ProcessStartInfo("dotnet") { WorkingDirectory = strWorkDir, RedirectStandardOutput = true, UseShellExecute = false };
            objStart.ArgumentList.Add(Path.Combine(CytaFenDir, "CytaFen.dll"));
            foreach (string strArg in arrArgs) objStart.ArgumentList.Add(strArg);
            using (Process objProcess = Process.Start(objStart))
            {
                string strOut = objProcess.StandardOutput.ReadToEnd();
                objProcess.WaitForExit();
                return strOut;
            }
        }
    }
}
