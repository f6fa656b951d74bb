/*
 * Turns input files into arrays of SQL INSERT statement text, driven by an XML configuration that
 * Load reads into general settings and into lstTrnRcs, one entry per record type with its column
 * definitions. The expected order is Load, then checkInputFileExists, which fills a dated
 * file-name pattern and leaves a concrete name in InputFileName, optionally CheckFileHealth, then
 * prepareInsertStatements, which picks one parser by the file-type flags, and last
 * MoveInputFilesToBackup. The parsers share InputFileLocation, InputFileName and iFileNumber, and
 * double single quotes in most text they take from the file. Failures are logged and returned as
 * false, null or an empty string rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Data.OracleClient;

namespace MileVio
{
    /// <summary>
    /// Holds one loaded configuration plus the state of the file being processed. Load can be
    /// called again on the same instance, but only the fields reset in
    /// initializeConfigurationVariables, or present in the new XML, change; every other field keeps
    /// its earlier value.
    /// </summary>
    public class CSGenericParser
    {
        #region Constants
        /// <summary>
        /// Names of the property elements inside each column definition that Load compares against.
        /// A child element whose name matches none of the compared names is skipped, so a
        /// misspelled property name is ignored and that column keeps the default set by the
        /// struct's bool constructor.
        /// </summary>
        private const string XML_ROOT_NODE = "GenericParser",
            XML_COLUMN_WIDTH = "ColumnWidth",
            XML_COLUMN_DETAILS = "ColumnDetails",
            XML_COLUMN_TYPE = "ColumnType",
            XML_COLUMN_NAME = "ColumnName",
            XML_VALUE_TYPE = "ValueType",
            XML_VALUE = "Value",
            XML_MAPPING_COLUMN = "MappingColumn",
            XML_MAPPING_COLUMN_TYPE = "MappingColumnType",
            XML_MAPPING_COLUMN_FORMAT = "MappingColumnFormat",
            XML_START_SENTINEL = "StartSentinel",
            XML_END_SENTINEL = "EndSentinel",
            XML_AMT_HAS_COMMA = "AmountContainsComma",
            XML_AMT_SGN_POS = "AmountSignPosition",
            XML_RPL_AMT_SGN = "ReplaceAmountSign",
            XML_CHLD_REGEX_VAL = "ChildRegExValue",
            XML_VALUE_RECURSIVE = "ValueRecursive",
            XML_AMOUNT_DIVIDED_BY = "AmountDividedBy",
            XML_COLUMN_FORMAT = "ColumnFormat",
            XML_ADD_DAYS = "AddDays",
            XML_REV_SIGN = "ReverseSign",
            XML_QUERY_STMT = "QueryStatement";
        #endregion


        /// <summary>
        /// Public so callers can reach it. Load sets its strCSName after reading CardScheme, and
        /// its strLogLocation is passed to the constructors of the TelreNo reader and IPMLoader.
        /// </summary>
        public Logger objLogger;
        /// <summary>
        /// Backing store for the ColumnDetails property only. The parsers read the per-record
        /// column arrays inside lstTrnRcs instead, so setting ColumnDetails does not change the
        /// statements they produce.
        /// </summary>
        private ListColumnDetailsElement[] lstColumnDetails;
        /// <summary>
        /// One element per record type in the verifier output, in document order. It is null after
        /// initializeConfigurationVariables until Load builds it, and every parser iterates it, so
        /// Load must have succeeded first; otherwise the parser's catch returns null.
        /// </summary>
        public ListTrnRcs[] lstTrnRcs;

        //Datamembers
        private string strFillSPName;
        /// <summary>
        /// Line and text switches: IgnoreHeaderFooter drops the first and last physical lines,
        /// IgnoreHeaderOnly drops only the first, and TrimResults trims extracted text; in the XML
        /// parsers the trimmed text is also written back into the loaded document.
        /// </summary>
        private bool blnTrimResults, blnIgnoreHeaderFooter, blnIgnoreHeaderOnly;
        /// <summary>
        /// Set by the caller before prepareInsertStatements. It is written into FILE_NUMBER columns
        /// when AddFileNumber is true and passed as text to IPMLoader and the TelreNo reader.
        /// </summary>
        public int iFileNumber;
        /// <summary>
        /// Processing date as six digits in yyMMdd form. checkInputFileExists, CheckFileHealth and
        /// MoveInputFilesToBackup parse it with ParseExact and fall into their catch on any other
        /// form, and the header date check compares it after prefixing the digits 20.
        /// </summary>
        public string sProcessingDate = "";
        /// <summary>
        /// Only sProcessedFileLocation has an initializer here, so it starts as an empty string,
        /// which MoveInputFilesToBackup treats as no backup folder; the other strings start null.
        /// </summary>
        string sDBName, sFileNumberSeqName, sDBUser, sDBPass, sTableName, sCardScheme, sInputFileLocation, sInputFileName, sFileNameDtFmt, sProcessedFileLocation = "";
        /// <summary>
        /// Counts that Load reads with int.Parse. The minimum and maximum bound, both inclusive,
        /// how many matching files checkInputFileExists accepts. With both left at 0, only a search
        /// that finds no files returns true.
        /// </summary>
        int iChannelNo, iMinNoOfFilesToProcess, iNoOfLinesToSkip, iNoOfBulkInserts, iMaxNoOfFilesToProcess;
        /// <summary>
        /// File-type flags. Load sets at most one of them from FileType, and
        /// prepareInsertStatements tests them in a fixed order, so if a caller sets several through
        /// the properties, the first one tested wins.
        /// </summary>
        bool blnCheckProcessLog, blnCheckDuplicateLoading, blnOffSetLengthFile, blnDelimitedFile, blnMCIPMFile, blnMadaDailySettlFeeFile, 
            blnMadaDailySettlVATFile, blnXMLFile, blnLeveledXMLFile, blnAddFileNumber, blnValueRecursive, blnHtmlDecode;
        /// <summary>
        /// strFileNamesPattern keeps the configured file-name pattern, because checkInputFileExists
        /// and CheckFileHealth overwrite InputFileName with concrete names. sVerifyHealth holds the
        /// configured health check name, which is exposed through VerifyHealth.
        /// </summary>
        string strFileNamesPattern, strDelimiter, sVerifyHealth = "";
        /// <summary>
        /// blnReplaceNULLS and blnConvertPdfToText choose how readRegExValue reads the file.
        /// blnDebug adds built statements and regex inputs to the log. blnTruncateTempTable is
        /// reset to true on each Load.
        /// </summary>
        bool blnReplaceNULLS, blnConvertPdfToText, blnDebug, blnTruncateTempTable;
        string sTempTableName, sMainTableName;
        /// <summary>
        /// Public and kept between calls. The offset parser captures RECAP_NUMBER and BATCH_NUMBER
        /// from File columns and writes the last captured values into Fixed columns of the same
        /// names on later lines. A header line must therefore come before the detail lines it
        /// applies to, and values carry over into the next file until they are overwritten.
        /// </summary>
        public string sCurrRecapNumber, sBatchNumber;
        /// <summary>
        /// Exposed through ChildRegExValue. The regex path reads the ChildRegExValue of each column
        /// definition, not this field.
        /// </summary>
        string sChildRegExValue = "";
        /// <summary>
        /// CardScheme is still null when the logger is built, because no configuration has been
        /// read yet; Load later copies the configured scheme into objLogger.strCSName.
        /// </summary>
        public CSGenericParser(string strLogLocationIN, string strProcDate)
        {
            sProcessingDate = strProcDate;
            objLogger = new Logger(strLogLocationIN, CardScheme);
        }
        /// <summary>
        /// Resets part of the configuration before each Load. Fields left out here, such as
        /// Delimiter, InputFileLocation, TempTableName, the file counts and most file-type flags,
        /// keep their earlier values when the new XML omits their elements, so reusing an instance
        /// across configurations carries those values over.
        /// </summary>
        private void initializeConfigurationVariables()
        {
            lstTrnRcs = null;
            blnTrimResults = false;
            blnIgnoreHeaderFooter = false;
            blnIgnoreHeaderOnly = false;
            sDBName = null;
            sDBUser = null;
            sDBPass = null;
            iChannelNo = 0;
            sTableName = null;
            sCardScheme = null;
            blnCheckProcessLog = true;
            blnCheckDuplicateLoading = true;
            blnValueRecursive = false;
            sFileNameDtFmt = null;
            blnMadaDailySettlFeeFile = false;
            blnMadaDailySettlVATFile = false;
            blnTruncateTempTable = true;
            iNoOfLinesToSkip = 0;
        }

        /// <summary>
        /// Copies the array element by element into a new array. The element types used here are
        /// structs, so later changes to the caller's array do not reach the copy. A null input
        /// gives null.
        /// </summary>
        private static T[] CloneArray<T>(T[] array)
        {
            T[] clone;
            if (array != null)
            {
                clone = new T[array.Length];
                for (int i = 0; i < array.Length; i++) clone[i] = array[i];
            }
            else clone = null;
            return clone;
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
        /// it's becomes it''s. A null input stays null, and string concatenation treats that null
        /// as empty.
        /// </summary>
        internal static string EscapeSqlText(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        // A NUMBER value read from a file goes as it is when it is a number, else as quoted text
        private static string SqlNumber(string strValue)
        {
            // NumberStyles.Float accepts surrounding blanks, a leading sign, a decimal point and
            // an exponent. So 1234.50 and -12 are emitted bare, while 12A is emitted as '12A'
            // after its quotes are doubled.
            decimal decValue;
            return decimal.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out decValue) ? strValue : "'" + EscapeSqlText(strValue) + "'";
        }

        //***************************************
        // Public Properties
        //***************************************

        #region Public Properties
       
        public bool Debug
        {
            get { return blnDebug; }
            set { blnDebug = value; }
        }

        public bool TruncateTempTable
        {
            get { return blnTruncateTempTable; }
            set { blnTruncateTempTable = value; }
        }

        /// <summary>
        /// Checked before ConvertPdfToText in readRegExValue. When both flags are true, the file is
        /// read as bytes with zero bytes turned into spaces, and the PDF reader is not used.
        /// readRegExValues does not consult this flag.
        /// </summary>
        public bool ReplaceNULLS
        {
            get { return blnReplaceNULLS; }
            set { blnReplaceNULLS = value; }
        }

        public bool ConvertPdfToText
        {
            get { return blnConvertPdfToText; }
            set { blnConvertPdfToText = value; }
        }
        /// <summary>
        /// Class-level copy of the flag. prepareInsertStatements decides recursion from each
        /// column's own ValueRecursive, and Load does not set this field from the XML.
        /// </summary>
        public bool ValueRecursive
        {
            get { return blnValueRecursive; }
            set { blnValueRecursive = value; }
        }

        /// <summary>
        /// Fixed columns named FILE_NUMBER receive iFileNumber only when this is true. Otherwise
        /// such a column falls through to the NUMBER branch or the plain-value branch and gets its
        /// configured Value.
        /// </summary>
        public bool AddFileNumber
        {
            get { return blnAddFileNumber; }
            set { blnAddFileNumber = value; }
        }

        public bool TrimResults
        {
            get { return blnTrimResults; }
            set { blnTrimResults = value; }
        }

        /// <summary>
        /// The line parsers compare this with physical line indexes, namely the first and the last
        /// line. It is not compared with the first line after NoOfLinesToSkip, so when lines are
        /// skipped the first kept line is not treated as a header.
        /// </summary>
        public bool IgnoreHeaderFooter
        {
            get { return blnIgnoreHeaderFooter; }
            set { blnIgnoreHeaderFooter = value; }
        }

        public bool IgnoreHeaderOnly
        {
            get { return blnIgnoreHeaderOnly; }
            set { blnIgnoreHeaderOnly = value; }
        }

        public bool CheckProcessLog
        {
            get { return blnCheckProcessLog; }
            set { blnCheckProcessLog = value; }
        }

        /// <summary>
        /// Load trims the configured delimiter, so a tab or space delimiter becomes empty, and Load
        /// then rejects a Delimited configuration. A trimmed length above 1 makes the delimited
        /// parser split plainly instead of using the quote-aware regex.
        /// </summary>
        public string Delimiter
        {
            get { return strDelimiter; }
            set { strDelimiter = value; }
        }

        public int MinNoOfFilesToProcess
        {
            get { return iMinNoOfFilesToProcess; }
            set { iMinNoOfFilesToProcess = value; }
        }

        /// <summary>
        /// Index of the first physical line that the line-based parsers read. It is reset to 0 on
        /// each Load unless the XML sets it.
        /// </summary>
        public int NoOfLinesToSkip
        {
            get { return iNoOfLinesToSkip; }
            set { iNoOfLinesToSkip = value; }
        }

        public int NoOfBulkInserts
        {
            get { return iNoOfBulkInserts; }
            set { iNoOfBulkInserts = value; }
        }

        public int MaxNoOfFilesToProcess
        {
            get { return iMaxNoOfFilesToProcess; }
            set { iMaxNoOfFilesToProcess = value; }
        }

        public bool CheckDuplicateLoading
        {
            get { return blnCheckDuplicateLoading; }
            set { blnCheckDuplicateLoading = value; }
        }

        public bool OffSetLengthFile
        {
            get { return blnOffSetLengthFile; }
            set { blnOffSetLengthFile = value; }
        }

        public bool DelimitedFile
        {
            get { return blnDelimitedFile; }
            set { blnDelimitedFile = value; }
        }

        public bool MCIPMFile
        {
            get { return blnMCIPMFile; }
            set { blnMCIPMFile = value; }
        }

        public bool MadaDailySettlFeeFile
        {
            get { return blnMadaDailySettlFeeFile; }
            set { blnMadaDailySettlFeeFile = value; }
        }

        public bool MadaDailySettlVATFile
        {
            get { return blnMadaDailySettlVATFile; }
            set { blnMadaDailySettlVATFile = value; }
        }

        public bool XMLFile
        {
            get { return blnXMLFile; }
            set { blnXMLFile = value; }
        }

        public bool LeveledXMLFile
        {
            get { return blnLeveledXMLFile; }
            set { blnLeveledXMLFile = value; }
        }

        /// <summary>
        /// Decodes HTML entities such as &amp;amp; in extracted text before single quotes are
        /// doubled. In the offset parser it takes precedence over TrimResults for text columns, so
        /// decoded text keeps its padding.
        /// </summary>
        public bool HtmlDecode
        {
            get { return blnHtmlDecode; }
            set { blnHtmlDecode = value; }
        }

        public string DBName
        {
            get { return sDBName; }
            set { sDBName = value; }
        }

        public string FileNumberSeqName
        {
            get { return sFileNumberSeqName; }
            set { sFileNumberSeqName = value; }
        }

        public string DBUser
        {
            get { return sDBUser; }
            set { sDBUser = value; }
        }

        /// <summary>
        /// Target table for any record type whose definition has no TempTableName element of its
        /// own.
        /// </summary>
        public string TempTableName
        {
            get { return sTempTableName; }
            set { sTempTableName = value; }
        }

        /// <summary>
        /// Loaded from the FillTranTableProc element, whose name differs from this property's name.
        /// </summary>
        public string FetchSPName
        {
            get { return strFillSPName; }
            set { strFillSPName = value; }
        }

        public string MainTableName
        {
            get { return sMainTableName; }
            set { sMainTableName = value; }
        }

        public int ChannelNo
        {
            get { return iChannelNo; }
            set { iChannelNo = value; }
        }

        public string DBPass
        {
            get { return sDBPass; }
            set { sDBPass = value; }
        }

        public string InputFileLocation
        {
            get { return sInputFileLocation; }
            set { sInputFileLocation = value; }
        }

        /// <summary>
        /// Holds the configured pattern after Load and a concrete file name after
        /// checkInputFileExists or CheckFileHealth. Every parser opens InputFileLocation plus the
        /// directory separator plus this value.
        /// </summary>
        public string InputFileName
        {
            get { return sInputFileName; }
            set { sInputFileName = value; }
        }

        /// <summary>
        /// The placeholder text inside the file-name pattern, such as YYYYMMDD. The same text, with
        /// Y, D and m case-adjusted, is the .NET format in which the processing date is rendered.
        /// It must be set, or the Replace calls in the file-searching methods throw into their
        /// catch.
        /// </summary>
        public string FileNameDtFmt
        {
            get { return sFileNameDtFmt; }
            set { sFileNameDtFmt = value; }
        }

        public string CardScheme
        {
            get { return sCardScheme; }
            set { sCardScheme = value; }
        }

        /// <summary>
        /// When this is empty, MoveInputFilesToBackup moves nothing and still reports success.
        /// </summary>
        public string ProcessedFileLocation
        {
            get { return sProcessedFileLocation; }
            set { sProcessedFileLocation = value; }
        }

        public string VerifyHealth
        {
            get { return sVerifyHealth; }
            set { sVerifyHealth = value; }
        }

        public string ChildRegExValue
        {
            get { return sChildRegExValue; }
            set { sChildRegExValue = value; }
        }


        /// <summary>
        /// Load all of the configurations from XmlDocument
        /// </summary>
        /// <returns> true if loaded successfully, false otherwise</returns>
        public bool Load(string strConfigXmlFile, out string strLicValid)
        {
            // Parses the file into an XmlDocument and delegates to the XmlDocument overload. The
            // same path is passed on because the licence verifier reads the file itself. A missing
            // or malformed file lands in the catch and returns false, with strLicValid left as
            // Invalid License.
            objLogger.LogMsg("Start loading configuration ");
            strLicValid = "Invalid License";
            try
            {
                XmlDocument xmlConfig = new XmlDocument();
                // Loading here only shows that the file is well-formed XML. The overload still
                // receives the path, since the verifier reads the file separately.
                xmlConfig.Load(strConfigXmlFile);

                if (Load(xmlConfig, strConfigXmlFile, out strLicValid)) return true;
                else return false;

            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in loading configuration : " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds lstTrnRcs from the record definitions that the verifier returns for the file
        /// path, then reads general settings from the root of xmlConfig. The boolean result only
        /// says whether parsing went through. strLicValid separately says whether the verifier
        /// returned the literal Invalid License, so callers must check both. Any parse error,
        /// including a bad boolean or integer, is caught and gives false, and fields set before the
        /// failure keep their new values.
        /// </summary>
        public virtual bool Load(XmlDocument xmlConfig, string strConfigXmlFile, out string strLicValid)
        {
            strLicValid = "Invalid License";
            try
            {
                // Must run first, so that a reused instance starts from the reset defaults instead
                // of the previous configuration's record types.
                initializeConfigurationVariables();
                XmlElement objParentEl;

                // First read and parse how to split and get the transactional record items
                EvlevexFileLoaderLicenceVerifier.EvlevexFileLoaderLicenceVerifier objFileLoaderLicenseVerifier = new EvlevexFileLoaderLicenceVerifier.EvlevexFileLoaderLicenceVerifier();
                // The verifier receives the path, not xmlConfig, so a caller of this overload must
                // still pass a readable configuration path. Its output is compared with the
                // literal Invalid License and is otherwise parsed as an XML fragment of record
                // definitions.
                string strTRecords = objFileLoaderLicenseVerifier.ProduceClearedTransactionRcds(strConfigXmlFile);
                // Only an exact match of the literal counts as invalid. Any other output is taken
                // as valid and parsed, so output that is not well-formed throws at LoadXml, and
                // Load returns false.
                if (strTRecords.Equals("Invalid License")) strLicValid = strTRecords;
                else
                    strLicValid = "Valid License";
                //Wrap the Document Element into file loader xml node for ease of access
                XmlDocument copyXmlConfig = new XmlDocument();
                // An XML document needs a single root, so the fragment, which may hold several
                // sibling record elements, is wrapped in one. Expected shape: TransactionRecords
                // holds one element per record type. Its children are FileID, RcdID, RcdIDPos,
                // TempTableName, or a container of column elements, and each column holds property
                // elements such as ColumnName and Value.
                copyXmlConfig.LoadXml("<TransactionRecords>" + strTRecords + "</TransactionRecords>");
                objParentEl = copyXmlConfig.DocumentElement;
                // When the wrapped fragment has no child nodes, none of the general settings below
                // are read, and the method still returns true.
                if (objParentEl != null && objParentEl.ChildNodes.Count > 0)
                {
                    List<ListTrnRcs> lstTrnRecordsTemp = new List<ListTrnRcs>(objParentEl.ChildNodes.Count);
                    ListTrnRcs objTrnRcd;
                    foreach (XmlNode xmlNodeLevels in objParentEl.ChildNodes)
                    {
                        // Comments between record elements are skipped. Every other child node
                        // becomes a record type, including one without columns.
                        if ((xmlNodeLevels.NodeType == XmlNodeType.Comment)) continue;
                        // Created with the parameterless struct constructor, so strFileID,
                        // strRcdID and strTempTable stay null unless their elements appear. The
                        // regex path reads a null strFileID as any file, the line parsers read a
                        // null strRcdID as any line, and every parser replaces a null strTempTable
                        // with TempTableName.
                        objTrnRcd = new ListTrnRcs();

                        // Second read and parse the column details element items
                        List<ListColumnDetailsElement> lstColumn = new List<ListColumnDetailsElement>(objParentEl.ChildNodes.Count);
                        objTrnRcd.lstColumnDetails = new ListColumnDetailsElement[objParentEl.ChildNodes.Count];

                        // The foreach casts each child to XmlElement, so a comment inside a record
                        // element throws and Load returns false.
                        foreach (XmlElement xmlNodeCols in xmlNodeLevels.ChildNodes)
                        {
                            if (xmlNodeCols.Name == "FileID")
                            {
                                objTrnRcd.strFileID = xmlNodeCols.InnerText;
                            }
                            else if (xmlNodeCols.Name == "RcdID")
                            {
                                objTrnRcd.strRcdID = xmlNodeCols.InnerText;
                            }
                            else if (xmlNodeCols.Name == "RcdIDPos")
                            {
                                int iTemp = 0;
                                Int32.TryParse(xmlNodeCols.InnerText, out iTemp);
                                // A missing or non-numeric RcdIDPos leaves 0, so the delimited
                                // parser then looks for the record identifier in the first field.
                                objTrnRcd.iRcdIDPos = iTemp;
                            }
                            else if (xmlNodeCols.Name == "TempTableName")
                            {
                                // A record-level table overrides TempTableName for this record
                                // type only.
                                objTrnRcd.strTempTable = xmlNodeCols.InnerText;
                            }
                            else
                            {
                                // Any child not recognised above is treated as a container: each
                                // of its element children is one column, and that column's
                                // property elements are matched by name below.
                                foreach (XmlElement ColNodeRecds in xmlNodeCols.ChildNodes)
                                {
                                    // Built with the bool constructor, so its strings start empty
                                    // and AmountDividedBy starts at 1. The parsers call Length and
                                    // Equals on these strings, which would throw on the null
                                    // strings of a default-constructed struct.
                                    ListColumnDetailsElement columnDetails = new ListColumnDetailsElement(false);
                                    foreach (XmlElement ColNodeRecd in ColNodeRecds.ChildNodes)
                                    {
                                        if (ColNodeRecd.Name == XML_COLUMN_NAME) //0
                                        {
                                            columnDetails.ColumnName = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_COLUMN_TYPE) //1
                                        {
                                            columnDetails.ColumnType = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_VALUE_TYPE) //3
                                        {
                                            columnDetails.ValueType = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_VALUE) //4
                                        {
                                            columnDetails.Value = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_MAPPING_COLUMN) //5
                                        {
                                            columnDetails.MappingColumn = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_MAPPING_COLUMN_TYPE) //6
                                        {
                                            columnDetails.MappingColumnType = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_MAPPING_COLUMN_FORMAT) //7
                                        {
                                            columnDetails.MappingColumnFormat = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_START_SENTINEL) //8
                                        {
                                            columnDetails.StartSentinel = ColNodeRecd.InnerText;
                                            // StartSentinel serves two formats. Regex files use it
                                            // as marker text, and offset files use it as a
                                            // zero-based start column, so the text is also parsed
                                            // into iOffset, which stays 0 when the text is not a
                                            // number.
                                            Int32.TryParse(columnDetails.StartSentinel, out columnDetails.iOffset);
                                        }
                                        else if (ColNodeRecd.Name == XML_END_SENTINEL) //9
                                        {
                                            columnDetails.EndSentinel = ColNodeRecd.InnerText;
                                            // EndSentinel likewise becomes iLength for offset
                                            // files. With StartSentinel 10 and EndSentinel 8, the
                                            // field is the eight characters at positions 10 to 17.
                                            Int32.TryParse(columnDetails.EndSentinel, out columnDetails.iLength);
                                        }
                                        else if (ColNodeRecd.Name == XML_AMT_SGN_POS) //10
                                        {
                                            columnDetails.AmountSignPosition = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_AMT_HAS_COMMA) //11
                                        {
                                            // Convert.ToBoolean accepts true or false in any
                                            // letter case. Any other text, including an empty
                                            // element, throws and makes Load return false. The
                                            // same holds for every boolean element read below.
                                            columnDetails.AmountContainsComma = Convert.ToBoolean(ColNodeRecd.InnerText);
                                        }
                                        else if (ColNodeRecd.Name == XML_VALUE_RECURSIVE) //14
                                        {
                                            columnDetails.ValueRecursive = Convert.ToBoolean(ColNodeRecd.InnerText);
                                        }
                                        else if (ColNodeRecd.Name == XML_AMOUNT_DIVIDED_BY) //15
                                        {
                                            // Divisor that the regex paths apply only when it is
                                            // greater than 1; with 100, a value of 12345 becomes
                                            // 123.45. int.Parse throws on non-numeric text, which
                                            // makes Load fail.
                                            columnDetails.AmountDividedBy = int.Parse(ColNodeRecd.InnerText);
                                        }
                                        else if (ColNodeRecd.Name == XML_COLUMN_FORMAT) //16
                                        {
                                            columnDetails.ColumnFormat = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_RPL_AMT_SGN) //17
                                        {
                                            columnDetails.ReplaceAmountSign = Convert.ToBoolean(ColNodeRecd.InnerText);
                                        }
                                        else if (ColNodeRecd.Name == XML_CHLD_REGEX_VAL) //20
                                        {
                                            columnDetails.ChildRegExValue = ColNodeRecd.InnerText;
                                        }
                                        else if (ColNodeRecd.Name == XML_ADD_DAYS) //21
                                        {
                                            // Days that the regex paths add to a reformatted date.
                                            // Only values above zero are applied, so a negative
                                            // setting leaves the date unchanged.
                                            columnDetails.AddDays = int.Parse(ColNodeRecd.InnerText);
                                        }
                                        else if (ColNodeRecd.Name == XML_REV_SIGN) //22
                                        {
                                            columnDetails.ReverseAmountSign = Convert.ToBoolean(ColNodeRecd.InnerText);
                                        }
                                        else if (ColNodeRecd.Name == XML_QUERY_STMT) //23
                                        {
                                            // SQL text used by a column whose ValueType is Query.
                                            // The token PARENTREGEX inside it is replaced with the
                                            // column's regex result.
                                            columnDetails.QueryStatement = ColNodeRecd.InnerText;
                                        }
                                    }
                                    // Columns keep the order of their definitions. That order is
                                    // both the column list and the value list of every INSERT
                                    // built from this record type.
                                    lstColumn.Add(columnDetails);
                                }
                            }
                        }

                        if (lstColumn.Count() > 0)
                        {
                            // Replaces the pre-sized array only when at least one column was
                            // found.
                            objTrnRcd.lstColumnDetails = lstColumn.ToArray();
                        }

                        lstTrnRecordsTemp.Add(objTrnRcd);
                    }
                    // Record types stay in configuration order. The line-based parsers stop at the
                    // first type that matches a line, so this order decides which type wins when
                    // identifiers overlap.
                    lstTrnRcs = lstTrnRecordsTemp.ToArray();

                    // Read the GenericParseConfiguration Details
                    XmlElement objEl = xmlConfig.DocumentElement["TrimResults"];
                    if (objEl != null && objEl.InnerText != null)
                        TrimResults = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["IgnoreHeaderFooter"];
                    if (objEl != null && objEl.InnerText != null)
                        IgnoreHeaderFooter = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["IgnoreHeaderOnly"];
                    if (objEl != null && objEl.InnerText != null)
                        IgnoreHeaderOnly = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["AddFileNumber"];
                    if (objEl != null && objEl.InnerText != null)
                        AddFileNumber = Convert.ToBoolean(objEl.InnerText);


                    //Oracle Details
                    objEl = xmlConfig.DocumentElement["DBName"];
                    // Connection details are stored for callers; no method in this class opens a
                    // connection with them.
                    if (objEl != null && objEl.InnerText != null)
                        DBName = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["DBUser"];
                    if (objEl != null && objEl.InnerText != null)
                        DBUser = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["DBPass"];
                    if (objEl != null && objEl.InnerText != null)
                        DBPass = objEl.InnerText;

                    // Passed as text to IPMLoader. int.Parse makes non-numeric text fail Load.
                    objEl = xmlConfig.DocumentElement["ChannelNo"];
                    if (objEl != null && objEl.InnerText != null)
                        ChannelNo = int.Parse(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["FillTranTableProc"];
                    if (objEl != null && objEl.InnerText != null)
                        FetchSPName = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["TempTableName"];
                    if (objEl != null && objEl.InnerText != null)
                        TempTableName = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["MainTableName"];
                    if (objEl != null && objEl.InnerText != null)
                        MainTableName = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["CardScheme"];
                    if (objEl != null && objEl.InnerText != null)
                        CardScheme = objEl.InnerText;
                    // Runs even when the CardScheme element is absent, in which case the logger
                    // receives the value kept in CardScheme, which is null after
                    // initializeConfigurationVariables.
                    objLogger.strCSName = CardScheme;

                    objEl = xmlConfig.DocumentElement["InputFileLocation"];
                    if (objEl != null && objEl.InnerText != null)
                        InputFileLocation = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["InputFileName"];
                    if (objEl != null && objEl.InnerText != null)
                        InputFileName = objEl.InnerText;
                    // Keeps the configured pattern before checkInputFileExists or CheckFileHealth
                    // overwrite InputFileName. CheckFileHealth and MoveInputFilesToBackup search
                    // with this copy, while checkInputFileExists searches with InputFileName, so a
                    // second call of checkInputFileExists looks for the concrete name that the
                    // first call found.
                    this.strFileNamesPattern = InputFileName; 

                    objEl = xmlConfig.DocumentElement["FileNameDtFmt"];
                    if (objEl != null && objEl.InnerText != null)
                        FileNameDtFmt = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["CheckProcessLog"];
                    if (objEl != null && objEl.InnerText != null)
                        CheckProcessLog = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["CheckDuplicateLoading"];
                    if (objEl != null && objEl.InnerText != null)
                        CheckDuplicateLoading = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["Delimiter"];
                    // Trimmed, so blanks around the text in the element are not part of the
                    // delimiter.
                    if (objEl != null && objEl.InnerText != null)
                        Delimiter = objEl.InnerText.Trim();

                    objEl = xmlConfig.DocumentElement["FileType"];
                    if (objEl != null && objEl.InnerText != null)
                    {
                        // All type flags are cleared before one is set, so a reused instance
                        // cannot keep a type from an earlier configuration when FileType is
                        // present. An unrecognised value leaves every flag false, which routes
                        // prepareInsertStatements to its regex processing.
                        OffSetLengthFile = DelimitedFile = false;
                        XMLFile = false;
                        LeveledXMLFile = false;
                        DelimitedFile = false;
                        MCIPMFile = false;
                        MadaDailySettlFeeFile = false;
                        MadaDailySettlVATFile = false;
                        if (objEl.InnerText.Equals("OffSetLengthFile"))
                            OffSetLengthFile = true;
                        else if (objEl.InnerText.Equals("XML"))
                            XMLFile = true;
                        else if (objEl.InnerText.Equals("LeveledXML"))
                            LeveledXMLFile = true;
                        else if (objEl.InnerText.Equals("Delimited"))
                            DelimitedFile = true;
                        else if (objEl.InnerText.Equals("MCIPM"))
                            MCIPMFile = true;
                        else if (objEl.InnerText.Equals("SPSETTLF"))
                            MadaDailySettlFeeFile = true;
                        else if (objEl.InnerText.Equals("SPSETTLV"))
                            MadaDailySettlVATFile = true;
                    }

                    objEl = xmlConfig.DocumentElement["HtmlDecode"];
                    if (objEl != null && objEl.InnerText != null)
                        HtmlDecode = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["FILE_NUMBER_SEQ"];
                    // Sequence name stored for callers; the file number itself arrives through
                    // iFileNumber.
                    if (objEl != null && objEl.InnerText != null)
                        sFileNumberSeqName = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["MinNoOfFilesToProcess"];
                    if (objEl != null && objEl.InnerText != null)
                        iMinNoOfFilesToProcess = int.Parse(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["NoOfLinesToSkip"];
                    // Both line-based parsers start their line loop at this index.
                    if (objEl != null && objEl.InnerText != null)
                        iNoOfLinesToSkip = int.Parse(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["NoOfBulkInserts"];
                    if (objEl != null && objEl.InnerText != null)
                        iNoOfBulkInserts = int.Parse(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["MaxNoOfFilesToProcess"];
                    // Upper bound on matching files. If this element is missing, the value stays
                    // as it was, which for a new instance is 0.
                    if (objEl != null && objEl.InnerText != null)
                        iMaxNoOfFilesToProcess = int.Parse(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["ProcessedFileLocation"];
                    if (objEl != null && objEl.InnerText != null)
                        ProcessedFileLocation = objEl.InnerText;

                    objEl = xmlConfig.DocumentElement["ReplaceNULLS"];
                    if (objEl != null && objEl.InnerText != null)
                        ReplaceNULLS = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["ConvertPdfToText"];
                    if (objEl != null && objEl.InnerText != null)
                        ConvertPdfToText = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["Debug"];
                    if (objEl != null && objEl.InnerText != null)
                        Debug = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["TruncateTempTable"];
                    if (objEl != null && objEl.InnerText != null)
                        TruncateTempTable = Convert.ToBoolean(objEl.InnerText);

                    objEl = xmlConfig.DocumentElement["VerifyHealth"];
                    if (objEl != null && objEl.InnerText != null)
                        VerifyHealth = objEl.InnerText;


                    // A delimited type without a usable delimiter is rejected only here, after
                    // everything else has been loaded, so the fields already set stay set even
                    // though Load returns false.
                    if (DelimitedFile && string.IsNullOrWhiteSpace(Delimiter))
                    {
                        objLogger.LogMsg("Error in Load(XmlDocument xmlConfig) : ");
                        objLogger.LogMsg("Configuration not correct as there is no delimiter defined for the file type delimited !! ");
                        return false;
                    }

                    objLogger.LogMsg("Configuration Loaded Successfully!! ");
                }

                // Also reached when the verifier output was Invalid License, because that text
                // still wraps into a parsable document.
                return true;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in Load(XmlDocument xmlConfig) : " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The getter and the setter both copy the array, so neither side can change the other's
        /// elements afterwards. The setter rejects an empty array and any element whose ColumnName
        /// or ColumnType is empty.
        /// </summary>
        public ListColumnDetailsElement[] ColumnDetails
        {
            get { return CloneArray(lstColumnDetails); }
            set
            {
                lstColumnDetails = CloneArray(value);
                if (lstColumnDetails.Length < 1)
                    throw new ArgumentOutOfRangeException("value", "ColumnNames cannot be an empty array.");
                for (int i = 0; i < lstColumnDetails.Length; i++)
                {
                    if (String.IsNullOrEmpty(lstColumnDetails[i].ColumnName))
                        throw new ArgumentOutOfRangeException("ColumnName Value", "ColumnDetails->ColumnName cannot be empty.");
                    if (String.IsNullOrEmpty(lstColumnDetails[i].ColumnType))
                        throw new ArgumentOutOfRangeException("ColumnType Value", "ColumnDetails->ColumnType cannot be empty.");
                }
            }
        }

        /// <summary>
        /// One column definition as read from the configuration. File types read the same fields
        /// differently: StartSentinel and EndSentinel are marker texts for regex files and
        /// positions for fixed-width files. Value is a regex, a field index, a fixed value or SQL
        /// text, depending on ValueType and the file type.
        /// </summary>
        public struct ListColumnDetailsElement
        {
            public string ColumnName, ColumnType, ValueType, ChildRegExValue, QueryStatement,
                Value,
                MappingColumn, MappingColumnType, MappingColumnFormat,
                StartSentinel, EndSentinel;
            /// <summary>
            /// Numeric forms of StartSentinel and EndSentinel, which the offset parser uses as the
            /// Substring start and length.
            /// </summary>
            public int iOffset, iLength;
            public string AmountSignPosition;
            /// <summary>
            /// AmountContainsComma removes commas from regex results. ValueRecursive makes the
            /// regex path collect every match and emit one INSERT per match.
            /// </summary>
            public bool AmountContainsComma, ValueRecursive;
            public int AmountDividedBy;
            public int AddDays;
            public string ColumnFormat;
            /// <summary>
            /// ReplaceAmountSign turns a result of exactly DR into DB. ReverseAmountSign multiplies
            /// a numeric result by -1.
            /// </summary>
            public bool ReplaceAmountSign;
            public bool ReverseAmountSign;

            /// <summary>
            /// The bool argument sets all four boolean flags. Every string starts empty and
            /// AmountDividedBy starts at 1, the value at which no division happens.
            /// </summary>
            public ListColumnDetailsElement(bool bolFalse)
            {
                AmountContainsComma = ValueRecursive = ReplaceAmountSign = ReverseAmountSign = bolFalse;
                ColumnName = ColumnType = ValueType = Value = MappingColumn = MappingColumnType = MappingColumnFormat = StartSentinel = EndSentinel = AmountSignPosition = ColumnFormat = ChildRegExValue = QueryStatement = "";
                iOffset = iLength = 0;
                AmountDividedBy = 1;
                AddDays = 0;
            }

        }

        /// <summary>
        /// One record type. strFileID, matched as a substring of InputFileName, says which files it
        /// applies to. strRcdID, plus the field index iRcdIDPos for delimited files, says how a
        /// line or node is recognised. It also names the target table and holds the column
        /// definitions.
        /// </summary>
        public struct ListTrnRcs
        {
            public string strFileID, strRcdID, strTempTable;
            public int iRcdIDPos;
            public ListColumnDetailsElement[] lstColumnDetails;

            /// <summary>
            /// Load does not call this constructor; it uses the parameterless one, so the null
            /// defaults described in Load apply rather than these empty strings.
            /// </summary>
            public ListTrnRcs(bool bolFalse)
            {
                strFileID = strRcdID = strTempTable = "";
                iRcdIDPos = 0;
                lstColumnDetails = null;
            }

        }

        /// <summary>
        /// Check the existence of the input file(s)
        /// </summary>
        /// <returns> bool, true if file(s) existes on location, false otherwise</returns>
        public bool checkInputFileExists(out int iFileCount, out string[] strInputFileNames)
        {
            try
            {
                {
                    // Builds the search pattern by replacing the date placeholder with the
                    // processing date, then lists matching files in InputFileLocation. It returns
                    // true only when the count lies within the inclusive minimum-maximum range.
                    // The file names come back through strInputFileNames on every path without an
                    // exception. InputFileName is left at the last match, and that is the file
                    // prepareInsertStatements will parse.
                    objLogger.LogMsg("Checking if input file exists.");
                    // Changes the configured letters to .NET format letters: Y to y, D to d and m
                    // to M. So YYYYMMDD becomes yyyyMMdd, and the six-digit processing date is
                    // rendered with a four-digit year. Lowercase m always becomes month, so the
                    // format cannot express minutes.
                    string sDtFmt = FileNameDtFmt.Replace("Y", "y")
                                                .Replace("D", "d")
                                                .Replace("m", "M")
                                                ;
                    string sProcDt = DateTime.ParseExact(sProcessingDate, "yyMMdd", CultureInfo.InvariantCulture).ToString(sDtFmt);

                    // The pattern is uppercased before the placeholder is replaced, so the
                    // placeholder matches whatever its case in the configuration. Wildcards such
                    // as * and ? left in the pattern are applied by Directory.GetFiles.
                    string Fn = InputFileName.ToUpper().Replace(FileNameDtFmt.ToUpper(), sProcDt);
                    string[] strFiles = System.IO.Directory.GetFiles(InputFileLocation, Fn);
                    strInputFileNames = strFiles;
                    iFileCount = strFiles.Count();
                    // For example, with minimum 1 and maximum 3, two files pass and four fail.
                    // Zero files pass only when the minimum is 0.
                    if (iFileCount >= MinNoOfFilesToProcess && iFileCount <= MaxNoOfFilesToProcess)
                    {
                        objLogger.LogMsg(iFileCount + " - Input file(s) found...");
                        for (int iFileNo = 0; iFileNo < iFileCount; iFileNo++)
                        {
                            // Keeps only the part after the last directory separator. Each
                            // iteration overwrites the name from the previous one.
                            InputFileName = strFiles[iFileNo].Substring(strFiles[iFileNo].LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            objLogger.LogMsg(" Input file No [" + (iFileNo + 1) + "] was found as " + InputFileName);
                        }
                        return true;
                    }
                    else
                    {
                        if (iFileCount == 0)
                            objLogger.LogMsg(iFileCount + " - Input file(s) Not Present in Location <" + InputFileLocation + ">");
                        else
                            objLogger.LogMsg(iFileCount + " - Input file(s) are not as per minimum and maximum requirement...");
 

                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The out parameters must be assigned on this path too. A null FileNameDtFmt, a
                // processing date not in yyMMdd form and a missing folder all end here.
                strInputFileNames = null;
                objLogger.LogMsg("Exception in checkInputFileExists: " + ex.Message);
                iFileCount = 0;
                return false;
            }
        }

        /// <summary>
        /// Runs one named check on every file that matches the stored pattern and returns false at
        /// the first failing file, with the reason in strErrorMessage; files checked before it have
        /// passed. Like checkInputFileExists, it overwrites InputFileName with each checked name.
        /// The only file-count condition here is that at least one file matches.
        /// </summary>
        public bool CheckFileHealth(string  strHealthFunction, out string strErrorMessage)
        {
            objLogger.LogMsg("Start Checking File Health with function  " + strHealthFunction);
            strErrorMessage = "Health Check Passed";
            try
            {
                {
                    objLogger.LogMsg("Checking if input file exists.");

                    string sDtFmt = FileNameDtFmt.Replace("Y", "y")
                                                .Replace("D", "d")
                                                .Replace("m", "M")
                                                ;
                    string sProcDt = DateTime.ParseExact(sProcessingDate, "yyMMdd", CultureInfo.InvariantCulture).ToString(sDtFmt);

                    // Searches with the stored pattern, so the check covers every file for the
                    // date even after InputFileName was replaced by one concrete name.
                    string Fn = this.strFileNamesPattern.ToUpper().Replace(FileNameDtFmt.ToUpper(), sProcDt);
                    string[] strFiles = System.IO.Directory.GetFiles(InputFileLocation, Fn);
                    if (strFiles.Count() > 0)
                    {
                        objLogger.LogMsg(strFiles.Count() + " - Input file(s) to be checked for health...");
                        for (int iFileNo = 0; iFileNo < strFiles.Count(); iFileNo++)
                        {
                            InputFileName = strFiles[iFileNo].Substring(strFiles[iFileNo].LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            objLogger.LogMsg(" Input file No [" + (iFileNo + 1) + "] to be checked for health is " + InputFileName);
                            // Check names are compared in upper case, so the configured name may
                            // use any case. An unknown name fails on the first file.
                            switch (strHealthFunction.ToUpper())
                            { 
                                case "FOOTERCOUNT"://GenericParser.Delimiter
                                    // Every physical line counts, blank ones included. The first
                                    // line is taken as the header and the last as the footer, so
                                    // there are total minus 2 data records.
                                    string[] strLines = File.ReadAllLines(strFiles[iFileNo]);
                                    int TotalLinesCount = strLines.Count();
                                    if (TotalLinesCount<2)
                                    {
                                        strErrorMessage = "Health Check Failed: No Header/Footer Present";
                                        return false;
                                    }
                                    int intRecCount = -1;
                                    // The footer's second field holds the record count. A file of
                                    // 12 lines whose footer splits into T and 10 passes, because
                                    // 10 equals 12 minus 2. A footer without the delimiter has no
                                    // second field, throws, and fails through the catch.
                                    string[] strArrFooter = strLines[TotalLinesCount - 1].Split(new string[] { Delimiter }, StringSplitOptions.None);
                                    // int.TryParse sets the out value to 0 when parsing fails. A
                                    // non-numeric count is therefore checked as zero records; the
                                    // negative test catches only a negative number written in the
                                    // footer.
                                    int.TryParse(strArrFooter[1], out intRecCount);
                                    if (intRecCount < 0)
                                    {
                                        strErrorMessage = "Health Check Failed: File Has no Data Record";
                                        return false;
                                    }
                                    if (intRecCount != TotalLinesCount - 2)
                                    {
                                        strErrorMessage = "Health Check Failed: Footer Count does not match the number of Records in the File";
                                        return false;
                                    }
                                    break;
                                case "FOOTERCOUNTWAY4"://GenericParser.Delimiter
                                    // Blank and whitespace-only lines are removed before counting,
                                    // so trailing empty lines do not upset the header and footer
                                    // arithmetic.
                                    string[] strLinesWay4 = File.ReadAllLines(strFiles[iFileNo]).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                                    int TotalLinesCountWay4 = strLinesWay4.Count();
                                    if (TotalLinesCountWay4 < 2)
                                    {
                                        strErrorMessage = "Health Check Failed: No Header/Footer Present";
                                        return false;
                                    }
                                    int intRecCountWay4 = -1;
                                    string strFooterWay4 = strLinesWay4[TotalLinesCountWay4 - 1];
                                    string[] strArrFooterWay4 = strFooterWay4.Split(new string[] { Delimiter }, StringSplitOptions.None);
                                    // The count is the third field, so the footer needs at least
                                    // three fields. With 7 non-blank lines, a footer count of 5
                                    // passes.
                                    if (strArrFooterWay4.Count() < 3)
                                    {
                                        strErrorMessage = "Health Check Failed: Way4 File Has Invalid Footer";
                                        return false;
                                    }
                                    int.TryParse(strArrFooterWay4[2].Trim(), out intRecCountWay4);

                                    if (intRecCountWay4 != TotalLinesCountWay4 - 2)
                                    {
                                        strErrorMessage = "Health Check Failed: Way4 File Has Invalid Record Count (" + intRecCountWay4 + "), while file has (" + TotalLinesCountWay4 + ") Records";
                                        return false;
                                    }
                                    break;
                                case "HDRSETTLDATEWAY4":
                                    // Only the first line is read. An empty file gives null, whose
                                    // Split throws and fails through the catch.
                                    string strHeaderWay4 = File.ReadAllLines(strFiles[iFileNo]).FirstOrDefault();

                                    string[] strArrHeaderWay4 = strHeaderWay4.Split(new string[] { Delimiter }, StringSplitOptions.None);

                                    // The header's third field, trimmed, must equal 20 followed by
                                    // the six-digit processing date, which gives an eight-digit
                                    // yyyyMMdd value. A header with fewer than three fields throws
                                    // into the catch.
                                    if (!strArrHeaderWay4[2].Trim().Equals("20"+ sProcessingDate))
                                    {
                                        strErrorMessage = "Health Check Failed: File Has different Settlement Date<" + strArrHeaderWay4[2] + "> while running for <" + sProcessingDate + ">";
                                        return false;
                                    }
                                    break;
                                
                                case "OLDTLFFOOTERCOUNT":
                                    string[] strLinesOldTlf = File.ReadAllLines(strFiles[iFileNo]).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
                                    int TotalLinesOldTlf = strLinesOldTlf.Count();
                                    if (TotalLinesOldTlf < 2)
                                    {
                                        strErrorMessage = "Health Check Failed: No Header/Footer Present";
                                        return false;
                                    }
                                    int intRecCountOldTlf = -1;
                                    string strFooterOldTlf = strLinesOldTlf[TotalLinesOldTlf - 1];
                                    // The count is everything from character 27 of the footer to
                                    // its end. A footer shorter than 27 characters throws, and
                                    // text there that is not a number parses as 0.
                                    int.TryParse(strFooterOldTlf.Substring(27), out intRecCountOldTlf);
                                    if (intRecCountOldTlf < 0)
                                    {
                                        strErrorMessage = "Health Check Failed: File Has no Data Record";
                                        return false;
                                    }
                                    if (intRecCountOldTlf != TotalLinesOldTlf - 2)
                                    {
                                        strErrorMessage = "Health Check Failed: Footer Count does not match the number of Records in the File";
                                        return false;
                                    }
                                    break;
                                default:
                                    strErrorMessage = "Health Check Failed: Unknown Health Check <" + strHealthFunction + ">";
                                    return false;
                            }

                        }
                        objLogger.LogMsg("Health Check Passed for Input file(s)");
                        return true;
                    }
                    else
                    {
                        // Reached only when no file matches the pattern.
                        strErrorMessage = "Health Check Failed: Input file(s) are not as per minimum and maximum requirement ";
                        objLogger.LogMsg(strFiles.Count() + " - Input file(s) are not as per minimum and maximum requirement...");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                strErrorMessage = "Health Check Failed: Exception raised :" + ex.Message;
                objLogger.LogMsg("Exception in CheckFileHealth: " + ex.Message);
                return false;
            }

        }
        

        /// <summary>
        /// read regular expression value from entire file
        /// </summary>
        /// <returns> string with value of regular expression</returns>
        public string readRegExValue(ListColumnDetailsElement columnDetailsElement)
        {
            try
            {
                // Extracts one value for a column from the whole input file. It reads the text,
                // narrows it to the span between the sentinels, and applies the column's regex,
                // optionally as a parent-child pair. It then cleans and reformats the match. Any
                // exception, including a failed number or date parse, is logged and yields an
                // empty string, so callers cannot tell a failure from no match.
                objLogger.LogMsg("Reading Regex ");
                // Sentinels may be written in the configuration with the two-character sequences
                // backslash-r and backslash-n. These become real carriage-return and line-feed
                // characters, so a sentinel can include line ends.
                string strStartSentinel = columnDetailsElement.StartSentinel.Replace("\\r", "\r").Replace("\\n", "\n");
                string strEndSentinel = columnDetailsElement.EndSentinel.Replace("\\r", "\r").Replace("\\n", "\n");
                string strValue = columnDetailsElement.Value;
                string strAmountSign = columnDetailsElement.AmountSignPosition;
                bool blnHasCommaSeparator = columnDetailsElement.AmountContainsComma;
                bool blnReplaceAmtSign = columnDetailsElement.ReplaceAmountSign;
                bool blnReverseAmtSign = columnDetailsElement.ReverseAmountSign;
                int intAmountDividedBy = columnDetailsElement.AmountDividedBy;
                string strColumnFormat = columnDetailsElement.ColumnFormat;
                string strFileText;

                if (ReplaceNULLS)
                {
                    // Each zero byte becomes a space before the bytes are decoded with
                    // Encoding.Default, instead of the encoding detection that File.ReadAllText
                    // performs in the other branch.
                    byte[] strFileBytes = System.IO.File.ReadAllBytes(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);
                    for (int i = 0; i < strFileBytes.Count(); i++)
                        if (strFileBytes[i] == 0) strFileBytes[i] = Convert.ToByte(' ');

                    strFileText = Encoding.Default.GetString(strFileBytes);
                }
                else if (ConvertPdfToText)
                {
                    TelreNo.TelreNo objPDFReader = new TelreNo.TelreNo(objLogger.strLogLocation);
                    // When the PDF reader reports failure, the method returns an empty string
                    // without trying a plain-text read.
                    if (!objPDFReader.ReadPDFToText(InputFileLocation + Path.DirectorySeparatorChar + InputFileName, out strFileText))
                    {
                        objLogger.LogMsg("Reading PDF failed check PDF log for details");
                        return "";
                    }
                }
                else
                    strFileText = File.ReadAllText(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);

                string strTextToBeSearched = "", strValueByRegEx = "";

                // SOF together with EOF selects the whole file. Otherwise the span starts at the
                // first start sentinel and runs through the first end sentinel after it, end
                // sentinel included. In xx[A]v=5[Z]yy with sentinels [A] and [Z], the span is
                // [A]v=5[Z]. If either sentinel is absent, or the end sentinel occurs only before
                // the start, the span is empty.
                if (strStartSentinel.Equals("SOF") && strEndSentinel.Equals("EOF"))
                    strTextToBeSearched = strFileText;
                else if (strFileText.Contains(strStartSentinel) && strFileText.Contains(strEndSentinel))
                {
                    strTextToBeSearched = strFileText.Substring(strFileText.IndexOf(strStartSentinel));
                    if (strTextToBeSearched.Contains(strEndSentinel))
                        strTextToBeSearched = strTextToBeSearched.Substring(0, strTextToBeSearched.IndexOf(strEndSentinel) + strEndSentinel.Length);
                    else
                        strTextToBeSearched = "";
                }
                else
                    strTextToBeSearched = "";
                
                if (Debug)
                {
                    if (strStartSentinel.Equals("SOF") && strEndSentinel.Equals("EOF"))
                        objLogger.LogMsg("String before RegEx is found as : Complete file, as StartSentinel = SOF and End Sentinel is = EOF");
                    else
                        objLogger.LogMsg("String before RegEx is found as : " + strTextToBeSearched);
                    objLogger.LogMsg("RegEx applied is found as : " + strValue);
                }

                // With a child regex, the parent regex's first match is escaped and put in place
                // of the token PARENTREGEX in the child pattern, and the child pattern is matched
                // in the same span. If the parent does not match, the token is replaced by
                // nothing.
                if (columnDetailsElement.ChildRegExValue.Length > 0)
                {
                    string strParentTransaction = "";
                    if (strTextToBeSearched.Length > 0 && strValue.Length > 0)
                        strParentTransaction = Regex.Match(strTextToBeSearched, strValue).Value;

                    // Regex.Escape turns regex metacharacters in the parent match into literals,
                    // so a parent value such as 1.5 matches only the text 1.5, not 1x5.
                    string str = columnDetailsElement.ChildRegExValue.Replace("PARENTREGEX", Regex.Escape(strParentTransaction));

                    strValueByRegEx = Regex.Match(strTextToBeSearched, str).Value;

                }
                else
                {
                    // Without a child regex, an empty span or an empty pattern leaves the result
                    // empty. Only the first match is used.
                    if (strTextToBeSearched.Length > 0 && strValue.Length > 0)
                        strValueByRegEx = Regex.Match(strTextToBeSearched, strValue).Value;
                }

                //Cleanse amount
                if (blnHasCommaSeparator && strValueByRegEx.Contains(","))
                    strValueByRegEx = strValueByRegEx.Replace(",", "");
                // When a sign position is configured and the value contains C or D in any case,
                // the value is uppercased and the letters C, R, D and B are removed. So 1234.50CR
                // becomes 1234.50 and 15DB becomes 15. Only those four letters are removed.
                if (strAmountSign.Length > 0 && (strValueByRegEx.ToUpper().Contains("C") || strValueByRegEx.ToUpper().Contains("D")))
                    strValueByRegEx = strValueByRegEx.ToUpper().Replace("C", "").Replace("R", "").Replace("D", "").Replace("B", "");
                // Runs after the letter stripping, so it can only see DR when AmountSignPosition
                // is empty; then a result of exactly DR becomes DB.
                if (blnReplaceAmtSign && strValueByRegEx.ToUpper().Equals("DR"))
                    strValueByRegEx = strValueByRegEx.ToUpper().Replace("DR", "DB");

                // double.Parse and ToString use the current culture, so the decimal separator of
                // both input and output follows the machine's settings. Under a culture that uses
                // a point, 12345 divided by 100 gives 123.45.
                if (intAmountDividedBy > 1 && strValueByRegEx.Length > 0)
                    strValueByRegEx = (double.Parse(strValueByRegEx) / intAmountDividedBy).ToString();

                // An empty result cannot be parsed, so reversing the sign of an empty match
                // throws, and the method returns an empty string.
                if (blnReverseAmtSign)
                    strValueByRegEx = (double.Parse(strValueByRegEx) * -1).ToString();

                // Reformatting needs both formats. The value is parsed with ColumnFormat and
                // written with MappingColumnFormat, each after the same Y, D and m case change. So
                // YYMMDD to DD-MM-YYYY turns six digits into a dashed date with a four-digit year.
                // The value must match ColumnFormat exactly, or ParseExact throws.
                if (strColumnFormat.Length > 0 && columnDetailsElement.MappingColumnFormat.Length > 0)
                {
                    // Only a positive AddDays shifts the date. With 1, the last day of a month
                    // becomes the first day of the next month.
                    if (columnDetailsElement.AddDays > 0)
                    {
                        DateTime dtValue = DateTime.ParseExact(strValueByRegEx, strColumnFormat.Replace("Y", "y")
                                                    .Replace("D", "d")
                                                    .Replace("m", "M"), CultureInfo.InvariantCulture);
                        dtValue = dtValue.AddDays(columnDetailsElement.AddDays);
                        strValueByRegEx = dtValue.ToString(columnDetailsElement.MappingColumnFormat
                                                    .Replace("Y", "y")
                                                    .Replace("D", "d")
                                                    .Replace("m", "M"));
                    }
                    else
                    {
                        DateTime dtValue = DateTime.ParseExact(strValueByRegEx, strColumnFormat.Replace("Y", "y")
                                                    .Replace("D", "d")
                                                    .Replace("m", "M"), CultureInfo.InvariantCulture);
                        strValueByRegEx = dtValue.ToString(columnDetailsElement.MappingColumnFormat
                                                    .Replace("Y", "y")
                                                    .Replace("D", "d")
                                                    .Replace("m", "M"));
                    }
                }

                if (Debug)
                    objLogger.LogMsg("Resulted Value after RegEx applied is : " + strValueByRegEx);

                return strValueByRegEx;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in readRegExValue: " + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Collects every match of the column's regex across all sentinel spans of the file, one
        /// array element per match, each cleaned as in readRegExValue. It returns null on an empty
        /// search text, an empty pattern, a failed PDF read or any exception. A pattern that
        /// matches nothing gives an empty array. There is no parent-child handling, ReplaceNULLS is
        /// not consulted, and the sentinels are used as configured, without turning backslash-r or
        /// backslash-n into line ends.
        /// </summary>
        public string[] readRegExValues(ListColumnDetailsElement columnDetailsElement)
        {
            try
            {
                objLogger.LogMsg("Reading Regex ");
                string strStartSentinel = columnDetailsElement.StartSentinel;
                string strEndSentinel = columnDetailsElement.EndSentinel;
                string strValue = columnDetailsElement.Value;
                string strAmountSign = columnDetailsElement.AmountSignPosition;
                bool blnReplaceAmtSign = columnDetailsElement.ReplaceAmountSign;
                bool blnHasCommaSeparator = columnDetailsElement.AmountContainsComma;
                string strColumnFormat = columnDetailsElement.ColumnFormat;
                bool blnReverseAmtSign = columnDetailsElement.ReverseAmountSign;
                int intAmountDividedBy = columnDetailsElement.AmountDividedBy;
                string strFileText;

                if (ConvertPdfToText)
                {
                    TelreNo.TelreNo objPDFReader = new TelreNo.TelreNo(objLogger.strLogLocation);
                    if (!objPDFReader.ReadPDFToText(InputFileLocation + Path.DirectorySeparatorChar + InputFileName, out strFileText))
                    {
                        objLogger.LogMsg("Reading PDF failed check PDF log for details");
                        return null;
                    }
                }
                else
                    strFileText = File.ReadAllText(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);

                string strRemainingTextToBeSearched = strFileText;
                string strTextToBeSearched = "", strCurrentChunkToBeSearched = "", strValueByRegEx = "";
                string[] strValueByRegExColl = null;

                // Each span starts at a start sentinel and stops just before the next end
                // sentinel, which stays in the remaining text. Spans are cut out of the remaining
                // text one by one and joined with nothing between them. With sentinels S and E,
                // the text S1aE S2bE yields S1a, then S2b, giving S1aS2b.
                if (strStartSentinel.Equals("SOF") && strEndSentinel.Equals("EOF"))
                    strTextToBeSearched = strFileText;
                else
                    while (strRemainingTextToBeSearched.Contains(strStartSentinel) && strRemainingTextToBeSearched.Contains(strEndSentinel))
                    {
                        strCurrentChunkToBeSearched = strRemainingTextToBeSearched.Substring(strRemainingTextToBeSearched.IndexOf(strStartSentinel));
                        // An end sentinel at position 0 of the span, or no end sentinel after the
                        // start, stops the loop and keeps the spans found so far.
                        if (strCurrentChunkToBeSearched.IndexOf(strEndSentinel) > 0)
                            strCurrentChunkToBeSearched = strCurrentChunkToBeSearched.Substring(0, strCurrentChunkToBeSearched.IndexOf(strEndSentinel));
                        else
                            break;

                        strRemainingTextToBeSearched = strRemainingTextToBeSearched.Remove(strRemainingTextToBeSearched.IndexOf(strStartSentinel), strCurrentChunkToBeSearched.Length);

                        strTextToBeSearched += strCurrentChunkToBeSearched;
                    }

                if (Debug)
                {
                    if (strStartSentinel.Equals("SOF") && strEndSentinel.Equals("EOF"))
                        objLogger.LogMsg("String before RegEx is found as : Complete file, as StartSentinel = SOF and End Sentinel is = EOF");
                    else
                        objLogger.LogMsg("String before RegEx is found as : " + strTextToBeSearched);
                    objLogger.LogMsg("RegEx applied is found as : " + strValue);
                }

                // An empty search text or pattern returns null, which prepareInsertStatements
                // writes as one empty quoted value.
                if (strTextToBeSearched.Length > 0 && strValue.Length > 0)
                {
                    MatchCollection matchCollection;

                    matchCollection = Regex.Matches(strTextToBeSearched, strValue);

                    // One slot per match, so a pattern that matches nothing gives an empty array
                    // rather than null.
                    strValueByRegExColl = new string[matchCollection.Count];

                    for (int mtch = 0; mtch < matchCollection.Count; mtch++)
                    {
                        strValueByRegExColl[mtch] = matchCollection[mtch].Value;
                        //Cleanse amount
                        if (blnHasCommaSeparator && matchCollection[mtch].Value.Contains(","))
                            strValueByRegExColl[mtch] = strValueByRegExColl[mtch].Replace(",", "");
                        // Each match is cleaned as in readRegExValue, in the same order: commas,
                        // sign letters, DR to DB, division, sign reversal and date reformatting.
                        if (strAmountSign.Length > 0 && (strValueByRegExColl[mtch].ToUpper().Contains("C") || strValueByRegExColl[mtch].ToUpper().Contains("D")))
                            strValueByRegExColl[mtch] = strValueByRegExColl[mtch].ToUpper().Replace("C", "").Replace("R", "").Replace("D", "").Replace("B", "");
                        if (blnReplaceAmtSign && strValueByRegExColl[mtch].ToUpper().Equals("DR"))
                            strValueByRegExColl[mtch] = strValueByRegExColl[mtch].ToUpper().Replace("DR", "DB");

                        if (intAmountDividedBy > 1 && strValueByRegExColl[mtch].Length > 0)
                            strValueByRegExColl[mtch] = (double.Parse(strValueByRegExColl[mtch]) / intAmountDividedBy).ToString();

                        if (blnReverseAmtSign)
                            strValueByRegExColl[mtch] = (double.Parse(strValueByRegExColl[mtch]) * -1).ToString();


                        if (strColumnFormat.Length > 0 && columnDetailsElement.MappingColumnFormat.Length > 0)
                        {
                            if (columnDetailsElement.AddDays > 0)
                            {
                                DateTime dtValue = DateTime.ParseExact(strValueByRegExColl[mtch], strColumnFormat.Replace("Y", "y")
                                                        .Replace("D", "d")
                                                        .Replace("m", "M"), CultureInfo.InvariantCulture);
                                dtValue = dtValue.AddDays(columnDetailsElement.AddDays);
                                strValueByRegExColl[mtch] = dtValue.ToString(columnDetailsElement.MappingColumnFormat
                                                        .Replace("Y", "y")
                                                        .Replace("D", "d")
                                                        .Replace("m", "M"));
                            }
                            else
                            {
                                DateTime dtValue = DateTime.ParseExact(strValueByRegExColl[mtch], strColumnFormat.Replace("Y", "y")
                                                        .Replace("D", "d")
                                                        .Replace("m", "M"), CultureInfo.InvariantCulture);
                                strValueByRegExColl[mtch] = dtValue.ToString(columnDetailsElement.MappingColumnFormat
                                                        .Replace("Y", "y")
                                                        .Replace("D", "d")
                                                        .Replace("m", "M"));
                            }
                        }
                        if (Debug)
                            objLogger.LogMsg("[" + mtch + "]" + "Resulted Value after RegEx applied is : " + strValueByRegExColl[mtch]);
                    }
                }
                else
                    strValueByRegExColl = null;


                return strValueByRegExColl;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in readRegExValue: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Entry point for parsing the file named by InputFileName. It returns the INSERT texts of
        /// the parser chosen by the type flags, or null on an exception. Each call handles one
        /// file, so with several matching files InputFileName must be set to each file before its
        /// call. When no type flag is set, the configuration is processed as regex extraction over
        /// the whole file. There a record type produces one statement, or one per match when it has
        /// recursive columns.
        /// </summary>
        public string[] prepareInsertStatements()
        {
            try
            {
                objLogger.LogMsg("Start Preparing Insert Statements !!");
                // The first tested flag that is true decides the parser; Load sets at most one
                // flag.
                if (OffSetLengthFile)
                    return parseLineByLineOffsetFields();
                else if (XMLFile)
                    return parseXML();
                else if (LeveledXMLFile)
                    return parseXMLLeveled();
                else if (DelimitedFile)
                    return parseLineByLineDelimitedFields(Delimiter);
                else if (MCIPMFile)
                {
                    IPMLoader objIPMLoader = new IPMLoader(this.objLogger.strLogLocation);
                    // Parsing is left entirely to IPMLoader, and its array is returned unchanged.
                    return objIPMLoader.ParseFileEbcdic(InputFileLocation + Path.DirectorySeparatorChar + InputFileName, iFileNumber.ToString(), 0, ChannelNo.ToString(), "9");
                }
                else if (MadaDailySettlFeeFile)
                {
                    TelreNo.TelreNo objPDFReader = new TelreNo.TelreNo(objLogger.strLogLocation);
                    // Both PDF settlement types make the same call, and the single returned
                    // statement is wrapped in a one-element array.
                    return new string[1] { objPDFReader.PrepareInsertStatement(InputFileLocation + Path.DirectorySeparatorChar + InputFileName, CardScheme, MainTableName, iFileNumber.ToString()) };
                }
                else if (MadaDailySettlVATFile)
                {
                    TelreNo.TelreNo objPDFReader = new TelreNo.TelreNo(objLogger.strLogLocation);
                    return new string[1] { objPDFReader.PrepareInsertStatement(InputFileLocation + Path.DirectorySeparatorChar + InputFileName, CardScheme, MainTableName, iFileNumber.ToString()) };
                }
                else
                {
                    //Core Processing
                    string[] strInsStms = new string[lstTrnRcs.Count()];

                    int intRecursiveCols = 0, intNoOfRecVal = 0, intMaxNumOfRegExValues = 0;

                    bool blnQueryStmt = false, blnIgnoreSQuote = false;
                    string strRecVal;
                    string strTmpInsStm;
                    string[,] strRecValues = null;
                    string[] strRecValue;

                    // First pass: the largest number of recursive columns in any record type that
                    // applies to this file becomes the column count of the value table, so every
                    // recursive column of every record has a slot.
                    for (int iRcdTypes = 0; iRcdTypes < lstTrnRcs.Count(); iRcdTypes++)
                    {
                        // A record type with a FileID applies only when that text occurs somewhere
                        // in InputFileName, compared case-sensitively. Without a FileID it applies
                        // to every file.
                        if (lstTrnRcs[iRcdTypes].strFileID != null && !InputFileName.Contains(lstTrnRcs[iRcdTypes].strFileID))
                            continue;
                        intRecursiveCols = 0;

                        //See the number of regexs in all tran records
                        for (int indCols = 0; indCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); indCols++)
                            if (lstTrnRcs[iRcdTypes].lstColumnDetails[indCols].ValueRecursive)
                            {
                                intRecursiveCols++;
                            }
                        if (intMaxNumOfRegExValues < intRecursiveCols)
                            intMaxNumOfRegExValues = intRecursiveCols;
                    }
                    // The second pass builds the statements. The FileID filter repeats here, so
                    // both passes consider the same record types.
                    for (int iRcdTypes = 0; iRcdTypes < lstTrnRcs.Count(); iRcdTypes++)
                    {
                        intRecursiveCols = 0;
                        // Per-record state is reset, so values collected for one record type never
                        // reach the next record's statements.
                        strRecValues = null;
                        intNoOfRecVal = 0;

                        if (lstTrnRcs[iRcdTypes].strFileID != null && !InputFileName.Contains(lstTrnRcs[iRcdTypes].strFileID))
                            continue;

                        //Prepare the insert statement with column names
                        strTmpInsStm = "Insert into ";
                        // The column list names every MappingColumn in definition order, separated
                        // by commas, so the values below must be emitted in that same order.
                        if (lstTrnRcs[iRcdTypes].strTempTable != null)
                            strTmpInsStm += lstTrnRcs[iRcdTypes].strTempTable + " ( ";
                        else
                            strTmpInsStm += TempTableName + " ( ";
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {
                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1)
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + ", ";
                            else
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + " ";
                        }
                        strTmpInsStm += " ) values ( ";

                        //inserting values now
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {

                            // Quoting works like this: a value branch writes an opening quote and
                            // the text, and the separator code below closes the quote unless
                            // blnIgnoreSQuote marks the value as bare SQL. A text column holding A
                            // followed by a NUMBER column holding 5 gives 'A', 5 before the
                            // closing parenthesis.
                            blnQueryStmt = blnIgnoreSQuote = false;

                            // A Query column discards the statement built so far and puts its own
                            // SQL text in its place, with PARENTREGEX filled by the quote-doubled
                            // regex result. While blnQueryStmt is set, the separator is
                            // suppressed, and if this is the last column, the closing parenthesis
                            // is suppressed too.
                            if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Query"))
                            {
                                strTmpInsStm = lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].QueryStatement.Replace("PARENTREGEX", EscapeSqlText(readRegExValue(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols])));
                                blnQueryStmt = true;
                            }
                            else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Fixed"))
                            {
                                // Fixed values: FILE_NUMBER (when AddFileNumber is true) and
                                // FILE_NAME are quoted. RECORD_DATE goes in bare, so its Value
                                // must be valid SQL as it stands. NUMBER-mapped values lose their
                                // commas and double quotes and go in bare. Anything else is quoted
                                // as configured, without quote doubling.
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("FILE_NUMBER") && AddFileNumber)
                                    strTmpInsStm += "'" + iFileNumber;
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("FILE_NAME"))
                                    strTmpInsStm += "'" + InputFileName;
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECORD_DATE"))
                                {
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                                    blnIgnoreSQuote = true;
                                }
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                {
                                    strRecVal = lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value.Replace(",", "").Replace("\"", "");
                                    // An empty fixed number is written as an empty quoted string
                                    // rather than as a gap between two commas.
                                    if (strRecVal.Trim().Length > 0)
                                    {
                                        strTmpInsStm += strRecVal;
                                        blnIgnoreSQuote = true;
                                    }
                                    else
                                        strTmpInsStm += "'";
                                }
                                else
                                    strTmpInsStm += "'" + lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                            }
                            else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("File"))
                            {

                                // Recursive File columns store every match in the value-table
                                // column numbered by intRecursiveCols. The statement gets a
                                // placeholder token with that number, filled in per row later. A
                                // null result, from an exception or an empty search, gives an
                                // empty quoted value instead.
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueRecursive)
                                {
                                    strRecValue = null;
                                    strRecValue = readRegExValues(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols]);
                                    if (strRecValue != null)
                                    {
                                        // The table grows when this column has more matches than
                                        // the table has rows. The column count stays
                                        // intMaxNumOfRegExValues, so Array.Copy, which copies in
                                        // row-major order, keeps each earlier value at the same
                                        // row and column.
                                        if (strRecValues == null || strRecValues.GetLength(0) < strRecValue.Count())
                                        {
                                            // Create a (n x m) Multidimensional array, keeping the values of the earlier columns
                                            string[,] strPrevValues = strRecValues;
                                            strRecValues = new string[strRecValue.Count(), intMaxNumOfRegExValues];
                                            if (strPrevValues != null)
                                                Array.Copy(strPrevValues, strRecValues, strPrevValues.Length);
                                        }
                                        // Loop through the merged Parent-child expressions
                                        for (int iRow = 0; iRow < strRecValue.Count(); iRow++)
                                            // Fill in the values of the multidimensional array
                                            strRecValues[iRow, intRecursiveCols] = strRecValue[iRow];

                                        // intNoOfRecVal tracks the longest match list, which is
                                        // the number of statements this record will produce.
                                        if (intNoOfRecVal < strRecValue.Count())
                                            intNoOfRecVal = strRecValue.Count();

                                        // The token follows an opening quote, so the row value
                                        // that later replaces it ends up inside quotes.
                                        strTmpInsStm += "'REGEXVALUESEJADA" + intRecursiveCols;
                                        intRecursiveCols++;

                                    }
                                    else
                                        strTmpInsStm += "'";
                                }
                                else if (!lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueRecursive)
                                    strTmpInsStm += "'" + EscapeSqlText(readRegExValue(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols]));
                            }

                            // Closes the value. A bare value gets only the separator, and a quoted
                            // value gets a closing quote first. The last column ends with a space,
                            // and the parenthesis is added after the loop.
                            if (!blnQueryStmt)
                            {
                                if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnIgnoreSQuote)
                                    strTmpInsStm += ", ";
                                else if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnIgnoreSQuote)
                                    strTmpInsStm += "', ";
                                else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnIgnoreSQuote)
                                    strTmpInsStm += " ";
                                else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnIgnoreSQuote)
                                    strTmpInsStm += "' ";
                            }
                        }
                        if (!blnQueryStmt)
                            strTmpInsStm += " ) ";

                        if (Debug)
                        {
                            objLogger.LogMsg("Insert Statement Number <" + iRcdTypes + "> is preared as <" + strTmpInsStm + ">");
                        }
                        // With recursive columns, the finished text is a template: each row gets a
                        // copy with every placeholder replaced by that row's quote-doubled value.
                        // A column with fewer matches leaves null cells, and String.Replace with
                        // null removes the token. So with 3 matches in one column and 2 in
                        // another, the third statement carries '' for the shorter column. If every
                        // recursive column matched nothing, the row count is 0 and the record
                        // produces no statement.
                        if (strRecValues != null)
                        {
                            string[] strTempInsStmts = new string[intNoOfRecVal];

                            for (int iRow = 0; iRow < intNoOfRecVal; iRow++)
                            {
                                strTempInsStmts[iRow] = strTmpInsStm;
                                for (int iCol = 0; iCol < intMaxNumOfRegExValues; iCol++)
                                    strTempInsStmts[iRow] = strTempInsStmts[iRow].Replace("REGEXVALUESEJADA" + iCol, EscapeSqlText(strRecValues[iRow, iCol]));

                            }
                            int size = strInsStms.Length;
                            // Rows are appended after the existing slots. With 3 record types and
                            // 4 rows, the array grows from 3 to 7 and the rows take indexes 3 to
                            // 6.
                            Array.Resize(ref strInsStms, size + intNoOfRecVal);

                            strTempInsStmts.CopyTo(strInsStms, size);
                        }
                        else
                            strInsStms[iRcdTypes] = strTmpInsStm;

                    }

                    // Null slots, from skipped record types or from recursive records, are
                    // dropped. Single statements come first in record order, followed by the
                    // appended rows.
                    return strInsStms.Where(c => c != null).ToArray();
                }
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in prepareInsertStatements: " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// For each record type, selects nodes by evaluating strRcdID as an XPath relative to the
        /// root. Every child element of each selected node becomes one INSERT, with columns read
        /// either as attributes of that child or as its same-named child elements. Missing values
        /// become empty quoted strings. The document is used as loaded, namespaces included, and
        /// there is no FILE_NAME case here.
        /// </summary>
        public string[] parseXML()
        {
            try
            {

                objLogger.LogMsg("Start Parsing XML File !!");
                XmlDocument document = new XmlDocument();
                document.Load(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);

                XmlElement root = document.DocumentElement;
                // Sized by the number of descendant elements of the root; unused slots stay null
                // and are filtered out on return.
                string[] strInsStms = new string[root.SelectNodes("descendant::*").Count];

                int iIns = 0;
                bool blnInQuote = false;
                string strTmpInsStm = "";
                for (int iRcdTypes = 0; iRcdTypes < lstTrnRcs.Count(); iRcdTypes++)
                {
                    objLogger.LogMsg("Processing for Record Type" + lstTrnRcs[iRcdTypes].strRcdID);
                    // strRcdID is an XPath relative to the root element; for example, Batch
                    // selects the root's child elements named Batch.
                    foreach (XmlElement MainNodes in root.SelectNodes(lstTrnRcs[iRcdTypes].strRcdID))
                    {
                        objLogger.LogMsg("Count of Child Nodes is" + MainNodes.ChildNodes.Count);
                        // Each child element of a selected node is one row; the selected node
                        // itself only groups the rows.
                        foreach (XmlElement subNode in MainNodes.ChildNodes)
                        {
                            objLogger.LogMsg("Count of Sub Child Nodes is" + subNode.ChildNodes.Count);
                            objLogger.LogMsg("The xml of the node is " + subNode.InnerText);
                            //Prepare the insert statement with column names
                            strTmpInsStm = "Insert into ";
                            if (lstTrnRcs[iRcdTypes].strTempTable != null)
                                strTmpInsStm += lstTrnRcs[iRcdTypes].strTempTable + " ( ";
                            else
                                strTmpInsStm += TempTableName + " ( ";
                            for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                            {
                                if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1)
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + ", ";
                                else
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + " ";
                            }
                            strTmpInsStm += " ) values ( ";

                            blnInQuote = false;
                            //inserting values now
                            for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                            {

                                blnInQuote = false;
                                // For File columns the opening quote is written before the branch,
                                // while Fixed branches write their own. A File column whose
                                // attribute or element is missing therefore still yields ''.
                                if (!lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Fixed")) strTmpInsStm += "'";
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Fixed"))
                                {
                                    if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("FILE_NUMBER") && AddFileNumber)
                                        strTmpInsStm += "'" + iFileNumber;
                                    else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECORD_DATE"))
                                    {
                                        strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                                        blnInQuote = true;
                                    }
                                    else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                    {
                                        string sTemp = lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value.Replace(",", "").Replace("\"", "");
                                        if (sTemp.Trim().Length > 0)
                                        {
                                            strTmpInsStm += sTemp;
                                            blnInQuote = true;
                                        }
                                        else
                                            strTmpInsStm += "'";
                                    }
                                    else
                                        strTmpInsStm += "'" + lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                                }
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("File"))
                                {
                                    if (subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName] != null)
                                        objLogger.LogMsg("The value of the node is " + subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].InnerText);
                                    // A ColumnType of ATTRIBUTE, in any case, reads the attribute
                                    // of that name on the child element. Any other type reads the
                                    // first child element of that name, and its InnerText includes
                                    // the text of nested elements.
                                    if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnType.ToUpper().Equals("ATTRIBUTE"))
                                    {
                                        if (subNode.Attributes[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName] != null)
                                        {
                                            // Trimming writes the trimmed value back into the
                                            // in-memory document before it is read; the file on
                                            // disk is not changed.
                                            if (TrimResults)
                                                subNode.Attributes[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].Value = subNode.Attributes[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].Value.Trim();
                                            if (HtmlDecode)
                                                strTmpInsStm += EscapeSqlText(System.Web.HttpUtility.HtmlDecode(subNode.Attributes[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].Value));
                                            else
                                                strTmpInsStm += EscapeSqlText(subNode.Attributes[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].Value);
                                        }
                                    }
                                    else
                                    {
                                        if (subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName] != null)
                                        {
                                            if (TrimResults)
                                                subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].InnerText = subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].InnerText.Trim();
                                            if (HtmlDecode)
                                                strTmpInsStm += EscapeSqlText(System.Web.HttpUtility.HtmlDecode(subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].InnerText));
                                            else
                                                strTmpInsStm += EscapeSqlText(subNode[lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName].InnerText);
                                        }
                                    }
                                }
                                // Same quoting rules as in prepareInsertStatements, except that
                                // the last column also closes the parenthesis here.
                                if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnInQuote)
                                    strTmpInsStm += ", ";
                                else if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnInQuote)
                                    strTmpInsStm += "', ";
                                else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnInQuote)
                                    strTmpInsStm += " )";
                                else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnInQuote)
                                    strTmpInsStm += "' )";
                            }
                            if (Debug)
                                objLogger.LogMsg("Insert Statement Number is preared as <" + strTmpInsStm + ">");
                            strInsStms[iIns] = strTmpInsStm;
                            iIns++;
                        }
                    }
                }

                return strInsStms.Where(strInsStm => !String.IsNullOrEmpty(strInsStm)).ToArray();
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in parseXML: " + ex.Message);
                return null;
            }
        }
        public string[] parseXMLLeveled()
        {
            try
            {

                bool blnInQuote = false;
                objLogger.LogMsg("Start Parsing Leveled XML File !!");
                XmlDocument document = new XmlDocument();
                document.Load(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);
                document=RemoveAllNamespaces(document);
                XmlElement root = document.DocumentElement;
                // Same descendant-count sizing as parseXML; null slots are filtered out on return.
                string[] strInsStms = new string[root.SelectNodes("descendant::*").Count];

                int iIns = 0;
                string strTmpInsStm = "";
                for (int iRcdTypes = 0; iRcdTypes < lstTrnRcs.Count(); iRcdTypes++)
                {
                    // Unlike parseXML, the selected node itself is the row.
                    foreach (XmlElement RowNodes in root.SelectNodes(lstTrnRcs[iRcdTypes].strRcdID))
                    {
                        //Prepare the insert statement with column names
                        strTmpInsStm = "Insert into ";
                        if (lstTrnRcs[iRcdTypes].strTempTable != null)
                            strTmpInsStm += lstTrnRcs[iRcdTypes].strTempTable + " ( ";
                        else
                            strTmpInsStm += TempTableName + " ( ";
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {
                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1)
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + ", ";
                            else
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + " ";
                        }
                        strTmpInsStm += " ) values ( ";

                        //inserting values now
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {

                            blnInQuote = false;
                            if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Fixed"))
                            {
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("FILE_NUMBER") && AddFileNumber)
                                    strTmpInsStm += "'" + iFileNumber;
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECORD_DATE"))
                                {
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                                    blnInQuote = true;
                                }
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                {
                                    string sTemp = lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value.Replace(",", "").Replace("\"", "");
                                    if (sTemp.Trim().Length > 0)
                                    {
                                        strTmpInsStm += sTemp;
                                        blnInQuote = true;
                                    }
                                    else
                                        strTmpInsStm += "'";
                                }
                                else
                                    strTmpInsStm += "'" + lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                            }
                            else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("File"))
                            {
                                if (RowNodes.SelectSingleNode(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName) != null)
                                {
                                    // An exception while trimming, decoding or reading the node's
                                    // text is caught here, and the column becomes an empty quoted
                                    // value. An XPath that cannot be evaluated throws in the
                                    // enclosing if and ends the whole parse with null.
                                    try
                                    {
                                        if (TrimResults)
                                            RowNodes.SelectSingleNode(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName).InnerText = RowNodes.SelectSingleNode(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName).InnerText.Trim();
                                        if (HtmlDecode)
                                            strTmpInsStm += "'" + EscapeSqlText(System.Web.HttpUtility.HtmlDecode(RowNodes.SelectSingleNode(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName).InnerText));
                                        else
                                            strTmpInsStm += "'" + EscapeSqlText(RowNodes.SelectSingleNode(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName).InnerText);
                                    }
                                    catch (Exception)
                                    { strTmpInsStm += "'"; }
                                }
                                else
                                    strTmpInsStm += "'";
                            }
                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnInQuote)
                                strTmpInsStm += ", ";
                            else if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnInQuote)
                                strTmpInsStm += "', ";
                            else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnInQuote)
                                strTmpInsStm += " )";
                            else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnInQuote)
                                strTmpInsStm += "' )";
                        }
                        if (Debug)
                            objLogger.LogMsg("Insert Statement Number is preared as <" + strTmpInsStm + ">");
                        strInsStms[iIns] = strTmpInsStm;
                        iIns++;
                    }
                }

                return strInsStms.Where(strInsStm => !String.IsNullOrEmpty(strInsStm)).ToArray();

            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in parseXML: " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Reads the file as lines. For each kept line, it picks the first record type whose
        /// identifier starts the line and cuts each File column out with Substring(iOffset,
        /// iLength). Each statement is stored at its line's index, so the returned order follows
        /// the file. A line shorter than a configured field, or than a record identifier, throws,
        /// and the whole file yields null.
        /// </summary>
        public string[] parseLineByLineOffsetFields()
        {
            try
            {

                objLogger.LogMsg("Start Parsing Line by Line and Fields with Offset-Length !!");
                string[] strLines = File.ReadAllLines(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);
                string[] strInsStms = new string[strLines.Length];

                bool blnIgnoreSQuote = false;
                string strTmpInsStm = "";
                for (int iOfLines = NoOfLinesToSkip; iOfLines < strLines.Count(); iOfLines++)
                {
                    // Blank lines are skipped before the header and footer tests, but those tests
                    // use physical indexes. When the last line is blank, the footer before it is
                    // therefore kept as data.
                    if (strLines[iOfLines].Trim().Length == 0)
                        continue;

                    if (IgnoreHeaderFooter && (iOfLines == 0 || iOfLines == strLines.Count() - 1))
                        continue;

                    if (IgnoreHeaderOnly && iOfLines == 0)
                        continue;

                    // Cleared for each line. A line that matches no record type leaves its slot
                    // null, and that slot is dropped on return.
                    strTmpInsStm = "";
                    for (int iRcdTypes = 0; iRcdTypes < lstTrnRcs.Count(); iRcdTypes++)
                    {
                        // A null RcdID matches every line. Otherwise the line must begin with the
                        // identifier, compared over the identifier's trimmed length, so RcdID 05
                        // matches a line starting 05 but not one starting 06.
                        if (lstTrnRcs[iRcdTypes].strRcdID != null && !lstTrnRcs[iRcdTypes].strRcdID.Equals(strLines[iOfLines].Substring(0, lstTrnRcs[iRcdTypes].strRcdID.Trim().Length)))
                            continue;
                        
                        //Prepare the insert statement with column names
                        strTmpInsStm = "Insert into ";
                        if (lstTrnRcs[iRcdTypes].strTempTable != null)
                            strTmpInsStm += lstTrnRcs[iRcdTypes].strTempTable + " ( ";
                        else
                            strTmpInsStm += TempTableName + " ( ";
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {
                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1)
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + ", ";
                            else
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + " ";
                        }
                        strTmpInsStm += " ) values ( ";

                        //inserting values now
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {

                            blnIgnoreSQuote = false;
                            if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Fixed"))
                            {
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("FILE_NUMBER") && AddFileNumber)
                                    strTmpInsStm += "'" + iFileNumber;
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECAP_NUMBER"))
                                    strTmpInsStm += "'" + EscapeSqlText(sCurrRecapNumber);
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("BATCH_NUMBER"))
                                    strTmpInsStm += "'" + EscapeSqlText(sBatchNumber);
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECORD_DATE"))
                                {
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                                    blnIgnoreSQuote = true;
                                }
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                {
                                    string sTemp = lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value.Replace(",", "").Replace("\"", "");
                                    if (sTemp.Trim().Length > 0)
                                    {
                                        strTmpInsStm += sTemp;
                                        blnIgnoreSQuote = true;
                                    }
                                    else
                                        strTmpInsStm += "'";
                                }
                                else
                                    strTmpInsStm += "'" + lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                            }
                            else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("File"))
                            {
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                {
                                    // NUMBER fields lose commas and double quotes. A non-blank
                                    // result goes through SqlNumber, so 1,234.50 becomes a bare
                                    // 1234.50 and 12A becomes '12A'. A blank field becomes an
                                    // empty quoted string.
                                    string sTemp = strLines[iOfLines].Substring(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iOffset, lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iLength).Replace(",", "").Replace("\"", "");
                                    if (sTemp.Trim().Length > 0)
                                    {
                                        if (TrimResults)
                                            sTemp = sTemp.Trim();
                                        strTmpInsStm += SqlNumber(sTemp);
                                        blnIgnoreSQuote = true;
                                    }
                                    else
                                        strTmpInsStm += "'";
                                }
                                else
                                {
                                    // For text fields, HtmlDecode wins over TrimResults, so
                                    // decoded text keeps its padding; every branch doubles single
                                    // quotes.
                                    if (HtmlDecode)
                                        strTmpInsStm += "'" + EscapeSqlText(System.Web.HttpUtility.HtmlDecode(strLines[iOfLines].Substring(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iOffset, lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iLength)));
                                    else if (TrimResults)
                                        strTmpInsStm += "'" + EscapeSqlText(strLines[iOfLines].Substring(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iOffset, lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iLength).Trim());
                                    else
                                        strTmpInsStm += "'" + EscapeSqlText(strLines[iOfLines].Substring(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iOffset, lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iLength));
                                }
                                // These captures keep the raw, untrimmed field text, and the Fixed
                                // RECAP_NUMBER and BATCH_NUMBER columns of later lines reuse them.
                                // They stay on the instance across files until they are
                                // overwritten.
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECAP_NUMBER"))
                                    sCurrRecapNumber = strLines[iOfLines].Substring(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iOffset, lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iLength);
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("BATCH_NUMBER"))
                                    sBatchNumber = strLines[iOfLines].Substring(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iOffset, lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].iLength);
                            }

                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnIgnoreSQuote)
                                strTmpInsStm += ", ";
                            else if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnIgnoreSQuote)
                                strTmpInsStm += "', ";
                            else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnIgnoreSQuote)
                                strTmpInsStm += " )";
                            else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnIgnoreSQuote)
                                strTmpInsStm += "' )";
                        }
                        if (Debug)
                            objLogger.LogMsg("Insert Statement Number <" + iOfLines + "> is preared as <" + strTmpInsStm + ">");
                        // Stored at the line's index. After the first matching record type,
                        // setting the loop index to the count ends the record loop, so a line
                        // produces at most one statement.
                        strInsStms[iOfLines] = strTmpInsStm;
                        iRcdTypes = lstTrnRcs.Count();
                    }
                }

                return strInsStms.Where(strInsStm => !String.IsNullOrEmpty(strInsStm)).ToArray();
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in parseLineByLineOffsetFields: " + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Works on the serialized text. It removes each default declaration of the form xmlns
        /// equals a quoted value, together with the whitespace before it, then strips prefixes from
        /// element start and end tags, and reparses the result into a new document. For example,
        /// &lt;p:Row xmlns="..."&gt; becomes &lt;Row&gt;. There is no catch here, so a failed
        /// reparse ends parseXMLLeveled in its catch.
        /// </summary>
        public XmlDocument RemoveAllNamespaces(XmlDocument documentElement)
        {
            string strXmlRegex = @"\s+xmlns\s*=\s*\""(?<url>[^\""]*)\""";

            string strXmlText = documentElement.OuterXml;

            MatchCollection matches = Regex.Matches(strXmlText, strXmlRegex);

            foreach (object match in matches)
            {
                // Replace removes every occurrence of the matched text, so identical declarations
                // on several elements are all gone after the first iteration that meets them.
                strXmlText = strXmlText.Replace(match.ToString(), "");
            }
            // The elements' prefixes go too; prefixed declarations stay for the attributes that use them
            strXmlText = Regex.Replace(strXmlText, @"(</?)[\w.-]+:", "$1");

            XmlDocument resultDocumentElement = new XmlDocument();
            resultDocumentElement.LoadXml(strXmlText);

            return resultDocumentElement;
        }

        /// <summary>
        /// Splits each kept line into fields and picks the first record type whose identifier
        /// starts the field at iRcdIDPos. It builds one INSERT from that type, reading each File
        /// column from the field whose zero-based index is in the column's Value. A Value that is
        /// not a number selects field 0. An index beyond the line's fields throws, and the whole
        /// file yields null.
        /// </summary>
        public string[] parseLineByLineDelimitedFields(string strDelimiterIN)
        {
            string[] strDelimiterColl = { strDelimiterIN };

            try
            {

                objLogger.LogMsg("Start Parsing Line by Line and Fields with Delimiter !!");
                string[] strLines = File.ReadAllLines(InputFileLocation + Path.DirectorySeparatorChar + InputFileName);
                // One slot per line index; skipped, header and unmatched lines leave their slots
                // null, and those slots are dropped on return.
                string[] strInsStms = new string[strLines.Length];
                string[] sLnSplits;

                bool blnIgnoreSQuote = false;
                string strTmpInsStm;
                for (int iOfLines = NoOfLinesToSkip; iOfLines < strLines.Count(); iOfLines++)
                {
                    if (IgnoreHeaderFooter && (iOfLines == 0 || iOfLines == strLines.Count() - 1))
                        continue;

                    if (IgnoreHeaderOnly && iOfLines == 0)
                        continue;

                    strTmpInsStm = "";
                    for (int iRcdTypes = 0; iRcdTypes < lstTrnRcs.Count(); iRcdTypes++)
                    {
                        // A blank line is rejected inside the record loop, so it matches no record
                        // type and produces no statement.
                        if (strLines[iOfLines].Trim().Length == 0)
                            continue;

                        // The length test reads the Delimiter property, while the split uses the
                        // parameter; prepareInsertStatements passes the same value for both. A
                        // delimiter longer than one character splits plainly. A single character
                        // splits only outside double quotes: the lookahead requires an even number
                        // of quote characters after the delimiter, so a,"b,c",d splits into a,
                        // "b,c" and d, with the quotes kept.
                        if (strDelimiter.Trim().Length > 1)
                            sLnSplits = strLines[iOfLines].Split(strDelimiterColl, StringSplitOptions.None);
                        else
                        {
                            Regex r = new Regex(Regex.Escape(strDelimiterIN) + "(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");
                            sLnSplits = r.Split(strLines[iOfLines]);
                        }
                        // A record type is skipped when the line has no field at iRcdIDPos, or
                        // when that field does not start with RcdID, compared over RcdID's trimmed
                        // length. A field shorter than that length throws.
                        if (lstTrnRcs[iRcdTypes].iRcdIDPos >= sLnSplits.Count() || 
                            (lstTrnRcs[iRcdTypes].strRcdID != null && !lstTrnRcs[iRcdTypes].strRcdID.Equals(sLnSplits[lstTrnRcs[iRcdTypes].iRcdIDPos].Substring(0, lstTrnRcs[iRcdTypes].strRcdID.Trim().Length))))
                            continue;
                       
                        //Prepare the insert statement with column names
                        strTmpInsStm = "Insert into ";
                        if (lstTrnRcs[iRcdTypes].strTempTable != null)
                            strTmpInsStm += lstTrnRcs[iRcdTypes].strTempTable + " ( ";
                        else
                            strTmpInsStm += TempTableName + " ( ";
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {
                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1)
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + ", ";
                            else
                                strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumn + " ";
                        }
                        strTmpInsStm += " ) values ( ";

                        //inserting values now
                        for (int iCols = 0; iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count(); iCols++)
                        {

                            blnIgnoreSQuote = false;
                            if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("Fixed"))
                            {
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("FILE_NUMBER") && AddFileNumber)
                                    strTmpInsStm += "'" + iFileNumber;
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ColumnName.ToUpper().Equals("RECORD_DATE"))
                                {
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                                    blnIgnoreSQuote = true;
                                }
                                else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                {
                                    // A fixed NUMBER value goes in bare, after its commas and
                                    // double quotes are dropped.
                                    strTmpInsStm += lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value.Replace(",", "").Replace("\"", "");
                                    blnIgnoreSQuote = true;
                                }
                                else
                                    strTmpInsStm += "'" + lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value;
                            }
                            else if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].ValueType.Equals("File"))
                            {
                                int iColPosition = 0;
                                int.TryParse(lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].Value, out iColPosition);
                                // Trimming writes back into the split array, so a later column
                                // that reads the same field index sees the trimmed text.
                                if (TrimResults)
                                    sLnSplits[iColPosition] = sLnSplits[iColPosition].Trim();
                                if (lstTrnRcs[iRcdTypes].lstColumnDetails[iCols].MappingColumnType.ToUpper().Equals("NUMBER"))
                                {
                                    // NUMBER handling matches the offset parser: commas and double
                                    // quotes are removed, SqlNumber decides between bare and
                                    // quoted, and a blank field becomes ''. Text fields keep any
                                    // surrounding double quotes from a quoted field.
                                    string sTemp = sLnSplits[iColPosition].Replace(",", "").Replace("\"", "");
                                    if (sTemp.Trim().Length > 0)
                                    {
                                        strTmpInsStm += SqlNumber(sTemp);
                                        blnIgnoreSQuote = true;
                                    }
                                    else
                                        strTmpInsStm += "'";
                                }
                                else
                                {
                                    if (HtmlDecode)
                                        strTmpInsStm += "'" + EscapeSqlText(System.Web.HttpUtility.HtmlDecode(sLnSplits[iColPosition]));
                                    else
                                        strTmpInsStm += "'" + EscapeSqlText(sLnSplits[iColPosition]);
                                }

                            }

                            if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnIgnoreSQuote)
                                strTmpInsStm += ", ";
                            else if (iCols < lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnIgnoreSQuote)
                                strTmpInsStm += "', ";
                            else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && blnIgnoreSQuote)
                                strTmpInsStm += " )";
                            else if (iCols >= lstTrnRcs[iRcdTypes].lstColumnDetails.Count() - 1 && !blnIgnoreSQuote)
                                strTmpInsStm += "' )";
                        }
                        if (Debug)
                            objLogger.LogMsg("Insert Statement Number <" + iOfLines + "> is preared as <" + strTmpInsStm + ">");
                        // Same storage and exit as the offset parser: the statement goes to this
                        // line's index, and the record loop ends after the first match.
                        strInsStms[iOfLines] = strTmpInsStm;
                        iRcdTypes = lstTrnRcs.Count();
                    }
                }

                return strInsStms.Where(strInsStm => !String.IsNullOrEmpty(strInsStm)).ToArray();
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in parseLineByLineDelimitedFields: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Moves every file matching the stored pattern and the processing date into
        /// ProcessedFileLocation under the same name. It returns true without moving anything when
        /// no backup folder is set. It returns false at the first failed move, for example when the
        /// target file already exists, and files moved before that stay in the backup folder.
        /// </summary>
        public bool MoveInputFilesToBackup()
        {
            try
            {
                if (ProcessedFileLocation.Length > 0)
                {
                    objLogger.LogMsg("Checking if input file exists before moving to backup..");
                    string sDtFmt = FileNameDtFmt.Replace("Y", "y")
                                                .Replace("D", "d")
                                                .Replace("m", "M")
                                                ;
                    string sProcDt = DateTime.ParseExact(sProcessingDate, "yyMMdd", CultureInfo.InvariantCulture).ToString(sDtFmt);

                    // Uses strFileNamesPattern rather than InputFileName, so every file for the
                    // date is moved even after checkInputFileExists replaced InputFileName with
                    // one concrete name.
                    string Fn = this.strFileNamesPattern.ToUpper().Replace(FileNameDtFmt.ToUpper(), sProcDt);
                    string[] strFiles = System.IO.Directory.GetFiles(InputFileLocation, Fn);
                    int iFileCount = strFiles.Count();
                    objLogger.LogMsg(iFileCount + " - Input file(s) found...");
                    for (int iFileNo = 0; iFileNo < iFileCount; iFileNo++)
                    {
                        string sFileName = strFiles[iFileNo].Substring(strFiles[iFileNo].LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        objLogger.LogMsg("Moving Input file No [" + (iFileNo + 1) + "] " + strFiles[iFileNo]);
                        File.Move(strFiles[iFileNo], ProcessedFileLocation + Path.DirectorySeparatorChar + sFileName);

                    }
                    return true;
                }
                else
                {
                    objLogger.LogMsg("Backup Path not set!!");
                    return true;
                }
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Exception in MoveInputFilesToBackup: " + ex.Message);
                return false;
            }
        }
        #endregion




    }


}
