/*
 * Reads a GAEB 2000 text file into the handler's tree and answers basic questions about it through
 * the IsaLVReader interface. LoadFromFile checks the "#begin[GAEB]" header, and ScanStructure then
 * walks the lines recursively: "#begin[Name]" opens a child structure, the matching "#end[Name]"
 * closes the current one, and "[Name]" starts an attribute whose value ScanAttribute collects up
 * to "[end]". The DP number comes from a DP attribute under Vergabe, or else under Rechnung, and
 * GetTitle maps it to a German document title. KonvertToGaeb2k hands back the handler that was
 * already loaded and resets the messages.
 */
using System;
using System.IO;
using System.Text;

namespace zenbeVan
{
    //******************************************************************
    class saGaeb2kReader : IsaLVReader
    {
        //******************************************************************
        private saGaeb2kHandler m_GaebHandler;
        /// <summary>
        /// Meldungen, werden beim Konvertieren zurückgesetzt.
        /// </summary>
        private string m_Messages;
        //******************************************************************
        /// <summary>
        /// Konstruktor
        /// </summary>
        public saGaeb2kReader()
        {
            m_GaebHandler = new saGaeb2kHandler();
            m_Messages = "";
        }
        //******************************************************************
        public LVType GetOrgType()
        {
            return LVType.GAEB_2000;
        }
        //******************************************************************
        public bool IsGaebXml()
        {
            return false;
        }
        //******************************************************************
        public int GetOrgDP()
        {
            // Looks in Vergabe first and then in Rechnung, only among the root's direct children
            // and with names matched case-insensitively; the first DP attribute found wins, and 0
            // means none was found.
            IsaGaeb2kStructure rootGaeb = m_GaebHandler.GetGAEB();
            if (rootGaeb != null)
            {
                IsaGaeb2kStructure vergabe = rootGaeb.GetElementByName("Vergabe", false);
                IsaGaeb2kAttribute dpAttribute;
                if (vergabe != null)
                {
                    dpAttribute = vergabe.GetAttributeByName("DP", false);
                    if (dpAttribute != null)
                        return StaTools.StaNumeric.StringToInt(dpAttribute.GetText(), false);
                }
                IsaGaeb2kStructure rechnung = rootGaeb.GetElementByName("Rechnung", false);
                if (rechnung != null)
                {
                    dpAttribute = rechnung.GetAttributeByName("DP", false);
                    if (dpAttribute != null)
                        return StaTools.StaNumeric.StringToInt(dpAttribute.GetText(), false);
                }
            }
            return 0;
        }
        //******************************************************************
        public int GetRecommendedDP()
        {
            // The recommended DP is the one found in the file.
            return this.GetOrgDP();
        }
        //******************************************************************
        public string GetTitle()
        {
            // GetOrgDP is evaluated again for the fallback text, so an unknown value such as 87
            // gives "GAEB DP 87" and a file without DP gives "GAEB DP 0".
            switch (GetOrgDP())
            {
                case 81:
                    return "Leistungsbeschreibung";
                case 82:
                    return "Kostenansatz";
                case 83:
                    return "Angebotsaufforderung";
                case 84:
                    return "Angebotsabgabe";
                case 85:
                    return "Nebenangebot";
                case 86:
                    return "Auftragserteilung";
                case 88:
                    return "Nachtrag";
                case 89:
                    return "Rechnung";
            }
            return "GAEB DP "+GetOrgDP();
        }
        //******************************************************************
        public object GetDocumentNode()
        {
            return null;
        }
        //******************************************************************
        public IsaGaeb2kHandler KonvertToGaeb2k()
        {
            // The data was loaded straight into the handler, so only the messages are reset here.
            m_Messages = "";
            return m_GaebHandler;
        }
        //******************************************************************
        public string GetMessages()
        {
            return m_Messages;
        }
        //******************************************************************
        public bool AddPricesFromGaeb2k(IsaGaeb2kStructure GaebPriceSource)
        {
            throw new NotImplementedException();
        }
        //******************************************************************
        public bool AddPricesFromFile(string bsFileName)
        {
            throw new NotImplementedException();
        }
        //******************************************************************
        public bool SaveDocumentAsOffer(string bsFileName)
        {
            throw new NotImplementedException();
        }
        //******************************************************************
        public bool LoadFromFile(string bsFileName)
        {
            // The result turns true as soon as the header matches, before the body is scanned; an
            // exception, for example from a missing or empty file, is swallowed.
            bool blGlobResult = false;
            try
            {
                // Read in the ANSI code page 1252 to match SaveToFile.
                StreamReader sr = new StreamReader(bsFileName, Encoding.GetEncoding(1252));
                string cBasis = sr.ReadLine();
                // Sollte dieses File eine Datei vom Typ SaGaeb2000 sein, beginnt es mit "#begin[GAEB]":
                if ((cBasis.Length >= 12) && (cBasis.Substring(0, 12).Equals("#begin[GAEB]")))
                {
                    blGlobResult = true;
                    // The existing root object is reused and nothing is cleared here, so the nodes
                    // read are appended after whatever the tree already held.
                    ScanStructure(ref sr, m_GaebHandler.GetGAEB());
                }
                sr.Close();
            }
            catch (Exception)
            {
            }
            return blGlobResult;
        }
        //******************************************************************
        private void ScanStructure(ref StreamReader sr, IsaGaeb2kStructure gs)
        {
            // Only the end tag with this level's name closes it; an "#end[...]" for another name
            // is neither a child nor an attribute and is skipped.
            string cTag = "#end[" + gs.GetName() + "]";
            int nLengthTag = cTag.Length;

            while (!sr.EndOfStream)
            {
                string cRahmen = sr.ReadLine();
                int nLengthRahmen = cRahmen.Length;

                // Einrückungstiefe unterdrücken
                int nEingerueckt = 0;

                // Leading spaces and tabs are removed and counted; ScanAttribute later strips this
                // count from the value's continuation lines.
                while ((nLengthRahmen > 0) && (cRahmen[0] == ' ' || cRahmen[0] == '\t'))
                {
                    nEingerueckt++;
                    // um 1 kürzen
                    cRahmen = cRahmen.Substring(1, --nLengthRahmen);
                }

                // leere Zeilen überspringen
                if (nLengthRahmen == 0) continue;

                // markiert die Linie ein Flag?
                if (cRahmen[0] == '#')
                {
                    // ist das der Ende-Tag?
                    // kann es nicht sagen, ob da etwas hinter kommt - abfangen!
                    if ((nLengthRahmen >= nLengthTag && cRahmen.Substring(0, nLengthTag).Equals(cTag)))
                    {
                        // ausscannen verlassen
                        return;
                    }
                    // ist das der Start-Tag für ein Kind?
                    if ((nLengthRahmen > 8 && cRahmen.Substring(0, 7).Equals("#begin[")))
                    {
                        // die Stelle suchen, an der der "Tag-Name" endet
                        for (int i = 7; i < nLengthRahmen; i++)
                        {
                            if (cRahmen[i] == ']')
                            {
                                // unter dieser Annahme das "nächste Kind" erzeugen
                                string bsNextName = cRahmen.Substring(7, i - 7);
                                // The child is appended before the recursion, so its own lines
                                // fill it until its end tag hands control back here; at end of
                                // stream each open level simply returns.
                                IsaGaeb2kStructure lvNextStructure = gs.AddNewStructure(bsNextName);
                                // und nun für das neue Element rekursif suchen
                                ScanStructure(ref sr, lvNextStructure);
                                break;
                            }
                        }
                    }
                }
                // nur wenn kein Flag gefunden wurde
                else if (cRahmen[0] == '[')
                {
                    // Lines that start with neither '#' nor '[' are ignored; a '[' line without
                    // ']' is ignored too, and otherwise the text after ']' is the start of the
                    // value.
                    for (int i = 1; i < nLengthRahmen; i++)
                    {
                        if (cRahmen[i] == ']')
                        {
                            string bsNextName = cRahmen.Substring(1, i - 1);
                            // The attribute is added with empty text first and then filled by
                            // ScanAttribute.
                            IsaGaeb2kAttribute lvNextAttribute = gs.AddNewAttribute(bsNextName, "");
                            ScanAttribute(ref sr, lvNextAttribute, cRahmen.Substring(i + 1), nEingerueckt);
                            break;
                        }
                    }
                }
            }
        }
        //******************************************************************
        private static void ScanAttribute(ref StreamReader sr, IsaGaeb2kAttribute gs, string bsStartLine, int nDeept)
        {
            // Collects the value across lines until "[end]", joining the lines with AppendLine's
            // newline; "[Text]a" followed by "  b[end]" at indent 2 gives "a", a newline, and "b".
            StringBuilder cValue = new StringBuilder();
            bool lvValueended = false;
            string cRahmen = bsStartLine;
            while (true)
            {
                // da kann bereits der Wert Ende stecken, dann muß zeilenweise geprüft werden
                for (int i = 0, n = cRahmen.Length; i < n; i++)
                {
                    // prüfen, ob dieser Wert bereits zu Ende ist
                    // Prüfe auf Eingangsparameter [end], es kann auch Daten hinter "[end]" geben, daher der komplizierte Vergleich
                    if ((cRahmen[i] == '[') && (i <= n - 5) && cRahmen.Substring(i, 5).Equals("[end]"))
                    {
                        lvValueended = true;
                        // überschüssige Zeichen abschneiden
                        cRahmen = cRahmen.Substring(0, i);
                        break;
                    }
                }
                if (lvValueended)
                {
                    cValue.Append(cRahmen);
                    break;
                }
                else
                {
                    cValue.AppendLine(cRahmen);
                }
                // If the stream ends without "[end]", the lines collected so far are still stored,
                // each one followed by a newline.
                if (sr.EndOfStream) break;
                cRahmen = sr.ReadLine();
                // Removes at most nDeept leading spaces or tabs, the indent measured on the
                // attribute's own line, so any deeper indentation inside the value is kept.
                for (int i = 0; i < nDeept; i++)
                {
                    if (cRahmen.Length > 0 && (cRahmen[0] == ' ' || cRahmen[0] == '\t')) cRahmen = cRahmen.Substring(1);
                }
            }
            // The entities are restored only after all lines are joined, so an escaped "[end]"
            // inside the text never ends the value; the result then passes through SetText's
            // control-character filter.
            cValue.Replace("&#91;", "[");
            cValue.Replace("&#93;", "]");
            gs.SetText(cValue.ToString());
        }
    }
}
