/*
 * Turns a binary file of length-prefixed records into SQL INSERT strings. ParseFileEbcdic drives
 * the work. ReadBlockedFile loads the bytes and drops any 0x40 found at the last two positions of
 * each 1014-byte block. For each record, the loop reads a length, a message type and two
 * eight-byte bitmaps, and ParseMsgBytes then walks the numbered fields in bitmap order through
 * ConvertBytesToString. Zero bytes skipped inside fields are counted back through iAddOffset and
 * iAddOffsetTotal, so the file cursor passes them. Chosen fields go to PrepareInsertStatement, and
 * failures go to objLogger. Construct an instance first, because the constructor registers the
 * code page provider the IBM037 helpers need.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;



namespace MileVio
{
    /// <summary>
    /// Instances carry the logger that the reading, parsing and statement-building methods report
    /// to. The three IBM037 conversion helpers are static and use no instance state, but they
    /// depend on the provider registration that happens in the constructor.
    /// </summary>
    class IPMLoader
    {
        /// <summary>
        /// Set once in the constructor from the log location and the tag "IPM". ReadFile,
        /// ReadBlockedFile, ParseFileEbcdic, ParseMsgBytes and PrepareInsertStatement log caught
        /// exceptions here instead of rethrowing them, so callers see a failure only as a null,
        /// empty or partial result.
        /// </summary>
        private Logger objLogger = null;
        /// <summary>
        /// Static, so one value is shared by all instances, and each new IPMLoader overwrites it
        /// with its own argument before building its logger.
        /// </summary>
        public static string strLogLocation;
        /// <summary>
        /// Filled and returned by EBCDIC_ASCII; no other method in this class reads it.
        /// </summary>
        private char Ebcdic_Field;

        /// <summary>
        /// Order matters here. The static location is stored before the Logger is built from it.
        /// The code page provider is registered so that Encoding.GetEncoding("IBM037") can resolve
        /// on .NET runtimes that do not include legacy code pages by default.
        /// </summary>
        public IPMLoader(string strLogLocationIN)
        {
            strLogLocation = strLogLocationIN;
            objLogger = new Logger(strLogLocation, "IPM");
            // Registration affects the whole process, so once any instance exists the static
            // helpers work from anywhere. Before that, their IBM037 lookups can throw on runtimes
            // without built-in code pages, and every record would then be rejected.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        #region public char EBCDIC_ASCII(byte msgtxt)
        /// <summary>
        /// Maps one byte to a char through a 256-slot lookup table that is rebuilt on every call. A
        /// zero input takes its own branch. For any other byte, the first hex pair of its table
        /// entry is parsed as a number and cast to a char.
        /// </summary>
        public char EBCDIC_ASCII(byte msgtxt)
        {
            // The index is the input byte value. Slot 0 is never assigned and stays null, which is
            // why a zero input needs the separate branch below.
            string[] dataarray = new string[256];
            // Each entry repeats one two-digit hex value four times and ends with a space. Only
            // characters 0 and 1 of an entry are read, so the three later copies never affect the
            // result.
            dataarray[1] = "01 01 01 01 ";
            dataarray[2] = "02 02 02 02 ";
            dataarray[3] = "03 03 03 03 ";
            dataarray[4] = "9C 9C 9C 9C ";
            dataarray[5] = "09 09 09 09 ";
            dataarray[6] = "86 86 86 86 ";
            dataarray[7] = "7F 7F 7F 7F ";
            dataarray[8] = "97 97 97 97 ";
            dataarray[9] = "8D 8D 8D 8D ";
            dataarray[10] = "8E 8E 8E 8E ";
            dataarray[11] = "0B 0B 0B 0B ";
            dataarray[12] = "0C 0C 0C 0C ";
            dataarray[13] = "0D 0D 0D 0D ";
            dataarray[14] = "0E 0E 0E 0E ";
            dataarray[15] = "0F 0F 0F 0F ";
            dataarray[16] = "10 10 10 10 ";
            dataarray[17] = "11 11 11 11 ";
            dataarray[18] = "12 12 12 12 ";
            dataarray[19] = "13 13 13 13 ";
            dataarray[20] = "9D 9D 9D 9D ";
            dataarray[21] = "85 85 85 85 ";
            dataarray[22] = "08 08 08 08 ";
            dataarray[23] = "87 87 87 87 ";
            dataarray[24] = "18 18 18 18 ";
            dataarray[25] = "19 19 19 19 ";
            dataarray[26] = "92 92 92 92 ";
            dataarray[27] = "8F 8F 8F 8F ";
            dataarray[28] = "1C 1C 1C 1C ";
            dataarray[29] = "1D 1D 1D 1D ";
            dataarray[30] = "1E 1E 1E 1E ";
            dataarray[31] = "1F 1F 1F 1F ";
            dataarray[32] = "80 80 80 80 ";
            dataarray[33] = "81 81 81 81 ";
            dataarray[34] = "82 82 82 82 ";
            dataarray[35] = "83 83 83 83 ";
            dataarray[36] = "84 84 84 84 ";
            dataarray[37] = "0A 0A 0A 0A ";
            dataarray[38] = "17 17 17 17 ";
            dataarray[39] = "1B 1B 1B 1B ";
            dataarray[40] = "88 88 88 88 ";
            dataarray[41] = "89 89 89 89 ";
            dataarray[42] = "8A 8A 8A 8A ";
            dataarray[43] = "8B 8B 8B 8B ";
            dataarray[44] = "8C 8C 8C 8C ";
            dataarray[45] = "05 05 05 05 ";
            dataarray[46] = "06 06 06 06 ";
            dataarray[47] = "07 07 07 07 ";
            dataarray[48] = "90 90 90 90 ";
            dataarray[49] = "91 91 91 91 ";
            dataarray[50] = "16 16 16 16 ";
            dataarray[51] = "93 93 93 93 ";
            dataarray[52] = "94 94 94 94 ";
            dataarray[53] = "95 95 95 95 ";
            dataarray[54] = "96 96 96 96 ";
            dataarray[55] = "04 04 04 04 ";
            dataarray[56] = "98 98 98 98 ";
            dataarray[57] = "99 99 99 99 ";
            dataarray[58] = "9A 9A 9A 9A ";
            dataarray[59] = "9B 9B 9B 9B ";
            dataarray[60] = "14 14 14 14 ";
            dataarray[61] = "15 15 15 15 ";
            dataarray[62] = "9E 9E 9E 9E ";
            dataarray[63] = "1A 1A 1A 1A ";
            dataarray[64] = "20 20 20 20 ";
            dataarray[65] = "A0 A0 A0 A0 ";
            dataarray[66] = "A1 A1 A1 A1 ";
            dataarray[67] = "A2 A2 A2 A2 ";
            dataarray[68] = "A3 A3 A3 A3 ";
            dataarray[69] = "A4 A4 A4 A4 ";
            dataarray[70] = "A5 A5 A5 A5 ";
            dataarray[71] = "A6 A6 A6 A6 ";
            dataarray[72] = "A7 A7 A7 A7 ";
            dataarray[73] = "A8 A8 A8 A8 ";
            dataarray[74] = "5B 5B 5B 5B ";
            dataarray[75] = "2E 2E 2E 2E ";
            dataarray[76] = "3C 3C 3C 3C ";
            dataarray[77] = "28 28 28 28 ";
            dataarray[78] = "2B 2B 2B 2B ";
            dataarray[79] = "21 21 21 21 ";
            dataarray[80] = "26 26 26 26 ";
            dataarray[81] = "A9 A9 A9 A9 ";
            dataarray[82] = "AA AA AA AA ";
            dataarray[83] = "AB AB AB AB ";
            dataarray[84] = "AC AC AC AC ";
            dataarray[85] = "AD AD AD AD ";
            dataarray[86] = "AE AE AE AE ";
            dataarray[87] = "AF AF AF AF ";
            dataarray[88] = "B0 B0 B0 B0 ";
            dataarray[89] = "B1 B1 B1 B1 ";
            dataarray[90] = "5D 5D 5D 5D ";
            dataarray[91] = "24 24 24 24 ";
            dataarray[92] = "2A 2A 2A 2A ";
            dataarray[93] = "29 29 29 29 ";
            dataarray[94] = "3B 3B 3B 3B ";
            dataarray[95] = "5E 5E 5E 5E ";
            dataarray[96] = "2D 2D 2D 2D ";
            dataarray[97] = "2F 2F 2F 2F ";
            dataarray[98] = "B2 B2 B2 B2 ";
            dataarray[99] = "B3 B3 B3 B3 ";
            dataarray[100] = "B4 B4 B4 B4 ";
            dataarray[101] = "B5 B5 B5 B5 ";
            dataarray[102] = "B6 B6 B6 B6 ";
            dataarray[103] = "B7 B7 B7 B7 ";
            dataarray[104] = "B8 B8 B8 B8 ";
            dataarray[105] = "B9 B9 B9 B9 ";
            dataarray[106] = "7C 7C 7C 7C ";
            dataarray[107] = "2C 2C 2C 2C ";
            dataarray[108] = "25 25 25 25 ";
            dataarray[109] = "5F 5F 5F 5F ";
            dataarray[110] = "3E 3E 3E 3E ";
            dataarray[111] = "3F 3F 3F 3F ";
            dataarray[112] = "BA BA BA BA ";
            dataarray[113] = "BB BB BB BB ";
            dataarray[114] = "BC BC BC BC ";
            dataarray[115] = "BD BD BD BD ";
            dataarray[116] = "BE BE BE BE ";
            dataarray[117] = "BF BF BF BF ";
            dataarray[118] = "C0 C0 C0 C0 ";
            dataarray[119] = "C1 C1 C1 C1 ";
            dataarray[120] = "C2 C2 C2 C2 ";
            dataarray[121] = "60 60 60 60 ";
            dataarray[122] = "3A 3A 3A 3A ";
            dataarray[123] = "23 23 23 23 ";
            dataarray[124] = "40 40 40 40 ";
            dataarray[125] = "27 27 27 27 ";
            dataarray[126] = "3D 3D 3D 3D ";
            dataarray[127] = "22 22 22 22 ";
            dataarray[128] = "C3 C3 C3 C3 ";
            dataarray[129] = "61 61 61 61 ";
            dataarray[130] = "62 62 62 62 ";
            dataarray[131] = "63 63 63 63 ";
            dataarray[132] = "64 64 64 64 ";
            dataarray[133] = "65 65 65 65 ";
            dataarray[134] = "66 66 66 66 ";
            dataarray[135] = "67 67 67 67 ";
            dataarray[136] = "68 68 68 68 ";
            dataarray[137] = "69 69 69 69 ";
            dataarray[138] = "C4 C4 C4 C4 ";
            dataarray[139] = "C5 C5 C5 C5 ";
            dataarray[140] = "C6 C6 C6 C6 ";
            dataarray[141] = "C7 C7 C7 C7 ";
            dataarray[142] = "C8 C8 C8 C8 ";
            dataarray[143] = "C9 C9 C9 C9 ";
            dataarray[144] = "CA CA CA CA ";
            dataarray[145] = "6A 6A 6A 6A ";
            dataarray[146] = "6B 6B 6B 6B ";
            dataarray[147] = "6C 6C 6C 6C ";
            dataarray[148] = "6D 6D 6D 6D ";
            dataarray[149] = "6E 6E 6E 6E ";
            dataarray[150] = "6F 6F 6F 6F ";
            dataarray[151] = "70 70 70 70 ";
            dataarray[152] = "71 71 71 71 ";
            dataarray[153] = "72 72 72 72 ";
            dataarray[154] = "CB CB CB CB ";
            dataarray[155] = "CC CC CC CC ";
            dataarray[156] = "CD CD CD CD ";
            dataarray[157] = "CE CE CE CE ";
            dataarray[158] = "CF CF CF CF ";
            dataarray[159] = "D0 D0 D0 D0 ";
            dataarray[160] = "D1 D1 D1 D1 ";
            dataarray[161] = "7E 7E 7E 7E ";
            dataarray[162] = "73 73 73 73 ";
            dataarray[163] = "74 74 74 74 ";
            dataarray[164] = "75 75 75 75 ";
            dataarray[165] = "76 76 76 76 ";
            dataarray[166] = "77 77 77 77 ";
            dataarray[167] = "78 78 78 78 ";
            dataarray[168] = "79 79 79 79 ";
            dataarray[169] = "7A 7A 7A 7A ";
            dataarray[170] = "D2 D2 D2 D2 ";
            dataarray[171] = "D3 D3 D3 D3 ";
            dataarray[172] = "D4 D4 D4 D4 ";
            dataarray[173] = "D5 D5 D5 D5 ";
            dataarray[174] = "D6 D6 D6 D6 ";
            dataarray[175] = "D7 D7 D7 D7 ";
            dataarray[176] = "D8 D8 D8 D8 ";
            dataarray[177] = "D9 D9 D9 D9 ";
            dataarray[178] = "DA DA DA DA ";
            dataarray[179] = "DB DB DB DB ";
            dataarray[180] = "DC DC DC DC ";
            dataarray[181] = "DD DD DD DD ";
            dataarray[182] = "DE DE DE DE ";
            dataarray[183] = "DF DF DF DF ";
            dataarray[184] = "E0 E0 E0 E0 ";
            dataarray[185] = "E1 E1 E1 E1 ";
            dataarray[186] = "E2 E2 E2 E2 ";
            dataarray[187] = "E3 E3 E3 E3 ";
            dataarray[188] = "E4 E4 E4 E4 ";
            dataarray[189] = "E5 E5 E5 E5 ";
            dataarray[190] = "E6 E6 E6 E6 ";
            dataarray[191] = "E7 E7 E7 E7 ";
            dataarray[192] = "7B 7B 7B 7B ";
            dataarray[193] = "41 41 41 41 ";
            dataarray[194] = "42 42 42 42 ";
            dataarray[195] = "43 43 43 43 ";
            dataarray[196] = "44 44 44 44 ";
            dataarray[197] = "45 45 45 45 ";
            dataarray[198] = "46 46 46 46 ";
            dataarray[199] = "47 47 47 47 ";
            dataarray[200] = "48 48 48 48 ";
            dataarray[201] = "49 49 49 49 ";
            dataarray[202] = "E8 E8 E8 E8 ";
            dataarray[203] = "E9 E9 E9 E9 ";
            dataarray[204] = "EA EA EA EA ";
            dataarray[205] = "EB EB EB EB ";
            dataarray[206] = "EC EC EC EC ";
            dataarray[207] = "ED ED ED ED ";
            dataarray[208] = "7D 7D 7D 7D ";
            dataarray[209] = "4A 4A 4A 4A ";
            dataarray[210] = "4B 4B 4B 4B ";
            dataarray[211] = "4C 4C 4C 4C ";
            dataarray[212] = "4D 4D 4D 4D ";
            dataarray[213] = "4E 4E 4E 4E ";
            dataarray[214] = "4F 4F 4F 4F ";
            dataarray[215] = "50 50 50 50 ";
            dataarray[216] = "51 51 51 51 ";
            dataarray[217] = "52 52 52 52 ";
            dataarray[218] = "EE EE EE EE ";
            dataarray[219] = "EF EF EF EF ";
            dataarray[220] = "F0 F0 F0 F0 ";
            dataarray[221] = "F1 F1 F1 F1 ";
            dataarray[222] = "F2 F2 F2 F2 ";
            dataarray[223] = "F3 F3 F3 F3 ";
            dataarray[224] = "5C 5C 5C 5C ";
            dataarray[225] = "9F 9F 9F 9F ";
            dataarray[226] = "53 53 53 53 ";
            dataarray[227] = "54 54 54 54 ";
            dataarray[228] = "55 55 55 55 ";
            dataarray[229] = "56 56 56 56 ";
            dataarray[230] = "57 57 57 57 ";
            dataarray[231] = "58 58 58 58 ";
            dataarray[232] = "59 59 59 59 ";
            dataarray[233] = "5A 5A 5A 5A ";
            dataarray[234] = "F4 F4 F4 F4 ";
            dataarray[235] = "F5 F5 F5 F5 ";
            dataarray[236] = "F6 F6 F6 F6 ";
            dataarray[237] = "F7 F7 F7 F7 ";
            dataarray[238] = "F8 F8 F8 F8 ";
            dataarray[239] = "F9 F9 F9 F9 ";
            dataarray[240] = "30 30 30 30 ";
            dataarray[241] = "31 31 31 31 ";
            dataarray[242] = "32 32 32 32 ";
            dataarray[243] = "33 33 33 33 ";
            dataarray[244] = "34 34 34 34 ";
            dataarray[245] = "35 35 35 35 ";
            dataarray[246] = "36 36 36 36 ";
            dataarray[247] = "37 37 37 37 ";
            dataarray[248] = "38 38 38 38 ";
            dataarray[249] = "39 39 39 39 ";
            dataarray[250] = "FA FA FA FA ";
            dataarray[251] = "FB FB FB FB ";
            dataarray[252] = "FC FC FC FC ";
            dataarray[253] = "FD FD FD FD ";
            dataarray[254] = "FE FE FE FE ";
            dataarray[255] = "FF FF FF FF ";

            Ebcdic_Field = ' ';
            // Zero must be special-cased because dataarray[0] is null and Substring on it would
            // throw. The other 255 inputs parse their entry's first two characters in base 16 and
            // convert that number to a char, so every result lies between 0 and 255.
            if (msgtxt == 0)
                Ebcdic_Field = Convert.ToChar(0);
            else
                Ebcdic_Field = Convert.ToChar(Convert.ToInt16(dataarray[msgtxt].Substring(0, 2), 16));

            return Ebcdic_Field;
        }
        #endregion

        #region public byte[] ReadFile(string filename)
        /// <summary>
        /// Reads a whole file into memory as raw bytes, with no conversion. On any failure the
        /// exception message is logged and null is returned, so callers have to check for null
        /// before using the array.
        /// </summary>
        public byte[] ReadFile(string filename)
        {
            try
            {
                // File.Open with only a FileMode requests read and write access with no sharing. A
                // read-only file, or one held open by another process, therefore fails here and
                // takes the null path.
                FileStream fileStream = File.Open(filename, FileMode.Open);
                // The reader wraps the stream only to use ReadBytes; nothing else is read through
                // it.
                BinaryReader binReader = new BinaryReader(fileStream);

                // ReadBytes returns at most the requested count, and fewer when the stream ends
                // first. Files up to 100,000,000 bytes come back whole, larger ones are cut at
                // that size, and an empty file yields an empty array rather than null.
                byte[] bytes = binReader.ReadBytes(100000000);

                // Closing the reader also closes the stream it wraps, so the stream's own Close
                // below has nothing left to release.
                binReader.Close();
                fileStream.Close();

                return bytes;
            }
            catch (Exception ex)
            {
                // Reached when the file is missing, locked or unreadable. The caller gets null,
                // not an empty array.
                objLogger.LogMsg("Error : Function ReadFile Excecption is :" + ex.Message);
                return null;
            }
        }
        #endregion

        #region public byte[] ReadBlockedFile(string filename)
        /// <summary>
        /// Loads a file the same way as ReadFile, then treats the bytes as consecutive 1014-byte
        /// blocks. The last two positions of each block (offsets 1012 and 1013 within it) are
        /// dropped when they hold 0x40; any other value in those positions is kept. Failures are
        /// logged and return null.
        /// </summary>
        public byte[] ReadBlockedFile(string filename)
        {
            try
            {
                int iChopedHeaderCount = 0;

                FileStream fileStream = File.Open(filename, FileMode.Open);
                BinaryReader binReader = new BinaryReader(fileStream);

                // The output starts at the full input size because no more bytes can survive than
                // were read. It is trimmed once the final count is known.
                byte[] bytes_withBlockHeader = binReader.ReadBytes(100000000);
                byte[] bytes_withoutBlockHeader = new byte[bytes_withBlockHeader.Length];

                // For a 2028-byte input, positions 1012, 1013, 2026 and 2027 are tested. If all
                // four hold 0x40 the result is 2024 bytes; if only 1013 does, the result is 2027
                // bytes. A final partial block shorter than 1013 bytes has no tested positions, so
                // it is copied whole.
                for (int x = 0; x < bytes_withBlockHeader.Length; x++)
                {
                    // Each of the two positions is tested on its own, so a lone 0x40 at offset
                    // 1012 is removed even when offset 1013 holds something else. The text "40" is
                    // parsed to 64 on every visit.
                    if ( (x % 1014 == 1012 && bytes_withBlockHeader[x] == Convert.ToByte("40", 16))
                       || (x % 1014 == 1013 && bytes_withBlockHeader[x] == Convert.ToByte("40", 16)) )
                    {
                        // The empty statement is the drop: the byte is neither copied nor counted.
                        ;
                    }
                    else
                    {
                        // iChopedHeaderCount is the write index during the loop and, after it, the
                        // number of bytes kept.
                        bytes_withoutBlockHeader[iChopedHeaderCount] = bytes_withBlockHeader[x];
                        iChopedHeaderCount++;
                    }
                }
                // Shrinks the buffer to the kept bytes, so callers never see the unused zero tail
                // of the oversized array.
                Array.Resize(ref bytes_withoutBlockHeader, iChopedHeaderCount);

                binReader.Close();
                fileStream.Close();

                return bytes_withoutBlockHeader;
            }
            catch (Exception ex)
            {
                // As in ReadFile, a failure is logged and the caller receives null instead of a
                // partial array.
                objLogger.LogMsg("Error : Function ReadFile Excecption is :" + ex.Message);
                return null;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Decodes the bytes with code page IBM037 and re-encodes them as ASCII, then reads the
        /// ASCII bytes back as a string. Any character outside the 7-bit range becomes '?' under
        /// the ASCII encoder's default replacement.
        /// </summary>
        public static string ConvertEBCDICtoASCII(byte[] ebcdicBytes)
        {
            var ebcdicEncoding = Encoding.GetEncoding("IBM037");
            var asciiEncoding = Encoding.ASCII;

            // Encoding.Convert performs both steps in one call. The output has one byte per input
            // byte, because IBM037 is a single-byte code page and '?' replaces each unmappable
            // character one for one.
            var asciiBytes = Encoding.Convert(ebcdicEncoding, asciiEncoding, ebcdicBytes);

            var result = asciiEncoding.GetString(asciiBytes);
            return result;
        }

        /// <summary>
        /// Same conversion as ConvertEBCDICtoASCII, but returns the ASCII bytes instead of a
        /// string.
        /// </summary>
        public static byte[] ConvertEBCDICtoASCIIBytes(byte[] ebcdicBytes)
        {
            var ebcdicEncoding = Encoding.GetEncoding("IBM037");
            var asciiEncoding = Encoding.ASCII;

            var asciiBytes = Encoding.Convert(ebcdicEncoding, asciiEncoding, ebcdicBytes);

            return asciiBytes;
        }

        /// <summary>
        /// Single-byte form used for the message type in ParseFileEbcdic and for every field
        /// character in ConvertBytesToString. It wraps the byte in a one-element array, converts it
        /// and returns element 0, which always exists because each input byte yields exactly one
        /// output byte.
        /// </summary>
        public static byte ConvertEBCDICtoASCIIByte(byte ebcdicByte)
        {
            var ebcdicEncoding = Encoding.GetEncoding("IBM037");
            var asciiEncoding = Encoding.ASCII;

            byte[] ebcdicBytes = new byte[1];
            ebcdicBytes[0] = ebcdicByte;
            var asciiBytes = Encoding.Convert(ebcdicEncoding, asciiEncoding, ebcdicBytes);

            // A byte that converts to zero comes back as zero; ConvertBytesToString treats that as
            // padding.
            return asciiBytes[0];
        }
        #endregion

        /// <summary>
        /// Parses one file and returns one INSERT string per record handled. strFileNumber fills
        /// the FILE_NUMBER column and must be an integer. iHeaderSize bytes are skipped before the
        /// first record. strChannelCode and strEventCode are copied into every statement. Records
        /// that throw are logged and skipped. Records that parse are added even when ParseMsgBytes
        /// or PrepareInsertStatement caught an error internally.
        /// </summary>
        public string[] ParseFileEbcdic(string strFileName, string strFileNumber, int iHeaderSize, string strChannelCode, string strEventCode)
        {
            byte[] bytes;
            // The header size below counts bytes after the 0x40 removal, not raw positions in the
            // file.
            bytes = ReadBlockedFile(strFileName);

            // Statements are collected in file order; this list is the method's only output.
            List<string> lstRCRecords = new List<string>();
            int iRecordSize = 0;
            int i = 0;
            string strMessageClassAndType = "";
            byte[] IPM_bData;
            string CARD_NUMBER, PCODE, RC_CODE, TRAN_AMOUNT, TRAN_DATE, TRAN_TIME,
                MSG_RESAON_CODE, TRAN_SOURCE, TRAN_DEST, RRN, AUTH_CODE, TERM_ID, SUBSCRIBER_ID, TRAN_CURR, FINANCIAL_FLAG;
            string strHexValue = "";
            // Zero bytes skipped by ParseMsgBytes inside the current record. Adding this to the
            // cursor makes the next record start after them.
            int iAddOffsetTotal = 0;

            // i is the file cursor. At the top of each pass it points at the first byte of the
            // current record's four-byte length prefix, of which only the last three bytes are
            // read.
            i = iHeaderSize;

            int iAccepted = 0;
            int iRejected = 0;
            int iTotal = 0;

            // Each pass handles one record. The loop stops when the cursor passes the end of the
            // data or a zero length is read.
            while (i < bytes.Length)
            {
                try
                {
                    iTotal++;
                    // The message type is built by appending characters, so it must be cleared for
                    // each record or it would keep growing across records.
                    strMessageClassAndType = "";

                    //------------->>> Record Length
                    strHexValue = "";
                    // Builds a six-digit hex string from bytes i+1 to i+3 (byte i is never read)
                    // and parses it as a big-endian length: bytes 00 01 2C give "00012c", which is
                    // 300. Convert.ToString returns lowercase and a single digit for values under
                    // 16, hence the padding.
                    for (int k = 1; k < 4; k++)
                        strHexValue += Convert.ToString(bytes[i + k], 16).PadLeft(2, '0');

                    // The length covers everything after the four-byte prefix: the four message
                    // type bytes, the two eight-byte bitmaps and the field data. A length of 300
                    // therefore leaves 280 data bytes.
                    iRecordSize = Convert.ToInt32(strHexValue, 16);

                    // A zero length ends the whole file, not just the record, so any bytes after
                    // it are ignored.
                    if (iRecordSize == 0)
                        break;

                    // Bytes i+4 to i+7 are converted one at a time through IBM037 into a
                    // four-character message type. ParseMsgBytes stores it in slot 129, and it
                    // finally becomes the MSG_TYPE value.
                    for (int l = 0; l < 4; l++)
                        strMessageClassAndType += Convert.ToChar(ConvertEBCDICtoASCIIByte(bytes[i + l + 4])).ToString();


                    // The array is iRecordSize long, but only the first iRecordSize - 20 bytes are
                    // filled, so its last 20 bytes stay zero. For a record shorter than 20 bytes
                    // the copy loop does not run at all.
                    IPM_bData = new byte[iRecordSize];
                    // Data starts at i + 24, after the prefix, message type and both bitmaps. A
                    // record that claims more bytes than the file holds throws here and is
                    // rejected by the catch below.
                    for (int k = 0; k < iRecordSize - 20; k++)
                    {
                        IPM_bData[k] = bytes[i + 24 + k];
                    }

                    int iBitmapByte = 0;

                    string strPrimaryBitmapBits = "";
                    string strSecondaryBitmapBits = "";
                    strHexValue = "";
                    // Each bitmap byte becomes eight '0' or '1' characters, most significant bit
                    // first, so index n-1 of the 64-character string stands for field n. For
                    // example, byte 0xC2 gives "11000010", marking fields 1, 2 and 7 as present.
                    // The round trip through a hex string just recovers the byte's value.
                    for (int iByte = 0; iByte < 8; iByte++)
                    {
                        strHexValue = Convert.ToString(bytes[i + 8 + iByte], 16);
                        iBitmapByte = Convert.ToInt16(strHexValue, 16);
                        strPrimaryBitmapBits += Convert.ToString(iBitmapByte, 2).PadLeft(8, '0');
                    }

                    strHexValue = "";
                    iBitmapByte = 0;
                    // Bytes i+16 to i+23 are always read as the secondary bitmap, and data always
                    // starts at i+24, whatever bit 1 of the primary says. The layout assumes both
                    // bitmaps are present in every record.
                    for (int iByte = 0; iByte < 8; iByte++)
                    {
                        strHexValue = Convert.ToString(bytes[i + 16 + iByte], 16);
                        iBitmapByte = Convert.ToInt16(strHexValue, 16);
                        strSecondaryBitmapBits += Convert.ToString(iBitmapByte, 2).PadLeft(8, '0');
                    }

                    string[] strDataElements = new string[130];
                    // Every extracted value is reset to empty for each record, so a field absent
                    // from this record cannot inherit the previous record's value.
                    CARD_NUMBER = "";
                    PCODE = "";
                    TRAN_AMOUNT = "";
                    TRAN_DATE = "";
                    TRAN_TIME = "";
                    MSG_RESAON_CODE = "";
                    TRAN_SOURCE = "";
                    TRAN_DEST = "";
                    RRN = "";
                    AUTH_CODE = "";
                    TERM_ID = "";
                    SUBSCRIBER_ID = "";
                    TRAN_CURR = "";
                    RC_CODE = "";
                    FINANCIAL_FLAG = "";

                    iAddOffsetTotal = 0;
                    // Offset 0 means field parsing starts at the first data byte. The out value
                    // reports the zero bytes skipped, which the cursor advance adds back. After an
                    // internal error ParseMsgBytes logs it and returns the slots filled so far, so
                    // this record continues with partial fields.
                    strDataElements = ParseMsgBytes(strMessageClassAndType, IPM_bData, strPrimaryBitmapBits, strSecondaryBitmapBits, 0, out iAddOffsetTotal);

                    // Slots are visited in ascending order, and null slots (fields absent from the
                    // bitmap) are ignored. The order matters because slot 129 is handled after
                    // slot 48 and can override FINANCIAL_FLAG.
                    for (int x = 0; x < strDataElements.Length; x++)
                    {
                        if (strDataElements[x] != null)
                        {
                            switch (x)
                            {
                                case 2: { CARD_NUMBER = strDataElements[x]; break; }
                                // Slot 2 is the value read with a two-character length prefix, and
                                // slot 3 is six characters. Both are copied unchanged.
                                case 3: { PCODE = strDataElements[x]; break; }
                                case 4:
                                    {
                                        // The amount is read as twelve characters with two implied
                                        // decimals: "000000012345" becomes 12345 / 100, printed as
                                        // 123.45. Both the parse and the print use the current
                                        // culture, so the decimal separator follows the machine's
                                        // settings.
                                        TRAN_AMOUNT = strDataElements[x];
                                        try
                                        {
                                            TRAN_AMOUNT = ((Convert.ToDecimal(TRAN_AMOUNT)) / 100).ToString();
                                        }
                                        catch (Exception)
                                        {
                                            // When the text is not a number, its last two
                                            // characters are cut instead if more than three
                                            // remain, so "12A45" becomes "12A". Shorter
                                            // unparseable text is kept as it is.
                                            if (TRAN_AMOUNT.Length > 3)
                                                TRAN_AMOUNT = TRAN_AMOUNT.Substring(0, TRAN_AMOUNT.Length - 2);
                                        }
                                        break;
                                    }
                                case 12:
                                    {
                                        // Only a value of exactly twelve characters is split into
                                        // date and time; any other length leaves both empty.
                                        if (strDataElements[x].Length == 12)
                                        {
                                            TRAN_DATE = strDataElements[x].Substring(0, 6);       //YYMMDD
                                            TRAN_TIME = strDataElements[x].Substring(6, 6);       //HHMMSS
                                        }
                                        break;
                                    }
                                // Slots 24, 32, 33, 38, 41, 42 and 49 are copied as read, with no
                                // trimming or checking.
                                case 24: { MSG_RESAON_CODE = strDataElements[x]; break; }
                                case 32: { TRAN_SOURCE = strDataElements[x]; break; }
                                case 33: { TRAN_DEST = strDataElements[x]; break; }
                                // Leading zeros are trimmed, so "000012345678" becomes "12345678"
                                // and an all-zero value becomes empty. An empty value also leaves
                                // the trace id built from it empty.
                                case 37: { RRN = strDataElements[x].TrimStart('0'); break; }
                                case 38: { AUTH_CODE = strDataElements[x]; break; }
                                case 41: { TERM_ID = strDataElements[x]; break; }
                                case 42: { SUBSCRIBER_ID = strDataElements[x]; break; }
                                // Field 48 is scanned as a series of entries, each made of a
                                // four-character tag, a three-digit length and that many
                                // characters of value.
                                case 48:
                                    {
                                        int iFieldCode = 0;
                                        int iFieldLength = 0;
                                        int iOffset = 0;
                                        string strFieldCode = "";

                                        // The presence of field 48 sets the flag to "1", and a
                                        // "0025" tag anywhere inside lowers it to "0". Without
                                        // field 48 the flag stays empty unless slot 129 sets it.
                                        FINANCIAL_FLAG = "1";
                                        // iFieldCode mirrors iOffset after each entry, so the loop
                                        // stops once the offsets reach the end of the text. For
                                        // "0025003ABC0105002XY", tag 0025 with 3 characters ends
                                        // at offset 10, then tag 0105 with 2 characters ends at
                                        // 19. That equals the length, so the loop stops with the
                                        // flag at "0".
                                        while (iFieldCode < strDataElements[x].Length)
                                        {
                                            // A truncated tag or a non-digit length throws here or
                                            // on the length line, and the outer catch then rejects
                                            // the whole record. A length that runs past the end of
                                            // the text simply ends the loop.
                                            strFieldCode = strDataElements[x].Substring(iOffset, 4);
                                            iOffset = iOffset + 4;
                                            iFieldLength = Convert.ToInt16(strDataElements[x].Substring(iOffset, 3));
                                            iOffset = iOffset + 3;
                                            iOffset = iOffset + iFieldLength;
                                            if (strFieldCode == "0025") FINANCIAL_FLAG = "0";
                                            iFieldCode = iOffset;
                                        }
                                        break;
                                    }
                                case 49: { TRAN_CURR = strDataElements[x]; break; }
                                // Slot 129 is the message type that ParseMsgBytes copied in, not a
                                // field from the data. It is kept in RC_CODE, which is passed on
                                // as the MSG_TYPE argument.
                                case 129:
                                    {
                                        RC_CODE = strDataElements[x];
                                        // A message type of "1644" forces the flag to "2". This
                                        // overrides whatever field 48 set, because slot 129 is
                                        // processed last.
                                        if (RC_CODE == "1644")
                                            FINANCIAL_FLAG = "2";
                                        break;
                                    }
                            }
                        }
                    }

                    // Arguments match by position, not by name. The local RC_CODE (the message
                    // type) fills MSG_TYPE, strChannelCode fills RC_CODE, strEventCode fills
                    // RE_CODE, and the constant "2" fills PRODUCT. If PrepareInsertStatement fails
                    // it returns an empty string, which is still added.
                    lstRCRecords.Add(PrepareInsertStatement(strFileNumber, RC_CODE, CARD_NUMBER, PCODE, strChannelCode, strEventCode, TRAN_AMOUNT, "2", TRAN_DATE, TRAN_TIME, MSG_RESAON_CODE, TRAN_SOURCE, TRAN_DEST, RRN, AUTH_CODE, TERM_ID, SUBSCRIBER_ID, TRAN_CURR, FINANCIAL_FLAG));

                    iAccepted++;
                    {
                        // The advance is the four-byte prefix, plus the record length, plus the
                        // zero bytes skipped. For example, i = 0 with length 300 and two zeros
                        // skipped moves the cursor to 306.
                        i = i + iRecordSize + 4 + iAddOffsetTotal;
                    }
                }
                catch (Exception ex)
                {
                    // The failing record is logged and left out of the list; parsing continues
                    // with the next record.
                    objLogger.LogMsg("The record was rejected due to Exception : " + ex.Message);
                    iRejected++;
                    // This skip leaves out iAddOffsetTotal. If the failure came before the length
                    // was read, iRecordSize still holds the previous record's value (0 on the
                    // first record). The advance is at least 4, so the loop always makes progress.
                    i = i + iRecordSize + 4;
                }
            }
            // Holds one entry per record that reached the Add call, in file order.
            return lstRCRecords.ToArray();
        }
        /// <summary>
        /// Reads iLength characters from bInput starting at iOffset, converting each byte through
        /// IBM037. Bytes that convert to '\0' are dropped and the window grows by one for each, so
        /// the result keeps iLength visible characters where the array allows. iAddOffset reports
        /// how many were dropped, so callers can move their cursor past them.
        /// </summary>
        public string ConvertBytesToString(byte[] bInput, int iOffset, int iLength, out int iAddOffset)
        {
            // Set first so the early return reports zero dropped bytes.
            iAddOffset = 0;
            // This compares the whole array length, not the bytes remaining after iOffset. A read
            // that starts near the end is instead cut short by the loop bound and returns fewer
            // characters without any error.
            if (bInput.Length < iLength) return "";

            char strAscii;
            string strReturn = "";

            // The upper bound moves because iLength grows inside the loop. For example, with
            // iOffset 10, iLength 4 and bInput[11] converting to '\0', bytes 10 to 14 are read,
            // four characters come back and iAddOffset is 1.
            for (int i = iOffset; i < iLength + iOffset && i < bInput.Length; i++)
            {
                // Characters outside ASCII arrive as '?' and are kept; only a zero result is
                // treated as padding.
                strAscii = Convert.ToChar(ConvertEBCDICtoASCIIByte(bInput[i]));
                if (strAscii == '\0')
                {
                    iLength++;
                    iAddOffset = iAddOffset + 1;
                }
                else
                    strReturn += strAscii.ToString();
            }
            // An iLength of 0 returns an empty string and reports no dropped bytes.
            return strReturn;
        }

        #region public string[] ParseMsgBytes(string strMsgType, byte[] ISOmsg, string primaryBitmap, string SecondaryBitmap, int offset, out int iAddOffsetTotal)
        /// <summary>
        /// Walks fields 2 to 128 in order over ISOmsg, storing each field present in the bitmaps at
        /// the slot matching its number. offset2 marks the start of the last field read and length
        /// its data length, so each present field first steps past both. Absent fields leave them
        /// unchanged, so the next present field still steps past the last one read. Zero bytes
        /// skipped are summed into iAddOffsetTotal. Any exception is logged, and the slots filled
        /// so far are returned.
        /// </summary>
        public string[] ParseMsgBytes(string strMsgType, byte[] ISOmsg, string primaryBitmap, string SecondaryBitmap, int offset, out int iAddOffsetTotal)
        {
            string[] sOut;
            // With 130 slots, indexes 2 to 128 equal field numbers. Slot 0 receives the first 16
            // data characters, slot 129 the message type, and slot 1 is never filled.
            sOut = new string[130];

            string strPrimaryBitmap = "", strSecBitmap = "";
            int i;
            int iAddOffset = 0;
            iAddOffsetTotal = 0;
            int offset2 = 0;
            int length = 0;

            //--------------->>> MESSAGE TYPE
            i = 129;
            // Keeping the message type in the array lets the caller handle it in the same loop as
            // the fields.
            sOut[i] = strMsgType;

            // offset2 and length are both 0 here, so the slot 0 read below starts at the first
            // data byte.
            offset2 = offset2 + length;

            // Reads 16 characters from data offset 0 into slot 0. offset2 is reset to offset just
            // after, so this read does not move the field cursor, but any zero bytes it skipped
            // are still added to iAddOffsetTotal.
            length = 16;
            //--------------->>> FOLLOWING BYTES ARE PRIMARY BITMAP
            sOut[0] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
            iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
            iAddOffset = 0;

            strPrimaryBitmap = primaryBitmap;
            strSecBitmap = SecondaryBitmap;
            // Field parsing starts at the caller's offset, which ParseFileEbcdic passes as 0.
            // Setting length to 0 makes the first present field advance by nothing.
            offset2 = offset;
            length = 0;
            try
            {
                // Bit 1 only reassigns the same secondary string, so whether fields 65 to 128 are
                // read depends solely on the empty and all-zero checks after field 64.
                i = 1;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        strSecBitmap = SecondaryBitmap;
                    }
                }
                // Field 2 has a two-character length prefix. The prefix is read and parsed, the
                // cursor moves past it and any zeros inside it, and then that many characters are
                // read.
                i = 2;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        // Convert.ToInt16 throws on an empty or non-digit prefix. Parsing then
                        // ends through the catch, with only earlier slots filled.
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, 2, out iAddOffset));
                        // Example: field 2 comes first in the data with prefix "16". The prefix
                        // takes bytes 0 and 1, offset2 becomes 2, the value is read from bytes 2
                        // to 17, and length is now 16.
                        offset2 = offset2 + 2 + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                // For fields 2 to 39, each block folds its skip count into offset2 and then clears
                // it. An absent field adds 0 because iAddOffset was already cleared by the
                // previous block.
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Six characters. Continuing the field 2 example, offset2 becomes 2 + 16 = 18, and
                // field 3 covers bytes 18 to 23.
                i = 3;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        // If field 2 is absent, length is still 0 and offset2 is still the
                        // starting offset, so field 3 starts at the first data byte.
                        offset2 = offset2 + length + iAddOffset;
                        length = 6;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Twelve characters, which the caller divides by 100. After field 3 at byte 18,
                // field 4 starts at byte 24 and ends at byte 35.
                i = 4;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 5 and 6 are twelve characters each. When field 4 is absent, field 5 steps
                // past whichever field was last present, using that field's length.
                i = 5;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 6;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Ten characters.
                i = 7;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 8 to 10 are eight characters each.
                i = 8;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 9;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 10;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Six characters.
                i = 11;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 6;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Twelve characters. The caller splits them into date and time halves only when
                // exactly twelve come back.
                i = 12;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 13 to 18 are four characters each.
                i = 13;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 14;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 15;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 16;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 17;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 18;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 19 to 21 are three characters each.
                i = 19;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 20;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 21;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Twelve characters.
                i = 22;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 23 and 24 are three characters each; slot 24 becomes MSG_RESAON_CODE in
                // the caller.
                i = 23;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 24;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 25 and 26 are four characters each.
                i = 25;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 26;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // A single character.
                i = 27;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 1;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 28 and 29 are eight characters each.
                i = 28;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 29;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Twenty-four characters, the longest fixed-length field in the primary bitmap.
                i = 30;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 24;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Fields 31 to 34 follow the same two-character length prefix pattern as field 2,
                // so each value holds at most 99 characters.
                i = 31;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        // The prefix's own zero bytes are absorbed on the next line; the data read
                        // then replaces iAddOffset with its own skip count.
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, 2, out iAddOffset));
                        offset2 = offset2 + 2 + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Slot 32 becomes TRAN_SOURCE in the caller.
                i = 32;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, 2, out iAddOffset));
                        offset2 = offset2 + 2 + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Slot 33 becomes TRAN_DEST in the caller.
                i = 33;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, 2, out iAddOffset));
                        offset2 = offset2 + 2 + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                i = 34;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, 2, out iAddOffset));
                        offset2 = offset2 + 2 + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Same two-character prefix, with the width held in iLengthLength so the prefix
                // read and the cursor step use one value.
                i = 35;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Three-character length prefix, so the value may run up to 999 characters.
                i = 36;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Twelve characters. The caller trims leading zeros and builds the trace id from
                // the result.
                i = 37;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Six characters, kept by the caller as AUTH_CODE.
                i = 38;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 6;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // Two characters. This is the last block that folds its skip count into offset2
                // and clears it.
                i = 39;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 2;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                    }
                }
                iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                offset2 = offset2 + iAddOffset;
                iAddOffset = 0;

                // From here on, a present field adds its skip count to iAddOffsetTotal inside its
                // block. The count stays in iAddOffset until the next present field adds it to
                // offset2, so the cursor still moves past skipped bytes even across absent fields.
                i = 40;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Eight characters; slot 41 becomes TERM_ID.
                i = 41;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fifteen characters; slot 42 becomes SUBSCRIBER_ID.
                i = 42;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 15;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 43 to 45 use two-character length prefixes.
                i = 43;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 44;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 45;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Three-character prefix, with the width written inline instead of through
                // iLengthLength; the effect matches field 47.
                i = 46;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, 3, out iAddOffset));
                        offset2 = offset2 + 3 + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 47;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Three-character prefix. The value is the tag, length and value text that the
                // caller scans for the "0025" tag.
                i = 48;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 49 to 51 are three characters each; slot 49 becomes TRAN_CURR.
                i = 49;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 50;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 51;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Sixteen characters.
                i = 52;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 16;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Eighteen characters.
                i = 53;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 18;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Three-character length prefix.
                i = 54;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Three-character prefix, but the value is not converted. Each raw byte is written
                // as two uppercase hex digits, so bytes 0x1A 0x05 give "1A05" and the text is
                // twice as long as length. Zero bytes are kept, because ConvertBytesToString is
                // not used for the value.
                i = 55;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = "";
                        // ISOmsg is indexed directly, so a length that runs past the array throws
                        // and ends parsing through the catch.
                        for (int j = 0; j < length; j++)
                            sOut[i] = sOut[i] + ISOmsg[offset2 + j].ToString("X2");
                        // The count added here comes from the length prefix read; the hex copy of
                        // the value skips nothing.
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 56;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 57;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 58;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 59;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // One-character length prefix, so the value holds at most nine characters.
                i = 60;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 1;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 61 to 63 use three-character length prefixes.
                i = 61;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 62;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 63;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Four characters; the last field of the primary bitmap.
                i = 64;
                {
                    if (strPrimaryBitmap.Substring(i - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // An empty secondary skips fields 65 to 128. ParseFileEbcdic always passes 64
                // characters, so this exit applies only to an empty argument.
                if (strSecBitmap == "")//No Secondary
                    return sOut;
                // An all-zero secondary also returns here, giving the same slots as running every
                // secondary block with no bit set.
                if (strSecBitmap == "0000000000000000000000000000000000000000000000000000000000000000")
                    return sOut;
                // k shifts field numbers into the secondary string, so field i is tested at index
                // i - 65: field 65 at index 0 and field 128 at index 63.
                int k = 64;
                i = 65;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        // Field 65 continues from wherever the primary walk stopped, and any skip
                        // count left by the last primary field is added here. It is sixteen
                        // characters.
                        offset2 = offset2 + length + iAddOffset;
                        length = 16;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Field 66 is one character, field 67 two, and fields 68 to 70 three each.
                i = 66;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 1;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 67;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 2;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 68;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 69;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 70;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 3;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Zero bytes before field 71 are stepped over by moving offset2 directly. Unlike
                // skips inside a field, they are not added to iAddOffsetTotal. If only zeros
                // remain, the index runs off the array and the catch ends parsing.
                i = 71;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        while (ISOmsg[offset2] == 0x0)
                            offset2++;
                        // Eight characters, read from the first non-zero byte.
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Three-character length prefix.
                i = 72;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Six characters.
                i = 73;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 6;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 74 to 81 are ten characters each.
                i = 74;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 75;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 76;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 77;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 78;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 79;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 80;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 81;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 10;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 82 to 85 are twelve characters each.
                i = 82;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 83;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 84;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 85;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 12;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 86 to 89 are fifteen characters each.
                i = 86;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 15;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 87;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 15;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 88;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 15;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 89;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 15;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Forty-two characters; field 95 below has the same width.
                i = 90;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 42;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Field 91 is one character and field 92 two.
                i = 91;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 1;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 92;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 2;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 93 and 94 use two-character length prefixes.
                i = 93;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 94;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 95;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 42;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Eight characters.
                i = 96;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 8;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Sixteen characters.
                i = 97;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 16;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Twenty-five characters.
                i = 98;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 25;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 99, 100, 102 and 103 use two-character length prefixes.
                i = 99;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 100;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Seventeen characters.
                i = 101;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 17;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 102;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 103;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Fields 104 to 112, 114 to 124 and 127 use three-character prefixes, while 113
                // and 125 use two.
                i = 104;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 105;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 106;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 107;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 108;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 109;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 110;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 111;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 112;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 113;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 114;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 115;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 116;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 117;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 118;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 119;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 120;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 121;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 122;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 123;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 124;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 125;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 2;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // One-character length prefix, so like field 60 the value holds at most nine
                // characters.
                i = 126;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 1;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                i = 127;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        int iLengthLength = 3;
                        length = Convert.ToInt16(ConvertBytesToString(ISOmsg, offset2, iLengthLength, out iAddOffset));
                        offset2 = offset2 + iLengthLength + iAddOffset;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Four characters; the last field the walk reads.
                i = 128;
                {
                    if (strSecBitmap.Substring(i - k - 1, 1) == "1")
                    {
                        offset2 = offset2 + length + iAddOffset;
                        length = 4;
                        sOut[i] = ConvertBytesToString(ISOmsg, offset2, length, out iAddOffset);
                        iAddOffsetTotal = iAddOffsetTotal + iAddOffset;
                    }
                }

                // Reached only when every block ran without error. iAddOffsetTotal then holds the
                // skip counts gathered above.
                return sOut;
            }
            catch (Exception ex)
            {
                // Any failure lands here: a bad length prefix, a read past the array, or an index
                // error from a bitmap string shorter than 64 characters. The partly filled array
                // is returned, and iAddOffsetTotal keeps what it had summed so far, which the
                // caller still adds to its cursor.
                objLogger.LogMsg(" The ParseMsg failed with Exception : " + ex.Message);
                return sOut;
            }
        }
        #endregion

        #region public string PrepareInsertStatement(...)
        /// <summary>
        /// Builds one INSERT statement as text from the parsed values. Each text value passes
        /// through CSGenericParser.EscapeSqlText and is placed inside single quotes. FILE_NO goes
        /// in unquoted as an integer, and RECORD_DATE comes from the local clock. On any exception
        /// it logs and returns an empty string.
        /// </summary>
        public string PrepareInsertStatement(string FILE_NUMBER, string MSG_TYPE, string CARD_NUMBER, string PCODE, string RC_CODE, string RE_CODE, string TRAN_AMOUNT, string PRODUCT, string TRAN_DATE, string TRAN_TIME,
                                   string MSG_RESAON_CODE, string TRAN_SOURCE, string TRAN_DEST, string RRN, string AUTH_CODE, string TERM_ID, string SUBSCRIBER_ID, string TRAN_CURR, string FINANCIAL_FLAG)
        {
            try
            {
                // Six digits, two each for year, month and day, taken from the machine running the
                // parser rather than from the record.
                string strRecordDate = DateTime.Now.ToString("yyMMdd");
                // A non-integer file number throws and sends the call to the catch; a null string
                // converts to 0.
                int FILE_NO = Convert.ToInt32(FILE_NUMBER);

                string strTraceId = "";
                // The trace id is the last six characters of RRN, or RRN itself when it is
                // shorter: "12345678" gives "345678", and an empty RRN gives an empty id.
                if (RRN.Length > 6)
                { strTraceId = RRN.Substring(RRN.Length - 6, 6); }
                else
                     strTraceId = RRN;
                
                // The values must stay in the same order as the column list. The last four columns
                // take the fixed texts '0', '0', '682' and sysdate, which is left for the database
                // to evaluate. RECORD_DATE and FILE_NO are the only record values not passed
                // through EscapeSqlText.
                return "INSERT INTO CHANNELS_TRAN_MDS_TEMP(RECORD_DATE,TRAN_DATE,TRAN_TIME,CARD_NUMBER, TERM_ID,TRAN_AMOUNT,TRAN_SOURCE, TRAN_DEST,MSG_TYPE,TRACE_ID,FILE_NUMBER,RRN,AUTH_CODE,TRAN_CURR,RC_CODE, PCODE, FINANCIAL_FLAG,RE_CODE,PRODUCT,MSG_RESAON_CODE,RECON_STATUS,MATCH_RESULT,SETTL_CURR,LOG_DATE) VALUES ( '" + strRecordDate + "','" + CSGenericParser.EscapeSqlText(TRAN_DATE) + "', '" + CSGenericParser.EscapeSqlText(TRAN_TIME) + "', '" + CSGenericParser.EscapeSqlText(CARD_NUMBER) + "','" + CSGenericParser.EscapeSqlText(TERM_ID) + "', '" + CSGenericParser.EscapeSqlText(TRAN_AMOUNT) + "','" + CSGenericParser.EscapeSqlText(TRAN_SOURCE) + "','" + CSGenericParser.EscapeSqlText(TRAN_DEST) + "', '" + CSGenericParser.EscapeSqlText(MSG_TYPE) + "', '" + CSGenericParser.EscapeSqlText(strTraceId) + "', " + FILE_NO + ", '" + CSGenericParser.EscapeSqlText(RRN) + "', '" + CSGenericParser.EscapeSqlText(AUTH_CODE) + "','" + CSGenericParser.EscapeSqlText(TRAN_CURR) + "','" + CSGenericParser.EscapeSqlText(RC_CODE) + "','" + CSGenericParser.EscapeSqlText(PCODE) + "','" + CSGenericParser.EscapeSqlText(FINANCIAL_FLAG) + "','" + CSGenericParser.EscapeSqlText(RE_CODE) + "','" + CSGenericParser.EscapeSqlText(PRODUCT) + "','" + CSGenericParser.EscapeSqlText(MSG_RESAON_CODE) + "','0','0','682',sysdate)";

            }
            catch (Exception ex)
            {
                // The empty string returned here is still added to ParseFileEbcdic's list.
                objLogger.LogMsg("Error: Function:  InsertRecords , Source:  " + ex.Source + " , Exception Message:" + ex.Message);
                return "";
            }
        }
        #endregion
    }
}
