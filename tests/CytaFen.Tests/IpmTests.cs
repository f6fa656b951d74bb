/*
 * Builds Mastercard IPM files byte by byte in EBCDIC (code page IBM037) and runs them through
 * IPMLoader, either directly or through CSGenericParser.prepareInsertStatements. Message assembles
 * one message: a length prefix, the MTI, two bitmaps and the fields. Financial fills a fixed set
 * of fields, and Blocked lays messages into 1012-byte blocks, each followed by two 0x40 bytes.
 * Parse writes the bytes to disk and calls ParseFileEbcdic, and Expected gives the exact INSERT
 * text a financial message should produce. The cases cover one statement per message and loading
 * into the database, messages split across block padding, bad or cut-off messages, and
 * variable-length fields with a secondary bitmap and embedded NUL bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MileVio;
using Xunit;
using static CytaFen.Tests.TestSupport;

namespace CytaFen.Tests
{
    /// <summary>Job 5g: a Mastercard IPM file (EBCDIC, 1014-byte blocks) through IPMLoader.</summary>
    public class IpmTests
    {
        /// <summary>
        /// Shared by every helper that turns MTIs and field text into bytes.
        /// </summary>
        private static readonly Encoding objEbcdic;

        /// <summary>
        /// On .NET Core the IBM037 code page is only available after CodePagesEncodingProvider is
        /// registered; without this step GetEncoding("IBM037") throws.
        /// </summary>
        static IpmTests()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            objEbcdic = Encoding.GetEncoding("IBM037");
        }

        /// <summary>One message: length, MTI, primary and secondary bitmaps, then the fields as given (with their length prefixes).</summary>
        private static byte[] Message(string strMti, params (int iField, string strValue)[] arrFields)
        {
            // Eight bytes of primary bitmap followed by eight of secondary; all sixteen bytes are
            // written even when no field above 64 is present.
            byte[] arrBitmaps = new byte[16];
            // Field n sets bit (n-1)%8 of byte (n-1)/8, counted from the high bit. For example,
            // field 24 gives byte 2 with mask 0x01, and field 71 gives byte 8 (the first secondary
            // byte) with mask 0x02.
            foreach (var objField in arrFields) arrBitmaps[(objField.iField - 1) / 8] |= (byte)(0x80 >> ((objField.iField - 1) % 8));
            // Bit 1 of the primary bitmap marks that the secondary bitmap is in use.
            if (arrFields.Any(f => f.iField > 64)) arrBitmaps[0] |= 0x80;
            // The MTI and field text are EBCDIC, but the bitmaps stay raw bytes. Fields are joined
            // in field-number order, whatever order the arguments come in, and each value must
            // already carry its own length prefix.
            byte[] arrBody = objEbcdic.GetBytes(strMti).Concat(arrBitmaps).Concat(objEbcdic.GetBytes(string.Concat(arrFields.OrderBy(f => f.iField).Select(f => f.strValue)))).ToArray();
            // A 4-byte big-endian length that counts the body only, not the prefix itself; for
            // example, a 100-byte body gets 00 00 00 64.
            return new byte[] { 0, (byte)(arrBody.Length >> 16), (byte)(arrBody.Length >> 8), (byte)arrBody.Length }.Concat(arrBody).ToArray();
        }

        private static byte[] Financial(string strMti, string strRrn, string strDe48)
        {
            // The values map into Expected's row: field 4, 000000012345, becomes amount 123.45;
            // field 12 splits into date 230115 and time 143015; field 24 is the reason code 200.
            // Field 48 is given a three-digit length prefix worked out from strDe48.
            return Message(strMti, (2, "165412345678901234"), (3, "000000"), (4, "000000012345"), (12, "230115143015"), (24, "200"),
                (37, strRrn), (38, "A1B2C3"), (41, "TERM0001"), (42, "MERCHANT0000001"), (48, strDe48.Length.ToString("D3") + strDe48), (49, "682"));
        }

        /// <summary>The messages and an end of zero length, in blocks of 1012 bytes each followed by two 0x40 pads.</summary>
        private static byte[] Blocked(IEnumerable<byte[]> lstMessages)
        {
            // Four zero bytes form a message of length zero, which marks the end of the messages.
            List<byte> lstData = lstMessages.SelectMany(m => m).Concat(new byte[4]).ToList();
            while (lstData.Count % 1012 != 0) lstData.Add(0x40);
            List<byte> lstFile = new List<byte>();
            // Each 1012-byte chunk gets two 0x40 bytes, giving 1014-byte blocks. For example, 1500
            // bytes of data and end marker pad to 2024 and become a 2028-byte file.
            for (int i = 0; i < lstData.Count; i += 1012) lstFile.AddRange(lstData.Skip(i).Take(1012).Concat(new byte[] { 0x40, 0x40 }));
            return lstFile.ToArray();
        }

        private static string[] Parse(byte[] arrFile)
        {
            string strDir = NewFolder();
            File.WriteAllBytes(Path.Combine(strDir, "MCIPM_230115.IPM"), arrFile);
            // The "7" and "4" come back as the file number and channel code in the rows Expected
            // builds for these cases.
            return new IPMLoader(strDir).ParseFileEbcdic(Path.Combine(strDir, "MCIPM_230115.IPM"), "7", 0, "4", "9");
        }

        private static string Expected(string strMti, string strRrn, string strTrace, string strFileNumber, string strChannel, string strReason, string strFlag)
        {
            // The record date is today's date, taken when Expected runs, and the text must match
            // character for character, spacing included.
            return "INSERT INTO CHANNELS_TRAN_MDS_TEMP(RECORD_DATE,TRAN_DATE,TRAN_TIME,CARD_NUMBER, TERM_ID,TRAN_AMOUNT,TRAN_SOURCE, TRAN_DEST,MSG_TYPE,TRACE_ID,FILE_NUMBER,RRN,AUTH_CODE,TRAN_CURR,RC_CODE, PCODE, FINANCIAL_FLAG,RE_CODE,PRODUCT,MSG_RESAON_CODE,RECON_STATUS,MATCH_RESULT,SETTL_CURR,LOG_DATE) VALUES ( '"
                + DateTime.Now.ToString("yyMMdd") + "','230115', '143015', '5412345678901234','TERM0001', '123.45','','', '" + strMti + "', '" + strTrace + "', " + strFileNumber
                + ", '" + strRrn + "', 'A1B2C3','682','" + strChannel + "','000000','" + strFlag + "','9','2','" + strReason + "','0','0','682',sysdate)";
        }

        [Fact]
        public void IpmFileGivesOneInsertPerMessageAndLoads()
        {
            // A random file number keeps this run's rows apart in the shared table, so they can be
            // deleted and queried on their own.
            int iFileNumber = new Random().Next(100000, 900000);
            // The two Financial messages differ apart from RRN only in field 48, and that
            // difference moves the financial flag from 1 to 0. The 1644 message with reason 697
            // and a PAN gets flag 2. The first and last messages have no PAN but still yield
            // statements, five in all.
            byte[] arrFile = Blocked(new[]
            {
                Message("1644", (24, "697"), (48, "0120105005ABCDE"), (71, "00000001")),
                Financial("1240", "000012345678", "0023003POI0158003ABC"),
                Financial("1240", "000000000042", "0025007R2301150158003ABC"),
                Message("1644", (2, "165412345678901234"), (3, "000000"), (4, "000000012345"), (12, "230115143015"), (24, "697"), (37, "987654321012"),
                    (38, "A1B2C3"), (41, "TERM0001"), (42, "MERCHANT0000001"), (48, "0220105005ABCDE0023003POI"), (49, "682")),
                Message("1644", (24, "695"), (48, "0120105005ABCDE"), (71, "00000005"))
            });
            // The file type MCIPM sends prepareInsertStatements to the IPM path; the IPM bytes are
            // written to wherever the parser expects its input file.
            CSGenericParser objCS = ParserOn("MCIPM_230115.IPM", "", new[] { "FileType", "MCIPM", "ChannelNo", "4" });
            File.WriteAllBytes(Path.Combine(objCS.InputFileLocation, objCS.InputFileName), arrFile);
            // The file number must be set before the statements are built, because it is written
            // into every row.
            objCS.iFileNumber = iFileNumber;

            string[] arrStatements = objCS.prepareInsertStatements();
            string strFileNumber = iFileNumber.ToString();
            // Only statements 1 to 3 are compared, because the first and last come from the 1644
            // messages without card data.
            Assert.Equal(new[]
            {
                Expected("1240", "12345678", "345678", strFileNumber, "4", "200", "1"),
                Expected("1240", "42", "42", strFileNumber, "4", "200", "0"),
                Expected("1644", "987654321012", "321012", strFileNumber, "4", "697", "2")
            }, arrStatements.Skip(1).Take(3));
            Assert.Equal(5, arrStatements.Length);

            // Clears any rows left under the same file number before loading.
            Execute("delete from channels_tran_mds_temp where file_number = " + iFileNumber);
            // Ordered by RRN, "12345678" comes before "42" and "987654321012". The test expects
            // row 4 to be a 1644 message with no amount or RRN.
            DataTable dt = LoadAndQuery(objCS.InputFileLocation, arrStatements, "select msg_type, tran_amount, rrn, financial_flag, log_date is not null from channels_tran_mds_temp where file_number = " + iFileNumber + " order by rrn");
            Assert.Equal(new object[] { "1240", 123.45m, "12345678", "1", true }, dt.Rows[0].ItemArray);
            Assert.Equal(5, dt.Rows.Count);
            Assert.Equal(new object[] { "1644", DBNull.Value, DBNull.Value, "2", true }, dt.Rows[4].ItemArray);
        }

        [Fact]
        public void MessagesAcrossBlockPaddingKeepTheirFields()
        {
            // Twenty messages are more than two blocks long, so the 0x40 pads fall inside
            // messages, and each message must still be read in full.
            byte[][] arrMessages = Enumerable.Range(1, 20).Select(i => Financial("1240", i.ToString("D12"), "0023003POI")).ToArray();
            Assert.True(arrMessages.Sum(m => m.Length) > 2 * 1012);

            string[] arrStatements = Parse(Blocked(arrMessages));
            Assert.Equal(20, arrStatements.Length);
            // The twentieth message's RRN 000000000020 comes out as RRN "20" and trace "20".
            Assert.Equal(Expected("1240", "20", "20", "7", "4", "200", "1"), arrStatements[19]);
        }

        [Fact]
        public void MalformedAndTruncatedMessagesLeaveTheOthers()
        {
            // The second message has an "X" in field 48's sub-element length, and no block padding
            // or end marker is added.
            byte[] arrFour = new[] { "0023003POI", "0023X03POI", "0023003POI", "0023003POI" }.SelectMany((d, i) => Financial("1240", (i + 1).ToString("D12"), d)).ToArray();
            // Cutting off the last 30 bytes leaves the fourth message incomplete.
            byte[] arrFile = arrFour.Take(arrFour.Length - 30).ToArray();

            // Only messages 1 and 3 give statements; the bad one and the cut one are dropped
            // without losing their neighbours.
            Assert.Equal(new[] { Expected("1240", "1", "1", "7", "4", "200", "1"), Expected("1240", "3", "3", "7", "4", "200", "1") }, Parse(arrFile));
        }

        [Fact]
        public void VariableFieldsAndSecondaryBitmapAreRead()
        {
            // Fields 2, 32, 33, 93 and 94 carry two-digit length prefixes, field 48 carries a
            // three-digit one (000 means empty), and field 49 is fixed at three characters. Fields
            // 93 and 94 bring in the secondary bitmap.
            byte[] arrMessage = Message("1442", (2, "134000000000002"), (32, "06123456"), (33, "03999"), (48, "000"), (49, "840"), (93, "0512345"), (94, "03ABC"));
            IPMLoader objIPM = new IPMLoader(NewFolder());
            // The bitmaps sit at bytes 8 to 15 and 16 to 23, after the 4-byte length and the
            // 4-byte MTI. They are passed on as 64-character strings of 0 and 1 digits.
            string strPrimary = string.Concat(arrMessage.Skip(8).Take(8).Select(b => Convert.ToString(b, 2).PadLeft(8, '0')));
            string strSecondary = string.Concat(arrMessage.Skip(16).Take(8).Select(b => Convert.ToString(b, 2).PadLeft(8, '0')));

            // Field data starts at byte 24. Slot 129 holds the MTI, and a field absent from the
            // bitmap, such as 4, stays null.
            string[] arrFields = objIPM.ParseMsgBytes("1442", arrMessage.Skip(24).ToArray(), strPrimary, strSecondary, 0, out int iAddOffset);
            Assert.Equal(new[] { "1442", "4000000000002", "123456", "999", "", "840", "12345", "ABC" },
                new[] { arrFields[129], arrFields[2], arrFields[32], arrFields[33], arrFields[48], arrFields[49], arrFields[93], arrFields[94] });
            Assert.Null(arrFields[4]);

            // The same fields with a NUL byte inside fields 32, 49 and 94, so the bitmaps from the
            // first message still apply.
            byte[] arrPadded = Message("1442", (2, "134000000000002"), (32, "06123\0456"), (33, "03999"), (48, "000"), (49, "84\0" + "0"), (93, "0512345"), (94, "03A\0BC"));
            arrFields = objIPM.ParseMsgBytes("1442", arrPadded.Skip(24).ToArray(), strPrimary, strSecondary, 0, out iAddOffset);
            // Each NUL is skipped without counting toward the field length, so the values match
            // the unpadded message, and iAddOffset reports the three bytes skipped.
            Assert.Equal(new[] { "123456", "999", "840", "12345", "ABC" }, new[] { arrFields[32], arrFields[33], arrFields[49], arrFields[93], arrFields[94] });
            Assert.Equal(3, iAddOffset);
        }
    }
}
