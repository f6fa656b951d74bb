// Stand-in for System.Data.OracleClient (not served for .NET 10, and no Oracle server here).
// Only the members the loader and Caltalor call; the work is handed to PostgreSQL through Npgsql.
// "Data Source=D; User Id=U; Password=P" is database D on localhost with user U.
// Oracle text is rewritten for PostgreSQL: begin ... end; blocks run as DO, X.nextval, sysdate,
// "returning C into :P" outside quoted text, an empty literal '' as NULL (as Oracle reads it),
// and stored procedures are called as CALL proc(name => :name, outname => NULL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OracleClient
{
    public enum OracleType
    {
        BFile, Blob, Char, Clob, Cursor, DateTime, IntervalDayToSecond, IntervalYearToMonth, LongRaw, LongVarChar,
        NChar, NClob, Number, NVarChar, Raw, RowId, Timestamp, TimestampLocal, TimestampWithTZ, VarChar,
        Byte, UInt16, UInt32, SByte, Int16, Int32, Float, Double
    }

    /// <summary>
    /// Only Null exists here, with no value or IsNull as the real struct has, and ToPgCommand sends
    /// any input value of this type as NULL.
    /// </summary>
    public struct OracleNumber
    {
        public static readonly OracleNumber Null = new OracleNumber();
    }

    public struct OracleString
    {
        public static readonly OracleString Null = new OracleString();
    }

    /// <summary>A CLOB out value; Value is its text.</summary>
    public sealed class OracleLob
    {
        private readonly string strText;
        public OracleLob(string strTextIN) { strText = strTextIN; }
        public object Value { get { return strText; } }
    }

    public sealed class OracleConnection
    {
        private NpgsqlConnection pgCon;
        private string strConnectionString = "";

        public OracleConnection() { }
        public OracleConnection(string strConnectionStringIN) { ConnectionString = strConnectionStringIN; }

        public string ConnectionString
        {
            get { return strConnectionString; }
            set { strConnectionString = value ?? ""; }
        }

        public ConnectionState State
        {
            get { return pgCon == null ? ConnectionState.Closed : pgCon.State; }
        }

        internal NpgsqlConnection PgConnection { get { return pgCon; } }

        public void Open()
        {
            if (pgCon == null)
                pgCon = new NpgsqlConnection(ToPgConnectionString(strConnectionString));
            pgCon.Open();
        }

        public void Close()
        {
            if (pgCon != null)
            {
                pgCon.Dispose();
                pgCon = null;
            }
        }

        private static string ToPgConnectionString(string strOracle)
        {
            NpgsqlConnectionStringBuilder objBuilder = new NpgsqlConnectionStringBuilder();
            objBuilder.Host = "localhost";
            foreach (string strPart in strOracle.Split(';'))
            {
                int iEq = strPart.IndexOf('=');
                if (iEq < 0) continue;
                string strKey = Regex.Replace(strPart.Substring(0, iEq).Trim().ToLowerInvariant(), @"\s+", " ");
                string strValue = strPart.Substring(iEq + 1).Trim();
                if (strKey == "data source") objBuilder.Database = strValue;
                else if (strKey == "user id") objBuilder.Username = strValue;
                else if (strKey == "password") objBuilder.Password = strValue;
            }
            return objBuilder.ConnectionString;
        }
    }

    public sealed class OracleParameter
    {
        public OracleParameter() { Direction = ParameterDirection.Input; }
        public OracleParameter(string strName, object objValue) : this() { ParameterName = strName; Value = objValue; }

        public string ParameterName { get; set; }
        public OracleType OracleType { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }
        public int Size { get; set; }

        internal string BareName { get { return (ParameterName ?? "").TrimStart(':'); } }

        public override string ToString() { return ParameterName; }
    }

    /// <summary>
    /// Being a List, its Add(OracleParameter) returns nothing, while the real collection's Add
    /// returns the parameter it added.
    /// </summary>
    public sealed class OracleParameterCollection : List<OracleParameter>
    {
        public OracleParameter Add(string strName, OracleType oraType)
        {
            OracleParameter objParam = new OracleParameter { ParameterName = strName, OracleType = oraType };
            Add(objParam);
            return objParam;
        }

        public OracleParameter Add(string strName, OracleType oraType, int iSize)
        {
            OracleParameter objParam = Add(strName, oraType);
            objParam.Size = iSize;
            return objParam;
        }

        public int IndexOf(string strName)
        {
            return FindIndex(p => string.Equals(p.BareName, strName.TrimStart(':'), StringComparison.OrdinalIgnoreCase));
        }

        public OracleParameter this[string strName]
        {
            get
            {
                int iIndex = IndexOf(strName);
                if (iIndex < 0) throw new IndexOutOfRangeException("Parameter not found: " + strName);
                return this[iIndex];
            }
        }
    }

    public sealed class OracleCommand
    {
        private readonly OracleParameterCollection lstParameters = new OracleParameterCollection();

        public OracleCommand() { CommandType = CommandType.Text; }

        public OracleConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OracleParameterCollection Parameters { get { return lstParameters; } }

        /// <summary>
        /// Output parameters are not bound by the server as with Oracle: the statement has to
        /// return a row, and FillOutputs copies that first row into them. The count returned is
        /// Npgsql's RecordsAffected for the reader.
        /// </summary>
        public int ExecuteNonQuery()
        {
            using (NpgsqlCommand pgCom = ToPgCommand())
            using (NpgsqlDataReader pgReader = pgCom.ExecuteReader())
            {
                if (pgReader.FieldCount > 0 && pgReader.Read())
                {
                    object[] objValues = new object[pgReader.FieldCount];
                    pgReader.GetValues(objValues);
                    FillOutputs(i => pgReader.GetName(i), objValues);
                }
                pgReader.Close();
                return pgReader.RecordsAffected;
            }
        }

        internal void Fill(DataTable dt)
        {
            using (NpgsqlCommand pgCom = ToPgCommand())
            using (NpgsqlDataReader pgReader = pgCom.ExecuteReader())
            {
                dt.Load(pgReader);
            }
            if (dt.Rows.Count > 0)
                FillOutputs(i => dt.Columns[i].ColumnName, dt.Rows[0].ItemArray);
        }

        /// <summary>Output parameters take the first row's values: by column name, else in order.</summary>
        private void FillOutputs(Func<int, string> fnColumnName, object[] objValues)
        {
            int iNext = 0;
            foreach (OracleParameter objParam in lstParameters)
            {
                if (objParam.Direction == ParameterDirection.Input) continue;
                int iColumn = -1;
                for (int i = 0; i < objValues.Length; i++)
                    if (string.Equals(fnColumnName(i), objParam.BareName, StringComparison.OrdinalIgnoreCase)) iColumn = i;
                if (iColumn < 0) iColumn = iNext;
                iNext++;
                if (iColumn >= objValues.Length) continue;
                object objValue = objValues[iColumn];
                if ((objParam.OracleType == OracleType.Clob || objParam.OracleType == OracleType.NClob) && objValue != DBNull.Value)
                    objValue = new OracleLob(Convert.ToString(objValue, CultureInfo.InvariantCulture));
                objParam.Value = objValue;
            }
        }

        private NpgsqlCommand ToPgCommand()
        {
            if (Connection == null) throw new InvalidOperationException("Connection is not set");
            if (Connection.State != ConnectionState.Open) Connection.Open();
            NpgsqlCommand pgCom = new NpgsqlCommand();
            pgCom.Connection = Connection.PgConnection;
            if (CommandType == CommandType.StoredProcedure)
            {
                List<string> lstArgs = new List<string>();
                foreach (OracleParameter objParam in lstParameters)
                    lstArgs.Add(objParam.BareName + " => " + (objParam.Direction == ParameterDirection.Input ? ":" + objParam.BareName : "NULL"));
                pgCom.CommandText = "CALL " + CommandText.Trim() + "(" + string.Join(", ", lstArgs) + ")";
            }
            else
                pgCom.CommandText = ToPgText(CommandText);

            foreach (OracleParameter objParam in lstParameters)
            {
                if (objParam.Direction != ParameterDirection.Input) continue;
                // OracleType and Size are ignored here. Each input goes as text of unknown type
                // for PostgreSQL to infer, so 3.5 is sent as "3.5" in invariant culture.
                NpgsqlParameter pgParam = new NpgsqlParameter(objParam.BareName, NpgsqlDbType.Unknown);
                object objValue = objParam.Value;
                if (objValue == null || objValue is OracleNumber || objValue is OracleString || (objValue is string && ((string)objValue).Length == 0))
                    pgParam.Value = DBNull.Value;
                else
                    pgParam.Value = Convert.ToString(objValue, CultureInfo.InvariantCulture);
                pgCom.Parameters.Add(pgParam);
            }
            return pgCom;
        }

        private static string ToPgText(string strSql)
        {
            // Quoted text is kept as written, except '' which Oracle reads as NULL; the rest is rewritten.
            string strPg = Regex.Replace(strSql, @"'(?:[^']|'')*'|[^']+", m => m.Value == "''" ? "NULL" : m.Value.StartsWith("'") ? m.Value : ToPgWords(m.Value));
            if (Regex.IsMatch(strPg, @"^\s*begin\b", RegexOptions.IgnoreCase))
                strPg = "DO $b$ " + strPg + " $b$";
            return strPg;
        }

        private static string ToPgWords(string strPart)
        {
            string strPg = Regex.Replace(strPart, @"\b(\w+(?:\.\w+)?)\.nextval\b", "nextval('$1')", RegexOptions.IgnoreCase);
            strPg = Regex.Replace(strPg, @"\bsysdate\b", "localtimestamp", RegexOptions.IgnoreCase);
            return Regex.Replace(strPg, @"(\breturning\s+\w+)\s+into\s+:\w+", "$1", RegexOptions.IgnoreCase);
        }
    }

    public sealed class OracleDataAdapter
    {
        private readonly OracleCommand oraCommand;

        /// <summary>
        /// This adapter has no command and no SelectCommand property to set, so Fill then throws
        /// NullReferenceException. The real adapter takes its command through SelectCommand.
        /// </summary>
        public OracleDataAdapter() { }
        public OracleDataAdapter(OracleCommand oraCommandIN) { oraCommand = oraCommandIN; }

        public int Fill(DataTable dt)
        {
            oraCommand.Fill(dt);
            return dt.Rows.Count;
        }

        public int Fill(DataSet ds)
        {
            DataTable dt = new DataTable("Table");
            oraCommand.Fill(dt);
            ds.Tables.Add(dt);
            return dt.Rows.Count;
        }
    }
}
