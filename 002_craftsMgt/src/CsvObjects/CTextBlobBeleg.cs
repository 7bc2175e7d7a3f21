
/*
 * Reads and saves one document text through a CBelegText, using the connection opened by
 * ConnectTo. Save reloads the text for the given keys and splits the content into rows of about 55
 * characters at line breaks. It then marks the last row and saves the whole text.
 */
namespace craftsMgt.CsvObjects
{
    public class CTextBlobBeleg
    {
        private SqlCsvReader    m_sqlReader;
        private CBelegText      m_Text;

        public CTextBlobBeleg()
        {
            m_sqlReader = null;
            m_Text = new CBelegText(null);
        }

        ~CTextBlobBeleg()
        {
            Close();
            m_Text = null;
        }

        private void Close()
        {
            if (m_sqlReader != null)
            {
                m_sqlReader.Close();
                m_sqlReader = null;
            }
        }

        /// <summary>
        /// Closes any previous connection first; returns whether the new one opened.
        /// </summary>
        public bool ConnectTo(string SqlConnectString)
        {
            Close();
            m_sqlReader = new SqlCsvReader();
            return m_sqlReader.Connect(SqlConnectString);
        }

        public string Read(string bsTextArt, string bsPrjNr, string bsBelArt,
            string bsBelNr, string bsRefKey)
        {
            if (m_Text.read(bsTextArt, bsPrjNr, bsBelArt, bsBelNr, bsRefKey, m_sqlReader))
            {
                return m_Text.getTextContent();
            }
            else
            {
                return "";
            }
        }

        // $$$$$$$$$$$$$$$$$$$$$$ Anfang des Abschnitt zu Speicherung

        public bool Save(string bsTextArt, string bsPrjNr, string bsBelArt,
            string bsBelNr, string bsRefKey, string bsContent)
        {
            // The read result is not checked; saving goes ahead either way.
            m_Text.read(bsTextArt, bsPrjNr, bsBelArt, bsBelNr, bsRefKey, m_sqlReader);
            m_Text.setNewValues("", 0, false);
            System.Text.StringBuilder b = new System.Text.StringBuilder(100);
            int nBuffLen = 55, nContentLength = bsContent.Length;
            for (int i = 0; i < nContentLength; i++)
            {
                char c = bsContent[i];
                // A lone \n ends the row with 1 as the second argument, and the next row starts
                // empty.
                if (c == '\n')
                {
                    m_Text.setNewValues(b.ToString(), 1, false);
                    m_Text.skip();
                    m_Text.setNewValues("", 0, false);
                    b.Clear();
                    continue;
                }
                // Only \r\r\n ends a row, with true as the third argument; any other \r is
                // dropped. So "ab\r\ncd" gives row "ab", closed by the \n, then "cd".
                if (c == '\r')
                {
                    if (i >= nContentLength - 2
                        || bsContent[i + 1] != '\r' || bsContent[i + 2] != '\n')
                    {
                        continue;
                    }
                    m_Text.setNewValues(b.ToString(), 0, true);
                    m_Text.skip();
                    m_Text.setNewValues("", 0, false);
                    b.Clear();
                    i += 2;
                    continue;
                }
                b.Append(c);
                // A full buffer becomes its own row unless a line break or the end of the content
                // follows, so a break right after 55 characters does not leave an empty row.
                if (b.Length >= nBuffLen
                    && i < nContentLength - 1
                    && bsContent[i + 1] != '\r' && bsContent[i + 1] != '\n')
                {
                    m_Text.setNewValues(b.ToString(), 0, false);
                    m_Text.skip();
                    m_Text.setNewValues("", 0, false);
                    b.Clear();
                }
            }
            if (b.Length > 0)
            {
                m_Text.setNewValues(b.ToString(), 0, false);
            }
            // The row holding the last content is marked as the end before saving.
            m_Text.setAbschlussToCurrentLine();

            return m_Text.save(m_sqlReader);
        }
        // $$$$$$$$$$$$$$$$$$$$$$ Ende des Abschnitt zu Speicherung

    }
}
