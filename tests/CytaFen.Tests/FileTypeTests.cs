/*
 * Runs small inline files through CSGenericParser for each file type (offset/length, delimited,
 * XML and leveled XML) and compares the output of prepareInsertStatements with exact INSERT text.
 * Each layout is built with the TestSupport helpers. Rcd gives a record id and its columns. Col
 * gives a column's name, mapping, source ("File" or "Fixed"), value and type. ParserOn takes a
 * file name, the file content, name/value setting pairs and the layouts. Some tests also create a
 * uniquely named table, load the statements with LoadAndQuery and read the rows back, checking
 * what the quoted and unquoted values become.
 */
using System;
using System.Data;
using System.Linq;
using MileVio;
using Xunit;
using static CytaFen.Tests.TestSupport;

namespace CytaFen.Tests
{
    /// <summary>Jobs 5a to 5d: offset/length, delimited, XML and leveled XML files to INSERT statements.</summary>
    public class FileTypeTests
    {
        /// <summary>
        /// Name/value pairs of parser settings, here only the file type.
        /// </summary>
        private static readonly string[] arrOffset = { "FileType", "OffSetLengthFile" };

        /// <summary>
        /// A "File" column with an offset and a length. The with expression copies the column Col
        /// returns and sets the position on the copy.
        /// </summary>
        private static CSGenericParser.ListColumnDetailsElement At(string strName, string strMapping, int iOffset, int iLength, string strMappingType = "VARCHAR2")
        {
            return Col(strName, strMapping, "File", "", strMappingType) with { iOffset = iOffset, iLength = iLength };
        }

        /// <summary>
        /// The "H" records go to T_HDR. The "D" records go to the default table and mix columns
        /// read from the line with Fixed ones.
        /// </summary>
        private static CSGenericParser.ListTrnRcs[] OffsetLayout()
        {
            return new[]
            {
                Rcd("H", At("RECAP_NUMBER", "RECAP_NO", 1, 3)) with { strTempTable = "T_HDR" },
                Rcd("D", At("CARD", "CARD", 1, 16), At("AMOUNT", "AMOUNT", 17, 9, "NUMBER"), At("NAME", "NAME", 26, 8),
                    Col("FILE_NUMBER", "FILE_NUMBER", "Fixed"), Col("RECORD_DATE", "RECORD_DATE", "Fixed", "sysdate"),
                    Col("RECAP_NUMBER", "RECAP", "Fixed"), Col("SRC", "SRC", "Fixed", "AMEX"), Col("FEE", "FEE", "Fixed", "1,000", "NUMBER"))
            };
        }

        [Fact]
        public void OffsetLengthFileGivesOneInsertPerRecord()
        {
            // Offsets start at 0, with the record id at position 0. So
            // "D4111111111111111000012345O'Neil  " gives CARD at 1–16, AMOUNT "000012345" at 17–25
            // and NAME "O'Neil  " at 26–33. The blank line and "TRAILER" give no statement.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", "HA'1\nD4111111111111111000012345O'Neil  \n\nD5500000000000004         Smith   \nD6011000000000004      N/AJones   \nTRAILER\n", arrOffset, OffsetLayout());

            // NUMBER values that parse are left unquoted and lose their commas ("1,000" becomes
            // 1000). Blank or non-numeric ones stay quoted ('' and 'N/A'). The value-less Fixed
            // RECAP_NUMBER column repeats the header's 'A''1'. sysdate stays unquoted, and single
            // quotes are doubled.
            Assert.Equal(new[]
            {
                "Insert into T_HDR ( RECAP_NO  ) values ( 'A''1' )",
                "Insert into T_TEMP ( CARD, AMOUNT, NAME, FILE_NUMBER, RECORD_DATE, RECAP, SRC, FEE  ) values ( '4111111111111111', 000012345, 'O''Neil', '7', sysdate, 'A''1', 'AMEX', 1000 )",
                "Insert into T_TEMP ( CARD, AMOUNT, NAME, FILE_NUMBER, RECORD_DATE, RECAP, SRC, FEE  ) values ( '5500000000000004', '', 'Smith', '7', sysdate, 'A''1', 'AMEX', 1000 )",
                "Insert into T_TEMP ( CARD, AMOUNT, NAME, FILE_NUMBER, RECORD_DATE, RECAP, SRC, FEE  ) values ( '6011000000000004', 'N/A', 'Jones', '7', sysdate, 'A''1', 'AMEX', 1000 )"
            }, objCS.prepareInsertStatements());
        }

        [Fact]
        public void OffsetLengthSkipsHeaderFooterAndLines()
        {
            // A header, two detail lines and a trailer, so each setting below can be seen by which
            // of A and B survive.
            string strFile = "HDR\nD4111111111111111000000001A\nD4111111111111111000000002B\nTRL\n";
            CSGenericParser.ListTrnRcs objRcd = Rcd("D", At("NAME", "NAME", 26, 1)) with { strTempTable = "T" };
            // IgnoreHeaderFooter drops the first and last lines. With a null record id, every line
            // that is left matches.
            Assert.Equal(new[] { "Insert into T ( NAME  ) values ( 'A' )", "Insert into T ( NAME  ) values ( 'B' )" },
                ParserOn("TEST_230115.TXT", strFile, new[] { "FileType", "OffSetLengthFile", "IgnoreHeaderFooter", "true" }, Rcd(null, At("NAME", "NAME", 26, 1)) with { strTempTable = "T" }).prepareInsertStatements());
            // NoOfLinesToSkip 2 drops HDR and the first detail line, which leaves only B.
            Assert.Equal(new[] { "Insert into T ( NAME  ) values ( 'B' )" },
                ParserOn("TEST_230115.TXT", strFile, new[] { "FileType", "OffSetLengthFile", "NoOfLinesToSkip", "2" }, objRcd).prepareInsertStatements());
            // IgnoreHeaderOnly drops HDR, and TRL does not match record "D", so two statements
            // remain.
            Assert.Equal(2, ParserOn("TEST_230115.TXT", strFile, new[] { "FileType", "OffSetLengthFile", "IgnoreHeaderOnly", "true" }, objRcd).prepareInsertStatements().Length);
            // With TrimResults false, the two characters at 26–27 keep their leading space: ' A'.
            Assert.Equal(new[] { "Insert into T ( NAME  ) values ( ' A' )" },
                ParserOn("TEST_230115.TXT", "D4111111111111111000000001 A\n", new[] { "FileType", "OffSetLengthFile", "TrimResults", "false" }, Rcd("D", At("NAME", "NAME", 26, 2)) with { strTempTable = "T" }).prepareInsertStatements());
        }

        [Fact]
        public void OffsetLengthLineTooShortGivesNull()
        {
            // The line is too short for the layout's offsets, and the test expects null for the
            // whole file, not an empty array.
            Assert.Null(ParserOn("TEST_230115.TXT", "D41\n", arrOffset, OffsetLayout()).prepareInsertStatements());
        }

        [Fact]
        public void OffsetStatementsLoadAsOneBatch()
        {
            string strTemp = Unique("T_OFF_");
            Execute("create table " + strTemp + " (card varchar(19), amount numeric, name varchar(20), file_number numeric, record_date timestamp, recap varchar(3), src varchar(4), fee numeric)");
            CSGenericParser.ListTrnRcs[] arrLayout = OffsetLayout();
            // Only the "D" layout is given, so "H001" matches no record and no header value exists
            // for RECAP. TempTableName sends the inserts to the new table.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", "H001\nD4111111111111111000012345O'Neil  \nD5500000000000004         SYSDATE \n",
                new[] { "FileType", "OffSetLengthFile", "TempTableName", strTemp }, arrLayout[1]);

            // Row order comes from order by card.
            DataTable dt = LoadAndQuery(objCS.InputFileLocation, objCS.prepareInsertStatements(), "select card, amount, name, file_number, recap, fee, record_date is not null from " + strTemp + " order by card");
            // '000012345' loads as 12345, the doubled quote comes back as O'Neil, the recap with
            // no header reads back as null, and sysdate fills record_date.
            Assert.Equal(new object[] { "4111111111111111", 12345m, "O'Neil", 7m, DBNull.Value, 1000m, true }, dt.Rows[0].ItemArray);
            // The blank amount reads back as null. 'SYSDATE' is quoted, so it loads as text, not
            // as the database function.
            Assert.Equal(new object[] { "5500000000000004", DBNull.Value, "SYSDATE" }, dt.Rows[1].ItemArray.Take(3));
        }

        [Fact]
        public void DelimitedKeepsQuotedDelimitersTogether()
        {
            // Field 0 holds the record id, so NAME, AMOUNT and OTHER are fields 1–3. Commas inside
            // double quotes do not split a field. "HDR,1" is skipped by the setting, and the X
            // line matches no record.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", "HDR,1\nD,\"Smith, J\",\"1,250.50\",O'Hara\nX,1,2,3\nD,Lee,,Kim\nD,Ng,n/a,Ho\n",
                new[] { "FileType", "Delimited", "Delimiter", ",", "NoOfLinesToSkip", "1" },
                Rcd("D", Col("NAME", "NAME", "File", "1"), Col("AMOUNT", "AMOUNT", "File", "2", "NUMBER"), Col("OTHER", "OTHER", "File", "3"),
                    Col("FILE_NUMBER", "FILE_NUMBER", "Fixed"), Col("RECORD_DATE", "RECORD_DATE", "Fixed", "sysdate"), Col("FEE", "FEE", "Fixed", "2,5", "NUMBER")));

            // The quoted name keeps its double quotes. "1,250.50" loses its quotes and comma and
            // comes out as 1250.50. An empty or non-numeric NUMBER stays quoted, and the Fixed
            // "2,5" becomes 25.
            Assert.Equal(new[]
            {
                "Insert into T_TEMP ( NAME, AMOUNT, OTHER, FILE_NUMBER, RECORD_DATE, FEE  ) values ( '\"Smith, J\"', 1250.50, 'O''Hara', '7', sysdate, 25 )",
                "Insert into T_TEMP ( NAME, AMOUNT, OTHER, FILE_NUMBER, RECORD_DATE, FEE  ) values ( 'Lee', '', 'Kim', '7', sysdate, 25 )",
                "Insert into T_TEMP ( NAME, AMOUNT, OTHER, FILE_NUMBER, RECORD_DATE, FEE  ) values ( 'Ng', 'n/a', 'Ho', '7', sysdate, 25 )"
            }, objCS.prepareInsertStatements());
        }

        [Fact]
        public void DelimitedWithLongDelimiterAndRecordIdPosition()
        {
            // With iRcdIDPos 2 the id is read from field 2. "DTL1" matches "DTL", "HDR" does not,
            // and "A||B" has no field 2.
            CSGenericParser objCS = ParserOn("TEST_230115.TXT", "A||B||DTL1||x,y\nA||B||HDR\nA||B\n",
                new[] { "FileType", "Delimited", "Delimiter", "||" },
                Rcd("DTL", Col("FIRST", "FIRST", "File", "0"), Col("LAST", "LAST", "File", "3")) with { iRcdIDPos = 2 });

            // Fields count from 0 across the whole line. With "||" as the delimiter, "x,y" stays
            // one field.
            Assert.Equal(new[] { "Insert into T_TEMP ( FIRST, LAST  ) values ( 'A', 'x,y' )" }, objCS.prepareInsertStatements());
        }

        [Fact]
        public void XmlReadsElementsAndAttributes()
        {
            string strTemp = Unique("T_XML_");
            Execute("create table " + strTemp + " (txn_id varchar(5), card varchar(19), merchant varchar(30), file_number numeric, record_date timestamp, fee numeric, src varchar(10))");
            // Only the Txn elements under Batch become rows, so the Txn under Other is left out.
            // The merchant's entities are encoded twice, so XML parsing leaves "&amp;" and "&#39;"
            // for HtmlDecode to turn into & and '.
            string strXml = "<Settlement><Batch><Txn id=\" 101 \"><Card> 4111 </Card><Merchant>Fish &amp;amp; O&amp;#39;Brien's</Merchant></Txn>"
                + "<Txn id=\"102\"><Card>5500</Card></Txn></Batch><Other><Txn id=\"9\"/></Other></Settlement>";
            // ColumnType "Attribute" reads id from the Txn's attribute; the other File columns
            // read child elements.
            CSGenericParser.ListTrnRcs objRcd = Rcd("Batch", Col("id", "TXN_ID", "File") with { ColumnType = "Attribute" }, Col("Card", "CARD", "File"),
                Col("Merchant", "MERCHANT", "File"), Col("FILE_NUMBER", "FILE_NUMBER", "Fixed"), Col("RECORD_DATE", "RECORD_DATE", "Fixed", "sysdate"),
                Col("FEE", "FEE", "Fixed", "2.5", "NUMBER"), Col("SRC", "SRC", "Fixed", "XMLFEED"));
            CSGenericParser objCS = ParserOn("TEST_230115.XML", strXml, new[] { "FileType", "XML", "HtmlDecode", "true", "TempTableName", strTemp }, objRcd);

            string[] arrStatements = objCS.prepareInsertStatements();
            // Values are trimmed, the missing Merchant gives '', and the decoded apostrophes are
            // doubled for SQL.
            Assert.Equal(new[]
            {
                "Insert into " + strTemp + " ( TXN_ID, CARD, MERCHANT, FILE_NUMBER, RECORD_DATE, FEE, SRC  ) values ( '101', '4111', 'Fish & O''Brien''s', '7', sysdate, 2.5, 'XMLFEED' )",
                "Insert into " + strTemp + " ( TXN_ID, CARD, MERCHANT, FILE_NUMBER, RECORD_DATE, FEE, SRC  ) values ( '102', '5500', '', '7', sysdate, 2.5, 'XMLFEED' )"
            }, arrStatements);
            // The merchant reads back as the single-decoded text, and 2.5 loads as a number.
            Assert.Equal(new object[] { "Fish & O'Brien's", 2.5m, "XMLFEED", true },
                LoadAndQuery(objCS.InputFileLocation, arrStatements, "select merchant, fee, src, record_date is not null from " + strTemp + " order by txn_id").Rows[0].ItemArray);
            // Without HtmlDecode and with TrimResults false, the spaces and the once-parsed
            // entities stay. With no TempTableName the table is T_TEMP.
            Assert.Equal("Insert into T_TEMP ( TXN_ID, CARD, MERCHANT, FILE_NUMBER, RECORD_DATE, FEE, SRC  ) values ( ' 101 ', ' 4111 ', 'Fish &amp; O&#39;Brien''s', '7', sysdate, 2.5, 'XMLFEED' )",
                ParserOn("TEST_230115.XML", strXml, new[] { "FileType", "XML", "TrimResults", "false" }, objRcd).prepareInsertStatements()[0]);
            // An unclosed root element gives null, not an empty array.
            Assert.Null(ParserOn("TEST_230115.XML", "<Settlement>", new[] { "FileType", "XML" }, objRcd).prepareInsertStatements());
        }

        [Fact]
        public void LeveledXmlDropsNamespacesAndReadsRowsByXPath()
        {
            string strTemp = Unique("T_LVL_");
            Execute("create table " + strTemp + " (card varchar(19), amount numeric, src varchar(10), settl_date varchar(6), file_number numeric, record_date timestamp)");
            // Every element sits in a default namespace, yet the layout's XPaths below use bare
            // names.
            string strXml = "<Report xmlns=\"urn:settlement\"><Header><Date>230115</Date></Header><Rows><Row><Card> 4111 </Card><Amt><Value>12.50</Value></Amt></Row>"
                + "<Row><Card>O'Hara</Card></Row></Rows></Report>";
            // "Rows/Row" selects each row. Column paths are relative to it, so "../../Header/Date"
            // reaches up to the report header and gives every row '230115'.
            CSGenericParser.ListTrnRcs objRcd = Rcd("Rows/Row", Col("Card", "CARD", "File"), Col("Amt/Value", "AMOUNT", "File"), Col("SRC", "SRC", "Fixed", "XMLFEED"),
                Col("../../Header/Date", "SETTL_DATE", "File"), Col("FILE_NUMBER", "FILE_NUMBER", "Fixed"), Col("RECORD_DATE", "RECORD_DATE", "Fixed", "sysdate"));
            CSGenericParser objCS = ParserOn("TEST_230115.XML", strXml, new[] { "FileType", "LeveledXML", "TempTableName", strTemp }, objRcd);

            string[] arrStatements = objCS.prepareInsertStatements();
            // AMOUNT is VARCHAR2 by default, so 12.50 stays quoted. The second row has no Amt and
            // gets ''.
            Assert.Equal(new[]
            {
                "Insert into " + strTemp + " ( CARD, AMOUNT, SRC, SETTL_DATE, FILE_NUMBER, RECORD_DATE  ) values ( '4111', '12.50', 'XMLFEED', '230115', '7', sysdate )",
                "Insert into " + strTemp + " ( CARD, AMOUNT, SRC, SETTL_DATE, FILE_NUMBER, RECORD_DATE  ) values ( 'O''Hara', '', 'XMLFEED', '230115', '7', sysdate )"
            }, arrStatements);
            // Ordering by card puts "4111" before "O'Hara", so Rows[1] is O'Hara, whose '' amount
            // reads back as null.
            Assert.Equal(new object[] { "O'Hara", DBNull.Value, "XMLFEED" },
                LoadAndQuery(objCS.InputFileLocation, arrStatements, "select card, amount, src from " + strTemp + " order by card").Rows[1].ItemArray);
            // This adds an s: prefix to every tag, for example "</Card>" → "<s:/Card>" →
            // "</s:Card>", and declares the namespace under that prefix.
            string strPrefixed = strXml.Replace("<", "<s:").Replace("<s:/", "</s:").Replace("xmlns=", "xmlns:s=");
            // The prefixed file must give exactly the same statements, so the namespaces are
            // ignored whether they are default or prefixed.
            Assert.Equal(arrStatements, ParserOn("TEST_230115.XML", strPrefixed, new[] { "FileType", "LeveledXML", "TempTableName", strTemp }, objRcd).prepareInsertStatements());
        }
    }
}
