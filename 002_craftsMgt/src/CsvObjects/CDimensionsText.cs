/*
 * Keeps the rows of one dimension text, keyed by Lkz and Artnr, in a CSV row table and exchanges
 * them with stored procedures through a SqlCsvReader. read or initEmpty fills the table and puts
 * the cursor on row 0. setNewValues edits the cursor row, and skip moves on, appending rows as
 * needed. save and getStatement4Save first renumber and rekey all rows. getTextContent turns the
 * rows into readable text with help from CLangText.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;


using craftsMgt.Database;


namespace craftsMgt.CsvObjects
{
    /// <summary>
    /// Repräsentiert einen Dimensionstext, wie er in der Datenbank
    /// gespeichert ist. In der Datenbank werden diese Texte als
    /// csv-Antwort einer Prozedur erst einmal direkt in eine
    /// Klassenvariable vom Typ CDimensionstexte_Csv geschrieben. Aus
    /// dieser Klassenvariablen werden dann die Textzeilen in die
    /// jeweilige Property der Klassen übertragen.
    /// </summary>
    public class CDimensionsText
    {
        #region VORSPANN

        /// <summary>
        /// The key comes from the arguments of read and initEmpty. prepare4Save writes it into
        /// every row, overriding the rows' own LKZ and ARTNR values.
        /// </summary>
        public string           Lkz             { get; private set; }
        public string           Artnr           { get; private set; }

        public bool             IsConnected     { get; private set; }
        /// <summary>
        /// Set only when setNewValues really changes a field; while it is false, save and
        /// getStatement4Save do nothing.
        /// </summary>
        public bool             IsModified      { get; private set; }

        private const string    sqlProcName4save = "dbo.itcproc_Dimensionstextzeilen_put2";

        private SqlCsvReader    m_sqlReader;

        private CDimensionstexte_Csv    m_Lines;          // Alle Zeilen in Gesamtlänge
        /// <summary>
        /// Row that setNewValues writes to; it is changed only through setCurrentLine.
        /// </summary>
        private int             m_CurrentLine;    // Der Index der aktuellen Zeile
        #endregion

        #region KONSTRUKTOR

        /// <summary>
        /// Der Konstruktor, der bei übergabe eines ConnectStrings
        /// gleich eine Verbindung zur Datenbank herstellt.
        /// </summary>
        public CDimensionsText(string sqlConnectString)
        {
            Lkz = "";
            Artnr = "";
            IsModified = false;
            m_Lines = new CDimensionstexte_Csv();

            if (!string.IsNullOrEmpty(sqlConnectString))
            {
                m_sqlReader = new SqlCsvReader();
                IsConnected = m_sqlReader.Connect(sqlConnectString);
            }
            else
            {
                m_sqlReader = null;
                IsConnected = false;
            }
        }



        ~CDimensionsText()
        {
            if (m_sqlReader != null)
            {
                m_sqlReader.Close();
                m_sqlReader = null;
            }
        }
        #endregion

        #region DIREKT-INTERNES ARBEITEN

        /// <summary>
        /// Calls the get procedure with both key values csv-encoded into one semicolon-separated
        /// parameter line, and the result replaces all rows. Returns false without any reader. It
        /// also returns false when row 0 did not exist and had to be appended, so T3Exists can use
        /// the result as an existence test.
        /// </summary>
        public bool read(string bsLkz, string bsArtNr,
                            SqlCsvReader sqlReader = null)
        {
            if (sqlReader == null)
            {
                sqlReader = m_sqlReader;
            }
            if (sqlReader == null)
            {
                return false;
            }

            string sqlParam = craftsMgtTools.csvEncode(bsLkz)
                                + ";" + craftsMgtTools.csvEncode(bsArtNr);

            m_Lines.Attach(sqlReader.ExecuteSql_AsLines_direct(
                                        "dbo.itcproc_Dimensionstextzeilen_get2", sqlParam));

            Lkz = bsLkz;
            Artnr = bsArtNr;
            IsModified = false;

            return setCurrentLine(0);
        }

        /// <summary>
        /// Erstellt einen neuen Text indem eine Pseudozeile angelegt wird.
        /// </summary>
        /// <param name="bsLkz">Länderkennzeichen</param>
        /// <param name="bsArtNr">Artikelnummer</param>
        public bool initEmpty(string bsLkz, string bsArtNr)
        {
            // Attaches just the header line; the following setCurrentLine(0) appends row 0 if the
            // table has none and then returns false.
            m_Lines.Attach("RecId;LKZ;ARTNR;LFDNR;KENNUNG;LKZTEXTNR;TEXTNR;TEXTZEILE;ABSCHLUSS");

            Lkz = bsLkz;
            Artnr = bsArtNr;
            IsModified = false;

            return setCurrentLine(0);
        }
        #endregion

        /// <summary>
        /// The result of setCurrentLine is dropped: running past the end just appends an empty row
        /// for the next setNewValues.
        /// </summary>
        public void skip()
        {
            setCurrentLine(m_CurrentLine + 1);
        }

        public bool save(SqlCsvReader sqlReader = null)
        {
            if (!prepare4Save())
            {
                return true;    // nichts zu tun, immer noch Erfolg
            }

            // Ausführen

            if (sqlReader == null) { sqlReader = m_sqlReader; }
            // Without a passed or owned reader, the rows stay modified and false is returned.
            if (sqlReader == null) { return false; }

            sqlReader.ExecuteSql_AsLines_direct(
                                        CDimensionsText.sqlProcName4save, m_Lines.ToCsvText(false));

            IsModified = false;
            return true;
        }

        /// <summary>
        /// Returns the EXECUTE lines that save would run, or null when nothing is modified.
        /// bResetModify marks the rows as saved for callers that run the statement themselves.
        /// </summary>
        public string getStatement4Save(bool bResetModify)
        {
            if (!prepare4Save())
            {
                return null;
            }

            if (bResetModify)
            {
                IsModified = false;
            }

            return SqlCsvReader.MakeSqlStatement(sqlProcName4save, m_Lines.ToCsvText(false),
                                                    false, false, "", "");
        }

        /// <summary>
        /// Normalises each row in place. An empty RecId field becomes 0, LKZ and ARTNR take the
        /// object's key, and ABSCHLUSS is cleared. LFDNR becomes the 1-based row number padded to
        /// two digits, so index 0 gives "01" and index 11 gives "12". Returns false, changing
        /// nothing, when no edit was made.
        /// </summary>
        private bool prepare4Save()
        {
            if (!IsModified)
            {
                // Nichts zu tun
                return false;
            }

            string csvLkz = craftsMgtTools.csvEncode(Lkz);
            string csvArtNr = craftsMgtTools.csvEncode(Artnr);
            for (int i = 0; m_Lines.setPosition(i); i++)
            {
                if (String.IsNullOrEmpty(m_Lines.getFieldValue(0)))
                {
                    m_Lines.RecId = 0;
                }
                m_Lines.m_LKZ = csvLkz;
                m_Lines.m_ARTNR = csvArtNr;
                m_Lines.m_LFDNR = (i + 1).ToString().PadLeft(2, '0');
                m_Lines.m_ABSCHLUSS = false;
                m_Lines.FlushCurrentRowTo(i);
            }

            return true;
        }

        /// <summary>
        /// Calls the delete procedure for the current key and attaches its result as the new rows;
        /// the cursor and IsModified are left as they were.
        /// </summary>
        public void delete(SqlCsvReader sqlReader = null)
        {
            if (sqlReader == null)
            {
                sqlReader = m_sqlReader;
            }
            if (sqlReader != null)
            {
                string sqlParam = craftsMgtTools.csvEncode(Lkz)
                                    + ";" + craftsMgtTools.csvEncode(Artnr);

                m_Lines.Attach(sqlReader.ExecuteSql_AsLines_direct(
                                            "dbo.itcproc_Dimensionstext_delete", sqlParam));
            }
        }


        /// <summary>
        /// Writes only values that differ and returns whether any changed. A new TEXTNR also sets
        /// LKZTEXTNR to this object's Lkz. The row is flushed and marked modified only on a change.
        /// </summary>
        public bool setNewValues(string bsKennung, string bsTextnr, string bsText)
        {
            bool bChange = false;
            if (m_Lines.m_KENNUNG != bsKennung)
            {
                m_Lines.m_KENNUNG = bsKennung;
                bChange = true;
            }
            if (m_Lines.m_TEXTNR != bsTextnr)
            {
                m_Lines.m_LKZTEXTNR = Lkz;
                m_Lines.m_TEXTNR = bsTextnr;
                bChange = true;
            }
            if (m_Lines.m_TEXTZEILE != bsText)
            {
                m_Lines.m_TEXTZEILE = bsText;
                bChange = true;
            }

            if (bChange)
            {
                m_Lines.FlushCurrentRowTo(m_CurrentLine);
                IsModified = true;
            }
            return bChange;
        }

        /// <summary>
        /// Returns true only if row n already existed. Otherwise empty rows are appended until
        /// setPosition(n) succeeds; with two rows, n = 3 appends rows until row 3 exists and
        /// returns false.
        /// </summary>
        private bool setCurrentLine(int n)
        {
            bool bSuccess = true;
            while (!m_Lines.setPosition(n))
            {
                m_Lines.appendRow();
                bSuccess = false;
            }
            m_CurrentLine = n;
            return bSuccess;
        }

        public void showAsLines()
        {
            craftsMgtTools.Confirm("", m_Lines.ToCsvText(true));
        }

        /// <summary>
        /// Walks all rows by KENNUNG. "F" adds the row's own line with a newline. "T" adds the text
        /// that CLangText reads with "11" and the row's LKZTEXTNR and TEXTNR. "E" reads with "14"
        /// and fills that text's $ placeholders. Other kinds, and texts that cannot be read, add
        /// nothing; without a reader the result is "".
        /// </summary>
        public string getTextContent(SqlCsvReader sqlReader = null)
        {
            StringBuilder   text = new StringBuilder();
            CLangText       textObj = new CLangText(null);
            if (sqlReader == null)
            {
                sqlReader = m_sqlReader;
            }
            if (sqlReader == null)
            {
                return "";
            }
            for (int i = 0; m_Lines.setPosition(i); i++)
            {
                string nr = craftsMgtTools.csvDecode(m_Lines.getFieldValue(5), false);
                switch (m_Lines.m_KENNUNG)
                {
                case "F":
                    text.AppendLine(m_Lines.m_TEXTZEILE);
                    break;
                case "T":
                    if (!textObj.read("11", m_Lines.m_LKZTEXTNR, m_Lines.m_TEXTNR,
                        sqlReader))
                    {
                        break;
                    }
                    text.Append(textObj.getTextContent());
                    break;
                case "E":
                    if (!textObj.read("14", m_Lines.m_LKZTEXTNR, m_Lines.m_TEXTNR,
                                sqlReader))
                    {
                        break;
                    }
                    // Following E rows with the same TEXTNR are joined into one value string and
                    // skipped by moving i, so the referenced text is filled only once; rows "$10$"
                    // and "20" give "$10$20".
                    string  refNr = m_Lines.m_TEXTNR,
                            sDimText = m_Lines.m_TEXTZEILE;
                    int     j = i + 1;
                    while (m_Lines.setPosition(j))
                    {
                        if (m_Lines.m_KENNUNG != "E" || m_Lines.m_TEXTNR != refNr)
                        {
                            break;
                        }
                        i = j;
                        sDimText += m_Lines.m_TEXTZEILE;
                        j++;
                    }
                    text.Append(replaceDimensions(textObj.getTextContent(), sDimText));
                    break;
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Replaces each run of $ in bsText with the next $-separated value of bsDim, one value
        /// character per $, after skipping a $ at the current bsDim position. For text "A $$$ B $$"
        /// with "$12$7", the first run gets "12" and its third $ is dropped, and the second run
        /// gets "7", giving "A 12 B 7". A value longer than its run is cut, and its rest starts the
        /// next run.
        /// </summary>
        private string replaceDimensions(string bsText, string bsDim)
        {
            StringBuilder   sRtn = new StringBuilder();
            int             nDim = bsDim.Length, iDim = 0,
                            nText = bsText.Length;
            for (int i = 0; i < nText; i++)
            {
                char c = bsText[i];
                if (c != '$')
                {
                    sRtn.Append(c);
                    continue;
                }
                if (iDim < nDim && bsDim[iDim] == '$')
                {
                    iDim++;
                }
                while (i < nText && c == '$' && iDim < nDim
                                    && bsDim[iDim] != '$')
                {
                    sRtn.Append(bsDim[iDim++]);
                    i++;
                    if (i < nText)
                    {
                        c = bsText[i];
                    }
                }
                // The run ended on a character that is not yet copied: leave it to the next pass.
                if (c != '$')
                {
                    i--;
                }
                else
                {
                    // The value ended before the run: the rest of the run is dropped, not filled
                    // with the next value.
                    while (i + 1 < nText && bsText[i + 1] == '$')
                    {
                        i++;
                    }
                }
            }
            return sRtn.ToString();
        }
    }
}
