using System.Text;

namespace craftsMgt.CsvObjects
{
    /// <summary>
    /// Ein Langtext (Art, Lkz, Nr) mit seinen Zeilen (CLangtextzeilen_Csv), gelesen und
    /// gespeichert über die Prozeduren dbo.itcproc_Langtextzeilen_*: der Zwilling von CBelegText.
    /// </summary>
    public class CLangText
    {
        /// <summary>
        /// The read and delete procedures take the key as "Art;Lkz;Nr" with each part csv-encoded.
        /// The save procedure takes the rows as csv text without a header.
        /// </summary>
        private const string sqlProcName4read = "dbo.itcproc_Langtextzeilen_get2";
        private const string sqlProcName4save = "dbo.itcproc_Langtextzeilen_put2";
        private const string sqlProcName4delete = "dbo.itcproc_Langtext_delete";

        public string Art { get; private set; }
        public string Lkz { get; private set; }
        public string Nr { get; private set; }

        public bool IsConnected { get; private set; }
        public bool IsModified { get; private set; }

        /// <summary>
        /// Created only for a non-empty connect string and kept even when Connect fails.
        /// IsConnected holds the result of Connect.
        /// </summary>
        SqlCsvReader m_sqlReader;
        craftsMgt.Database.CLangtextzeilen_Csv m_Lines;
        /// <summary>
        /// A row index that is always valid. setCurrentLine appends rows until the index exists.
        /// </summary>
        int m_CurrentLine;

        public CLangText(string sqlConnectString)
        {
            Art = "";
            Lkz = "";
            Nr = "";
            IsModified = false;
            m_Lines = new craftsMgt.Database.CLangtextzeilen_Csv();
            if (!string.IsNullOrEmpty(sqlConnectString))
            {
                m_sqlReader = new SqlCsvReader();
                IsConnected = m_sqlReader.Connect(sqlConnectString);
            }
        }

        /// <summary>
        /// The reader is closed when the garbage collector finalizes this object, at a time that is
        /// not known.
        /// </summary>
        ~CLangText()
        {
            if (m_sqlReader != null)
            {
                m_sqlReader.Close();
                m_sqlReader = null;
            }
        }

        /// <summary>
        /// Returns false when there is no reader or the text has no line; line 0 is then empty.
        /// </summary>
        public bool read(string bsArt, string bsLkz, string bsNr, SqlCsvReader sqlReader = null)
        {
            // A reader passed in takes precedence. Without any reader the method returns false and
            // the key and rows stay as they were.
            if (sqlReader == null) { sqlReader = m_sqlReader; }
            if (sqlReader == null) { return false; }
            string sqlParams = craftsMgtTools.csvEncode(bsArt) + ";"
                + craftsMgtTools.csvEncode(bsLkz) + ";"
                + craftsMgtTools.csvEncode(bsNr);
            // Attach replaces all rows. The new key and a cleared IsModified then apply to the
            // text just read.
            m_Lines.Attach(sqlReader.ExecuteSql_AsLines_direct(sqlProcName4read, sqlParams));
            Art = bsArt;
            Lkz = bsLkz;
            Nr = bsNr;
            IsModified = false;
            return setCurrentLine(0);
        }

        public void skip()
        {
            // Past the last row, skip appends an empty row, so the cursor never points outside the
            // table.
            setCurrentLine(m_CurrentLine + 1);
        }

        public bool save(SqlCsvReader sqlReader = null)
        {
            // With no changes, save returns true without calling the database. With no reader it
            // returns false and IsModified stays set.
            if (!prepare4Save()) { return true; }
            if (sqlReader == null) { sqlReader = m_sqlReader; }
            if (sqlReader == null) { return false; }
            // The procedure's result is ignored.
            sqlReader.ExecuteSql_AsLines_direct(sqlProcName4save, m_Lines.ToCsvText(false));
            IsModified = false;
            return true;
        }

        public void delete(SqlCsvReader sqlReader = null)
        {
            if (sqlReader == null) { sqlReader = m_sqlReader; }
            if (sqlReader != null)
            {
                // Uses the key stored by the last read, not any argument. The rows are replaced by
                // whatever the procedure returns, and IsModified is not changed.
                string sqlParams = craftsMgtTools.csvEncode(Art) + ";"
                    + craftsMgtTools.csvEncode(Lkz) + ";"
                    + craftsMgtTools.csvEncode(Nr);
                m_Lines.Attach(sqlReader.ExecuteSql_AsLines_direct(sqlProcName4delete, sqlParams));
            }
        }

        /// <summary>
        /// Gives every line the text's key, a running number ("001") and the Abschluss on the last.
        /// </summary>
        private bool prepare4Save()
        {
            if (!IsModified) return false;
            // Used to put Abschluss only on the last row.
            int lastLine = m_Lines.getRowCount() - 1;
            for (int i = 0; m_Lines.setPosition(i); i++)
            {
                // A row with an empty first field gets RecId 0.
                if (string.IsNullOrEmpty(m_Lines.getFieldValue(0))) { m_Lines.RecId = 0; }
                m_Lines.m_Art = Art;
                m_Lines.m_Lkz = Lkz;
                m_Lines.m_Nr = Nr;
                // For example three rows get "001", "002" and "003", and only the third gets
                // Abschluss. Row 1000 gets "1000".
                m_Lines.m_LfdNr = (i + 1).ToString().PadLeft(3, '0');
                m_Lines.m_Abschluss = (i == lastLine);
                // setPosition works on a copy of the row, so without this write-back the changes
                // would be lost.
                m_Lines.FlushCurrentRowTo(i);
            }
            return true;
        }

        public bool setNewValues(string bsText, int nLineFeeds = 1, bool bSoftBreak = false)
        {
            // Returns false and leaves IsModified as it is when text, line feeds and soft break
            // all match the current row.
            if (m_Lines.m_Daten == bsText && m_Lines.m_LineFeeds == nLineFeeds && m_Lines.m_SoftBreak == bSoftBreak)
            {
                return false;
            }
            m_Lines.m_CntChar = bsText.Length;
            m_Lines.m_Daten = bsText;
            m_Lines.m_SoftBreak = bSoftBreak;
            m_Lines.m_LineFeeds = nLineFeeds;
            // The edit is written back to the current row because setPosition handed out a copy.
            m_Lines.FlushCurrentRowTo(m_CurrentLine);
            IsModified = true;
            return true;
        }

        private bool setCurrentLine(int n)
        {
            bool bExists = true;
            // For example, with 2 rows and n = 4, three empty rows are appended and the method
            // returns false.
            while (!m_Lines.setPosition(n))
            {
                m_Lines.appendRow();
                bExists = false;
            }
            m_CurrentLine = n;
            return bExists;
        }

        /// <summary>
        /// The lines as one text, up to the line with Abschluss: a soft break gives "\r\r\n", each
        /// line feed "\r\n".
        /// </summary>
        public string getTextContent()
        {
            StringBuilder strb = new StringBuilder();
            for (int i = 0; m_Lines.setPosition(i); i++)
            {
                int cntChar = m_Lines.m_CntChar;
                // The text is padded to 55 characters and then cut to CntChar, so "Abc" with
                // CntChar 5 gives "Abc  ". A CntChar beyond the larger of 55 and the text's length
                // throws ArgumentOutOfRangeException.
                strb.Append(m_Lines.m_Daten.PadRight(55).Substring(0, cntChar));
                if (m_Lines.m_SoftBreak) { strb.Append("\r\r\n"); }
                for (int j = m_Lines.m_LineFeeds; j > 0; j--) { strb.Append("\r\n"); }
                // Rows after the first one with Abschluss are not part of the text.
                if (m_Lines.m_Abschluss) { return strb.ToString(); }
            }
            return strb.ToString();
        }

        public void setAbschlussToCurrentLine()
        {
            // Drops every row after the current one. The Abschluss flag itself is set on the last
            // row by prepare4Save when the text is saved.
            m_Lines.setRowCount(m_CurrentLine + 1);
            IsModified = true;
        }
    }
}
