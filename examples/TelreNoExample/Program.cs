// Example for the TelreNo library.
//   TelreNoExample <pdf>                    logs the text of every 12x12 cell of every page to LANVEVIA_PDFReader_<date>.log beside the PDF
//   TelreNoExample <pdf> <config> <object>  prints the object's text, from the region that PDF_<config>_Config.xml beside the PDF gives it
using System;
using System.IO;

namespace TelreNoExample
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 3)
            {
                Console.WriteLine("Usage: TelreNoExample <pdf> [<config> <object>]");
                return 1;
            }

            string strPDFPath = Path.GetFullPath(args[0]);
            string strCfgLocation = Path.GetDirectoryName(strPDFPath);
            TelreNo.TelreNo objPDFReader = new TelreNo.TelreNo(strCfgLocation);

            if (args.Length == 1)
            {
                objPDFReader.PrintRectValue(strPDFPath);
                Console.WriteLine("The grid of every page is logged to " + Path.Combine(strCfgLocation, "LANVEVIA_PDFReader_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
            }
            else
                Console.WriteLine(objPDFReader.ReadRectValue(strPDFPath, args[1], args[2]));
            return 0;
        }
    }
}
