using System;
using System.Data.Odbc;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace craftsMgt
{
    /// <summary>
    /// SQL statements over ODBC, on the same connect string as ClassicDatabase and SqlCsvReader.
    /// Each result is kept as an XML document, one element per row and one attribute per field.
    /// </summary>
    public class craftsMgtSQL : IcraftsMgtSQL
    {
        private string m_ConnectString;
        private OdbcConnection m_Connection;

        public craftsMgtSQL(string bsConnectString)
        {
            m_ConnectString = bsConnectString;
        }

        /// <summary>
        /// A null or empty connect string uses the one given to the constructor.
        /// </summary>
        public bool Connect(string bsConnectString)
        {
            Disconnect();
            try
            {
                m_Connection = new OdbcConnection(string.IsNullOrEmpty(bsConnectString) ? m_ConnectString : bsConnectString);
                m_Connection.Open();
                return true;
            }
            catch (Exception e)
            {
                craftsMgtTools.WriteToLog("craftsMgtSQL.log", craftsMgtTools.GetMessageFromException(e));
                m_Connection = null;
                return false;
            }
        }

        public void Disconnect()
        {
            if (m_Connection != null)
            {
                m_Connection.Close();
                m_Connection = null;
            }
        }

        /// <summary>
        /// An error gives null; with enableMessages it is shown.
        /// </summary>
        public IcraftsMgtSQLResult Execute(string bsStatement, bool enableMessages)
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("result"));
            try
            {
                using (var cmd = new OdbcCommand(bsStatement, m_Connection))
                using (var reader = cmd.ExecuteReader())
                {
                    var names = new string[reader.FieldCount];
                    for (int i = 0; i < names.Length; i++)
                    {
                        names[i] = XmlConvert.EncodeLocalName(StatementSpelling(bsStatement, reader.GetName(i)));
                    }
                    while (reader.Read())
                    {
                        XmlElement row = doc.CreateElement("row");
                        for (int i = 0; i < names.Length; i++)
                        {
                            object v = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            row.SetAttribute(names[i], FieldText(v));
                        }
                        doc.DocumentElement.AppendChild(row);
                    }
                }
            }
            catch (Exception e)
            {
                if (enableMessages)
                {
                    craftsMgtTools.Confirm("", craftsMgtTools.GetMessageFromException(e));
                }
                return null;
            }
            return new craftsMgtSQLResult(doc);
        }

        private static string FieldText(object v)
        {
            if (v == null) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd");
            if (v is string) return ((string)v).TrimEnd();
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A server that folds unquoted names to lower case gives "lkz" for "AS Lkz": the name is
        /// taken as the statement spells it.
        /// </summary>
        private static string StatementSpelling(string bsStatement, string bsName)
        {
            var m = Regex.Match(bsStatement, @"(?<![A-Za-z0-9_])" + Regex.Escape(bsName) + @"(?![A-Za-z0-9_])", RegexOptions.IgnoreCase);
            return m.Success ? m.Value : bsName;
        }
    }

    /// <summary>
    /// The rows of a craftsMgtSQL result.
    /// </summary>
    public class craftsMgtSQLResult : IcraftsMgtSQLResult
    {
        private XmlNodeList m_Rows;

        public craftsMgtSQLResult(XmlDocument doc)
        {
            m_Rows = doc.DocumentElement.ChildNodes;
        }

        public int getRecordCount() { return m_Rows.Count; }

        public IcraftsMgtSQLResultLine getRecord(int nIndex) { return new craftsMgtSQLResultLine((XmlElement)m_Rows[nIndex]); }
    }
}
