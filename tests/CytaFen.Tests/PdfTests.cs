/*
 * Builds small PDFs with PdfPig's PdfDocumentBuilder and reads them through TelreNo and
 * CSGenericParser. The TelreNo cases cover grid dumps to the log, text inside configured
 * rectangles, insert statements and whole-document text. The parser cases cover the Mada
 * settlement file types and regex columns over PDF text. A rectangle configuration
 * PDF_<name>_Config.xml sits beside the PDF, with one element per object giving its page, position
 * and size. The PDF reader logs to LANVEVIA_PDFReader_<date>.log in the folder itself.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using MileVio;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using static CytaFen.Tests.TestSupport;

namespace CytaFen.Tests
{
    /// <summary>Jobs 9 to 12 (TelreNo) and 5f, 5h (the parser's PDF inputs).</summary>
    public class PdfTests
    {
        /// <summary>A PDF of pages 120 x 60 points with text in Helvetica 10 at the given points.</summary>
        private static void WritePdf(string strPath, int iPages, params (int iPage, double dX, double dY, string strText)[] arrTexts)
        {
            // Positions are PDF points measured from the bottom-left corner of a 120 x 60 page.
            PdfDocumentBuilder objBuilder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont objFont = objBuilder.AddStandard14Font(Standard14Font.Helvetica);
            for (int iPage = 1; iPage <= iPages; iPage++)
            {
                PdfPageBuilder objPage = objBuilder.AddPage(120, 60);
                foreach (var objText in arrTexts.Where(t => t.iPage == iPage))
                    objPage.AddText(objText.strText, 10, new PdfPoint(objText.dX, objText.dY), objFont);
            }
            File.WriteAllBytes(strPath, objBuilder.Build());
        }

        private static string Object(string strName, int iPage, double dX, double dY, double dWidth, double dHeight)
        {
            // One element per named rectangle, giving page, lower-left x and y, width and height.
            return "<" + strName + "><PageNo>" + iPage + "</PageNo><XPos>" + dX + "</XPos><YPos>" + dY + "</YPos><Width>" + dWidth + "</Width><Height>" + dHeight + "</Height></" + strName + ">";
        }

        /// <summary>A folder with a two-page settlement PDF and PDF_SETTL_Config.xml beside it.</summary>
        private static string SettlementFolder(string strConfigName = "SETTL", string strPdfName = "SETTL_230115.PDF")
        {
            string strDir = NewFolder();
            // On page 1, labels sit at x 10 and values at x 60, on baselines 40 and 20. The FEE
            // rectangle spans x 58 to 98 and y 36 to 50, so it takes "12.50"; VAT takes "1.88" the
            // same way. The XML comment in the configuration shows that comments are tolerated.
            WritePdf(Path.Combine(strDir, strPdfName), 2, (1, 10, 40, "FEE"), (1, 60, 40, "12.50"), (1, 10, 20, "VAT"), (1, 60, 20, "1.88"),
                (2, 10, 40, "NET 10.62"), (2, 10, 25, "END"));
            File.WriteAllText(Path.Combine(strDir, "PDF_" + strConfigName + "_Config.xml"), "<EvlevexPDFCfg><!-- fee and VAT -->"
                + Object("FEE", 1, 58, 36, 40, 14) + Object("VAT", 1, 58, 16, 40, 14) + "</EvlevexPDFCfg>");
            return strDir;
        }

        private static string PdfLog(string strDir)
        {
            return File.ReadAllText(Path.Combine(strDir, "LANVEVIA_PDFReader_" + TestSupport.Today + ".log"));
        }

        [Fact]
        public void GridOfFirstPageAndOfAllPagesIsLogged()
        {
            string strDir = SettlementFolder();
            string strPdf = Path.Combine(strDir, "SETTL_230115.PDF");

            // PrepareRectValue logs only page 1, with one line per grid point: x from 0 to 120 and
            // y from 0 to 60 in steps of 12 give 11 x 6 = 66. The 12 x 12 cell at (60, 36) catches
            // "12." of "12.50", and page 2's NET never appears.
            new TelreNo.TelreNo(strDir).PrepareRectValue(strPdf);
            string[] arrLines = PdfLog(strDir).Split('\n').Where(l => l.Contains("Grid Values")).ToArray();
            Assert.Equal(6 * 11, arrLines.Length);
            Assert.Contains(arrLines, l => l.EndsWith("Grid Values --60--36--12--12\\n Value:12."));
            Assert.DoesNotContain(arrLines, l => l.Contains("NET"));

            // The log is appended to. PrintRectValue adds 66 lines for each of the two pages,
            // which makes 198 with the earlier 66, and the cell at (0, 36) on page 2 catches the
            // "N" of "NET".
            new TelreNo.TelreNo(strDir).PrintRectValue(strPdf);
            arrLines = PdfLog(strDir).Split('\n').Where(l => l.Contains("Grid Values")).ToArray();
            Assert.Equal(6 * 11 * 3, arrLines.Length);
            Assert.Contains(arrLines, l => l.EndsWith("Grid Values --0--36--12--12\\n Value:N"));
        }

        [Fact]
        public void RectangleValueComesFromTheConfiguredObject()
        {
            string strDir = SettlementFolder();
            string strPdf = Path.Combine(strDir, "SETTL_230115.PDF");
            File.WriteAllText(Path.Combine(strDir, "PDF_MORE_Config.xml"), "<EvlevexPDFCfg>" + Object("NET", 2, 0, 20, 120, 40) + Object("CUT", 1, 62, 36, 8, 14)
                + Object("LOST", 3, 0, 0, 120, 60) + "</EvlevexPDFCfg>");
            TelreNo.TelreNo objReader = new TelreNo.TelreNo(strDir);

            // The object name is matched without regard to case, so "fee" finds FEE.
            Assert.Equal("12.50", objReader.ReadRectValue(strPdf, "SETTL", "fee"));
            // A rectangle holding two text lines returns them joined by "\n".
            Assert.Equal("NET 10.62\nEND", objReader.ReadRectValue(strPdf, "MORE", "NET"));
            // CUT spans only x 62 to 70, so the characters of "12.50" past that edge are left out.
            Assert.Equal("12", objReader.ReadRectValue(strPdf, "MORE", "CUT"));
            // A page that does not exist, an unknown object or a missing configuration each give
            // an empty string; the last two are logged.
            Assert.Equal("", objReader.ReadRectValue(strPdf, "MORE", "LOST"));
            Assert.Equal("", objReader.ReadRectValue(strPdf, "MORE", "ABSENT"));
            Assert.Equal("", objReader.ReadRectValue(strPdf, "NOCONFIG", "FEE"));
            string strLog = PdfLog(strDir);
            Assert.Contains("Exception to read the configurations from file <" + strPdf + "> for object<ABSENT>", strLog);
            Assert.Contains("Exception inside LoadSPConfiguration", strLog);
            Assert.Contains("Unable to read the configurations from file <" + strPdf + "> for object<FEE>", strLog);
        }

        [Fact]
        public void InsertStatementHoldsEveryObject()
        {
            string strDir = SettlementFolder();
            // Columns follow the configuration's order, followed by File_number and Record_date.
            // Values are quoted, while the file number and today's yyMMdd date are not.
            Assert.Equal("Insert into T_FEES (FEE, VAT, File_number, Record_date  ) Values ('12.50', '1.88', 7, " + DateTime.Now.ToString("yyMMdd") + " )",
                new TelreNo.TelreNo(strDir).PrepareInsertStatement(Path.Combine(strDir, "SETTL_230115.PDF"), "SETTL", "T_FEES", "7"));
            WritePdf(Path.Combine(strDir, "MERCHANT.PDF"), 1, (1, 10, 40, "O'Neil Stores"));
            File.WriteAllText(Path.Combine(strDir, "PDF_MERCHANT_Config.xml"), "<EvlevexPDFCfg>" + Object("NAME", 1, 0, 36, 120, 14) + "</EvlevexPDFCfg>");
            // An apostrophe in the PDF text is doubled inside the quoted value.
            Assert.Equal("Insert into T_MERCHANTS (NAME, File_number, Record_date  ) Values ('O''Neil Stores', 7, " + DateTime.Now.ToString("yyMMdd") + " )",
                new TelreNo.TelreNo(strDir).PrepareInsertStatement(Path.Combine(strDir, "MERCHANT.PDF"), "MERCHANT", "T_MERCHANTS", "7"));
        }

        [Fact]
        public void WholeDocumentText()
        {
            string strDir = SettlementFolder();
            TelreNo.TelreNo objReader = new TelreNo.TelreNo(strDir);

            // Lines are joined by "\n", with one at the end of each line; a label and a value on
            // the same baseline are joined by a space.
            Assert.True(objReader.ReadPDFToText(Path.Combine(strDir, "SETTL_230115.PDF"), out string strText));
            Assert.Equal("FEE 12.50\nVAT 1.88\nNET 10.62\nEND\n", strText);
            // A missing file answers false and is logged.
            Assert.False(objReader.ReadPDFToText(Path.Combine(strDir, "NONE.PDF"), out strText));
            Assert.Contains("Exception to read the text from file", PdfLog(strDir));
        }

        [Theory]
        [InlineData("SPSETTLF")]
        [InlineData("SPSETTLV")]
        public void MadaSettlementPdfLoadsIntoTheMainTable(string strFileType)
        {
            // The configuration is named after the file type, and the PDF after the file type and
            // the date.
            string strDir = SettlementFolder(strFileType, strFileType + "_230115.PDF");
            string strMain = Unique("T_MADA_");
            Execute("create table " + strMain + " (fee numeric, vat numeric, file_number numeric, record_date varchar(6))");
            CSGenericParser objCS = LoadParser(strDir, "CardScheme", strFileType, "FileType", strFileType, "MainTableName", strMain);
            // Points the parser at the PDF itself, replacing the default name pattern.
            objCS.InputFileName = strFileType + "_230115.PDF";

            string[] arrStatements = objCS.prepareInsertStatements();
            // The file number 7 appears without being set in this test.
            Assert.Equal("Insert into " + strMain + " (FEE, VAT, File_number, Record_date  ) Values ('12.50', '1.88', 7, " + DateTime.Now.ToString("yyMMdd") + " )", Assert.Single(arrStatements));
            Assert.Equal(new object[] { 12.50m, 1.88m, 7m }, LoadAndQuery(strDir, arrStatements, "select fee, vat, file_number from " + strMain).Rows[0].ItemArray);
        }

        [Fact]
        public void RegexTypeReadsAPdfInput()
        {
            string strDir = SettlementFolder();
            // ConvertPdfToText lets the regex columns run over the PDF's text.
            CSGenericParser objCS = LoadParser(strDir, "ConvertPdfToText", "true");
            objCS.InputFileName = "SETTL_230115.PDF";
            objCS.lstTrnRcs = new[] { Rcd(null,
                Col("FEE", "FEE", "File", @"(?<=FEE )[\d.]+") with { StartSentinel = "SOF", EndSentinel = "EOF" },
                Col("AMOUNT", "AMOUNT", "File", @"(?<=VAT )[\d.]+") with { StartSentinel = "VAT", EndSentinel = "END", ValueRecursive = true }) };

            // One statement into the default temp table, holding the fee after "FEE " and the
            // amount after "VAT ".
            Assert.Equal(new[] { "Insert into T_TEMP ( FEE, AMOUNT  ) values ( '12.50', '1.88'  ) " }, objCS.prepareInsertStatements());
        }
    }
}
