/*
 * Drives CSGenericParser over one small text report made of regex columns, and checks the exact
 * SQL text that prepareInsertStatements returns. Each column comes from Rx, a File-type column
 * whose regex is applied only between a start and an end sentinel, SOF and EOF by default.
 * ParserOn writes the report into a temp folder, loads a config and then assigns the record
 * layouts. The expected strings show quote doubling, date reformatting, amount scaling and a
 * per-layout table name.
 */
using System.IO;
using MileVio;
using Xunit;
using static CytaFen.Tests.TestSupport;

namespace CytaFen.Tests
{
    /// <summary>Job 5e: the default regex file type on a text report.</summary>
    public class RegexReportTests
    {
        /// <summary>
        /// Two transaction lines sit between BEGIN TXNS and END TXNS, one CR and one DR. Recursive
        /// columns bounded by those sentinels therefore find two matches, while the date, merchant
        /// and total lines occur once.
        /// </summary>
        private const string strReport = "SETTLEMENT REPORT\nDATE: 15/01/2023\nMERCHANT: O'Brien Stores\nBEGIN TXNS\nTXN 4111 AMT 1,234.50CR\n"
            + "TXN 5500 AMT 20.00DR\nEND TXNS\nTOTAL: 000125450\n";

        /// <summary>
        /// Uses the same text as column name and mapping, with the regex as Value. The sentinels
        /// are set with a non-destructive with-expression.
        /// </summary>
        private static CSGenericParser.ListColumnDetailsElement Rx(string strMapping, string strRegex, string strStart = "SOF", string strEnd = "EOF")
        {
            return Col(strMapping, strMapping, "File", strRegex) with { StartSentinel = strStart, EndSentinel = strEnd };
        }

        [Fact]
        public void ReportGivesOneRowPerRecursiveMatch()
        {
            // Traced through the expected rows: 15/01/2023 becomes 20230116 after AddDays 1 and
            // the YYYYMMDD format, and 000125450 divided by 100 gives 1254.5. AMOUNT turns
            // 1,234.50CR into 1234.50 once the comma and the right-hand sign are taken off.
            // Non-recursive columns repeat on both rows. CR_AMOUNT is empty on the second row
            // because only the first transaction is CR. The T_SUM layout gives a single row,
            // listed first.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", strReport, new string[0], Rcd(null,
                Rx("SETTL_DATE", @"(?<=DATE: )\d{2}/\d{2}/\d{4}") with { ColumnFormat = "DD/MM/YYYY", MappingColumnFormat = "YYYYMMDD", AddDays = 1 },
                Rx("MERCHANT", "(?<=MERCHANT: ).*", "MERCHANT:", "BEGIN"),
                Rx("TOTAL", @"(?<=TOTAL: )\d+") with { AmountDividedBy = 100 },
                Rx("CR_AMOUNT", @"[\d,.]+(?=CR)", "BEGIN TXNS", "END TXNS") with { ValueRecursive = true },
                Rx("CARD", @"(?<=TXN )\d{4}", "BEGIN TXNS", "END TXNS") with { ValueRecursive = true },
                Rx("AMOUNT", @"(?<=AMT )[\d,.]+(CR|DR)", "BEGIN TXNS", "END TXNS") with { ValueRecursive = true, AmountContainsComma = true, AmountSignPosition = "R" },
                Col("FILE_NUMBER", "FILE_NUMBER", "Fixed")),
                Rcd(null, Rx("TOTAL", @"(?<=TOTAL: )\d+"), Col("FILE_NUMBER", "FILE_NUMBER", "Fixed")) with { strTempTable = "T_SUM" });

            Assert.Equal(new[]
            {
                "Insert into T_SUM ( TOTAL, FILE_NUMBER  ) values ( '000125450', '7'  ) ",
                "Insert into T_TEMP ( SETTL_DATE, MERCHANT, TOTAL, CR_AMOUNT, CARD, AMOUNT, FILE_NUMBER  ) values ( '20230116', 'O''Brien Stores', '1254.5', '1,234.50', '4111', '1234.50', '7'  ) ",
                "Insert into T_TEMP ( SETTL_DATE, MERCHANT, TOTAL, CR_AMOUNT, CARD, AMOUNT, FILE_NUMBER  ) values ( '20230116', 'O''Brien Stores', '1254.5', '', '5500', '20.00', '7'  ) "
            }, objCS.prepareInsertStatements());
        }

        [Fact]
        public void QueryAndChildRegexAndFileSelection()
        {
            // As the expected text shows, the Query column puts the quote-doubled merchant in
            // place of PARENTREGEX and gives an update, not an insert. The child regex has
            // PARENTREGEX replaced by the parent match, so its lookbehind finds 4111 just after
            // that merchant's lines. The layout whose strFileID is OTHERFILE adds nothing for this
            // file.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", strReport, new string[0],
                Rcd(null, Rx("MERCHANT", "(?<=MERCHANT: ).*") with { ValueType = "Query", QueryStatement = "Update T_MAIN set STATUS = 'LOADED' where MERCHANT = 'PARENTREGEX'" }),
                Rcd(null, Rx("FIRST_CARD", "MERCHANT: .*") with { ChildRegExValue = "(?<=PARENTREGEX\nBEGIN TXNS\nTXN )\\d+" }, Col("FILE_NAME", "FILE_NAME", "Fixed")),
                Rcd(null, Rx("NEVER", "X")) with { strFileID = "OTHERFILE" });

            Assert.Equal(new[]
            {
                "Update T_MAIN set STATUS = 'LOADED' where MERCHANT = 'O''Brien Stores'",
                "Insert into T_TEMP ( FIRST_CARD, FILE_NAME  ) values ( '4111', 'TEST_230115.TXT'  ) "
            }, objCS.prepareInsertStatements());
        }

        [Theory]
        [InlineData("true", "REF  123")]
        [InlineData("false", "")]
        public void SignsNullsAndMissingSentinels(string strReplaceNulls, string strRef)
        {
            // The input holds two NUL characters where the REF regex wants two spaces. The REF
            // column therefore matches only in the case where ReplaceNULLS is true.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", "REF\0\0123 20.00DR\n", new[] { "ReplaceNULLS", strReplaceNulls }, Rcd(null,
                Rx("REF", @"REF  \d+"),
                Rx("SIGN", @"(?<=\.\d\d)DR") with { ReplaceAmountSign = true },
                Rx("REV", @"\d+\.\d+(?=DR)") with { ReverseAmountSign = true },
                Rx("MISSING", ".*", "NOPE", "EOF"),
                Rx("NO_SECTION", @"\d+", "NOPE", "EOF") with { ValueRecursive = true },
                Rx("LATE_START", @"\d+", "20.00", "REF") with { ValueRecursive = true }));

            // DR becomes DB under ReplaceAmountSign, and 20.00 becomes -20 under
            // ReverseAmountSign. Columns whose start sentinel NOPE is absent come out empty. So
            // does LATE_START, whose end sentinel REF occurs only before its start sentinel 20.00.
            Assert.Equal("Insert into T_TEMP ( REF, SIGN, REV, MISSING, NO_SECTION, LATE_START  ) values ( '" + strRef + "', 'DB', '-20', '', '', ''  ) ",
                Assert.Single(objCS.prepareInsertStatements()));
        }
    }
}
