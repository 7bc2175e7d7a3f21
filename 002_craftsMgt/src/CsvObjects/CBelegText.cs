/*
 * Holds the text lines of one document, keyed by TextArt, PrjNr, BelArt, BelNr and RefKey, as rows
 * of a CSV result, and moves them to and from SQL through two stored procedures. read or initEmpty
 * fills the rows and sets the keys, and skip moves between rows. setNewValues writes into the
 * current row. save calls prepare4Save, which stamps keys, running numbers and the closing flag
 * onto every row, and then sends the whole CSV text. IsModified links the edits to save, which
 * only writes when it is set. getTextContent joins the rows back into one text with CR/LF breaks.
 */
using craftsMgt.CsvObjects;
using craftsMgt.Database;
using System.Linq;
using System.Text;

namespace craftsMgt.CsvObjects
{
    /// <summary>
    /// Repräsentieren einer Beleg-Text-Tabelle mit mehreren Zeilen<br/>
    /// — verwenden dabei SqlConn.<br/>
    /// — hat RefKey kein Gültigkeitskriterium ist es ein unsicherer Key<br/>
    /// — hat TextArt kein Gültigkeitskriterium ist es ein unsicherer Key<br/>
    /// </summary>
    class CBelegText
    {
        /// <summary>
        /// Both procedures take their parameters as one CSV text: read passes the semicolon-joined
        /// keys, save passes all rows.
        /// </summary>
        private const string sqlProcName4read = "dbo.itcproc_BelText_get2";
        private const string sqlProcName4save = "dbo.itcproc_BelText_put2";

        public string PrjNr { get; private set; }
        public string BelArt { get; private set; }
        public string BelNr { get; private set; }

        public string TextArt { get; private set; }
        public string RefKey { get; private set; }

        public bool IsConnected { get; private set; }

        public bool IsModified { get; private set; }

        /// <summary>
        /// Connection opened by the constructor; read and save fall back to it when no reader is
        /// passed, and the finalizer closes it.
        /// </summary>
        SqlCsvReader m_sqlReader;
        craftsMgt.Database.CBelText_Csv m_Lines;
        /// <summary>
        /// Zero-based index of the row that setNewValues writes into; only setCurrentLine changes
        /// it.
        /// </summary>
        int m_CurrentLine;

        public CBelegText(string sqlConnectString)
        {
            this.PrjNr = "";
            this.BelArt = "";
            this.BelNr = "";

            this.TextArt = "";
            this.RefKey = "";

            this.IsModified = false;
            m_Lines = new craftsMgt.Database.CBelText_Csv();
            // Sql-Verbindung Herstellen oder nicht ???
            if (!string.IsNullOrEmpty(sqlConnectString))
            {
                m_sqlReader = new SqlCsvReader();
                // IsConnected holds the result of Connect; when it fails the reader object is
                // still kept and used by read and save.
                IsConnected = m_sqlReader.Connect(sqlConnectString);
            }
            else
            {
                m_sqlReader = null;
                IsConnected = false;
            }
        }

        /// <summary>
        /// Closes only the object's own connection; a reader passed into read or save is never
        /// closed here.
        /// </summary>
        ~CBelegText()
        {
            if (m_sqlReader != null)
            {
                m_sqlReader.Close();
                m_sqlReader = null;
            }
        } //endOf ~CBelegText


        public bool read(string bsTextArt, string bsPrjNr, string bsBelArt, string bsBelNr, string bsRefKey, SqlCsvReader sqlReader = null)
        {
            if (sqlReader == null) { sqlReader = m_sqlReader; }
            if (sqlReader == null) { return false; }
            // Keys go in the order TextArt;PrjNr;BelArt;BelNr;RefKey, which differs from the
            // parameter order of initEmpty.
            string sqlParams = craftsMgtTools.csvEncode(bsTextArt) + ";"
                + craftsMgtTools.csvEncode(bsPrjNr) + ";"
                + craftsMgtTools.csvEncode(bsBelArt) + ";"
                + craftsMgtTools.csvEncode(bsBelNr) + ";"
                + craftsMgtTools.csvEncode(bsRefKey)
                ;
            // The result lines replace the table contents; the keys below are then taken from the
            // arguments, not from the returned rows.
            m_Lines.Attach(sqlReader.ExecuteSql_AsLines_direct(CBelegText.sqlProcName4read, sqlParams));

            this.PrjNr = bsPrjNr;
            this.BelArt = bsBelArt;
            this.BelNr = bsBelNr;

            this.TextArt = bsTextArt;
            this.RefKey = bsRefKey;
            // IsModified is cleared because the rows now match the database; setCurrentLine(0)
            // then returns true when at least one row came back, and false when none did, in which
            // case an empty row has been appended so setNewValues still has a row to write.
            this.IsModified = false;
            // use one line
            return setCurrentLine(0);
        }

        public bool initEmpty(string bsPrjNr, string bsBelArt, string bsBelNr, string bsTextArt, string bsRefKey)
        {
            // Attaches only the header, so there are no rows; setCurrentLine(0) below appends one
            // and returns false, which is the normal result here.
            m_Lines.Attach("RecId;PrjNr;BelArt;BelNr;TextArt;RefKey;LfdNr;Abschluss;SoftBreak;LineFeeds;CntChar;Daten");
            this.PrjNr = bsPrjNr;
            this.BelArt = bsBelArt;
            this.BelNr = bsBelNr;

            this.TextArt = bsTextArt;
            this.RefKey = bsRefKey;
            this.IsModified = false;
            return setCurrentLine(0);
        }

        public void skip()
        {
            // Moves to the next row, appending an empty one past the end; whether the row already
            // existed is dropped.
            setCurrentLine(m_CurrentLine + 1);
        } // skip

        public bool save(SqlCsvReader sqlReader = null)
        {
            // When nothing changed, returns true without touching the database. prepare4Save runs
            // before the reader check, so with no reader the rows are already renumbered but false
            // is returned and IsModified stays set.
            if (!prepare4Save())
            {
                return true;
            }
            if (sqlReader == null) { sqlReader = m_sqlReader; }
            if (sqlReader == null) { return false; }  // speichern ist nicht möglich - no-results

            // The procedure's result is ignored; IsModified is cleared once the call returns.
            sqlReader.ExecuteSql_AsLines_direct(CBelegText.sqlProcName4save, m_Lines.ToCsvText(false));
            this.IsModified = false;
            return true;
        } //endOf save


        private bool prepare4Save()
        {
            // Returns false only when unmodified; otherwise every row gets the current keys, a
            // running LfdNr and the Abschluss flag. With three rows: LfdNr 000001, 000002, 000003,
            // and Abschluss true only on the third.
            if (!this.IsModified) return false;

            string new_PrjNr = this.PrjNr;
            string new_BelArt = this.BelArt;
            string new_BelNr = this.BelNr;

            string new_TextArt = this.TextArt;
            string new_RefKey = this.RefKey;

            int lastLine = m_Lines.getRowCount() - 1;
            for (int i = 0; m_Lines.setPosition(i); i++)
            {
                // A row with an empty RecId column gets RecId 0.
                if (string.IsNullOrEmpty(m_Lines.getFieldValue(0))) { m_Lines.RecId = 0; }
                m_Lines.m_PrjNr = new_PrjNr;
                m_Lines.m_BelArt = new_BelArt;
                m_Lines.m_BelNr = new_BelNr;

                m_Lines.m_TextArt = new_TextArt;
                m_Lines.m_RefKey = new_RefKey;

                m_Lines.m_LfdNr = (i + 1).ToString().PadLeft(6, '0');
                m_Lines.m_Abschluss = (i == lastLine);

                m_Lines.FlushCurrentRowTo(i);
            }

            return true;
        } //endOf prepare4Save


        public bool setNewValues(string bsText, int nLineFeeds = 1, bool bSoftBreak = false)
        {
            bool bIsModified = false;
            // The stored data is read back decoded and compared with the text as given, so an
            // unchanged line does not set IsModified. bsText must not be null, because its Length
            // is read below.
            if (m_Lines.m_Daten != bsText
                || m_Lines.m_LineFeeds != nLineFeeds
                || m_Lines.m_SoftBreak != bSoftBreak)
            {
                m_Lines.m_CntChar = bsText.Length;
                m_Lines.m_Daten = bsText;
                m_Lines.m_SoftBreak = bSoftBreak;
                m_Lines.m_LineFeeds = nLineFeeds;
                bIsModified = true;
            }
            if (bIsModified)
            {
                // Written back to the row chosen by read, initEmpty or skip.
                m_Lines.FlushCurrentRowTo(m_CurrentLine);
                this.IsModified = true;
            }
            return bIsModified;
        } //endOf setNewValues

        private bool setCurrentLine(int n)
        {
            // Appends rows until index n exists, so n may lie several rows past the end; returns
            // true only when no row had to be added.
            bool bExists = true;
            // sicherstellen daß die Zeile existiert- ggf. anhängen
            while(!m_Lines.setPosition(n))
            {
                m_Lines.appendRow();
                bExists = false;
            }
            m_CurrentLine = n;
            return bExists;
        }

        public string getTextContent()
        {
            StringBuilder strb = new StringBuilder();
            for (int i = 0; m_Lines.setPosition(i); i++)
            {
                int cntChar = m_Lines.m_CntChar;
                // Daten is padded to 55 characters and cut to CntChar, so trailing blanks counted
                // in CntChar come back: Daten "Ab" with CntChar 4 gives "Ab  ".
                strb.Append(m_Lines.m_Daten.PadRight(55).Substring(0,cntChar));
                if (m_Lines.m_SoftBreak)
                {
                    // SoftBreak adds "\r\r\n" before the LineFeeds count of "\r\n"; a count of
                    // zero or less adds none.
                    strb.Append("\r\r\n");
                }
                for (int j = m_Lines.m_LineFeeds; j > 0; j--)
                {
                    strb.Append("\r\n");
                }
                // Stops at the first row marked Abschluss, so rows after it are left out.
                if (m_Lines.m_Abschluss) { return strb.ToString(); }
            }
            return strb.ToString();
        } //endOf getTextContent

        public void setAbschlussToCurrentLine()
        {
            // Drops every row after the current one and sets IsModified.
            m_Lines.setRowCount(m_CurrentLine + 1);
            // The current row is now the last one, so the next save gives it the Abschluss flag.
            this.IsModified = true;
        }
    } // endOf class BelegText
} //endOf namespace
