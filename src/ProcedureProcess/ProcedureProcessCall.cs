/*
 * Runs one Oracle stored procedure described by XML configuration and writes its CLOB output
 * parameters to a text file. startProcess drives the sequence: DBCon loads the connection
 * settings, takeConfigParam fills the procedure name and the parallel comma-separated parameter
 * lists, Console output is redirected to a daily log file, and start builds and executes the
 * command. Input values come from the caller's list, with a configured default at the same
 * position used when an entry is empty. startProcess catches every exception, restores the
 * console, stores the text in errorMessage and returns false; on success it returns true with
 * outputFilePath set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.IO;

// with data adapter
using System.Data;
using System.Data.OracleClient;

namespace ProcedureProcess
{
    public class ProcedureProcessCall
    {
        /// <summary>
        /// Suffix appended to the procedure config name, so a name X is read from X_Config.xml.
        /// </summary>
        public const string FILE_END = "_Config.xml";

        public string procedureName;

        /// <summary>
        /// The input lists are parallel: index i of the names, types, value tags, values and
        /// defaults all describe the same parameter, so each list needs at least as many entries as
        /// listInputName.
        /// </summary>
        public List<string> listInputName = new List<string>();
        public List<string> listInputType = new List<string>();
        public List<string> listInputValueTag = new List<string>();

        public List<string> listInputValue = new List<string>();
        public List<string> listInputDefValue = new List<string>();

        /// <summary>
        /// Output names and types are parallel as well; listOutputType needs an entry for each
        /// name.
        /// </summary>
        public List<string> listOutputName = new List<string>();
        public List<string> listOutputType = new List<string>();

        public bool startProcess(string envVariable, string DbConfigFile, string procedureConfigFile, string outputFileName, List<string> inputValue, ref string errorMessage, ref string outputFilePath)
        {
            // The caller's list object itself is kept, not copied; its position i supplies the
            // value for input parameter i.
            listInputValue = inputValue;

            FileStream stream = null;
            StreamWriter writer = null;

            // Saved so the finally block can point Console back at the original writer after the
            // log redirection.
            TextWriter oldOut = System.Console.Out;

            try
            {
                DBCon db = new DBCon();

                Console.WriteLine("DB Config will init ... ");
                db.start(envVariable, DbConfigFile);
                Console.WriteLine("DB Config done inited ... \n");

                // Unlike db.start, which takes the variable name, takeConfigParam receives the
                // variable's value, the folder path.
                string envVar = Environment.GetEnvironmentVariable(envVariable);

                Console.WriteLine("Config File will init ... ");
                // A missing procedure config only prints a message; procedureName then stays null
                // and the lists keep their current contents.
                takeConfigParam(envVar, procedureConfigFile);
                Console.WriteLine("Config File done inited ... \n");

                // create a detail log
                string logFileName = "./" + procedureName + "_" + DateTime.Now.ToString(@"yy-MM-dd") + "_DLL.log";

                // The log is opened in append mode under the working directory as
                // <procedureName>_yy-MM-dd_DLL.log, so runs of the same procedure on the same day
                // share one file; messages printed before this point go to the original console.
                stream = new FileStream(logFileName, FileMode.Append, FileAccess.Write);
                writer = new StreamWriter(stream);
                // From here until the finally block, every Console.WriteLine in this class,
                // including those in the catch below, goes to the log.
                Console.SetOut(writer);

                Console.WriteLine(appendDate() + "Process will start ...");

                start(db, outputFileName, ref outputFilePath);
            }
            catch (Exception ex)
            {
                // The full exception text, with its type and stack trace, is handed back to the
                // caller.
                errorMessage = ex.ToString();
                Console.WriteLine(appendDate() + errorMessage);
                Console.WriteLine(appendDate() + "Process failed");
                return false;
            }
            finally
            {
                // close the ouput stream
                Console.SetOut(oldOut);
                // Closing the writer also closes the underlying FileStream.
                if (writer != null)
                    writer.Close();
            } 
            // end the process
            return true;
        }

        /// <summary>
        /// Pick all input output concern in procedure
        /// </summary>
        /// <param name="varPath"></param>
        /// <param name="fileName"></param>
        private void takeConfigParam(string varPath, string fileName)
        {
            // Holds the name of the recognized element whose text is currently expected; while it
            // is empty, text is ignored.
            String target = "";
            if (File.Exists(varPath + Path.DirectorySeparatorChar + fileName + FILE_END))
            {
                Console.WriteLine(" ============ Assign values to lists starting   ============ ");
                using XmlTextReader reader = new XmlTextReader(varPath + Path.DirectorySeparatorChar + fileName + FILE_END);
                // With no resolver, external DTDs and entities named in the config are not
                // fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.
                            // Attributes are skipped; MoveToElement returns to the element so the
                            // check below sees its tag name.
                            while (reader.MoveToNextAttribute()) // Read the attributes.
                            {
                            }
                            reader.MoveToElement();


                            if (targetTags(reader.Name)) target = reader.Name;
                            break;
                        case XmlNodeType.Text:
                            fillDataTarget(target, reader.Value);
                            break;
                        case XmlNodeType.EndElement:
                            // Any end tag clears the target, so only text that follows a
                            // recognized opening tag directly is stored.
                            target = "";
                            break;
                    }
                }
                Console.WriteLine(" ************ Assign values to lists done.   ************ ");
            }
            else
            {
                // Unlike DBCon.start, no exception is thrown here; the run continues with whatever
                // the lists already hold.
                Console.WriteLine("File not found for this path");
                Console.WriteLine(varPath + Path.DirectorySeparatorChar + fileName + FILE_END);
            }
        }

        /// <summary>
        /// Filter XML Tags
        /// </summary>
        /// <param name="tagName"></param>
        /// <returns></returns>
        private bool targetTags(String tagName)
        {
            // this method will find the tag declared in schema
            if (tagName.Equals("InParameterNames") || tagName.Equals("InParameterTypes") || tagName.Equals("InParameterValuesTag") || tagName.Equals("InParameterValues") || tagName.Equals("InParameterDefValues") || tagName.Equals("OutParameterNames") || tagName.Equals("OutParameterTypes") || tagName.Equals("ProcedureName"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fill all list data.
        /// </summary>
        /// <param name="targetTag"></param>
        /// <param name="value"></param>
        private void fillDataTarget(String targetTag, String value)
        {
            // InParameterValues passes targetTags but has no case here, so its text is dropped and
            // input values come only from the startProcess argument. Each list value is split on
            // commas without trimming, so "ID, NAME" yields "ID" and " NAME".
            switch (targetTag)
            {
                case "InParameterNames" : listInputName       = value.Split(',').ToList();    break;
                case "InParameterTypes" : listInputType       = value.Split(',').ToList();    break;
                case "InParameterValuesTag" : listInputValueTag   = value.Split(',').ToList();    break;
                case "InParameterDefValues": listInputDefValue   = value.Split(',').ToList();    break;

                case "OutParameterNames": listOutputName = value.Split(',').ToList(); break;
                case "OutParameterTypes": listOutputType = value.Split(',').ToList(); break;

                // Stored whole and later used as the command text.
                case "ProcedureName": procedureName = value; break;
            }
        }

        #region CORE
        /// <summary>
        /// Create connection and performing a query to DB
        /// </summary>
        /// <param name="dB"></param>
        /// <param name="outputFileName"></param>
        private void start(DBCon dB, string outputFileName, ref string outputFilepath)
        {
            // Declared before the try so the finally block can close whichever of them was
            // created, even when a later step throws.
            OracleConnection con = null;
            StreamWriter outputWriter = null;
            try
            {
                string connection = dB.dbConnection();

                con = new OracleConnection(connection);

                // Open connection
                con.Open();

                OracleCommand command = new OracleCommand();
                command.Connection = con;
                // StoredProcedure makes the provider call procedureName directly with the bound
                // parameters instead of parsing SQL text.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = procedureName; // procedure name

                Console.WriteLine(con.State.ToString());
                Console.WriteLine(appendDate() + "Setup input values ...");

                // INPUT input magic here
                for (int i = 0; i < listInputName.Count; i++)
                {
                    // The value tag is read only for the log line, but indexing it still requires
                    // listInputValueTag to reach this position.
                    string inputValueTag    = listInputValueTag[i];
                    OracleType oracleType   = findOracleType(listInputType[i]);

                    Console.WriteLine(appendDate() + " input value tag : " + inputValueTag + " - oracle type : " + oracleType.ToString());

                    // Parameters are bound by name, so each name must match an argument of the
                    // procedure; values are assigned in a later loop.
                    command.Parameters.Add(listInputName[i], oracleType).Direction = ParameterDirection.Input;
                }

                Console.WriteLine(appendDate() + "Setup input values Done.");
                Console.WriteLine(appendDate() + "Setup output names ...");
                // OUTPUT
                for (int i = 0; i < listOutputName.Count; i++)
                {
                    string outputValueTag = listOutputName[i];
                    OracleType oracleType = findOracleType(listOutputType[i]);

                    Console.WriteLine(appendDate() + " output tag name  : " + outputValueTag + " - oracle type : " + oracleType.ToString());

                    // Every output gets size 100, which the provider uses as the maximum length
                    // for variable-length types such as VARCHAR.
                    command.Parameters.Add(outputValueTag, oracleType, 100).Direction = ParameterDirection.Output;
                }
                Console.WriteLine(appendDate() + "Setup output names Done.");
                // with data adapter

                // triggering the input value
                for (int i = 0; i < listInputName.Count; i++)
                {
                    Console.WriteLine(string.Format("{0}", command.Parameters[listInputName[i]]));

                    // Only the exact type string NUMBER is parsed as an int, so a value such as
                    // 12.5, or one beyond int range, throws; every other type receives the raw
                    // string.
                    if (listInputType[i].Equals("NUMBER"))
                    {
                        command.Parameters[listInputName[i]].Value = int.Parse(findInputValueOrDefault(i));
                    }
                    else
                        command.Parameters[listInputName[i]].Value = findInputValueOrDefault(i);

                    Console.WriteLine(appendDate() + "Assigned value ");
                }

                //with data set
                Console.WriteLine(appendDate() + " ============ Before Run Adapter ============ ");
                OracleDataAdapter da = new OracleDataAdapter(command);
                DataSet ds = new DataSet();

                // Fill executes the procedure; afterwards the output parameters hold their
                // returned values.
                da.Fill(ds);

                Console.WriteLine(appendDate() + "============ After da Filled ============");

                string content = "";
                // The file is created, replacing any existing one, in DBCon's OutputPath directory
                // as <outputFileName>.txt; it is created before the response checks, so it exists
                // even when the procedure reports an error.
                outputWriter = new StreamWriter(dB.outputPath() + Path.DirectorySeparatorChar + outputFileName + ".txt");


                // There are two response layouts: when a parameter named p_resp is bound, outputs
                // from index 1 onward are scanned; otherwise p_res_code and p_res_msg must be
                // bound and outputs from index 3 onward are scanned. In both, only CLOB outputs
                // are written, each followed by a newline.
                if (command.Parameters.IndexOf("p_resp") != -1)
                {
                    for (int i = 1; i < listOutputName.Count; i++)
                    {
                        OracleType oracleType = findOracleType(listOutputType[i]);

                        if (oracleType == OracleType.Clob)
                        {
                            Console.WriteLine(appendDate() + "Type of output CLOB");
                            var result = (OracleLob)command.Parameters[listOutputName[i]].Value;

                            // got the result and copy in my file
                            content = (String)result.Value;
                            outputWriter.Write(content + "\n");
                        }
                    }
                }
                else
                {
                    // Indexing by name throws if either parameter was not listed in
                    // OutParameterNames.
                    string p_res_code = command.Parameters["p_res_code"].Value.ToString();
                    string p_res_msg = command.Parameters["p_res_msg"].Value.ToString();

                    // Code 0 is treated as success; any other code raises an exception carrying
                    // p_res_msg, which startProcess turns into a false result.
                    if (p_res_code == "0")
                    {
                        for (int i = 3; i < listOutputName.Count; i++)
                        {
                            OracleType oracleType = findOracleType(listOutputType[i]);

                            if (oracleType == OracleType.Clob)
                            {
                                Console.WriteLine(appendDate() + "Type of output CLOB");
                                var result = (OracleLob)command.Parameters[listOutputName[i]].Value;

                                // got the result and copy in my file
                                content = (String)result.Value;
                                outputWriter.Write(content + "\n");
                            }
                        }
                    }
                    else
                    {
                        // if error on precedure
                        throw new Exception(p_res_msg);
                    }
                }
                // content holds only the last CLOB written, or stays empty if none was.
                Console.WriteLine(appendDate() + " Content ::::: " + content + " :::::");

                // The path reaches the caller only after all writes succeed; on an exception the
                // ref value is left unchanged.
                outputFilepath = dB.outputPath() + Path.DirectorySeparatorChar + outputFileName + ".txt";

                Console.WriteLine(appendDate() + "File path  " + outputFilepath + " has been created");
                Console.WriteLine(appendDate() + "Process end secssfully");
            }
            catch (Exception e)
            {
                Console.WriteLine(appendDate() + e);
                // Logged while Console still points at the log file, then rethrown for
                // startProcess to report.
                throw e;
            }
            finally
            {
                // Closing the writer flushes the CLOB text to disk; the connection is closed even
                // when the procedure failed.
                if (outputWriter != null)
                    outputWriter.Close();
                if (con != null)
                    con.Close();
            }
        }
        /// <summary>
        /// find OracleType by parameter string
        /// </summary>
        /// <returns></returns>
        public static OracleType findOracleType(string parameterType)
        {
            // Matching is exact and uppercase, so strings such as "Clob" or "VARCHAR2" fall to the
            // default and throw ArgumentException, which startProcess reports as a failure.
            switch (parameterType)
            {
                case "BFILE"            : return OracleType.BFile;
                case "BLOB"             : return OracleType.Blob;
                case "CHAR"             : return OracleType.Char;
                case "CLOB"             : return OracleType.Clob;
                case "CURSOR"           : return OracleType.Cursor;
                case "DATETIME"         : return OracleType.DateTime;
                case "INTERVALDAYTOSECOND" : return OracleType.IntervalDayToSecond;
                case "INTERVALYEARTOMONTH" : return OracleType.IntervalYearToMonth;
                case "LONGRAW"          : return OracleType.LongRaw;
                case "LONGVARCHAR"      : return OracleType.LongVarChar;
                case "NCHAR"            : return OracleType.NChar;
                case "NCLOB"            : return OracleType.NClob;
                case "NUMBER"           : return OracleType.Number;
                case "NVARCHAR"         : return OracleType.NVarChar;
                case "RAW"              : return OracleType.Raw;
                case "ROWID"            : return OracleType.RowId;
                case "TIMESTAMP"        : return OracleType.Timestamp;
                case "TIMESTAMPLOCAL"   : return OracleType.TimestampLocal;
                case "TIMESTAMPWITHTZ"  : return OracleType.TimestampWithTZ;
                case "VARCHAR"          : return OracleType.VarChar;
                case "BYTE"             : return OracleType.Byte;
                case "UINT16"           : return OracleType.UInt16;
                case "UINT32"           : return OracleType.UInt32;
                case "SBYTE"            : return OracleType.SByte;
                case "INT16"            : return OracleType.Int16;
                case "INT32"            : return OracleType.Int32;
                case "FLOAT"            : return OracleType.Float;
                case "DOUBLE"           : return OracleType.Double;
                default : throw new ArgumentException("Oracle type Not found");
            }
        }

        /// <summary>
        /// if inputValue[i] empty then use defaultValue[i]
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private string findInputValueOrDefault(int i)
        {
            // A null entry throws on Length; an empty string selects the configured default at the
            // same index.
            if (listInputValue[i].Length > 0)
            {
                Console.WriteLine(appendDate() + "Input value has been choosen " + listInputValue[i]);
                return listInputValue[i];
            }
            else
            {
                Console.WriteLine(appendDate() + "Def value has been choosen " + listInputDefValue[i]);
                // The literal default sysdate is replaced with the current date as six digits in
                // yyMMdd form; any other default is passed through unchanged.
                return listInputDefValue[i].Equals("sysdate") ? DateTime.Now.ToString("yyMMdd") : listInputDefValue[i];
            }   
        }
        #endregion

        private string appendDate()
        {
            // Prefix for log lines; the trailing space lets the message follow directly.
            return DateTime.Now.ToString(@"yyyy-MM-dd HH:mm:ss ");
        }
    }
}
