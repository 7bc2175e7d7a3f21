/*
 * Reads a fixed-column, 80-character-per-line GAEB 90/85 file and rebuilds it as a GAEB 2000
 * structure tree. LoadGaebFile must run first: it reads the header record (type 00), keeps every
 * line padded to 80, and turns the header's OZ mask into a list of outline levels. KonvertToGaeb2k
 * then walks the lines once and dispatches on the two-character record type in columns 1-2. While
 * it does so, m_Current tracks the node that receives the next fields; it moves up and down the
 * tree as title, position and sub-description records arrive. Type-86 text is buffered and written
 * onto whichever node is current just before m_Current changes. Problems are collected as German
 * messages that GetMessages returns.
 */
namespace zenbeVan
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using StaTools;


    /// <summary>
    /// Conversion state lives in fields shared by every handler, so one instance handles one file
    /// at a time, and KonvertToGaeb2k must follow a successful LoadGaebFile.
    /// </summary>
    class saGaeb90Reader : IsaLVReader
    {
        IsaGaebSettings m_Settings;
        string m_srcFileName;

        StringBuilder m_sbMessages;
        /// <summary>
        /// Every line of the loaded file, right-padded to 80 characters; null until LoadGaebFile
        /// gets past the header, which makes KonvertToGaeb2k return null.
        /// </summary>
        List<string> m_Lines;
        /// <summary>
        /// Index into m_Lines of the record being handled; SatzArt and GetField read only this
        /// line, so every handler works on the line the main loop is on.
        /// </summary>
        int m_CurrLine;
        /// <summary>
        /// Outline levels in order (optional lot, up to six title levels, position, optional
        /// index), each with its digit count; CalcEbeneAusGaeb90OZ sums these lengths to find the
        /// level of an OZ.
        /// </summary>
        List<saLVGliedInfo> m_Gliederung;

        /// <summary>
        /// GAEB_90 when the header's version field (columns 72-73) reads 90, otherwise GAEB_85;
        /// this decides whether type-21 records with H in column 14 become notes.
        /// </summary>
        LVType m_OrgType;

        int m_NumberTitlePlanes;
        bool m_bGliederungOK;


        // Transfer Status Attributes
        IsaGaeb2kStructure m_Current;
        /// <summary>
        /// When lots are used, record 10 replaces this with the lot number from columns 3-4, kept
        /// untrimmed, and it is prefixed to every later OZ so that numbers repeated in different
        /// lots stay distinct.
        /// </summary>
        string m_LosOZ;  // "" or "  "

        /// <summary>
        /// Data exchange phase number from header columns 11-12; zero means no header was found,
        /// and 84 lets subtotal and price records create missing ranges or positions.
        /// </summary>
        int m_DP;
        string m_Kurzlang;
        string m_VergNrAG;
        string m_DVNrAG;
        string m_BieterNrAG;
        string m_VergNrAN;
        string m_DVNrAN;
        /// <summary>
        /// Nine-character mask from header columns 63-71, parsed by FindEbene into m_Gliederung and
        /// copied unchanged into LVInfo.
        /// </summary>
        string m_OZMaske;
        /// <summary>
        /// True when header column 74 holds X; adds a leading "Los" level and makes
        /// CalcEbeneAusGaeb90OZ skip that level.
        /// </summary>
        bool m_bLose;
        /// <summary>
        /// Collects type-86 lines during conversion; OnBeforeChangeCurrent empties it into the
        /// current node, and it is null outside KonvertToGaeb2k.
        /// </summary>
        StringBuilder m_sbZA86;





        /// <summary>
        /// Starts with no file loaded: m_Lines is null, so KonvertToGaeb2k returns null until
        /// LoadGaebFile succeeds.
        /// </summary>
        public saGaeb90Reader()
        {
            m_Settings = new saGaebTransferSettings();
            m_sbMessages = new StringBuilder();
            m_srcFileName = null;
            m_DP = 0;
            m_OrgType = LVType.none;
            m_Lines = null;
            m_Gliederung = null;

            m_Current = null;
            m_sbZA86 = null;
        }

        public LVType GetOrgType() { return m_OrgType; }
        public bool IsGaebXml() { return false; }
        public int GetOrgDP() { return m_DP; }
        public int GetRecommendedDP() { return GetOrgDP(); }
        /// <summary>
        /// Maps the phase number from the header to its German document name; 87 and any other
        /// number give an empty string.
        /// </summary>
        public string GetTitle()
        {
            switch (m_DP)
            {
                case 81: return "Leistungsbeschreibung";
                case 82: return "Kostenansatz";
                case 83: return "Angebotsaufforderung";
                case 84: return "Angebotsabgabe";
                case 85: return "Nebenangebot";
                case 86: return "Auftragserteilung";
                case 88: return "Nachtrag";
                default: return "";
            }
        }
        public object GetDocumentNode() { return null;  }

        // Main Funktion die die Gaeb90 in Gaeb2k übersetzt
        public IsaGaeb2kHandler KonvertToGaeb2k()
        {
            // Without loaded lines there is nothing to convert, so the caller gets null instead of
            // an empty tree.
            if( m_Lines == null )
                return null;
            saGaeb2kHandler Handler = new saGaeb2kHandler();
            IsaGaeb2kStructure sGAEB = Handler.GetGAEB();

            // Information sammlen
            m_sbMessages.Clear();
            AddGaebInfo(sGAEB );
            IsaGaeb2kStructure sPrjInfo = AddPrjInfo(sGAEB);
            IsaGaeb2kStructure sVergabe = AddVergabe(sGAEB);
            IsaGaeb2kStructure sLV = null;
            IsaGaeb2kStructure sLVInfo = null;
            StringBuilder sbZusText = new StringBuilder();

            // A fresh buffer for each run: OnBeforeChangeCurrent reads its Length and would fail
            // on null.
            m_sbZA86 = new StringBuilder();

            m_Current = null;
            m_LosOZ = "";
            // m_CurrLine is the field the helpers read, so the loop sets the shared cursor instead
            // of using a local variable.
            for (m_CurrLine = 0; m_CurrLine < m_Lines.Count; m_CurrLine++)
            {
                // SatzArt gives "" for any line that is not exactly 80 characters long, so
                // over-long lines drop into the first case and are skipped without a message.
                switch (SatzArt())
                {
                    case "": break;         // leere Zeile

                    // Satzart T0/T1/T9 zusätzliche Informationen wie Firmenanschrift
                    case "T1":
                        sbZusText.AppendLine(GetField(3, 74));
                        break;
                    case "T9": case "T0":
                        if (sbZusText.Length > 0)
                            sVergabe.AddNewStructure("ZusText").Add2Langtext(sbZusText.ToString(), false);
                        sbZusText.Clear();
                        break;

                    // Header record: any pending T1 text is flushed, the header is parsed again
                    // from this line, and the AG/AN ids are written when non-empty. A new LV with
                    // its LVInfo is created and becomes current, so all following structure
                    // records hang below it.
                    case "00":
                        if (sbZusText.Length > 0)
                            sVergabe.AddNewStructure("ZusText").Add2Langtext(sbZusText.ToString(), false);
                        sbZusText.Clear();
                        // The header is parsed again here, so its fields reflect this line and not
                        // only the first header LoadGaebFile found.
                        ScanSatzArt00( m_Lines[m_CurrLine] );
                        if (m_DVNrAG.Length > 0)
                            GetAG(sVergabe).AddNewAttribute("DVNr", m_DVNrAG);
                        if (m_VergNrAG.Length > 0)
                            GetAG(sVergabe).AddNewAttribute("VergNr", m_VergNrAG);

                        if (m_DVNrAN.Length > 0)
                            GetAN(sVergabe).AddNewAttribute("DVNr", m_DVNrAN);
                        if( m_VergNrAN.Length > 0)
                            GetAN(sVergabe).AddNewAttribute("VergNr", m_VergNrAN);
                        if (m_BieterNrAG.Length > 0)
                            GetAN(sVergabe).AddNewAttribute("BieterNr", m_BieterNrAG);

                        GetVergabeInfo(sVergabe);
                        sLV = sVergabe.AddNewStructure("LV");
                        sLVInfo = AddLVInfo(sLV);
                        // Pending type-86 text belongs to the node that was current before the LV,
                        // so it is flushed before m_Current moves.
                        OnBeforeChangeCurrent();
                        m_Current = sLV;
                        // Two spaces hold the lot prefix's width until record 10 supplies the real
                        // lot number.
                        m_LosOZ = m_bLose ? "  " : "";

                        if (m_Settings.GetDebugInfo())
                        {
                            m_sbMessages.AppendLine("Beginn LV");
                        }
                        break;

                    // Records 01 and 06 fill LVInfo, so they are ignored when they appear before
                    // any 00 header has created it.
                    case "01":
                        if (sLVInfo == null)
                            break;
                        OnSatzArt01(sLVInfo, sVergabe);
                        break;
                    case "02":
                        TransferString(sPrjInfo, 3, 62, "Bez");
                        break;
                    case "03":
                        if (GetField(3, 62) != "")
                        {
                            TransferString(GetAdresse(GetAG(sVergabe)), 3, 62, "Name1");
                        }
                        break;
                    case "04":      // weitere Adresse
                        if (GetField(3, 62) != "")
                        {
                            TransferString(GetAdresse(GetAN(sVergabe)), 3, 62, "Name1");
                        }
                        break;
                    case "06":
                        if (sLVInfo == null)
                            break;
                        OnSatzArt06(sLVInfo);
                        break;
                    case "07":
                        m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1} in Namespace Gaeb90 übertragen.", m_CurrLine + 1, SatzArt());
                        m_sbMessages.AppendLine();
                        OnSatzArt07(sVergabe);
                        break;
                    case "08":
                        TransferString(sPrjInfo, 3, 8, "Wae");
                        TransferString(sPrjInfo, 9, 58, "WaeBez");
                        TransferString(GetVergabeInfo(sVergabe), 3, 8, "Wae");
                        TransferString(GetVergabeInfo(sVergabe), 9, 58, "WaeBez");
                        break;

                    // Lot record: the lot is always inserted at plane 1, then its columns 3-4
                    // become the OZ prefix for every following title and position, and its name
                    // fills Bez.
                    case "10":
                        if (!InsertTitlePlane(1, GetField(3, 4)))
                            break;
                        // Untrimmed, so a one-digit lot keeps its trailing space and the prefix
                        // always stays two characters wide.
                        m_LosOZ = GetField(3, 4, false);
                        m_Current.AddNewAttribute("Bez", GetField(5, 74));
                        break;
                    case "11":
                        {
                            // Title record: the level comes from the length of the trimmed OZ in
                            // columns 3-11. For example, with mask "1122PPPPI" and no lots, "01"
                            // is level 1 and "0102" is level 2; the stored OZ carries the lot
                            // prefix.
                            if (!InsertTitlePlane(CalcEbeneAusGaeb90OZ(GetField(3, 11)), m_LosOZ + GetField(3, 11)))
                                break;
                            OnSatzArt11();
                        }
                        break;
                    case "12":
                        OnSatzArt12();
                        break;
                    // Subtotal record: moves back up to the range whose OZ matches; if there is no
                    // such ancestor the line is only reported.
                    case "31":
                        if (OnSatzArt31(false))
                            break;
                        OnUnexpectedLine();
                        break;
                    // OnSatzArt32 creates a missing range only in phase 84; otherwise an unmatched
                    // OZ is reported.
                    case "32":
                        if (OnSatzArt32())
                            break;
                        OnUnexpectedLine();
                        break;
                    // Lot totals are not stored; the record only returns the insertion point to
                    // the LV, so the next lot's record 10 starts at the top.
                    case "33":
                        OnBeforeChangeCurrent();
                        m_Current = sLV;
                        m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1}  Lossummen wurden nicht verarbeitet.", m_CurrLine + 1, SatzArt());
                        m_sbMessages.AppendLine();
                        break;
                    case "20":
                        OnSatzArt20();
                        break;
                    case "25":
                        OnSatzArt25();
                        break;
                    case "26":
                        OnSatzArt26();
                        break;
                    // RTF lines are joined untrimmed and without separators, so fragments split
                    // across lines stay exact; the result is written when m_Current next changes.
                    case "86":      // RTF-Text
                        m_sbZA86.Append( GetField(3,74,false) );
                        break;
                    // In GAEB 85 files an H in column 14 marks a note, not a position. Otherwise a
                    // position is created, as a ZuschlPosition when column 20 is Z, before
                    // OnSatzArt21 fills its fields.
                    case "21":
                        if (m_OrgType == LVType.GAEB_85 && GetField(14, 14) == "H")
                        {
                            OnBeginHinweis85();
                            break;
                        }
                        // If no LV or range can be found above m_Current, InsertPosition fails and
                        // the record's fields are dropped.
                        if (!InsertPosition( m_LosOZ + GetField(3, 11), GetField(20, 20) == "Z" ))
                            break;
                        OnSatzArt21();
                        break;
                    case "22":
                        OnSatzArt22();
                        break;
                    case "23":
                        OnSatzArt23();
                        break;
                    case "27":
                        OnSatzArt27();
                        break;
                    case "28":
                        OnSatzArt28();
                        break;
                    case "30":
                        OnSatzArt30();
                        break;
                    case "24":
                        OnSatzArt24();
                        break;
                    case "41":
                        OnSatzArt41();
                        break;
                    case "42":
                        OnSatzArt42();
                        break;
                    case "99":
                        OnSatzArt99(sLV, sLVInfo);
                        break;
                    // The whole record, columns 1-74 including the type, is stored as one
                    // attribute on the current node, for example "_Gaeb90_ZA79".
                    case "79":      // wird unverändert übernommen
                        if (m_Current == null)
                            break;
                        m_Current.AddNewAttribute("_Gaeb90_ZA" + SatzArt(), GetField(1, 74));
                        m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1}  wird unverändert übetragen.", m_CurrLine + 1, SatzArt());
                        m_sbMessages.AppendLine();
                        break;
                    case "34":
                    case "35":
                    case "45":
                    case "46":
                    case "47":
                    // Types 34, 35 and 45-47 fall through to the same path as unknown types: only
                    // a message is written and the data is not kept.
                    default:        // Nicht beachtet!! wegen Datenverlust
                        m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1}  wird nicht unterstützt.", m_CurrLine+1, SatzArt());
                        m_sbMessages.AppendLine();
                        break;
                }
            }

            // Flushes type-86 text still pending at the end of the file into the last current
            // node, then drops the run's state.
            OnBeforeChangeCurrent();
            m_Current = null;
            m_sbZA86 = null;

            return Handler;
        }

        public string GetMessages()
        { return m_sbMessages.ToString();  }

        public bool AddPricesFromGaeb2k(IsaGaeb2kStructure GaebPriceSource)
        {
            return false;
        }

        public bool AddPricesFromFile(string bsFileName)
        {
            return false;
        }

        public bool SaveDocumentAsOffer(string bsFileName)
        {
            return false;
        }
        /// <summary>
        /// Reads the file twice with one reader: first it scans for the header until the phase
        /// number is known, then it rewinds and keeps every line. Any exception, such as a missing
        /// file, an unknown code page or a line too short for Substring, ends in the catch and
        /// returns false. Code page 850 is the default.
        /// </summary>
        public bool LoadGaebFile(string bsFileName, int CodePage = 850)
        {
            m_sbMessages.Clear();
            m_DP = 0;
            m_OrgType = LVType.none;
            m_NumberTitlePlanes = 0;
            m_bGliederungOK = false;

            try
            {
                StreamReader sr = new StreamReader(bsFileName, Encoding.GetEncoding(CodePage));
                // Lines before the first 00 record are skipped; scanning stops at the first header
                // found.
                while (!sr.EndOfStream && m_DP == 0)
                {
                    string sLine = sr.ReadLine();
                    if (sLine.Substring(0, 2) == "00")
                    {
                        // Padding keeps ScanSatzArt00's fixed Substring positions within range
                        // when the header line is short.
                        ScanSatzArt00(sLine.PadRight(80));
                        break;
                    }
                }
                if (m_DP != 0 && m_OrgType != LVType.none)
                {
                    // The StreamReader keeps its own read-ahead buffer, so that buffer must be
                    // discarded as well as seeking the base stream; otherwise the second pass
                    // would continue from stale buffered text.
                    sr.DiscardBufferedData();
                    sr.BaseStream.Seek(0, SeekOrigin.Begin);
                    m_Lines = new List<string>();
                    while (!sr.EndOfStream)
                    {
                        string sLine = sr.ReadLine();
                        // Short lines are padded so every column read stays in range, while
                        // lengths other than 80 are reported with their 1-based line number. A
                        // longer line is kept as is, and SatzArt later treats it as empty.
                        m_Lines.Add( sLine.PadRight(80));
                        if (sLine.Length != 80)
                        {
                            m_sbMessages.AppendFormat("Zeile {0}: Zeilenlänge {1} ist nicht korrekt", m_Lines.Count, sLine.Length);
                            m_sbMessages.AppendLine();
                        }
                    }
                }
                    sr.Close();
                m_srcFileName = bsFileName;
            }
            catch
            {
                m_sbMessages.AppendLine("Fehler beim Lesen der Gaeb Datei.");
                return false;
            }
            // A header whose phase field reads zero counts as no GAEB content, the same as no
            // header at all.
            if (m_DP == 0)
            {
                m_sbMessages.AppendLine("Keine GAEB-Inhalt gefunden.");
                return false;
            }

            // OZ-Analyse
            string szToSearch;

            // The outline is rebuilt on each load from the header's mask and lot flag.
            m_Gliederung = new List<saLVGliedInfo>();

            // The lot level is two digits long and comes before the title levels.
            if (m_bLose)
            {
                m_Gliederung.Add(new saLVGliedInfo("Los", "Los", 2, ""));
                m_NumberTitlePlanes = 1;
            }
            // Each call consumes the leading run of one character from the mask. For example,
            // "1122PPPPI" gives title lengths 2 and 2, stays unchanged for '3' to '6', then gives
            // position length 4 and index length 1. Runs must appear in this order; a run out of
            // place is never matched.
            szToSearch = FindEbene(m_OZMaske, '1');
            szToSearch = FindEbene(szToSearch, '2');
            szToSearch = FindEbene(szToSearch, '3');
            szToSearch = FindEbene(szToSearch, '4');
            szToSearch = FindEbene(szToSearch, '5');
            szToSearch = FindEbene(szToSearch, '6');
            // Übergang zu Positionen
            szToSearch = FindEbene(szToSearch, 'P', false);
            szToSearch = FindEbene(szToSearch, 'I', false, true); // index

            if (!m_bGliederungOK)
            {
                m_sbMessages.AppendLine("Die OZ Maske '" + m_OZMaske + "' ist nicht gültig.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts how often cToSearch repeats at the start of the remaining mask, records that
        /// count as a title, position or index level, and returns the rest of the mask for the next
        /// call. With zero matches nothing is added and the input comes back unchanged.
        /// </summary>
        private string FindEbene(string bsOzInParam, char cToSearch, bool bTitle = true, bool bIndex = false)
        {
            int nZahlTreffer = 0;

            for (int nIndex = 0; nIndex < bsOzInParam.Length; nIndex++)
            {
                if( bsOzInParam[nIndex] != cToSearch )
                    break;
                nZahlTreffer++;
            }
            if (nZahlTreffer > 0)
            {
                if (bTitle)
                {
                    m_Gliederung.Add(new saLVGliedInfo("LVStufe", "Titel", nZahlTreffer, ""));
                    m_NumberTitlePlanes++;
                }
                else if( !bIndex )
                {
                    m_Gliederung.Add(new saLVGliedInfo("Position", "Position", nZahlTreffer, ""));
                    m_bGliederungOK = true;
                }
                else
                {
                    m_Gliederung.Add(new saLVGliedInfo("Index", "Index", nZahlTreffer, ""));
                }
            }

            // Cuts off the matched characters so the next level's search starts where this one
            // stopped.
            return bsOzInParam.Substring(nZahlTreffer);
        }

        /// <summary>
        /// A line that is not exactly 80 characters long gets "", which the main switch treats as
        /// an empty line.
        /// </summary>
        private string SatzArt()
        {
            if( m_Lines[m_CurrLine].Length == 80 )
                return m_Lines[m_CurrLine].Substring(0, 2);
            return "";
        }

        // Funktionen holen Felder aus der Zeile
        private string GetField(int nStart, int nEnd, bool bTrim = true)
        {
            // Columns are 1-based and inclusive, as in the record layout: GetField(3, 11) reads
            // Substring(2, 9). The trailing blanks are then trimmed unless bTrim is false.
            string ret = m_Lines[m_CurrLine].Substring(nStart - 1, nEnd - nStart + 1);
            if (bTrim)
                return StaString.RTrim(ret);
            return ret;
        }

        /// <summary>
        /// Fixed-point numbers carry no decimal point; spaces are removed and the value is divided
        /// by dTeiler. For example, "  12345" with the default 100 gives 123.45.
        /// </summary>
        private double GetFieldDouble(int nStart, int nEnd, double dTeiler = 100.0)
        {
            string sVal = GetField(nStart, nEnd).Replace(" ", "");
            return StaNumeric.StringToDouble(sVal) / dTeiler;
        }


       // Funktionen um Attribute zu holen - internes Format
        private IsaGaeb2kStructure AddGaebInfo(IsaGaeb2kStructure sGAEB)
        {
            // GAEBInfo describes the produced tree, not the source file: version and program data
            // come from saGaeb2kVersion, and Datum is today's date. The _Gaeb90/_GAEB90 markers,
            // and _Gaeb85 for 85 files, record where the data came from.
            IsaGaeb2kStructure sGaebInfo = sGAEB.AddNewStructure("GAEBInfo");
            sGaebInfo.AddNewAttribute("Version", saGaeb2kVersion.GetVersion());
            sGaebInfo.AddNewAttribute("VersMon", saGaeb2kVersion.GetVersMon());
            sGaebInfo.AddNewAttribute("VersJahr", saGaeb2kVersion.GetVersJahr());
            // Only the date comes from the clock; Uhrzeit is always written as the literal 06:00.
            sGaebInfo.AddNewAttribute("Datum", StaDate.DateToString(DateTime.Now));
            sGaebInfo.AddNewAttribute("Uhrzeit", "06:00");
            sGaebInfo.AddNewAttribute("ProgSystem", saGaeb2kVersion.GetProgSystem(""));
            sGaebInfo.AddNewAttribute("ProgName", saGaeb2kVersion.GetProgName(""));
            sGaebInfo.AddNewAttribute("Zertifikat", saGaeb2kVersion.GetZertifikat());
            sGaebInfo.AddNewAttribute("Zeichensatz", "ANSI");

            sGaebInfo.AddNewAttribute("_Gaeb90", "1");  // former Gaeb IO variable
            sGaebInfo.AddNewAttribute("_GAEB90", "1");  // to simplefy search
            if (m_OrgType == LVType.GAEB_85)
                sGaebInfo.AddNewAttribute("_Gaeb85", "1");
            return sGaebInfo;
        }
        private IsaGaeb2kStructure AddPrjInfo(IsaGaeb2kStructure sGAEB)
        {
            return sGAEB.AddNewStructure("PrjInfo");
        }

        /// <summary>
        /// Writes the phase number from the header into Vergabe, so the output keeps the source's
        /// phase.
        /// </summary>
        private IsaGaeb2kStructure AddVergabe(IsaGaeb2kStructure sGAEB)
        {
            IsaGaeb2kStructure sVergabe = sGAEB.AddNewStructure("Vergabe");
            sVergabe.AddNewAttribute("DP", GetRecommendedDP().ToString());
            return sVergabe;
        }
        private IsaGaeb2kStructure AddLVInfo(IsaGaeb2kStructure sLV)
        {
            IsaGaeb2kStructure sLVInfo = sLV.AddNewStructure("LVInfo");
            // K in header column 13 gives KurzLang 2; L, blank or anything else gives 1.
            switch (m_Kurzlang)
            {
                case "K":
                    sLVInfo.AddNewAttribute("KurzLang", "2");
                    break;
                default: // auch L, Leerzeichen
                    sLVInfo.AddNewAttribute("KurzLang", "1");
                    break;
            }
            if (m_bLose)
            {
                sLVInfo.AddNewAttribute("_Gaeb90_LosKZ", "X");
            }
            sLVInfo.AddNewAttribute("_Gaeb90_OZMaske", m_OZMaske);

            // Each outline level, including the lot level when there is one, becomes an LVGlied
            // with its type, name and digit length.
            for (int nIndex = 0; nIndex < m_Gliederung.Count; nIndex++)
            {
                IsaGaeb2kStructure sGliederung = sLVInfo.AddNewStructure("LVGlied");
                saLVGliedInfo gliedEntry = m_Gliederung[nIndex];
                sGliederung.AddNewAttribute("Typ", gliedEntry.m_Typ);
                sGliederung.AddNewAttribute("Bez", gliedEntry.m_Bez);
                sGliederung.AddNewAttribute("Laenge", gliedEntry.m_Laenge.ToString());
            }
            return sLVInfo;
        }
        private IsaGaeb2kStructure GetAG(IsaGaeb2kStructure Vergabe)
        {
            return Vergabe.GetElementByName("AG", true);
        }
        private IsaGaeb2kStructure GetAN(IsaGaeb2kStructure Vergabe)
        {
            return Vergabe.GetElementByName("AN", true);
        }
        private IsaGaeb2kStructure GetAdresse(IsaGaeb2kStructure g)
        {
            return g.GetElementByName("Adresse", true);
        }
        private IsaGaeb2kStructure GetBeschreibung()
        {
            return m_Current.GetElementByName("Beschreibung", true);
        }
        private IsaGaeb2kStructure GetVergabeInfo(IsaGaeb2kStructure Vergabe)
        {
            return Vergabe.GetElementByName("VergabeInfo", true);
        }

        /// <summary>
        /// Parses the header record by 1-based column, hence the "- 1" in every offset. Phase is
        /// 11-12, short/long flag 13, AG award number 14-28, AG data number 29-36, bidder number
        /// 37-39, AN award number 40-54, AN data number 55-62, OZ mask 63-71, version 72-73 and lot
        /// flag 74.
        /// </summary>
        private void ScanSatzArt00( string cLine)
        {
            m_DP = StaNumeric.StringToInt(cLine.Substring(11 - 1, 2));
            m_Kurzlang = cLine.Substring(13 - 1, 1);
            m_VergNrAG = StaString.LRTrim(cLine.Substring(14 - 1, 15));
            m_DVNrAG = StaString.LRTrim(cLine.Substring(29 - 1, 8));
            m_BieterNrAG = StaString.LRTrim(cLine.Substring(37 - 1, 3));
            m_VergNrAN = StaString.LRTrim(cLine.Substring(40 - 1, 15));
            m_DVNrAN = StaString.LRTrim(cLine.Substring(55 - 1, 8));
            m_OZMaske = cLine.Substring(63 - 1, 9);
            // Any version value other than 90 is treated as GAEB 85.
            m_OrgType = (StaNumeric.StringToInt(cLine.Substring(72 - 1, 2)) == 90) ? LVType.GAEB_90 : LVType.GAEB_85;
            m_bLose = (cLine.Substring(74 - 1, 1) == "X");
        }

        //01	779Hochbauarbeiten1/3	 15031993102051		6000AAAA. ......B. .24219756	2111ABCDEF	X
        private void OnSatzArt01(IsaGaeb2kStructure LVInfo, IsaGaeb2kStructure Vergabe)
        {
                // Dates are in 8-column fields (43-50, 51-58, 64-71) and go through StaDate for
                // conversion; the submission time in 59-63 is copied as text.
                TransferString(LVInfo, 3, 42, "Bez");    // Titel des LV
                TransferDate(LVInfo, 43, 50, "Datum");
                TransferDate(GetVergabeInfo(Vergabe), 51, 58, "ErDatum"); // Angebot wird abgegeben zum
                TransferString(GetVergabeInfo(Vergabe), 59, 63, "ErUhrzeit"); // Angebot wird abgegeben zum
                TransferDate(LVInfo, 64, 71, "ZusEnde");  // Zusatzangebot bis
        }

        //06	          1          Material     Schalung     Insel                                   
        private void OnSatzArt06(IsaGaeb2kStructure LVInfo)
        {
            // Column 3 gives the number of unit-price shares, 4-17 the name of the time value,
            // then four 14-column share names. Record 30 supplies their values.
            TransferString(LVInfo, 3, 3, "AnzEPAnteile");
            TransferString(LVInfo, 18, 31, "BezEPAnteil1");
            TransferString(LVInfo, 32, 45, "BezEPAnteil2");
            TransferString(LVInfo, 46, 59, "BezEPAnteil3");
            TransferString(LVInfo, 60, 73, "BezEPAnteil4");
            TransferString(LVInfo, 4, 17, "BezZeit");
        }

        // 07Kostenstelle 25Lokalität                  Lokalnr Datum   LBK
        private void OnSatzArt07(IsaGaeb2kStructure Vergabe)
        {
            // Cost-centre data has no direct target here, so it is kept in a separate _Gaeb90_ZA07
            // child of Vergabe under the source's field names.
            IsaGaeb2kStructure sZA07 = Vergabe.AddNewStructure("_Gaeb90_ZA07");

            TransferString(sZA07, 3, 11, "KOSTENNR");
            TransferString(sZA07, 12, 31, "LOKALIT");
            TransferString(sZA07, 32, 43, "LOKALNR");
            TransferString(sZA07, 44, 51, "DATUM");
            TransferString(sZA07, 52, 54, "LBKE");
        }

        // Beispiel: 112544Baustelleneinrichtung                  0127043800  
        private void OnSatzArt11()
        {
            // Column 12 selects the group type: G keeps only the group number from 13-15, A also
            // keeps the running number in 16, and other values keep neither. m_Current is the
            // range InsertTitlePlane has just created.
            switch (GetField(12, 12))
            {
                case "G":
                    TransferInteger(m_Current, 13, 15, "ZZVGruppeNr");
                    break;
                case "A":
                    TransferInteger(m_Current, 13, 15, "ZZVGruppeNr");
                    TransferInteger(m_Current, 16, 16, "ZZVLfdNr");
                    break;
            }
            TransferString(m_Current, 17, 30, "_GAEB90_Kennwort");
        }

        // 12                                                          1. Beginn der Arbeiten: Mit Vertrags-
        private void OnSatzArt12()
        {
            // Continuation lines are valid only while a range is current; each one is added to Bez
            // on a new line after any existing text.
            if (TestCurrent(false, true))
            {
                IsaGaeb2kAttribute BezText = m_Current.GetAttributeByName("Bez", true);
                StringBuilder sb = new StringBuilder(BezText.GetText());
                if (sb.Length > 0)
                    sb.AppendLine();
                sb.Append(GetField(3, 74));
                BezText.SetText(sb.ToString());
            }
        }


        // 21  348.00.017.............................SF 22 WK155 152...      1....06,000 m2\.....
        private void OnSatzArt21()
        {
            // Fills the Position that InsertPosition has just made current from the single-letter
            // flag columns. Each flag is written only for the letters tested here; other values
            // leave the attribute out.
            string szTemp;

            // Column 12 either groups the position (G: group number 15-17; A: group plus running
            // number 18) or marks it as a standard position (S).
            switch (GetField(12, 12))
            {
                case "G":
                    TransferInteger(m_Current, 15,17, "ZZGruppeNr");
                    break;
                case "A":
                    TransferInteger(m_Current, 15, 17, "ZZGruppeNr");
                    TransferInteger(m_Current, 18, 18, "ZZLfdNr");
                    break;
                case "S":
                    m_Current.AddNewAttribute("StPos", "J");
                    break;
            }
            // Column 13 marks a contingency position, E or M, and the letter is stored unchanged.
            szTemp = GetField(13, 13);
            if (szTemp == "E" || szTemp == "M")
                m_Current.AddNewAttribute("Bedarf", szTemp);

            if (GetField(14, 14) == "L")
                m_Current.AddNewAttribute("LeitBeschr", "J");

            if (GetField(19, 19) == "X")
                m_Current.AddNewAttribute("EPAufgl", "J");

            szTemp = GetField(20, 20);
            if (szTemp == "E")
                m_Current.AddNewAttribute("Bezuschl", "J");

            if (szTemp == "Z")
                m_Current.AddNewAttribute("ZuschlArt", "Z");

            szTemp = GetField(21, 21);
            if (szTemp == "B" || szTemp == "W")
                m_Current.AddNewAttribute("BezugBeschr", szTemp);


            if (GetField(22, 22) == "X")
                m_Current.AddNewAttribute("FrMenge", "J");

            // The quantity in 23-34 has three implied decimals: "1500" becomes 1.5. The unit is in
            // 35-38 and the supplement number in 39-41.
            TransferMenge(m_Current, 23, 34, "Menge");
            TransferString(m_Current, 35, 38, "ME");

            TransferInteger(m_Current, 39, 41, "NachtrNr");

            // The standard text number goes onto the position's Beschreibung, not the position
            // itself.
            szTemp = GetField(45, 61);
            if( szTemp != "" )
            {
                GetBeschreibung().AddNewAttribute("StLNr", szTemp);
            }

            if (GetField(62, 62) == "R")
                m_Current.AddNewAttribute("Entf", "J");
        }

        // Zwischensumme einer Leistungsbeschreibung
        // nur falls keine Position gefunden wurde - muss man einen neuen Block erzeugen
        private bool OnSatzArt31(bool bInsertIfNotFound = false)
        {
            // The OZ is rebuilt with the lot prefix, the same way InsertTitlePlane stored it, so
            // the string comparison below can match.
            string szOZ = m_LosOZ + GetField(3, 11);

            IsaGaeb2kStructure sTemp = m_Current;
            OnBeforeChangeCurrent();
            // Searches from the current node up toward the root, so only an enclosing range can
            // match, not one in a sibling branch. If nothing matches, m_Current stays where it
            // was.
            while (sTemp != null)
            {
                if (sTemp.GetName() == "LVBereich" && sTemp.GetValue("OZ") == szOZ)
                {
                    m_Current = sTemp;
                    return true;
                }
                sTemp = sTemp.GetParent();
            }
            // Used only by OnSatzArt32 in phase 84, where a subtotal may come without its title
            // line, so the missing range is created from the OZ.
            if (bInsertIfNotFound)
            {
                return InsertTitlePlane(CalcEbeneAusGaeb90OZ(GetField(3, 11)), szOZ);
            }
            return false;
        }


        // Zwischensumme beim Angebot
        private bool OnSatzArt32()
        {
            // Subtotals for a bid (phase 84) may create their range; in other phases an unknown OZ
            // makes the caller report the line.
            if (!OnSatzArt31(m_DP == 84))
                return false;
            // Each amount has two implied decimals and is written only when nonzero, so blank
            // fields add no attributes.
            double d = GetFieldDouble(12,24);
            // Bei Preisangeboit können Summen an der Position auftreten, nicht immer vorgesehen
            if (d != 0.0)
                m_Current.AddNewAttributeD("Summe", d);
            // The factor in 25-31 becomes NachlassProz; its return value is not needed here.
            TransferAufAbFak(m_Current, 25, 31);    // Rohtext und Rabattfaktor
            d = GetFieldDouble(32, 44);     // Rabattwert
            if( d != 0.0)
                m_Current.AddNewAttributeD("NachlassAbs", d);
            d = GetFieldDouble(45, 57);     // Nachtragssumme
            if (d != 0.0)
                m_Current.AddNewAttributeD("SummePsch", d);
            return true;
        }

        /// <summary>
        /// The trimmed field is converted only when non-empty, unless TransferAllways forces an
        /// attribute for an empty field.
        /// </summary>
        private void TransferInteger(IsaGaeb2kStructure g2k, int nStart, int nEnd, string bsName, bool TransferAllways = false)
        {
            string sTemp = GetField(nStart, nEnd);
            if (sTemp.Length > 0 | TransferAllways)
                g2k.AddNewAttribute(bsName, StaNumeric.StringToInt(sTemp).ToString());
        }
        private void TransferString(IsaGaeb2kStructure g2k, int nStart, int nEnd, string bsName, bool TransferAllways = false)
        {
            string sTemp = GetField(nStart, nEnd);
            if (sTemp.Length > 0 | TransferAllways)
                g2k.AddNewAttribute(bsName, sTemp);
        }

        /// <summary>
        /// Quantities always have three implied decimals. Spaces inside the field are removed
        /// before conversion, so "  1 500" gives 1.5.
        /// </summary>
        private void TransferMenge(IsaGaeb2kStructure g2k, int nStart, int nEnd, string bsName, bool TransferAllways = false)
        {
            bool bTransfer = GetField(nStart, nEnd).Length > 0;
            if (bTransfer | TransferAllways)
                g2k.AddNewAttribute(bsName, StaNumeric.DoubleToCoreString(StaNumeric.StringToDouble(GetField(nStart,nEnd).Replace(" ", "")) / 1000.0) );
        }
        /// <summary>
        /// Writes the attribute only for a non-empty field, but always returns the scaled value so
        /// callers such as OnSatzArt99 can compute with it.
        /// </summary>
        private double TransferDouble(IsaGaeb2kStructure g2k, int nStart, int nEnd, double dTeiler, string bsName, bool TransferAllways = false)
        {
            string sTemp = GetField(nStart, nEnd);
            if (sTemp.Length > 0 | TransferAllways)
                g2k.AddNewAttribute(bsName, StaNumeric.DoubleToCoreString(StaNumeric.StringToDouble(GetField(nStart,nEnd).Replace(" ", "")) / dTeiler ));
            return StaNumeric.StringToDouble(sTemp.Replace(" ", "")) / dTeiler;
        }

        /// <summary>
        /// Dates are rewritten through StaDate into the output date format; empty fields write
        /// nothing.
        /// </summary>
        private void TransferDate(IsaGaeb2kStructure g2k, int nStart, int nEnd, string bsName)
        {
            string sTemp = GetField(nStart, nEnd);
            if (sTemp.Length > 0)
                g2k.AddNewAttribute(bsName, StaDate.DateToString(StaDate.DateFromString(sTemp)));
        }

        /// <summary>
        /// The factor has six implied decimals: "0950000" is 0.95, stored as NachlassProz (1 -
        /// 0.95) * 100 = 5. A zero or blank field writes nothing and returns 1.0, so multiplying by
        /// the result leaves amounts unchanged.
        /// </summary>
        private double TransferAufAbFak(IsaGaeb2kStructure g2k, int nStart, int nEnd)
        {
            double dFak = GetFieldDouble(nStart, nEnd, 1000000.0);
            if (dFak != 0.0)
            {
                g2k.AddNewAttributeD("NachlassProz", (1.0 - dFak) * 100.0);
                return dFak;
            }
            return 1.0;
        }


        /// <summary>
        /// The reported line number is 1-based and the record type is included, so messages point
        /// to the source line.
        /// </summary>
        private void OnUnexpectedLine()
        {
            m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1}  wird hier nicht erwarted.", m_CurrLine + 1, SatzArt());
            m_sbMessages.AppendLine();
        }


        // 20  673.00.017.01.SF  WK155yy yyyyyyyy yyyyyyyy yyyyyyyy yyyyyyyy yyyyyyyy yyyyyy
        private void OnSatzArt20()
        {
            // A note belongs to the nearest enclosing LV or range. Its plane is one below its
            // parent's plane, and it becomes current so that later text records fill its
            // Beschreibung.
            if (!ArrangeCurrentToBoQ())
            {
                OnUnexpectedLine();
                return;
            }

            m_Current = m_Current.AddNewStructure("Hinweis");
            m_Current.AddNewAttributeL( m_Settings.GetNameOfPlane(), m_Current.GetParent().GetValueI( m_Settings.GetNameOfPlane() ) + 1);

            string sTemp = GetField(6, 22);
            if (sTemp != "")
            {
                GetBeschreibung().AddNewAttribute("StLNr", sTemp);
            }
        }
        /// <summary>
        /// Same placement as OnSatzArt20, for the GAEB 85 note variant in record 21; no standard
        /// text number is read here.
        /// </summary>
        private void OnBeginHinweis85()
        {
            if (!ArrangeCurrentToBoQ())
            {
                OnUnexpectedLine();
                return;
            }

            m_Current = m_Current.AddNewStructure("Hinweis");
            m_Current.AddNewAttributeL(m_Settings.GetNameOfPlane(), m_Current.GetParent().GetValueI(m_Settings.GetNameOfPlane()) + 1);
        }

        // Spalte 6-72 Beginn auf der Zeile Fließtext - werden angehängt
        // Spalte 73..74: 01..10  evtl. indirekte Teilleistung
        private void OnSatzArt25()
        {
            // Short-text lines go only to a position-like node, never to the LV or a range;
            // columns 73-74 mark a partial-performance text.
            if (TestCurrent() && BeschreibungEnabled())
            {
                string sText = GetField(3, 72);
                string szTemp = GetField(73, 74);

                if (szTemp != "")
                {
                    // For example, "05" and "Beton" give "[TA05[Beton]]", and KurztextTA is set on
                    // the Beschreibung.
                    sText = "[TA" + szTemp + "[" + sText + "]]";
                    SetKurztextTA();
                }
                GetBeschreibung().Add2Kurztext(sText, true);
            }
        }

        // 26511    1Wiederherstellen der wasserdurchlässigen Schicht mit vorhandenen Baustoffen gem. VDE 124
        private void OnSatzArt26()
        {
            // Long-text lines need a current node other than the LV or a range. Columns 3-4 are
            // the marker number, column 5 its kind, and 6-74 the text.
            if (TestCurrent() && BeschreibungEnabled())
            {
                // Hier ist nur der Langtext

                string szNummer = GetField(3, 4);
                string sText = GetField(6, 74); ;
                // B is always wrapped as "[TBnn[...]]". A is wrapped only when the setting
                // GetGaeb90EnableTextComplTA allows it; otherwise the text is added plain.
                switch (GetField(5, 5))
                {
                    case "A":
                        if (m_Settings.GetGaeb90EnableTextComplTA())
                        {
                            sText = "[TA" + szNummer + "[" + sText + "]]";
                            SetLangtextTA();
                        }
                        break;
                    case "B":
                        sText = "[TB" + szNummer + "[" + sText + "]]";
                        SetLangtextTB();
                        break;
                }

                GetBeschreibung().Add2Langtext(sText, true);
            }
        }

        // 275000,00                                         236   F0100        1,000
        private void OnSatzArt27()
        {
            if (TestCurrent())
            {
                // Each type-27 record adds its own Mengensplit child, so a position can have
                // several quantity splits, each with its quantity from 32-43.
                IsaGaeb2kStructure s27 = m_Current.AddNewStructure("Mengensplit");
                TransferMenge(s27, 32, 43, "Menge");

                string sTemp = GetField(3, 11);
                if (sTemp != "")
                {
                    // Every non-empty assignment column becomes a KatZuord value in the form
                    // "key|value", with one of five fixed keys.
                    s27.AddNewAttribute("KatZuord", "KatKgr|" + sTemp);
                }
                sTemp = GetField(12, 31);
                if (sTemp != "")
                {
                    s27.AddNewAttribute("KatZuord", "LOKALIT|" + sTemp);
                }
                sTemp = GetField(44, 55);
                if (sTemp != "")
                {
                    s27.AddNewAttribute("KatZuord", "LOKALNR|" + sTemp);
                }
                sTemp = GetField(56, 63);
                if (sTemp != "")
                {
                    s27.AddNewAttribute("KatZuord", "DATUM|" + sTemp);
                }
                sTemp = GetField(64, 66);
                if (sTemp != "")
                {
                    s27.AddNewAttribute("KatZuord", "LBKE|" + sTemp);
                }
            }
        }

        private void OnSatzArt28()
        {
            // enthält die Positionen auf die Bezug genommen wird. OZ enthalten im Bieterexemplar die BMenge
            if (TestCurrent())
            {
                TransferString(m_Current, 3, 57, "_GAEB90_Kurzansprache");
                TransferString(m_Current, 58, 66, "BezugOZ");
                TransferInteger(m_Current, 67, 70, "BezugAusfNr");
            }
        }

        /// <summary>
        /// These three helpers mark the current Beschreibung with J when a TA/TB text block was
        /// found.
        /// </summary>
        private void SetKurztextTA()
        {
            GetBeschreibung().GetAttributeByName("KurztextTA", true).SetText("J");
        }

        private void SetLangtextTA()
        {
            GetBeschreibung().GetAttributeByName("LangtextTA", true).SetText("J");
        }

        private void SetLangtextTB()
        {
            GetBeschreibung().GetAttributeByName("LangtextTB", true).SetText("J");
        }

        /// <summary>
        /// Text belongs to positions, notes and similar nodes, so the LV and ranges are refused.
        /// </summary>
        private bool BeschreibungEnabled()
        {
            return m_Current.GetName() != "LV" && (m_Current.GetName() != "LVBereich");
        }

        /// <summary>
        /// Walks from m_Current up to the nearest LV or range and makes it current; returns false
        /// if neither exists.
        /// </summary>
        private bool ArrangeCurrentToBoQ()
        {
            IsaGaeb2kStructure sTemp = m_Current;
            // Flushes pending RTF text before the search, even when no LV or range is found and
            // m_Current stays unchanged.
            OnBeforeChangeCurrent();
            while (sTemp != null)
            {
                string szTemp = sTemp.GetName();
                if (szTemp == "LV" || szTemp == "LVBereich")
                {
                    m_Current = sTemp;
                    return true;
                }
                sTemp = sTemp.GetParent();
            }
            return false;
        }

        /// <summary>
        /// Both flags are off by default, so the current node must exist and must not be the LV.
        /// bEnableLV allows the LV; bTestIsBereich also requires a range. Every refusal is reported
        /// as an unexpected line.
        /// </summary>
        private bool TestCurrent(bool bEnableLV = false, bool bTestIsBereich = false)
        {
            if (m_Current == null)
            {
                OnUnexpectedLine();
                return false;
            }
            if (!bEnableLV && m_Current.GetName() == "LV")
            {
                OnUnexpectedLine();
                return false;
            }
            if (bTestIsBereich && m_Current.GetName() != "LVBereich")
            {
                OnUnexpectedLine();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the outline level lengths in turn until they cover the OZ's length. The result is
        /// the 1-based level, counting the lot level.
        /// </summary>
        private int CalcEbeneAusGaeb90OZ(string bsOZ)
        {
            // With lots, index 0 is the lot level; the OZ from columns 3-11 has no lot digits, so
            // counting starts after it. Then "01" under mask "1122PPPPI" gives 2.
            int nLauf = m_bLose ? 1 : 0;
            int nLenghtOZ = bsOZ.Length;
            int nLenghtSum = 0;

            // An OZ longer than all levels together yields m_Gliederung.Count.
            while (nLauf < m_Gliederung.Count)
            {
                nLenghtSum += m_Gliederung[nLauf++].m_Laenge;
                if( nLenghtOZ <= nLenghtSum )
                    break;
            }
            return nLauf;
        }

        /// <summary>
        /// Reads the plane attribute named by the settings; with no current node the plane counts
        /// as 0.
        /// </summary>
        private int GetPlaneFromCurrent()
        {
            if (m_Current != null)
                return m_Current.GetValueI(m_Settings.GetNameOfPlane());
            return 0;
        }

        /// <summary>
        /// Places a new range at nPlane. After moving to the nearest LV or range, it climbs until
        /// the current plane is not above nPlane. An equal plane gives a sibling; a lower one gives
        /// a child. For example, from a plane-3 range, a plane-2 title climbs to the plane-2
        /// ancestor and is added next to it.
        /// </summary>
        private bool InsertTitlePlane(int nPlane, string szOZAttribute)
        {
            if (m_Settings.GetDebugInfo())
            {
                m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1}  InsertTitlePlane({2},{3})", m_CurrLine + 1, SatzArt(), nPlane, szOZAttribute);
                m_sbMessages.AppendLine();
            }

            if (!ArrangeCurrentToBoQ())
            {
                OnUnexpectedLine();
                return false;
            }

            // GetPlane
            int nCurrPlane = GetPlaneFromCurrent();

            // Von Unten nach oben gehen
            while (nCurrPlane > nPlane )
            {
                m_Current = m_Current.GetParent();
                nCurrPlane = GetPlaneFromCurrent();
            }
            // Climbing past the root leaves m_Current null, so the line is reported and nothing is
            // added.
            if (m_Current == null)
            {
                OnUnexpectedLine();
                return false;
            }
            // An equal plane means the new range is a sibling of the current one, so it is added
            // to the parent.
            if (nCurrPlane == nPlane)
            {
                // Neue Untergliederung auf gleicher Ebene
                m_Current = m_Current.GetParent().AddNewStructure("LVBereich");
            }
            else
            {
                // Neue Untergliederung auf tieferer Ebene
                m_Current = m_Current.AddNewStructure("LVBereich");
            }
            m_Current.AddNewAttribute(m_Settings.GetNameOfPlane(), nPlane.ToString());
            m_Current.AddNewAttribute("OZ", szOZAttribute);
            return true;
        }

        /// <summary>
        /// Adds the new position to the nearest LV or range, not to a current position, so
        /// consecutive positions become siblings.
        /// </summary>
        private bool InsertPosition(string bsOZ, bool bZuschlagsPosition = false)
        {
            if (m_Settings.GetDebugInfo())
            {
                m_sbMessages.AppendFormat("Zeile {0}: Zeilenart {1}  InsertPosition({2},{3})", m_CurrLine + 1, SatzArt(), bsOZ, bZuschlagsPosition);
                m_sbMessages.AppendLine();
            }

            if (ArrangeCurrentToBoQ())
            {
                m_Current = m_Current.AddNewStructure(bZuschlagsPosition ? "ZuschlPosition" :  "Position");
                // Positions, notes, execution descriptions and sub-descriptions all store their
                // parent's plane plus one.
                m_Current.AddNewAttributeL(m_Settings.GetNameOfPlane(), m_Current.GetParent().GetValueI(m_Settings.GetNameOfPlane()) + 1);
                m_Current.AddNewAttribute("OZ", bsOZ);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Used when a sub-description appears, to mark its position as a lead description.
        /// </summary>
        private void SetLeitBeschr(IsaGaeb2kStructure g)
        {
            g.GetAttributeByName("LeitBeschr", true).SetText("J");
        }

        // Beschreibungsdetail
        // 41	001	HBS 16/50PW 160+ 18 NHM1 C35/45XA1 / XC4
        private bool OnSatzArt41()
        {
            // Execution descriptions are added to the nearest LV or range with number 3-6 and text
            // 7-64; the main loop ignores the return value.
            if (ArrangeCurrentToBoQ())
            {
                m_Current = m_Current.AddNewStructure("AusfBeschr");
                m_Current.AddNewAttributeL(m_Settings.GetNameOfPlane(), m_Current.GetParent().GetValueI(m_Settings.GetNameOfPlane()) + 1);
                TransferInteger(m_Current, 3, 6, "AusfNr");
                TransferString(m_Current, 7, 64, "AusfBez");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the standard text number from 6-22 to the current node's Beschreibung; the LV is
        /// refused.
        /// </summary>
        private void OnSatzArt42()
        {
            if (TestCurrent())
            {
                string szTemp = GetField(6, 22);
                if (szTemp != "")
                {
                    GetBeschreibung().AddNewAttribute("StLNr", szTemp);
                }
            }
        }

        // Zeile 20 und Zeile 80 können ersetzt werden (wegen AusfBeschr), falls m_Current aber Bearbeitungspflichtig ist
        private bool ArrangeToPosition(string bsOZ = null, bool bZuschlag = false)
        {
            // The LV is allowed here so that in phase 84 a price record can create a position
            // directly below it.
            if (!TestCurrent(true))
                return false;

            // Price and time records apply to the position, so a current sub-description is left
            // for its parent first.
            if (m_Current.GetName() == "UnterBeschr")
            {
                OnBeforeChangeCurrent();
                m_Current = m_Current.GetParent();
            }
            string szCurrName = m_Current.GetName();

            // With no OZ given, any current position is accepted. With an OZ, it must match
            // exactly, lot prefix included.
            if (szCurrName == "Position" || szCurrName == "ZuschlPosition")
            {
                if( bsOZ == null )
                    return true;
                if (m_Current.GetValue("OZ") == bsOZ)
                    return true;
            }

            // Only in phase 84 may a price record without a matching current position create one;
            // otherwise it is rejected.
            if (m_DP == 84)
            {
                if( bsOZ != null )
                    return InsertPosition(bsOZ, bZuschlag);
            }
            OnUnexpectedLine();
            return false;
        }

        // 22S0130010           0,90           0,42
        private void OnSatzArt22()
        {
             // Verlässt sich auf vorherigen Satz
            if (ArrangeToPosition( m_LosOZ + GetField(3,11), false ))
            {
                // Alternative unit price and total have two implied decimals, and the alternative
                // quantity has three.
                TransferDouble(m_Current, 12, 22, 100, "_Gaeb90_VaEP");
                TransferDouble(m_Current, 24, 36, 100, "_Gaeb90_VaGB");
                TransferMenge(m_Current, 37, 48, "VaMenge");
            }
        }

        private void OnSatzArt23()
        {
            // Verlässt sich auf vorherigen Satz
            if (ArrangeToPosition( m_LosOZ + GetField(3, 11), GetField(56, 61) != "" ))
            {
                // The total in 24-36 has two implied decimals, for example 200.00; it is
                // multiplied by the discount factor below to give GB.
                double nMenge = StaNumeric.StringToDouble(GetField(24, 36)) / 100.0;
                double dNachlassFaktor;
                TransferMenge(m_Current, 37, 48, "Menge");

                // A nonzero digit in column 23 means a three-decimal unit price in 12-23. For
                // example, "000000123455" gives 123.455. Otherwise 12-22 has two decimals, for
                // example "00000012345" gives 123.45.
                if ( StaNumeric.StringToInt(GetField(23, 23)) != 0)
                {
                    TransferDouble(m_Current, 12, 23, 1000, "EP");
                }
                else
                {
                    TransferDouble(m_Current, 12, 22, 100, "EP");
                }
               // Supplement total and supplement rate use two decimals. A non-empty rate also made
               // ArrangeToPosition create a ZuschlPosition.
               TransferDouble(m_Current, 62, 74, 100, "GBZuschl");
                TransferDouble(m_Current, 56, 61, 100, "Zuschlag");
                // The factor from 49-55 is 1.0 when blank, so GB then equals the total unchanged.
                dNachlassFaktor = TransferAufAbFak(m_Current, 49, 55);
                // For example, a total of 200.00 with factor 0.9 gives GB 180. A zero total writes
                // no GB.
                if( nMenge != 0)
                    m_Current.AddNewAttribute("GB", StaNumeric.DoubleToCoreString(nMenge * dNachlassFaktor));
            }
        }
        /// <summary>
        /// Sub-descriptions go under a position. If a sub-description is current, the new one is
        /// added next to it under the same position; from any other node the line is reported.
        /// </summary>
        private bool OnSatzArt24()
        {
            string szSucheName = "UnterBeschr";
            if (!TestCurrent())
                return false;

            // Pending RTF text is flushed before any move, so it stays with the position or
            // sub-description it followed.
            OnBeforeChangeCurrent();
            if (m_Current.GetName() == "Position")
            {
                SetLeitBeschr(m_Current);
                m_Current = m_Current.AddNewStructure(szSucheName);
            }
            else if (m_Current.GetName() == szSucheName)
            {
                SetLeitBeschr(m_Current.GetParent());   // UWErg
                m_Current = m_Current.GetParent().AddNewStructure(szSucheName);
            }
            // This check also catches the case where neither branch ran because m_Current was
            // something other than a position or sub-description.
            if (m_Current.GetName() == szSucheName)
            {
                m_Current.AddNewAttributeL(m_Settings.GetNameOfPlane(), m_Current.GetParent().GetValueI(m_Settings.GetNameOfPlane()) + 1);
                TransferString(m_Current, 3, 4, "UbNr");
                if (GetField(41, 41) == "X")
                    m_Current.AddNewAttribute("FrMenge", "J");
                // The sub-description quantity in 5-16 has three implied decimals, as for
                // positions.
                TransferMenge(m_Current, 5, 16, "Menge");
                TransferString(m_Current, 17, 20, "ME");
                string szTemp = GetField(24, 40);
                if (szTemp != "")
                {
                    GetBeschreibung().AddNewAttribute("StLNr", szTemp);
                }
                return true;
            }
            OnUnexpectedLine();
            return false;
        }

        // 30                                                100                           1524A
        private void OnSatzArt30()
        {
            // Verlässt sich auf vorherigen Satz (BA)
            if (ArrangeToPosition(null,false))
            {
                // The time value has four implied decimals ("0000015000" gives 1.5), the four
                // shares have two. The record needs a current position and carries no OZ.
                TransferDouble(m_Current, 3, 12, 10000.0, "Zeit");
                TransferDouble(m_Current, 13, 22, 100.0, "EPAnteil1");
                TransferDouble(m_Current, 23, 32, 100.0, "EPAnteil2");
                TransferDouble(m_Current, 33, 42, 100.0, "EPAnteil3");
                TransferDouble(m_Current, 43, 52, 100.0, "EPAnteil4");
            }
        }

        /// <summary>
        /// Writes buffered type-86 text onto the node that is current before it is replaced.
        /// Depending on the setting, it replaces the long text with the raw buffer or appends the
        /// plain text that saGaeb2kAttribute's GetPlainText gives. If no node is current, the text
        /// is discarded.
        /// </summary>
        private void OnBeforeChangeCurrent()
        {
            // An empty buffer makes this a no-op, so every caller can call it before each move.
            if( m_sbZA86.Length > 0)
            {
                if (m_Current != null)
                {
                    if (m_Settings.GetGaeb90ZA86ReplaceLangtext())
                    {
                        m_Current.AddNewAttribute("_Gaeb90_ZA86", "Replace");
                        m_Current.ClearLangtext();
                        m_Current.Add2Langtext(m_sbZA86.ToString().TrimEnd(' '), false);
                        m_sbMessages.AppendFormat("Langtext wurde durch RTF-Text ersetzt. OZ={0}", m_Current.GetValue("OZ"));
                        m_sbMessages.AppendLine();
                    }
                    else
                    {
                        // Langtext um den RTF konvertierten Text erweitern
                        m_Current.AddNewAttribute("_Gaeb90_ZA86", "Append");
                        // The buffer is wrapped in a temporary attribute only to use its
                        // GetPlainText conversion; the attribute is not added to the tree.
                        IsaGaeb2kAttribute sRtfText = new saGaeb2kAttribute("#", m_sbZA86.ToString().TrimEnd(' '));
                        m_Current.Add2Langtext(sRtfText.GetPlainText(), true);
                        m_sbMessages.AppendFormat("Langtext wurde durch konvertierten RTF-Text erweitert. OZ={0}", m_Current.GetValue("OZ"));
                        m_sbMessages.AppendLine();
                    }
                }
                // Cleared in every branch, so the same RTF text is never written to two nodes.
                m_sbZA86.Clear();
            }
        }

        // 99            Abrg                        115149F               4992062,83-10400,43000,91
        private void OnSatzArt99(IsaGaeb2kStructure LV, IsaGaeb2kStructure LVInfo)
        {
            // LV total with two decimals and a factor with six. Discount = round(total * (1 -
            // factor), 2). For example, 1000.00 and 0.95 give NachlassAbs 50.00 and SummeNachNL
            // 950.00. A blank factor gives no discount and a net equal to the total.
            double nSumme = TransferDouble(LVInfo, 3, 14, 100, "Summe");
            double nNachlassFaktor = TransferAufAbFak(LVInfo, 15, 21);
            // AwayFromZero rounds a half-cent discount up in absolute value, so 0.005 becomes 0.01
            // instead of 0.00.
            double nNachlass = System.Math.Round(nSumme * (1.0 - nNachlassFaktor), 2, MidpointRounding.AwayFromZero);
            double nNetto;

            if (nNachlass != 0)
                LVInfo.AddNewAttribute("NachlassAbs", StaNumeric.DoubleToCoreString(nNachlass));
            nNetto = nSumme - nNachlass;
            if (nNetto != 0.0)
                LVInfo.AddNewAttribute("SummeNachNL", StaNumeric.DoubleToCoreString(nNetto));
            // VAT rate and gross total are copied with two implied decimals; they are not
            // recomputed from the net.
            TransferDouble(LVInfo, 22, 25, 100, "USt");
            TransferDouble(LVInfo, 26, 37, 100, "SummeBrutto");
        }
    }
}
