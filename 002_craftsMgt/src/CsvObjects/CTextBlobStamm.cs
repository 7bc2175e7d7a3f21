/*
 * COM-visible handler of master texts addressed by a kind number, a country key and a number. Kind
 * 90 is served by CDimensionsText and can only be read or tested, while all other kinds go to
 * CLangText. T3Save and T3Delete refuse kinds from 90 up. Every call passes the one connection
 * opened by T3ConnectTo and reloads the rows it needs into the shared text objects.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;




namespace craftsMgt.CsvObjects
{
    [ComVisible(true)]
    [Guid("6497D3B1-415C-4E5D-AEA4-A2CCA97AC687")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CTextBlobStamm : IbshTextBlobHandler
    {
        private SqlCsvReader    m_sqlReader;
        private CDimensionsText m_DimText;
        private CLangText       m_LangText;


        /// <summary>
        /// Created without connect strings; every call hands them m_sqlReader.
        /// </summary>
        public CTextBlobStamm()
        {
            m_sqlReader = null;
            m_DimText = new CDimensionsText(null);
            m_LangText = new CLangText(null);
        }

        ~CTextBlobStamm()
        {
            Close();
            m_LangText = null;
            m_DimText = null;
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
        /// Replaces any open connection; returns whether the new one opened.
        /// </summary>
        public bool T3ConnectTo(string SqlConnectString)
        {
            Close();
            m_sqlReader = new SqlCsvReader();
            return m_sqlReader.Connect(SqlConnectString);
        }

        #region Methoden aus IbshTextBlobHandler

        /// <summary>
        /// Other kinds are read with the kind as a two-digit string, so 5 becomes "05". The country
        /// key is padded to two characters, so "D" becomes "D ", and it must not be null. Returns
        /// "" when the read fails.
        /// </summary>
        public string T3Read(int nArt, string bsLkz, string bsNr)
        {
            if (nArt == 90)
            {
                if (m_DimText.read(bsLkz.PadRight(2), bsNr, m_sqlReader))
                {
                    return m_DimText.getTextContent(m_sqlReader);
                }
            }
            else
            {
                if (m_LangText.read(nArt.ToString().PadLeft(2, '0'),
                        bsLkz.PadRight(2), bsNr, m_sqlReader))
                {
                    return m_LangText.getTextContent();
                }
            }
            return "";
        }

        // $$$$$$$$$$$$$$$$$$$$$$ Anfang des Abschnitt zu Speicherung

        public bool
        T3Save(int nArt, string bsLkz, string bsNr, string bsContent)
        {
            // Content is split the same way as in CTextBlobBeleg.Save: rows of about 55
            // characters, breaks at \n or \r\r\n, and the last row marked before saving. The read
            // result is not checked.
            if (nArt >= 90)
            {
                return false;
            }
            m_LangText.read(nArt.ToString().PadLeft(2, '0'),
                    bsLkz.PadRight(2), bsNr, m_sqlReader);

            m_LangText.setNewValues("", 0, false);
            System.Text.StringBuilder b = new System.Text.StringBuilder(100);
            int nBuffLen = 55, nContentLength = bsContent.Length;
            for (int i = 0; i < nContentLength; i++)
            {
                char c = bsContent[i];
                if (c == '\n')
                {
                    m_LangText.setNewValues(b.ToString(), 1, false);
                    m_LangText.skip();
                    m_LangText.setNewValues("", 0, false);
                    b.Clear();
                    continue;
                }
                if (c == '\r')
                {
                    if (i >= nContentLength - 2
                        || bsContent[i + 1] != '\r' || bsContent[i + 2] != '\n')
                    {
                        continue;
                    }
                    m_LangText.setNewValues(b.ToString(), 0, true);
                    m_LangText.skip();
                    m_LangText.setNewValues("", 0, false);
                    b.Clear();
                    i += 2;
                    continue;
                }
                b.Append(c);
                if (b.Length >= nBuffLen
                    && i < nContentLength - 1
                    && bsContent[i + 1] != '\r' && bsContent[i + 1] != '\n')
                {
                    m_LangText.setNewValues(b.ToString(), 0, false);
                    m_LangText.skip();
                    m_LangText.setNewValues("", 0, false);
                    b.Clear();
                }
            }
            if (b.Length > 0)
            {
                m_LangText.setNewValues(b.ToString(), 0, false);
            }
            m_LangText.setAbschlussToCurrentLine();

            return m_LangText.save(m_sqlReader);
        }
        // $$$$$$$$$$$$$$$$$$$$$$ Ende des Abschnitt zu Speicherung

        public bool T3Exists(int nArt, string bsLkz, string bsNr)
        {
            // Existence is the result of read; for kind 90, that is true only when the loaded rows
            // already contained row 0.
            if (nArt == 90)
            {
                return m_DimText.read(bsLkz.PadRight(2), bsNr, m_sqlReader);
            }
            return m_LangText.read(nArt.ToString().PadLeft(2, '0'),
                    bsLkz.PadRight(2), bsNr, m_sqlReader);
        }

        /// <summary>
        /// The text is read first so it holds this key when delete runs. Returns true for every
        /// kind below 90, whatever the procedure did.
        /// </summary>
        public bool T3Delete(int nArt, string bsLkz, string bsNr)
        {
            if (nArt >= 90)
            {
                return false;
            }
            m_LangText.read(nArt.ToString().PadLeft(2, '0'),
                    bsLkz.PadRight(2), bsNr, m_sqlReader);
            m_LangText.delete(m_sqlReader);
            return true;
        }

        #endregion
    }
}
