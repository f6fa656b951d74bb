// Example for Caltalor (namespace ProcedureProcess).
//   ProcedureProcessExample <envVariable> <dbConfigName> <procConfigName> <outputName> [<input value> ...]
// The environment variable names the folder of <dbConfigName>_DB_Config.xml and <procConfigName>_Config.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using ProcedureProcess;

namespace ProcedureProcessExample
{
    internal class Program
    {
        /// <summary>
        /// Returns 1 for too few arguments, 0 when startProcess reports success and 2 when it
        /// reports failure.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: ProcedureProcessExample <envVariable> <dbConfigName> <procConfigName> <outputName> [<input value> ...]");
                return 1;
            }

            string strError = "";
            string strOutputPath = "";
            // Every argument after the fourth is passed on as an input value, so with exactly four
            // arguments the list is empty.
            List<string> lstInputValues = args.Skip(4).ToList();
            // startProcess returns the result flag, and through ref it can fill the error text and
            // output path. Both start as "" so the lines below still print if the call leaves them
            // unchanged.
            bool blnDone = new ProcedureProcessCall().startProcess(args[0], args[1], args[2], args[3], lstInputValues, ref strError, ref strOutputPath);

            Console.WriteLine("Answer: " + blnDone);
            Console.WriteLine("Error: " + strError);
            Console.WriteLine("Output file: " + strOutputPath);
            return blnDone ? 0 : 2;
        }
    }
}
