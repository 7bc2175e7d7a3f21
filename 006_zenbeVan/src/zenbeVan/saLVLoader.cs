/*
 * Opens an LV file of unknown format and hands back a reader for it. LoadFile drives
 * LVReaderFromFile, which first tries to parse the file as XML and dispatches on the root element.
 * Only if that throws does it read the first text line and dispatch on its shape. Each Load helper
 * builds the matching reader: on success it records the file name and returns the reader, and on
 * failure it copies the reader's messages into m_Messages and returns null. A stored reader is
 * what counts as success, and GetSuccess, GetLVReader and GetMessages are read after LoadFile.
 */
using System;
using System.Xml;

namespace zenbeVan
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("466D4D51-9959-40D5-8232-EDF61BB51001")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class saLVLoader : IsaLVLoader
    {
        /// <summary>
        /// These fields start as null. The getters turn a null name or null messages into empty
        /// strings, and a null reader means that no load has succeeded.
        /// </summary>
        private string m_OrgFileName;
        private IsaLVReader m_Reader;
        private string m_Messages;

        public saLVLoader()
        {
            m_OrgFileName = null;
            m_Reader = null;
            m_Messages = null;
        }

        public bool LoadFile(string bsFileName)
        {
            // The name is stored before loading, so GetOrgFileName returns it even when loading
            // fails.
            m_OrgFileName = bsFileName;
            m_Reader = LVReaderFromFile(bsFileName);
            // A file that no reader took, and that no reader refused with a reason, is named here.
            if (m_Reader == null && GetMessages() == "")
                m_Messages = "Das Format der Datei wurde nicht erkannt: " + bsFileName;
            return GetSuccess();
        }

        public bool GetSuccess()
        {
            return m_Reader != null;
        }

        public string GetOrgFileName()
        {
            if (m_OrgFileName == null)
            {
                return "";
            }

            return m_OrgFileName;
        }

        public IsaLVReader GetLVReader()
        {
            return m_Reader;
        }

        public string GetMessages()
        {
            if (m_Messages == null)
                return "";

            return m_Messages;
        }

        /// <summary>
        /// Creates an empty GAEB 2000 handler that does not depend on any loaded file.
        /// </summary>
        public IsaGaeb2kHandler CreateNewGaeb2k()
        {
            return new saGaeb2kHandler();
        }

        private IsaLVReader LoadGaebXml(XmlDocument xDoc, string bsFileName)
        {
            saGaebXmlReader x = new saGaebXmlReader();
            if(x.LoadGaeb(bsFileName, xDoc))
            {
                m_OrgFileName = bsFileName;
                return x;
            }

            m_Messages = x.GetMessages();

            return null;
        }

        private IsaLVReader LoadGaebClassic(string bsFileName)
        {
            saGaeb90Reader r = new saGaeb90Reader();
            if (r.LoadGaebFile(bsFileName, 850))
            {
                m_OrgFileName = bsFileName;
                return r;
            }

            m_Messages = r.GetMessages();
            return null;
        }

        private IsaLVReader LoadOenormClassic(string bsFileName)
        {
            saOnDtaReader d = new saOnDtaReader();
            if (d.LoadDtaFile(bsFileName, 850))
            {
                m_OrgFileName = bsFileName;
                return d;
            }

            m_Messages = d.GetMessages();
            return null;
        }

        private IsaLVReader LoadGaeb2000(string bsFileName)
        {
            saGaeb2kReader g = new saGaeb2kReader();
            if(g.LoadFromFile(bsFileName))
            {
                m_OrgFileName = bsFileName;
                return g;
            }

            m_Messages = g.GetMessages();
            return null;
        }

        private IsaLVReader LoadOnlv(XmlDocument xDoc, string bsFileName)
        {
            saOnlvReader o = new saOnlvReader();
            if(o.LoadOnlv(bsFileName, xDoc))
            {
                m_OrgFileName = bsFileName;
                return o;
            }

            m_Messages = o.GetMessages();
            return null;
        }

        private IsaLVReader LVReaderFromFlatFile(string bsFirstLine, string bsFileName)
        {
            // The checks run in order and the first match wins. A line starting with
            // "#begin[GAEB]" goes to the GAEB 2000 reader whatever its length.
            if (bsFirstLine.Length >= 12 && bsFirstLine.Substring(0, 12).Equals("#begin[GAEB]"))
            {
                return LoadGaeb2000(bsFileName);
            }

            // A classic GAEB record is exactly 80 characters long. Substring(74, 6) takes the last
            // six, which must read "000001", and the first two characters must be "T0" or "00".
            if (bsFirstLine.Length == 80 && bsFirstLine.Substring(74, 6).Equals("000001"))
            {
                string bs = bsFirstLine.Substring(0, 2);
                if (bs == "T0" || bs == "00")
                {
                    // Character 1->2 == "T0" oder "00" bedeutet eine GAEB-Classic-Datei
                    // siehe http://www.gaeb.de/gaeb/gaeb90-dokumente/gaeb90_textdatei_beschreibung.pdf
                    return LoadGaebClassic(bsFileName);
                }
            }

            // An Önorm record is exactly 88 characters long and is recognized by its 13th
            // character, at index 12. A line that matches none of the three shapes yields null.
            if (bsFirstLine.Length == 88)
            {
                string bs = bsFirstLine.Substring(12, 1);
                if (bs == "0" || bs == "1" || bs == "3")
                {
                    // Character 13 = "0"|"1"|"3" bedeutet eine Önorm-Datei
                    // siehe http://www.gaeb.de/gaeb/gaeb90-dokumente/Norm-B-2063-Textdatei-Beschreibung.pdf
                    // siehe http://www.gaeb.de/gaeb/gaeb90-dokumente/LV-Lieferung_2001.pdf
                    return LoadOenormClassic(bsFileName);
                }
            }
            return null;
        }

        /// <summary>
        /// Matching uses LocalName, so a root element with a namespace prefix still dispatches. Any
        /// other root, or a document without a root, returns null.
        /// </summary>
        private IsaLVReader LVReaderFromXmlDoc(XmlDocument xDoc, string bsFileName = null)
        {
            XmlNode pRoot = xDoc.DocumentElement;
            if (pRoot != null)
            {
                switch (pRoot.LocalName)
                {
                    case "onlv":
                        return LoadOnlv(xDoc, bsFileName);
                    case "GAEB":
                        return LoadGaebXml(xDoc, bsFileName);
                    default:
                        break;
                }
            }
            return null;
        }

        private IsaLVReader LVReaderFromFile(string bsFileName)
        {
            // Als XML-File versuchen zu laden
            XmlDocument xDoc = null;
            // Any exception in this block is swallowed, whether it comes from parsing or from a
            // reader during dispatch, and the file is then retried as text.
            try
            {
                // PreserveWhitespace keeps text content as written for the XML readers. Once Load
                // succeeds, the dispatch result is returned even when it is null, so a well-formed
                // XML file with an unknown root never reaches the text check.
                xDoc = new XmlDocument { PreserveWhitespace = true };
                xDoc.Load(bsFileName);
                return LVReaderFromXmlDoc(xDoc, bsFileName);
            }
            catch (Exception)
            {
            }

            // Noch nicht erledigt, als Text-Datei laden
            try
            {
                // Only the first line is read, decoded with code page 1252. An empty file gives a
                // null line, and the Length check on it throws. The catch below turns that into a
                // null result, which LoadFile then reports as an unrecognized format.
                System.IO.StreamReader sr = new System.IO.StreamReader(bsFileName, System.Text.Encoding.GetEncoding(1252));
                string bsFirstLine = sr.ReadLine();
                sr.Close();
                return LVReaderFromFlatFile(bsFirstLine, bsFileName);
            }
            catch (Exception)
            {
                // keine Fehlerbehebung möglich
            }

            return null;
        }
    }
}
