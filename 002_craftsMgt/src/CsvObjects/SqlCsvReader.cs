/*
 * Wraps one ODBC connection and returns the first result set of a statement as semicolon-separated
 * CSV text: column names, then one line per row. Procedure parameters come in as CSV lines too,
 * and MakeSqlStatement turns each line into an EXECUTE with quoted string parameters. Errors do
 * not throw; they set ErrorMessage and give an empty result. '€' is swapped with a replacement
 * character chosen once from the database collation.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Odbc;

using craftsMgt;

namespace craftsMgt.CsvObjects
{
    /// <summary>
    /// Erlaubt einen Datenbankzugriff, bei dem das erste (hier einzige)
    /// Resultset wie eine csv-Datei behandelt wird.
    /// </summary>
    public class SqlCsvReader
    {
        private OdbcConnection      m_OdbcConnection;
        /// <summary>
        /// -1 until GetEuroChar has run; then 0 for no swapping, or the code of the character used
        /// in place of '€' in the database.
        /// </summary>
        private int                 m_EuroChar;

        /// <summary>
        /// ExecuteSql clears the message at its start, and Close clears it too, so after ExecuteSql
        /// this reflects that call only.
        /// </summary>
        public bool                 Error           { get { return !String.IsNullOrEmpty(ErrorMessage); } }
        public string               ErrorMessage    { get; set; }
        /// <summary>
        /// Applied as CommandTimeout in seconds when 0 or more; the default -1 keeps the driver
        /// default.
        /// </summary>
        public int                  Timeout         { get; set; }

        public SqlCsvReader()
        {
            ErrorMessage = null;
            m_OdbcConnection = null;
            Timeout = -1;
            m_EuroChar = -1;
        }

        /// <summary>
        /// Returns false and keeps the message in ErrorMessage when opening fails.
        /// </summary>
        public bool Connect(string bsConnectString)
        {
            try
            {
                m_OdbcConnection = new OdbcConnection(bsConnectString);
                m_OdbcConnection.Open();
            }
            catch (Exception e)
            {
                HandleException(e);
                m_OdbcConnection = null;
            }
            return m_OdbcConnection != null;
        }

        /// <summary>
        /// Errors while closing are ignored; afterwards the object has neither a connection nor an
        /// error.
        /// </summary>
        public void Close()
        {
            try
            {
                if (m_OdbcConnection != null) m_OdbcConnection.Close();
            }
            catch (Exception) { }
            m_OdbcConnection = null;
            ErrorMessage = null;
        }

        /// <summary>
        /// Header names are written as they are. Each value is trimmed at the end, given its '€'
        /// back and csv-encoded, and DateTime columns keep only the first ten characters of their
        /// string form. A value that fails to read stays empty but keeps its separator, so every
        /// line has the full column count. Any other failure returns "" with ErrorMessage set.
        /// </summary>
        public string ExecuteSql(string bsStatement)
        {
            // This may run the collation query on first use, before ErrorMessage is cleared.
            bsStatement = ToOdbcString(bsStatement);
            ErrorMessage = null;
            try
            {
                OdbcCommand odbcCommand = new OdbcCommand(bsStatement,
                                                            m_OdbcConnection);
                if (Timeout >= 0)
                {
                    odbcCommand.CommandTimeout = Timeout;
                }
                OdbcDataReader dataReader = odbcCommand.ExecuteReader();

                StringBuilder csvText = new StringBuilder();

                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    if (i > 0)
                    {
                        csvText.Append(";");
                    }
                    csvText.Append(dataReader.GetName(i));
                }
                csvText.AppendLine();

                while (dataReader.Read())
                {
                    for (int i = 0; i < dataReader.FieldCount; i++)
                    {
                        if (i > 0)
                        {
                            csvText.Append(";");
                        }
                        try
                        {
                            if (dataReader.GetFieldType(i) == typeof(DateTime))
                            {
                                var dateString = dataReader.GetString(i);
                                csvText.Append(dateString.Substring(0, "xxxx-xx-xx".Length));
                            }
                            else
                            {
                                csvText.Append(craftsMgtTools.csvEncode(
                                                FromOdbcString(dataReader.GetString(i).TrimEnd())));
                            }
                        }
                        catch (Exception) { }
                    }
                    csvText.AppendLine();
                }
                dataReader.Close();

                return csvText.ToString();
            }
            catch (Exception e)
            {
                HandleException(e);
                return "";
            }
        }

        /// <summary>
        /// Führt eine Prozedur für jede Zeile von bsParameterLines aus, wobei die
        /// Felder der jeweiligen Zeile in Anführungszeichen als Parameter eingefügt werden.
        /// </summary>
        public string ExecuteSql_AsLines_direct(string sqlProcName,
                                                    string bsParameterLines)
        {
            // All EXECUTE lines run as one batch without a transaction, and only the first result
            // set is read.
            string sqlStatement = MakeSqlStatement(sqlProcName, bsParameterLines,
                                                    false, false, "", "");
            return ExecuteSql(sqlStatement);
        }

        /// <summary>
        /// \r is removed and the text is split at \n, and every non-empty line becomes one EXECUTE.
        /// So "a;b\r\nc\r\n" gives two calls, the second with one parameter. Empty csvLines still
        /// give one call, with parameters built from an empty line. With bWithTransaction, the
        /// batch is wrapped in BEGIN and COMMIT and returns SELECT 1 AS success.
        /// </summary>
        public static string MakeSqlStatement(string procName, string csvLines,
                                                bool bWithTransaction = false,
                                                bool WithKnrAndUid = false,
                                                string knr = "", string uid = "")
        {
            StringBuilder sqlStatement = new StringBuilder();

            if (bWithTransaction)
            {
                sqlStatement.AppendLine("BEGIN TRANSACTION");
            }

            if (String.IsNullOrEmpty(csvLines))
            {
                sqlStatement.AppendLine("EXECUTE " + procName + " "
                                        + MakeSqlParameters("", WithKnrAndUid, knr, uid));
            }
            else
            {
                csvLines = csvLines.Replace("\r", "");
                foreach (string s in csvLines.Split('\n'))
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        sqlStatement.AppendLine("EXECUTE " + procName + " "
                                                + MakeSqlParameters(s, WithKnrAndUid, knr, uid));
                    }
                }
            }
            if (bWithTransaction)
            {
                sqlStatement.AppendLine("SELECT 1 AS success");
                sqlStatement.AppendLine("COMMIT TRANSACTION");
            }
            return sqlStatement.ToString();
        }


        /// <summary>
        /// Each ';'-separated field becomes one quoted parameter, with commas between, and knr and
        /// uid come first when WithKnrAndUid is set. "a;;b" yields three parameters, the middle one
        /// from an empty field.
        /// </summary>
        public static string MakeSqlParameters(string line, bool WithKnrAndUid = false,
                                    string knr = "", string uid = "")
        {
            StringBuilder params4Prozedur = new StringBuilder();
            bool withComma = false;
            if (WithKnrAndUid)
            {
                params4Prozedur.Append(MakeSqlParameter_String(knr)
                                + "," + MakeSqlParameter_String(uid));
                withComma = true;
            }
            foreach (string s in line.Split(';'))
            {
                if (withComma) params4Prozedur.Append(",");
                params4Prozedur.Append(MakeSqlParameter_String(s));
                withComma = true;
            }
            return params4Prozedur.ToString();
        }

        public static string MakeSqlParameter_String(string s)
        {
            // csvDecode with bForSql doubles single quotes, which keeps the value inside the string literal.
            return "'" + craftsMgtTools.csvDecode(s, true) + "'";
        }






        #region HILFSFUNCTIONEN

        private void HandleException(Exception e)
        {
            ErrorMessage = craftsMgtTools.GetMessageFromException(e);
        }

        /// <summary>
        /// Used on every value read; the value is unchanged when no replacement is in use.
        /// </summary>
        private string FromOdbcString(string s)
        {
            if (GetEuroChar() > 0)
            {
                return s.Replace((char)m_EuroChar, '€');
            }
            return s;
        }

        private string ToOdbcString(string s)
        {
            if (GetEuroChar() > 0)
            {
                return s.Replace('€', (char)m_EuroChar);
            }
            return s;
        }

        /// <summary>
        /// Runs the collation query once per object: m_EuroChar is set to 0 before it, so a failure
        /// or no match is not retried. It becomes 199 only when "850" occurs in the collation name
        /// after its first character.
        /// </summary>
        private int GetEuroChar()
        {
            if (m_EuroChar < 0)
            {
                m_EuroChar = 0;
                string sql = "SELECT DATABASEPROPERTYEX(DB_NAME(), 'Collation') AS Collation";
                try
                {
                    OdbcCommand odbcCommand = new OdbcCommand(sql, m_OdbcConnection);
                    if (Timeout >= 0)
                    {
                        odbcCommand.CommandTimeout = Timeout;
                    }
                    OdbcDataReader dataReader = odbcCommand.ExecuteReader();
                    StringBuilder rtn = new StringBuilder();
                    if (dataReader.FieldCount == 1
                        && dataReader.GetName(0) == "Collation" && dataReader.Read())
                    {
                        try
                        {
                            if (dataReader.GetString(0).IndexOf("850") > 0)
                            {
                                m_EuroChar = 199;
                            }
                        }
                        catch (Exception) { }
                    }
                    dataReader.Close();
                }
                catch (Exception) { }
            }
            return m_EuroChar;
        }
        #endregion

    }
}
