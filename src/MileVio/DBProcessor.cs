/*
 * Runs Oracle queries, statements and stored procedures over one connection per instance and logs
 * failures instead of throwing them. Each method builds a new OracleCommand, binds string
 * name/value pairs as inputs, opens the connection if needed and runs the command.
 * ExecuteNonQueryWithOutCloseForThread is the exception: it leaves the connection open after
 * success. Failures return null, false or -1, and out values are set to 0. The connection and the
 * command are instance fields, so calls on one instance share them.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OracleClient;
using System.Text.RegularExpressions;

#endregion

namespace MileVio
{
    public class DBProcessor
    {
        /// <summary>
        /// One connection per instance; each call reopens it through OpenConnection and usually
        /// closes it before returning.
        /// </summary>
        OracleConnection oraCon = new OracleConnection();
        /// <summary>
        /// Replaced by each method, and kept as a field so a catch block can log the CommandText of
        /// the statement that failed.
        /// </summary>
        OracleCommand oraCom = new OracleCommand();
        public string strConnectionString;
        Logger objLogger;

        public DBProcessor(string strLogLocationIN, string Ora_Con_String, string sCallerName)
        {
            strConnectionString = Ora_Con_String;
            oraCon.ConnectionString = Ora_Con_String;
            // Every error message goes through this logger, except GetDataTableFromSP, which
            // writes to the console.
            objLogger = new Logger(strLogLocationIN, sCallerName);
        }

        /// <summary>
        /// Open oracle connection.
        /// </summary>
        /// <returns>true on success, false on failure</returns>
        public bool OpenConnection()
        {
            try
            {
                // Opens only when not already open, so it can be called repeatedly. Failure
                // returns false instead of throwing; callers here ignore the result, and the
                // command that follows then fails inside their own catch.
                if (oraCon.State != ConnectionState.Open)
                    oraCon.Open();

                return true;
            }
            catch (Exception ex)
            {
                // The regex masks the password before logging, for example "User
                // Id=u;Password=abc;Data Source=d" becomes "User Id=u;Password=*****;Data
                // Source=d".
                objLogger.LogMsg("Error Code DB01: Funciton OpenConnection: , ex Source: " + ex.Source + ", Message: " + ex.Message + " " + Regex.Replace(oraCon.ConnectionString, @"Password\s*=[^;]*", "Password=*****", RegexOptions.IgnoreCase));
                return false;

            }
        }

        /// <summary>
        /// Used to close database connection.
        /// </summary>
        public void CloseConnection()
        {
            // Does nothing on an already closed connection, so a catch that closes followed by a
            // finally that closes again is fine.
            if (oraCon.State != ConnectionState.Closed)
                oraCon.Close();
        }

        /// <summary>
        /// Used to get datatable against your sql query.
        /// </summary>
        /// <returns>The requested table</returns>
        public DataTable GetDataTableAgainstQuery(string SQL)
        {
            // A null parameter list means nothing is bound.
            return GetDataTableAgainstQuery(SQL, null);
        }

        /// <summary>
        /// Used to get datatable against your sql query with bound parameters.
        /// </summary>
        /// <returns>The requested table</returns>
        public DataTable GetDataTableAgainstQuery(string SQL, string[][] Parameters)
        {
            try
            {
                OpenConnection();
                oraCom = new OracleCommand();
                oraCom.CommandText = SQL;
                oraCom.Connection = oraCon;
                if (Parameters != null)
                {
                    foreach (string[] strParameter in Parameters)
                    {
                        // Each entry is [name, value]; the name must match a :placeholder in the
                        // SQL, and the value is bound as a string.
                        oraCom.Parameters.Add(new OracleParameter(strParameter[0], strParameter[1]));
                    }
                }

                DataTable dt = new DataTable();
                OracleDataAdapter mapOraDa = new OracleDataAdapter(oraCom);
                // A query with no matching rows yields an empty table, not null.
                mapOraDa.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Error Code DB02: Function:  GetNextFileID Code 001, Source:  " + ex.Source + " , Message:" + ex.Message + ", SQL: " + oraCom.CommandText);
                // Any failure returns null after logging the exception and the SQL text.
                return null;
            }
            finally
            {
                CloseConnection();
            }
        }

        public bool ExecuteNonQuery(string sqlStatement, string[][] Parameters, string outParameterName, out int outParameterValue)
        {
            try
            {
                oraCom = new OracleCommand();
                oraCom.Connection = oraCon;
                oraCom.CommandText = sqlStatement;
                if (Parameters != null)
                {
                    foreach (string[] strParameter in Parameters)
                    {
                        oraCom.Parameters.Add(new OracleParameter(strParameter[0], strParameter[1]));
                    }
                }

                // The Int32 output parameter is added after the inputs, and only when a name is
                // given; otherwise the out value is 0.
                if (!String.IsNullOrWhiteSpace(outParameterName))
                    oraCom.Parameters.Add(new OracleParameter { ParameterName = outParameterName, OracleType = OracleType.Int32, Direction = ParameterDirection.Output });

                OpenConnection();
                oraCom.ExecuteNonQuery();
                if (!String.IsNullOrWhiteSpace(outParameterName))
                    outParameterValue = Convert.ToInt32(oraCom.Parameters[outParameterName].Value.ToString());
                else
                    outParameterValue = 0;

                // Returns true regardless of how many rows were affected.
                return true;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Error Code DB03: Function:  ExecuteNonQueryProcedure Code 015, Source:  " + ex.Source + " , Message:" + ex.Message + ", SQL: " + oraCom.CommandText);
                oraCon.Close();
                outParameterValue = 0;
                return false;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Returns the affected row count instead of a flag, and -1 on failure. There is no finally
        /// block, so after success the connection stays open; this lets a caller run several
        /// statements and then call CloseConnection.
        /// </summary>
        public int ExecuteNonQueryWithOutCloseForThread(string sqlStatement, string[][] Parameters, string outParameterName, out int outParameterValue)
        {
            int iRows = 0;

            try
            {
                oraCom = new OracleCommand();
                oraCom.Connection = oraCon;
                oraCom.CommandText = sqlStatement;
                if (Parameters != null)
                {
                    foreach (string[] strParameter in Parameters)
                    {
                        oraCom.Parameters.Add(new OracleParameter(strParameter[0], strParameter[1]));
                    }
                }

                if (!String.IsNullOrWhiteSpace(outParameterName))
                    oraCom.Parameters.Add(new OracleParameter { ParameterName = outParameterName, OracleType = OracleType.Int32, Direction = ParameterDirection.Output });

                OpenConnection();
                iRows = oraCom.ExecuteNonQuery();

                if (!String.IsNullOrWhiteSpace(outParameterName))
                    outParameterValue = Convert.ToInt32(oraCom.Parameters[outParameterName].Value.ToString());
                else
                    outParameterValue = 0;

                return iRows;
            }
            catch (Exception ex)
            {
                objLogger.LogMsg("Error Code DB03: Function:  ExecuteNonQueryProcedure Code 015, Source:  " + ex.Source + " , Message:" + ex.Message + ", SQL: " + oraCom.CommandText);
                // Only the failure path closes the connection in this method.
                oraCon.Close();
                outParameterValue = 0;
                return -1;
            }
        }

        public bool ExecuteNonQueryProcedure(string procName, string[][] Parameters)
        {
            try
            {
                oraCom = new OracleCommand();
                // As a stored-procedure call, CommandText is just the procedure name and every
                // pair is bound as an input matched by name.
                oraCom.CommandType = CommandType.StoredProcedure;
                oraCom.Connection = oraCon;
                oraCom.CommandText = procName;
                if (Parameters != null)
                {
                    foreach (string[] strParameter in Parameters)
                    {
                        oraCom.Parameters.Add(new OracleParameter(strParameter[0], strParameter[1]));
                    }
                }


                OpenConnection();
                oraCom.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Two log lines are written: the procedure name first, then the exception details
                // with the command text.
                objLogger.LogMsg("Error Code DB04: Function:  ExecuteNonQueryProcedure" + procName);
                objLogger.LogMsg("Error Code DB05: Function:  ExecuteNonQueryProcedure Code 015, Source:  " + ex.Source + " , Message:" + ex.Message + ", SQL: " + oraCom.CommandText);
                CloseConnection();
                return false;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Matching ignores case, and any unknown name falls back to VarChar, so "number" maps to
        /// Number and "date" to VarChar.
        /// </summary>
        public OracleType GetOracleType(string type)
        {
            if (type.ToUpper() == "Number".ToUpper())
                return OracleType.Number;
            else if (type.ToUpper() == "VarChar".ToUpper())
                return OracleType.VarChar;
            else if (type.ToUpper() == "Cursor".ToUpper())
                return OracleType.Cursor;
            else if (type.ToUpper() == "Clob".ToUpper())
                return OracleType.Clob;
            else
                return OracleType.VarChar;
        }

        /// <summary>
        /// Number gets OracleNumber.Null; every other type name gets OracleString.Null.
        /// </summary>
        public object GetOracleNullType(string type)
        {
            if (type.ToUpper() == "Number".ToUpper())
                return OracleNumber.Null;
            else
                return OracleString.Null;
        }

        /// <summary>
        /// Parameters are rows of 2D arrays: input rows are [name, type, value] and output rows are
        /// [name, type, result slot]. A local command shadows the oraCom field, so the field is not
        /// changed here.
        /// </summary>
        public DataTable GetDataTableFromSP(string procName, string[,] inParameters, string[,] outParameters, out string ResponseMessage)
        {
            try
            {
                OracleCommand oraCom = new OracleCommand();
                OpenConnection();
                oraCom.Connection = oraCon;
                oraCom.CommandText = procName;
                oraCom.CommandType = CommandType.StoredProcedure;

                if (inParameters != null)
                {
                    for (int i = 0; i < inParameters.GetLength(0); i++)
                    {
                        // An empty value becomes a typed database null, for example
                        // {"p_id","Number",""} binds OracleNumber.Null.
                        oraCom.Parameters.Add(new OracleParameter
                        {
                            ParameterName = inParameters[i, 0],
                            OracleType = GetOracleType(inParameters[i, 1]),
                            //check for empty values.
                            Value = (inParameters[i, 2] == "" ? GetOracleNullType(inParameters[i, 1]) : inParameters[i, 2]),
                            Direction = ParameterDirection.Input
                        }
                            );
                    }
                }

                if (outParameters != null)
                {
                    for (int i = 0; i < outParameters.GetLength(0); i++)
                    {
                        // VarChar outputs get a size of 2500 because Oracle needs a buffer size
                        // for string outputs; other types are added without one.
                        if (outParameters[i, 1].ToUpper() == "VarChar".ToUpper())
                        {
                            oraCom.Parameters.Add(new OracleParameter
                            {
                                ParameterName = outParameters[i, 0],
                                OracleType = GetOracleType(outParameters[i, 1]),
                                Size = 2500,
                                Direction = ParameterDirection.Output
                            }
                                );
                        }
                        else
                        {
                            oraCom.Parameters.Add(new OracleParameter
                            {
                                ParameterName = outParameters[i, 0],
                                OracleType = GetOracleType(outParameters[i, 1]),
                                Direction = ParameterDirection.Output
                            }
                                );
                        }

                    }
                }

                DataTable dt = new DataTable();
                OracleDataAdapter adpt = new OracleDataAdapter(oraCom);
                // Fill runs the procedure once, and output parameter values are read only after
                // it.
                adpt.Fill(dt);

                if (outParameters != null)
                {
                    for (int i = 0; i < outParameters.GetLength(0); i++)
                    {
                        // Only VarChar and Number results are copied as text into column 2 of the
                        // caller's array, which is changed in place. Cursor and Clob slots keep
                        // whatever they held before.
                        if (outParameters[i, 1].ToUpper() == "VarChar".ToUpper() || outParameters[i, 1].ToUpper() == "Number".ToUpper())
                            outParameters[i, 2] = oraCom.Parameters[outParameters[i, 0]].Value.ToString();
                    }
                }

                ResponseMessage = "Successful";
                return dt;
            }
            catch (Exception ex)
            {
                // The exception message goes to the console and back through ResponseMessage with
                // a null table; nothing is written to the Logger.
                Console.WriteLine(ex.Message);
                ResponseMessage = ex.Message;
                return null;
            }
            finally
            {
                // Closes the connection that OpenConnection opened at the start, whether the call
                // succeeded or failed.
                CloseConnection();
            }
        }
    }
}
