/*
 * Loads a card scheme's input files into database tables and records each run in a process log.
 * Load_CS reads the scheme's XML configuration through CSGenericParser and builds a connection
 * string from credentials that it decrypts. It then starts an application job through
 * CSFileJobProcessor and checks the input files. For each file it writes a log row, runs the
 * generated insert statements in batched begin/end blocks, moves temp rows to the main table, and
 * can call a stored procedure that LoadSPConfiguration describes from a second XML file. After the
 * job starts, each checked failure ends the job with a message and returns its own negative code.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;
using MileVio;
using System.Xml;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DecryptLibrary;

namespace BelvoNia
{
    public class EJCSLoader
    {
        #region Constants
        private const string XML_DB_ROOT_NODE = "EvlevexDBCfg";
        /// <summary>
        /// Element names are compared exactly, so case matters, against the children of the
        /// matching function node in LoadSPConfiguration.
        /// </summary>
        private const string XML_OBJ_NAME = "ObjectName";
        private const string XML_IN_PARAM_NAMES = "InParameterNames";
        private const string XML_IN_PARAM_TYPES = "InParameterTypes";
        private const string XML_IN_PARAM_VALUES = "InParameterValues";
        private const string XML_IN_PARAM_DEF_VALUES = "InParameterDefValues";
        private const string XML_OUT_PARAM_NAMES = "OutParameterNames";
        private const string XML_OUT_PARAM_TYPES = "OutParameterTypes";
        #endregion Constants 
        /// <summary>
        /// These parsed lists are instance fields, so they persist between LoadSPConfiguration
        /// calls on the same object. An element missing from a later configuration leaves the
        /// earlier array in place.
        /// </summary>
        private string[] inParamNames;
        private string[] inParamTypes;
        private string[] inParamValues;
        private string[] inParamDefValues;
        private string[] outParamNames;
        private string[] outParamTypes;

        /// <summary>
        /// The native routine writes its result into the caller's StringBuilder, so the builder's
        /// capacity sets the size of the buffer it receives.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(@"EncDecDLL.dll")]

        static extern void rijndael_decrypt(string src, StringBuilder string_filled_in_dll);

        /// <summary>
        /// Decrypts in two stages: DecryptLibrary.DecryptData first, and then the native
        /// rijndael_decrypt on that intermediate text. The native result is returned.
        /// </summary>
        private static String decryptConnectionString(String strEncryptedString)
        {
            String DecryptedFinalOutput = DecryptLibrary.DecryptLibrary.DecryptData(strEncryptedString);

            // The capacity is the intermediate length plus one, which leaves room for a
            // terminating null character when the buffer is marshalled to native code. A
            // 24-character intermediate gets a 25-character buffer.
            StringBuilder DecryptedOutput = new StringBuilder(DecryptedFinalOutput.Length + 1);
            rijndael_decrypt(DecryptedFinalOutput, DecryptedOutput);

            DecryptedFinalOutput = DecryptedOutput.ToString();

            return DecryptedFinalOutput;
        }

        /// <summary>
        /// Finds, under the root of "&lt;scheme&gt;_DB_Config.xml", the element whose name matches
        /// strFuncName ignoring case, and splits its comma lists. It builds an input matrix of
        /// [name, type, value] rows and an output matrix of [name, type, empty] rows. It returns
        /// false on any exception or when list lengths disagree.
        /// </summary>
        public virtual Boolean LoadSPConfiguration(String strLogLocation, String strCardScheme, JObject content, string strFuncName, out string strProcName, out string[,] strInParameters, out string[,] strOutParameters)
        {
            // For example, location "/logs" and scheme "CS1" give "/logs/CS1_DB_Config.xml" on a
            // system whose separator is '/'.
            string strFilePath = strLogLocation + Path.DirectorySeparatorChar + strCardScheme + "_DB_Config.xml";
            Logger objLogger = new Logger(strLogLocation, strCardScheme);
            // The out parameters are set first so that every return, including the catch, leaves
            // them defined. On a false result the matrices stay null.
            strProcName = "";
            strInParameters = null;
            strOutParameters = null;
            try
            {

                if (content != null) objLogger.LogMsg("content are read as :" + content.ToString());
                //Loads the XMl file as an XMlDocument.
                XmlElement rootNode;

                XmlDocument xmlDocument = new XmlDocument();
                // A null resolver stops the document from fetching external DTDs or entities while
                // it loads.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(strFilePath);

                rootNode = xmlDocument.DocumentElement;
                //Loops through the XML Configuration
                if ((rootNode != null) && (rootNode.ChildNodes.Count > 0))
                {
                    foreach (XmlNode rootChildNode in rootNode.ChildNodes)
                    {
                        // Matching ignores case. If several root children match, later ones
                        // overwrite lists read from earlier ones.
                        if (rootChildNode.Name.ToUpper() != strFuncName.ToUpper()) continue;
                        foreach (XmlNode childNode in rootChildNode.ChildNodes)
                        {
                            // Comments and unrecognised elements are skipped. Split keeps empty
                            // entries, so "A,,B" yields three items and a trailing comma adds an
                            // empty last item.
                            if (childNode.NodeType == XmlNodeType.Comment) continue;
                            else if (childNode.Name == XML_OBJ_NAME) strProcName = childNode.InnerText;
                            else if (childNode.Name == XML_IN_PARAM_NAMES) inParamNames = childNode.InnerText.Split(',');
                            else if (childNode.Name == XML_IN_PARAM_TYPES) inParamTypes = childNode.InnerText.Split(',');
                            else if (childNode.Name == XML_IN_PARAM_VALUES) inParamValues = childNode.InnerText.Split(',');
                            else if (childNode.Name == XML_IN_PARAM_DEF_VALUES) inParamDefValues = childNode.InnerText.Split(',');
                            else if (childNode.Name == XML_OUT_PARAM_NAMES) outParamNames = childNode.InnerText.Split(',');
                            else if (childNode.Name == XML_OUT_PARAM_TYPES) outParamTypes = childNode.InnerText.Split(',');
                        }
                    }
                }
                // A procedure with neither input nor output name lists is reported as loaded, and
                // both matrices stay null.
                if (inParamNames == null && outParamNames == null && !string.IsNullOrWhiteSpace(strProcName))
                    return true;
                // When no input list is configured at all, all four share one empty array, so the
                // length check below passes with zero inputs. The output lists must exist by this
                // point, because a null one throws in the logging line and the catch turns that
                // into false.
                if (inParamNames == null && inParamTypes == null && inParamValues == null && inParamDefValues == null)
                    inParamNames = inParamTypes = inParamValues = inParamDefValues = new string[0];

                objLogger.LogMsg("Procedure Name Read as:" + strProcName);
                objLogger.LogMsg(" Parameters Length Read as : inParamNames.Length" + inParamNames.Length + " inParamTypes.Length-" + inParamTypes.Length + " inParamDefValues.Length-" + inParamDefValues.Length + " outParamNames.Length-" + outParamNames.Length + " outParamTypes.Length-" + outParamTypes.Length);
                // All four input lists must have equal length, and the two output lists must match
                // each other. For example, three names, types, values and defaults with two output
                // names and types give a 3×3 input matrix and a 2×3 output matrix.
                if (inParamNames.Length == inParamTypes.Length && inParamTypes.Length == inParamValues.Length && inParamTypes.Length == inParamDefValues.Length && outParamNames.Length == outParamTypes.Length)
                {
                    strInParameters = new string[inParamNames.Length, 3];

                    for (int i = 0; i < inParamNames.Length; i++)
                    {
                        strInParameters[i, 0] = inParamNames[i].Trim();
                        strInParameters[i, 1] = inParamTypes[i].Trim();
                        // The lookup key is trimmed first, so spaces after commas in the XML do
                        // not break the JSON lookup on the next line.
                        inParamValues[i] = inParamValues[i].Trim();
                        // A key found in content supplies its JSON text. With content
                        // {"P_FILE_NUMBER": 42} and key "P_FILE_NUMBER" the value is "42". A
                        // missing key or a null content falls back to the trimmed default.
                        strInParameters[i, 2] = content != null && content[inParamValues[i]] != null ? content[inParamValues[i]].ToString() : inParamDefValues[i].Trim();
                        objLogger.LogMsg(" Input Parameters Values are Read as : strInParameters[" + i + ", 0] -" + strInParameters[i, 0]);
                        objLogger.LogMsg(" Input Parameters Values are Read as : strInParameters[" + i + ", 1] -" + strInParameters[i, 1]);
                        objLogger.LogMsg(" Input Parameters Values are Read as : strInParameters[" + i + ", 2] -" + strInParameters[i, 2]);
                    }

                    // The third column of each output row is left null, and the row count equals
                    // the name count because of the length check above.
                    strOutParameters = new string[outParamTypes.Length, 3];

                    for (int i = 0; i < outParamNames.Length; i++)
                    {
                        strOutParameters[i, 0] = outParamNames[i].Trim();
                        strOutParameters[i, 1] = outParamTypes[i].Trim();
                    }

                    return true;
                }

                return false;

            }
            catch (Exception e1)
            {
                // A missing file, malformed XML or a null list lands here and is reported as
                // false. strProcName keeps any value already read.
                objLogger.LogMsg("Exception inside LoadSPConfiguration : " + e1.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns 0 on success and a negative code that identifies the step that failed. Paired
        /// codes such as -3 and -6 tell whether ending the job also failed. strResMsg is assigned
        /// on every return.
        /// </summary>
        public int Load_CS(string strLogLocationIN, string strProcDate, string strCSName, out string strResMsg)
        {
            // This is the message used to end the job after a successful run. A failed stored
            // procedure result replaces it with exception text, but the method still returns 0.
            string strRetMsg = "Successful";
            string[] strQueries;
            string strRetJob = "";
            CSGenericParser objCS = new CSGenericParser(strLogLocationIN, strProcDate);
            CSFileJobProcessor objCFJP;
            Channels_Process_log objProcessData;
            // The configuration path is "<location><separator><CSName>_Config.xml". The job string
            // returned by Load is then checked for a license rejection.
            if (!objCS.Load(strLogLocationIN + Path.DirectorySeparatorChar + strCSName + "_Config.xml", out strRetJob))
            {
                strResMsg = "The XML Configuration was not loadded!";
                return -1;
            }

            if (strRetJob.Equals("Invalid License"))
            {
                strResMsg = "The Product License is tempered or is not valid for this CardScheme!";
                return -2;
            }

            // Only the user and password are decrypted; the data source name is used as read.
            String strConnectionString = "Data Source =" + objCS.DBName + "; User Id = " + decryptConnectionString(objCS.DBUser) + " ; Password =" + decryptConnectionString(objCS.DBPass) + ";";

            int iNoOfFiles = 0;
            string[] strFileNames = null;

            objCFJP = new CSFileJobProcessor(strLogLocationIN, strConnectionString, objCS.CardScheme);
            // Returns -4 before anything is started, so this path has no job to end.
            if (objCFJP.CheckIfJobRunning(objCFJP.GetJobName(objCS.CardScheme)))
            {
                strResMsg = "Job is Already Running!";
                return -4;
            }
            // Turns the configured file-name date token into a .NET pattern. "DDMMYYYY" becomes
            // "ddMMyyyy", and a lowercase m becomes M, which means month.
            string strInFormat = objCS.FileNameDtFmt.Replace("Y", "y").Replace("D", "d").Replace("m", "M");
            // The processing date must be in yyMMdd form. ParseExact throws otherwise, and nothing
            // here catches it.
            string strActFileDtFmt = DateTime.ParseExact(objCS.sProcessingDate, "yyMMdd", CultureInfo.InvariantCulture).ToString(strInFormat);
            // The token is replaced in the upper-cased input name. "TXN_DDMMYYYY.DAT" becomes
            // "TXN_" followed by the formatted date and ".DAT". This name is passed when the job
            // starts.
            string strMainFile = objCS.InputFileName.ToUpper().Replace(objCS.FileNameDtFmt.ToUpper(), strActFileDtFmt);
            // From this point on, each checked failure calls EndApplicationJob before it returns.
            if (!objCFJP.StartApplicationJob(strProcDate, strMainFile, objCFJP.GetJobName(objCS.CardScheme)))
            {
                strResMsg = "Unable to Start Application Job!";
                return -5;
            }
            // Provides the file count and the full paths that the per-file loop uses.
            if (!objCS.checkInputFileExists(out iNoOfFiles, out strFileNames))
            {
                strResMsg = "The Input file(s) not found in required numbers!";
              
                if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                {
                    strResMsg = "Unable to End Application Job!";
                    return -6;
                }
                return -3;
            }
           

            // VerifyHealth may be a single check or a comma-separated list. List entries are
            // trimmed and run in order, and the first failure ends the job with -11. A single
            // value is passed as it is.
            if (!string.IsNullOrWhiteSpace(objCS.VerifyHealth))
            {
                if (objCS.VerifyHealth.Contains(","))
                {
                    string[] verifyList = objCS.VerifyHealth.Split(new string[] { "," }, StringSplitOptions.None);
                    foreach (string strHealthCheck in verifyList)
                    {
                        if (!objCS.CheckFileHealth(strHealthCheck.Trim(), out strResMsg))
                        {
                            strResMsg = "The file(s) are not valid! < "+ strResMsg + ">";
                            if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                            {
                                strResMsg = "Unable to End Application Job!";
                                return -6;
                            }
                            return -11;
                        }
                    }
                }
                else
                {
                    if (!objCS.CheckFileHealth(objCS.VerifyHealth, out strResMsg))
                    {
                        strResMsg = "The file(s) are not valid! < " + strResMsg + ">";
                        if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                        {
                            strResMsg = "Unable to End Application Job!";
                            return -6;
                        }
                        return -11;
                    }
                }
            }

            //Initial Data into Update T_CHANNEL_PROCESS_LOG with FILESTATUS as '001' ProcessDate, ChannelId , FileName ,TotalRCCount=0(no Records in file so far.) 
            objProcessData = new Channels_Process_log();
            // One log record is built once and reused for every file. FILE_NUMBER comes from the
            // sequence once, before the loop, so every file in this run shares it.
            objProcessData.PROCESSING_STATUS = "001";
            objProcessData.RECORDS_LOADED = 0;
            objProcessData.RECORDS_REJECTED = 0;
            objProcessData.CHANNEL = objCS.ChannelNo;
            objProcessData.FILE_DATE = strProcDate;
            objProcessData.FILE_ID = objCS.InputFileName;
            objProcessData.FILE_NUMBER = objCFJP.GetNextFileID(objCS.FileNumberSeqName);
		   /*For CS1 Card Scheme i.e CS1, remove card scheme name suffix- '_SLab2'*/
		   strCSName = objCS.CardScheme;
           // InputFileName is replaced with the bare name after the last separator. The checks,
           // the log row and the backup step that follow use that name.
           for (int i = 0; i < iNoOfFiles; i++)
                {
                objCS.InputFileName = strFileNames[i].Substring(strFileNames[i].LastIndexOf(Path.DirectorySeparatorChar) + 1);
                // The previous-day check runs for each file only when the configuration turns it
                // on.
                if (objCS.CheckProcessLog)
                    {//Check Previous Day File is Processed or NOT
                        if (!objCFJP.CheckPreviousDayFileProcessed(strProcDate, objCS.ChannelNo.ToString().Trim()))
                        {
                            strResMsg = "While Running for Date <" + strProcDate + ">, previous day file is not Processed!";
                            if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                            {
                                strResMsg = "Unable to End Application Job!";
                                return -6;
                            }
                            return -7;
                        }
                    }
                    //Check if File is Already Processed As per Configuration Setting
                    if (objCFJP.CheckFileProcessed(objCS.InputFileName, objCS.ChannelNo.ToString().Trim()))
                    {
                        strResMsg = "File is Already Processed!";
                        if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                        {
                            strResMsg = "Unable to End Application Job!";
                            return -6;
                        }
                        return -7;
                    }
                    //Check if File is Already in Process As per Configuration Setting
                    if (objCFJP.CheckFileInProcess(objCS.InputFileName, objCS.ChannelNo.ToString().Trim()))
                    {
                        strResMsg = "File is In Process!";
                        if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                        {
                            strResMsg = "Unable to End Application Job!";
                            return -6;
                        }
                        return -7;
                    }
                    //Truncate Temp table As per Configuration Setting
                    if (objCS.TruncateTempTable)
                    {
                        if (!(objCS.TempTableName.ToUpper().Equals("IGNORE")))
                        {
                            if (!objCFJP.TruncateAnyTable(objCS.TempTableName))
                            {
                                strResMsg = "Unable to Truncate Data from <" + objCS.TempTableName + "> !";
                                if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                                {
                                    strResMsg = "Unable to End Application Job!";
                                    return -9;
                                }
                                return -8;
                            }
                        }
                    }
                    //Truncate Temp table As per Configuration Setting
                    if (objCS.TruncateTempTable)
                    {
                        // The extra temp tables in lstTrnRcs are truncated in order, skipping
                        // entries with a null name. A failure uses the same codes as the main temp
                        // table.
                        for (int i1 = 0; i1 < objCS.lstTrnRcs.Count(); i1++)
                        {
                            if (objCS.lstTrnRcs[i1].strTempTable != null)
                            {
                                if (!objCFJP.TruncateAnyTable(objCS.lstTrnRcs[i1].strTempTable))
                                {
                                    strResMsg = "Unable to Truncate Data from <" + objCS.lstTrnRcs[i1].strTempTable + "> !";
                                    if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                                    {
                                        strResMsg = "Unable to End Application Job!";
                                        return -9;
                                    }
                                    return -8;
                                }
                            }
                        }
                    }
                    // The file number goes into the parser's iFileNumber so that it can later be
                    // passed to the stored procedure as P_FILE_NUMBER.
                    objProcessData.FILE_ID = objCS.InputFileName;
                    objCS.iFileNumber = objProcessData.FILE_NUMBER;

                    // The log row is inserted before any data loads, so an interrupted load still
                    // leaves a record with status "001".
                    if (!objCFJP.Insert_Channels_Process_Log(objProcessData))
                    {
                        strResMsg = "Unable to add Process Log!";
                        if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                        {
                            strResMsg = "Unable to End Application Job!";
                            return -11;
                        }
                        return -10;
                    }

                    objCS.objLogger.LogMsg("Before Prepare Statements ");
                    strQueries = objCS.prepareInsertStatements();
                    objCS.objLogger.LogMsg("After Prepare Statements ");
                    // A null array means statement preparation failed as a whole. Null entries
                    // inside the array are single records, which the loop below skips.
                    if (strQueries == null)
                    {
                        strResMsg = "Exception in Loading Data, Abnormal Exit!";
                        if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                        {
                            strResMsg = "Unable to End Application Job!";
                            return -13;
                        }
                        return -12;
                    }


                    int iBulkInserts;
                    // A batch size of 0 becomes 1. A negative size, or one above the query count,
                    // becomes the count: with 2500 queries, a setting of 1000 stays 1000 and a
                    // setting of 5000 becomes 2500.
                    iBulkInserts = objCS.NoOfBulkInserts == 0 ? 1 : objCS.NoOfBulkInserts;
                    if (iBulkInserts > strQueries.Count() || iBulkInserts < 0) iBulkInserts = strQueries.Count();
                    objProcessData.TOTAL_RECORDS = strQueries.Count();
                    objProcessData.RECORDS_LOADED = 0;
                    objProcessData.RECORDS_REJECTED = 0;

				objCS.objLogger.LogMsg("Start Preparing Batch Statements ");
                    int iRet = 0;
                    int idx;
                    // The decrement at the top undoes the for step, so idx points at the next
                    // unprocessed query. With 2500 queries and a batch size of 1000, the inner
                    // bound is 2500/1000 = 2. The first pass appends queries 0 and 1 and leaves
                    // idx at 2, and the for step and decrement bring it back to 2.
                    for (idx = 1; idx <= strQueries.Count(); idx = idx + 1)
                    {
                        idx = idx - 1;
                        if (strQueries[idx] == null)
                        {
                            // A null query outside a block is dropped from the total and skipped
                            // without opening a block.
                            objProcessData.TOTAL_RECORDS--;
                            idx = idx + 1;
                            continue;
                        }
                        // The capacity is only an initial size hint; the builder grows as
                        // statements are appended.
                        StringBuilder strbuf = new StringBuilder(iBulkInserts);
                        strbuf.Append("begin ");
                        int index = 0;
                        // The bound is the query count divided by the batch size, not the batch
                        // size itself. A batch size of 1 therefore puts all statements into a
                        // single block.
                        for (int i2 = 0; i2 < ((strQueries.Count() / iBulkInserts)); i2++)
                        {
                            // A null inside a block is skipped but still uses up one slot of the
                            // block, because i2 also advances.
                            if (strQueries[idx] == null)
                            {
                                objProcessData.TOTAL_RECORDS--;
                                idx = idx + 1;
                                if (idx >= strQueries.Count())
                                    break;
                                continue;
                            }

                            strbuf.Append(strQueries[idx] + ";\n");
                            // A commit follows the first statement of each block and every
                            // thousandth slot after it, at slots 0, 1000, 2000 and so on.
                            if (i2 % 1000 == 0)
                            {
                                strbuf.Append("commit;\n");
                            }
                            idx++;
                            index++;
                            if (idx >= strQueries.Count())
                                break;
                        }

                        strbuf.Append(" end;");
                        // The whole block runs as one statement. index counts the statements it
                        // held, so success adds all of them to RECORDS_LOADED and failure adds all
                        // of them to RECORDS_REJECTED.
                        bool blRetVal = objCFJP.localDB.ExecuteNonQuery(strbuf.ToString(), null, null, out iRet);
                        if (blRetVal)
                        {
                            objProcessData.RECORDS_LOADED = objProcessData.RECORDS_LOADED + index;
                            if (objCS.Debug)
                            {
                                objCS.objLogger.LogMsg("INSERT STATEMENT: " + strbuf.ToString());
                                objCS.objLogger.LogMsg("Successfully Inserted Record[" + idx + "]  of[" + strQueries.Count() + "]");
                            }
                        }
                        else
                        {
                            objProcessData.RECORDS_REJECTED = objProcessData.RECORDS_REJECTED + index;
                            if (objCS.Debug)
                            {
                                objCS.objLogger.LogMsg("INSERT STATEMENT: " + strbuf.ToString());
                                objCS.objLogger.LogMsg("Failed to Insert Record [" + idx + "]  of [" + strQueries.Count() + "]");
                            }
                        }
                    }
                    objCS.objLogger.LogMsg("Before Executing Populating To Transaction Table ");
                    // Temp rows are copied to the main table only when neither table name is
                    // "IGNORE". A failed copy returns -16, or -17 if ending the job also fails.
                    if ((!(objCS.TempTableName.ToUpper().Equals("IGNORE"))) && (!(objCS.MainTableName.ToUpper().Equals("IGNORE"))))
                    {
                        if (!objCFJP.PopulateTableFromTemp(objCS.TempTableName, objCS.MainTableName))
                        {
                            strResMsg = "Unable to Move Data from <" + objCS.TempTableName + "> to <" + objCS.MainTableName + ">!";
                            if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                            {
                                strResMsg = "Unable to End Application Job!";
                                return -17;
                            }
                            return -16;
                        }
                    }
                    objCS.objLogger.LogMsg("After Executing Populating To Transaction Table ");
                    // The status resets to "001". It becomes "002" when no procedure is configured
                    // or the procedure reports success, and "003" when the procedure fails or
                    // throws.
                    objProcessData.PROCESSING_STATUS = "001";
                    //Running Post Settings  Procedure 2
                    //ObjectName, InParameterNames, InParameterValues, InParameterDefValues, outParameterNames, outParameterTypes are the parameters,  FetchSPName: SP Name
                    if (!string.IsNullOrEmpty(objCS.FetchSPName))
                    {
                        // The JSON content carries only P_FILE_NUMBER, so only an input parameter
                        // whose value key is P_FILE_NUMBER gets a live value. All other inputs use
                        // their defaults.
                        JObject objDBContent = new JObject();

                        objDBContent.Add("P_FILE_NUMBER", objCS.iFileNumber);

                        objCS.objLogger.LogMsg("Before Executing Procedure 2 for Populating To Transaction Table ");
                        if (this.LoadSPConfiguration(strLogLocationIN, objCS.CardScheme, objDBContent, objCS.FetchSPName, out string strProcName, out string[,] strInParameters, out string[,] strOutParameters))
                        {
                            try
                            {
                                string strExceptionMessage = null;
                                DataTable dtRetData = objCFJP.localDB.GetDataTableFromSP(strProcName, strInParameters, strOutParameters, out strExceptionMessage);

                                // Success is judged by the third column of the third output row,
                                // trimmed and compared with "SUCCESSFUL" ignoring case. Fewer than
                                // three output rows, or an unset value, throws, and the catch
                                // below records status "003".
                                if (strOutParameters[2, 2].Trim().ToUpper().Equals("SUCCESSFUL"))
                                {
                                    objCS.objLogger.LogMsg("Transactions are successfully filled to Main table. ");
                                    objProcessData.PROCESSING_STATUS = "002";
                                }
                                else
                                {
                                    strRetMsg = "Exception:" + strOutParameters[2, 2];
                                    objProcessData.PROCESSING_STATUS = "003";
                                    objCS.objLogger.LogMsg("Transactions could not be filled to Main table, with exception message as " + strOutParameters[2, 2]);
                                }
                            }
                            catch (Exception e)
                            {
                                strRetMsg = "Exception:Store Procedure Configuration Invalid, Check Logs";
                                objProcessData.PROCESSING_STATUS = "003";
                                objCS.objLogger.LogMsg("Error in Store Procedure Configuration Processing with DB Exception< " + objCS.FetchSPName + ">  exeption is " + e.Message);
                            }
                        }
                        else
                        {
                            // A configuration that fails to load is only logged. The status stays
                            // "001" and the run goes on to update the log.
                            objCS.objLogger.LogMsg("Error in Store Procedure Configuration Processing< " + objCS.FetchSPName + ">");
                        }
                        objCS.objLogger.LogMsg("After Executing Procedure 2 for Populating To Transaction Table ");
                    }
                    else
                    {
                        objProcessData.PROCESSING_STATUS = "002";
                    }

                    // The log row is updated once per file with the counts and status. A failure
                    // returns -14, or -15 if ending the job also fails.
                    if (!objCFJP.Upate_Channels_Process_Log(objProcessData))
                    {
                        strResMsg = "Unable to update Process Log!";
                        if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                        {
                            strResMsg = "Unable to End Application Job!";
                            return -15;
                        }
                        return -14;
                    }
                }

                objCS.objLogger.LogMsg("Before Mvoing Files ");
                // Runs once, after every file has been processed.
                if (!objCS.MoveInputFilesToBackup())
                {
                    strResMsg = "Unable to Move Files to Backup folder!";
                    if (!objCFJP.EndApplicationJob(strResMsg, objCFJP.GetJobName(objCS.CardScheme)))
                    {
                        strResMsg = "Unable to End Application Job!";
                        return -19;
                    }
                    return -18;
                }
                // The job ends with "Successful" or with the last stored procedure exception text.
                // Ending the job is the last step that can fail, and its failure returns -20.
                if (!objCFJP.EndApplicationJob(strRetMsg, objCFJP.GetJobName(objCS.CardScheme)))
                {
                    strResMsg = "Unable to End Application Job!";
                    return -20;
                }
                objCS.objLogger.LogMsg("End Mvoing Files ");
                
                strResMsg = "Process Completed Successfully!!";
                return 0;
            
        }
    }
}
