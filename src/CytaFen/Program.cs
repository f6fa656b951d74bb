/*
 * Runs one load from the command line. With exactly two arguments it logs the request, passes the
 * application base directory and both arguments to Load_CS, then prints and logs its code and
 * message. Any other count gives code -1000 without calling the loader.
 */
using System;
using BelvoNia;
using System.IO;

namespace TestCytaFen
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            EJCSLoader objLoader = new EJCSLoader();
            String respMsg = "";
            Int32 respCode = 0;

            String strDate;
            String strPathToXML = AppDomain.CurrentDomain.BaseDirectory;
            
            // Builds a yyyyMMdd stamp for the daily log name; padding turns month 3 into 03, so
            // names sort by date.
            strDate = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0');

            if (args.Length == 2)
            {
                File.AppendAllText("LANVEVIA_LOADER_CONSOLE_" + strDate + ".log", DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: Processing For " + args[0] + "-" + args[1] + Environment.NewLine);
                // The arguments reach Load_CS in the reverse of their command-line order.
                respCode = objLoader.Load_CS(strPathToXML, args[1], args[0], out respMsg);
            }
            else
                {
                    respCode = -1000;
                    respMsg = "Invalid Number of Arguments... Need two Arguments (Argument1=CardSchemeName(AMEX), Argument2=SettDate(YYMMDD)";
                }

            Console.WriteLine("The Return Code is <" + respCode + ">");
            Console.WriteLine(respMsg);

            // The log name is relative, so it resolves against the working directory, not
            // strPathToXML.
            File.AppendAllText("LANVEVIA_LOADER_CONSOLE_" + strDate + ".log", DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: Response Code = " + respCode + Environment.NewLine);
            File.AppendAllText("LANVEVIA_LOADER_CONSOLE_" + strDate + ".log", DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: Response Message = " + respMsg + Environment.NewLine);
        }
    }
}
