using System;
using System.Linq;
using System.Text;
using StaTools;

namespace zenbeVan
{
    /// <summary>
    /// Liest eine Datei im Format Oenorm B2063 :1999 in das interne LV Objekt.
    /// </summary>
    class saOnDtaReader : IsaLVReader
    {
        #region member funktions

        //constructors
        public saOnDtaReader()
        {
            m_sbMessages = new System.Text.StringBuilder();
            m_srcFileName = null;
            m_DP = 0;
            m_UseGaebPosIndex = true;
            m_SeperateUlg1AndUlg2 = false;
        }

        //interface implementation
        public LVType GetOrgType() { return LVType.Oenorm_1996; }

        public bool IsGaebXml() { return false; }

        public int GetOrgDP() { return m_DP; }

        public int GetRecommendedDP()
        {
            if (GetOrgDP() == 84)
            {
                //die ursprüglichen :84-Dateien enthalten leider nicht den Vermerk des projektierten Preises der vom :84-er Preis abwechen kann. Das lässt sich beheben in dem man stattdessen :86 erzeugt
                return 86;
            }
            return GetOrgDP();
        }

        public string GetTitle() { return "Leistungsverzeichnis"; }

        public object GetDocumentNode()
        {
            // No XML node exists for this format, so callers that need the document node get null.
            return null;//Das verwendete LV Objekt erklären wir O-Normisch ungültig, somit wird nach dem einmaligen Schreiben einer Datei verhindert das versehendlich X31 und B2062 Infos mit in die DTA geschrieben werden (z.B. Zuschläge oder projektierte Preise)
        }

        public string GetMessages()
        {
            return m_sbMessages.ToString();
        }

        public bool AddPricesFromGaeb2k(IsaGaeb2kStructure GaebPriceSource)
        {
            throw new NotImplementedException();//wird von dieser Klasse nicht unterstzützt, da es sich um eine Vorgängerversion von OenormB2063-2011 handelt wo Preise noch nicht spezifiziert sind!
        }

        public bool AddPricesFromFile(string bsFileName)
        {
            throw new NotImplementedException();
        }

        public bool SaveDocumentAsOffer(string bsFileName)
        {
            throw new NotImplementedException();//Umbenennung von onlv,-Subroot zu X31... und B2062 Info hinzufügen
        }
        #endregion

        #region specific functions for funktionalities of this derived class

        public bool LoadDtaFile(string bsFileName, int CodePage = 850)
        {
            // All structure flags, the pool number and the code page are reset here, so this
            // object can load another file. A later KonvertToGaeb2k reads them from the last
            // successful load.
            m_sbMessages.Clear();

            //init structure flags
            bHG = false;
            bOG = false;
            bLG = false;
            bULG1 = false;
            bULG2 = false;
            nLenPosNrN = 0;
            //Even if it is unusual, use datenpool 83 to export the dta file
            //PLEASE UNDERSTAND: there exists NO datenpool number in OenormB2063-1996
            m_DP = 83;
            m_CodePage = CodePage;

            //read the file first, to check the content
            try
            {
                System.IO.StreamReader file = new System.IO.StreamReader(bsFileName, Encoding.GetEncoding(CodePage));
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    // Every row must be exactly 88 characters long. The first row of any other
                    // length ends the scan, so the rows after it are never examined.
                    if (line.Length != 88)
                    {
                        //Erst ab 84 gibt es t-t-t-t Zähler und damit genau 88 Zeichen pro Zeile. bei den ursprünglichen DPs kann eine Zeile auch kürzer sein (z.B. Z Plus Kürzel)
                        break;//015 length check
                    }

                    string cSatzArt = line.Substring(12, 1);//035

                    //check structure elements
                    switch (cSatzArt)
                    {
                        case "D":
                            // A D row whose first two columns are blank does not switch the
                            // main-group level on.
                            if (line.Substring(0, 2).Equals("  "))
                            {
                                break;//029 empty DTA structure shouldn't effect LV structure (means: will not switch off the hg structure)
                            }
                            bHG = true;
                            break;
                        case "E":
                            // An E row whose columns 2-3 are blank does not switch the upper-group
                            // level on.
                            if (line.Substring(2, 2).Equals("  "))
                            {
                                break;//029 empty DTA structure shouldn't effect LV structure (means: will not switch off the og structure)
                            }
                            bOG = true;
                            break;
                        case "F":
                            //034
                            bLG = true;
                            break;
                        case "H":
                            bULG1 = true;
                            break;
                        case "J":
                            bULG2 = true;
                            break;
                        case "N":
                            //calculate struktur lenPosN
                            if (StaTools.StaString.RTrim(line.Substring(0, 11)).Length > nLenPosNrN)//016
                            {
                                nLenPosNrN = StaTools.StaString.RTrim(line.Substring(0, 11)).Length;
                            }
                            break;

                        case "S":
                            // Only the first S row raises the pool from 83 to 84. The value is
                            // never lowered again, so further S rows change nothing.
                            if (m_DP == 83)
                            {
                                m_DP = 84; //if there is a position summary (SA42 - SA44Satz) data the LV must be at least datapool 84 even if there is no projected prie set (SA41)
                            }                            
                            break;
                    }
                }
                file.Close();

                m_srcFileName = bsFileName;
            }
            catch
            {
                m_sbMessages.AppendLine("Fehler beim Lesen der Önorm Datei.");
                return false;
            }

            // The flags and the position length come from the scan above. If the file could not be
            // read, we have already returned before reaching this check.
            if (!IsValidLV())
            {
                m_sbMessages.AppendLine("Keine gültige LV Gliederung erkannt.");
                return false;
            }
            else
            {
                if (bHG)
                    m_sbMessages.AppendLine("Hauptgruppen");
                if (bOG)
                    m_sbMessages.AppendLine("Oberleistungsgruppen");
                if (bLG)
                    m_sbMessages.AppendLine("Leistungsgruppen");
                if (bULG1)
                    m_sbMessages.AppendLine("Unterleistungsgruppe 1");
                if (bULG2)
                    m_sbMessages.AppendLine("Unterleistungsgruppe 2");
            }

            return true;
        }

        /// <summary>
        /// This reads the file stored by LoadDtaFile a second time and builds the GAEB tree, with
        /// one node per record. xLometHinweis always points at the node created most recently, and
        /// the next row is positioned relative to it. If any exception occurs, the result is null
        /// and a message is recorded.
        /// </summary>
        public IsaGaeb2kHandler KonvertToGaeb2k()
        {
            //main functions to convert OenormB2063 File into GAEBXML 3.2 file
            try
            {
                //read the file line by line and convert it line by line, structure element by structure element
                System.IO.StreamReader file = new System.IO.StreamReader(m_srcFileName, Encoding.GetEncoding(m_CodePage));
                saGaeb2kHandler xNewGaeb2kHandler = new saGaeb2kHandler();
                IsaGaeb2kStructure gaeb = xNewGaeb2kHandler.GetGAEB();
                m_sbMessages.Clear();
                AddGaebInfo(gaeb);//033
                AddPrjInfo(gaeb);//031
                // Two separate ZusText nodes are created in a fixed order: the first takes the
                // preliminary notes and the second takes the address rows. The LV node then
                // follows them.
                IsaGaeb2kStructure vergabe = AddVergabe(gaeb);
                IsaGaeb2kStructure structVorbemerkungText = vergabe.AddNewStructure("ZusText");
                IsaGaeb2kStructure structLVZusText = vergabe.AddNewStructure("ZusText");
                IsaGaeb2kStructure xLV = vergabe.AddNewStructure("LV");//032
                AddLVInfo(xLV);
                IsaGaeb2kStructure xLometHinweis = xLV;
                m_bEnableRemarkWithOZ = new saGaebTransferSettings().GetEnableOenormRemarksWithOZ();

                int nLineNumber = 0;
                gbZZGruppe = 0;
                gbZZLfdNr = 0;
                while (!file.EndOfStream)
                {
                    //read a single Zeile 
                    string line = file.ReadLine();
                    // This uses the same 88-character rule as the scan. A short row ends the
                    // conversion here, and the partial tree is still returned.
                    if (line.Length != 88)
                    {
                        break;//15
                    }
                    nLineNumber++;
                    string cOZ = StaString.LRTrim(line.Substring(0, 11));//016
                    //Ordnungszahl
                    string cSatzArt = line.Substring(12, 1);//035
                    switch (cSatzArt)
                    {
                        case "0":
                            OnAdressZeile(structLVZusText, _GetZnr(line), _GetText(line), "Ausschreiber");
                            break;
                        case "1":

                            OnAdressZeile(structLVZusText, _GetZnr(line), _GetText(line), "Planer/Projektverfasser");
                            break;
                        case "2":
                            OnAdressZeile(structLVZusText, _GetZnr(line), _GetText(line), "Bieter");
                            break;
                        case "3":
                            OnAdressZeile(structLVZusText, _GetZnr(line), _GetText(line), "Bauvorhaben");
                            break;
                        case "A":
                        case "B":
                        case "C":
                            OnVorbemerkung(structVorbemerkungText, _GetText(line));
                            // Rows of record types A, B and C are appended in file order to the
                            // single preliminary-notes text block created before the loop.
                            break;
                        case "D":
                            // D rows are skipped when the scan did not enable main groups, for
                            // example when every D row had a blank number, so that no level is
                            // created that AddLVInfo never declared.
                            if (!bHG)
                            {
                                break;//021
                            }
                            xLometHinweis = AddLVElement(xLometHinweis, "D", "LVBereich", cOZ, Deept4HG(), false);
                            xLometHinweis.AddNewAttribute("Bez", _GetText(line));
                            break;
                        case "E":
                            if (!bOG)
                            {
                                break;//022
                            }
                            xLometHinweis = AddLVElement(xLometHinweis, "E", "LVBereich", cOZ, Deept4OG(), false);
                            xLometHinweis.AddNewAttribute("Bez", _GetText(line));
                            break;
                        case "F":
                            xLometHinweis = AddLVElement(xLometHinweis, "F", "LVBereich", cOZ, Deept4LG(), false);
                            xLometHinweis.AddNewAttribute("Bez", _GetText(line));
                            break;
                        case "G":
                            //035
                            xLometHinweis = AddLVElement(xLometHinweis, "G", "Hinweis", cOZ, Deept4LG() + 1, true);
                            xLometHinweis.Add2Langtext(_GetText(line), true);
                            break;
                        case "H":
                            xLometHinweis = AddLVElement(xLometHinweis, "H", "LVBereich", cOZ, Deept4ULG1(), false);
                            xLometHinweis.AddNewAttribute("Bez", _GetText(line));
                            break;
                        case "I":
                            //035
                            xLometHinweis = AddLVElement(xLometHinweis, "I", "Hinweis", cOZ, Deept4ULG1() + 1, true);
                            xLometHinweis.Add2Langtext(_GetText(line), true);
                            break;
                        case "J":
                            xLometHinweis = AddLVElement(xLometHinweis, "J", "LVBereich", cOZ, Deept4ULG2(), false);
                            xLometHinweis.AddNewAttribute("Bez", _GetText(line));
                            break;
                        case "K":
                            //035
                            xLometHinweis = AddLVElement(xLometHinweis, "K", "Hinweis", cOZ, Deept4ULG2() + 1, true);
                            xLometHinweis.Add2Langtext(_GetText(line), true);
                            break;
                        case "L":
                            //035
                            xLometHinweis = AddLVElement(xLometHinweis, "L", "Hinweis", cOZ, Deept4Pos(), StaNumeric.StringToInt(line.Substring(15, 3), false) > 1);//20170323 fixed: get non empty Text in Satzart L independent from Nr Freitext           
                            xLometHinweis.Add2Langtext(_GetText(line), true);
                            break;
                        case "M":
                            //035
                            xLometHinweis = AddLVElement(xLometHinweis, "M", "Hinweis", cOZ, Deept4Pos(), true);
                            xLometHinweis.Add2Langtext(_GetText(line), true);
                            break;
                        case "N":
                            // An N row whose quantity field (columns 62-74) is blank becomes a
                            // plain note at position depth rather than a position.
                            if(StaString.RTrim(line.Substring(62, 13)).Length == 0)
                            {
                                //041 shorttext without quantity is plain text
                                xLometHinweis = AddLVElement(xLometHinweis, "N", "Hinweis", cOZ, Deept4Pos(), false);
                                xLometHinweis.AddNewAttribute("_OenormB2063_NurText", "J");//for sanitycheck only
                            }
                            else
                            {
                                xLometHinweis = AddLVElement(xLometHinweis, "N", "Position", cOZ, Deept4Pos(), false);
                            }
                            xLometHinweis.Add2Kurztext(_GetText(line), true);
                            OnSatzArtN(xLometHinweis, line);                            
                            break;
                        case "O":
                        case "P":
                            //add a following shorttext (KT) Zeile to the last position
                            xLometHinweis.Add2Langtext(_GetText(line), true);//HINWEIS:If there is no shortttext line then here we get the normal languagetext 
                            //068 if replacing this by add2Long() and disableing ant05 when writing dta file then the rest of the logic in this class checking the structure remarks as a set will not work anymore, thus do it likewise here
                            break;
                        case "Q":
                            //add a following languagetext (LT) Zeile to the last position
                            xLometHinweis.Add2Langtext("[TA"+ line.Substring(13,2) +"] " + _GetText(line), true);
                            //068 if replacing this by add2Long() and disableing ant05 when writing dta file then the rest of the logic in this class checking the structure remarks as a set will not work anymore, thus do it likewise here
                            break;
                        case "R":
                            //add a following languagetext (LT) Zeile to the last position
                            xLometHinweis.Add2Langtext("[TA" + line.Substring(13, 2) + "] " + _GetText(line), true);
                            //068 if replacing this by add2Long() and disableing ant05 when writing dta file then the rest of the logic in this class checking the structure remarks as a set will not work anymore, thus do it likewise here
                            break;
                        case "S":
                            //035
                            xLometHinweis = AddLVElement(xLometHinweis, "S", "Position", cOZ, Deept4Pos(), true);
                            OnSatzArtS(xLometHinweis, line);
                            break;
                        default:
                            //unknown line type
                            m_sbMessages.AppendLine("Zeile " + nLineNumber.ToString() + " Satzart " + line.Substring(12, 1) + " nicht ausgewertet");
                            break;
                    }
                }
                file.Close();
                return xNewGaeb2kHandler;
            }
            catch
            {
                m_sbMessages.AppendLine("Fehler beim Lesen der Ursprungsdatei");
            }
            return null;
        }

        #endregion

        #region helper functions

        /// <summary>
        /// A valid file needs a service-group level. When main groups are present, upper groups
        /// must be present too. The position number must be at least 7 characters long.
        /// </summary>
        private bool IsValidLV()
        {
            //LV muss zumindest eine Leistungsgruppe enthalten um als gültiges LV eingestuft zu werden (widersprüchlich zur ON Norm, da dort LG optional ist)
            if (bHG && bOG == false)
                return false;
            if (bLG == false)
                return false;

            //Positionsnummer muss mindestens 7 Zeichen lang sein, eine davon als Reserve für ein mögliches Nachtragsposition-Suffix
            if (nLenPosNrN <= 6)
                return false;

            return true;
        }
        private IsaGaeb2kStructure AddGaebInfo(IsaGaeb2kStructure sGAEB) //033
        {
            IsaGaeb2kStructure stGAEBInfo = sGAEB.AddNewStructure("GAEBInfo");//033

            stGAEBInfo.AddNewAttribute("Version", saGaeb2kVersion.GetVersion());//034
            stGAEBInfo.AddNewAttribute("VersMon", saGaeb2kVersion.GetVersMon());//034
            stGAEBInfo.AddNewAttribute("VersJahr", saGaeb2kVersion.GetVersJahr());//034
            stGAEBInfo.AddNewAttribute("Datum", StaDate.DateToString(DateTime.Now, false));//034
            stGAEBInfo.AddNewAttribute("Uhrzeit", "06:00");//034
            stGAEBInfo.AddNewAttribute("ProgSystem", saGaeb2kVersion.GetProgSystem(""));//034
            stGAEBInfo.AddNewAttribute("ProgName", saGaeb2kVersion.GetProgName(""));//034
            stGAEBInfo.AddNewAttribute("Zertifikat", saGaeb2kVersion.GetZertifikat());//034
            stGAEBInfo.AddNewAttribute("Zeichensatz", "ANSI");//034
            stGAEBInfo.AddNewAttribute("_OenormB2063", "1");//034
            return stGAEBInfo;
        }

        private IsaGaeb2kStructure AddPrjInfo(IsaGaeb2kStructure sGAEB) //031
        {
            IsaGaeb2kStructure stEBInfo = sGAEB.AddNewStructure("PrjInfo");//031

            stEBInfo.AddNewAttribute("Wae", "EUR");//032
            stEBInfo.AddNewAttribute("WaeBez", "Euro");//032
            return stEBInfo;
        }

        private IsaGaeb2kStructure AddVergabe(IsaGaeb2kStructure sGAEB) //shall add LV informations
        {
            IsaGaeb2kStructure xVergabe = sGAEB.AddNewStructure("Vergabe");
            
            xVergabe.AddNewAttribute("DP", GetRecommendedDP().ToString());

            IsaGaeb2kStructure xAG = xVergabe.AddNewStructure("AG");

            xAG.AddNewStructure("Adresse");
            return xVergabe;
        }

        private IsaGaeb2kStructure AddLVInfo(IsaGaeb2kStructure sLV) //shall add LV informations
        {
            IsaGaeb2kStructure stLVInfo = sLV.AddNewStructure("LVInfo"); //032

            stLVInfo.AddNewAttribute("Name", null);//032
            stLVInfo.AddNewAttribute("Bez", null);//032
            stLVInfo.AddNewAttribute("Datum", null);//032

            stLVInfo.AddNewAttribute("KurzLang", "1");//032

            if (bHG)
                AddLVGlied(stLVInfo, "LVStufe", 2, "Hauptgruppe");
            if (bOG)
                AddLVGlied(stLVInfo, "LVStufe", 2, "Oberleistungsgruppe");
            if (bLG)
                AddLVGlied(stLVInfo, "LVStufe", 2, "Leistungsgruppe");

            if(m_SeperateUlg1AndUlg2)
            {
                if (bULG1)
                    AddLVGlied(stLVInfo, "LVStufe", bULG2 ? 1 : 2, "Unterleistungsgruppe 1");
                if (bULG2)
                    AddLVGlied(stLVInfo, "LVStufe", bULG1 ? 1 : 2, "Unterleistungsgruppe 2");
            }
            else if(bULG1 || bULG2)
                AddLVGlied(stLVInfo, "LVStufe", 2, "Unterleistungsgruppe");

            // Here is an example: an N number of length 11 with sub-groups gives 11 - 8 = 3, and
            // without sub-groups gives 11 - 6 = 5.
            int nBaseLen4Pos = nLenPosNrN - (bULG1 || bULG2 ? 8 : 6);//nBaseLen4Pos = 3 (C B A be 011 wegen 3 digits GB-PosNr) or 5
            //according OenormB2063-1996 there exists a Position Index which can start at position end -2 of the orgPosNr but for the new Gaeb2000 the index position seems
            //to start (due the missing suffix,violet,... colums in compare to $AVA) at position end -3
            if (bULG1 || bULG2)
            {
                //there seems to exist an Index (use of 2 digits: 1A where there can exist positions 11-19)

                //Im Leistungsverzeichnis sind einerseits in A.2.5 Indexzahlen bis zu 2 Stellen erlaubt, andererseits aber mit A.2.3.5 die Verwendung der Datenpoolvariante 86 beschränkt. DP 86 ist aber die einzige Möglichkeit mehr als 9 Untergruppen zu verwenden.
                //Mit Einführung der DP-Variante 86 können Positionsindizes verwendet werden. Aufgrund der Untergliederung sind dann auf der Ebene der Unterleistungsgruppen Indizes mit mehr als einer Stelle unzulässig.
                if(m_UseGaebPosIndex)
                {//20170308 erfordert AddLVGlied(stLVInfo, "Index", 1, null); unten but for OGAF-2018 (in compare to $AVA) this isn't used anymore
                    // With sub-groups and a base length of 3 or less, the position is declared as
                    // 2 characters plus a 1-character index. The method then returns early, and
                    // the general Position entry below is skipped.
                    if(nBaseLen4Pos <= 3)
                    {
                        AddLVGlied(stLVInfo, "Position", 2, null);//would be enough to support Unterleistungsgruppe with 8 digits
                        AddLVGlied(stLVInfo, "Index", 1, null);//1 digits for Index in extanted Unterleistungsgruppe (up to 99 with 2 Index)
                        return stLVInfo;//***** HOTFIX *****
                    } 
                }
            }
            AddLVGlied(stLVInfo, "Position", nBaseLen4Pos, null);//would be enough to support Unterleistungsgruppe with 8 digits

            return stLVInfo;
        }

        private void AddLVGlied(IsaGaeb2kStructure sLVInfo, string bsType, int nLen, string bsBez)//shall add LV informations
        {
            IsaGaeb2kStructure stLVGlied = sLVInfo.AddNewStructure("LVGlied");

            stLVGlied.AddNewAttribute("Typ", bsType);
            stLVGlied.AddNewAttribute("Laenge", nLen.ToString());
            stLVGlied.AddNewAttribute("Format", "A");//Alphanumerisch
            if (bsBez != null)
            {
                stLVGlied.AddNewAttribute("Bez", bsBez);
            }
        }
        /// <summary>
        /// The subtraction of 2 makes this count the depth below the LV node. With that offset,
        /// depth 1 is a direct child of LV.
        /// </summary>
        private static int CountParent(IsaGaeb2kStructure x)
        {
            return x.CountParents() - 2;
        }
        /// <summary>
        /// This returns the node for a record at depth nDeept. When fUseExisting is true, it first
        /// walks up through nodes of the same name at that depth. It reuses a node whose source
        /// number matches, or, when there is no number, one whose record type matches. Otherwise it
        /// climbs up to depth nDeept, fills any missing levels with LVBereich nodes, and adds a new
        /// node named cName.
        /// </summary>
        private IsaGaeb2kStructure AddLVElement(IsaGaeb2kStructure xParam, string cSatzArt, string cName, string cOZ, int nDeept, bool fUseExisting)
        {
            IsaGaeb2kStructure xNew = xParam;
            const string cHierarchieName = "LVBereich";// deprecated: Reaktiviert!! "Hierarchieebene"; //priorisierung sollte definitiv ein eigener tag sein und nicht attribut weil mehrfach vorhanden
            const string cSatzartAttribName = "_OenormB2063_Satzart";//This is to compare Structure elements in Enorm/OenormB2063
            const string cOZAttribNameSource = "_OenormB2063_OZsource";//a partly preserved OZ number (for debug load purpose only) of source OenormB2063 file (may differ from GAEB OZ numbers)
            const string cOZAttribNameIntern = "_OenormB2063_OZ";//a entire preserved 11digits OZ number (for internat debug load purpose only) of source OenormB2063 file
            int nParentsCount = CountParent(xNew);
            // The reuse loop only runs while the current node sits exactly at the target depth.
            // After the first step up, the depth no longer matches, so only the current node is
            // ever compared.
            while ((nParentsCount == nDeept && fUseExisting) && xNew.GetName().Equals(cName))
            {
                if (!cOZ.Equals(""))
                {
                    if (xNew.GetValue(cOZAttribNameSource).Equals(cOZ))
                    {
                        //regarded as the same Oenorm structure
                        return xNew;
                    }
                }
                else
                {
                    if (xNew.GetValue(cSatzartAttribName).Equals(cSatzArt))
                    {
                        //regarded as the same Oenorm structure
                        return xNew;
                    }
                }
                //higher Element or other name?
                xNew = xNew.GetParent();
                nParentsCount--;
            }
            while (nParentsCount > nDeept)
            {
                //higher Element or other name?
                xNew = xNew.GetParent();
                nParentsCount--;
            }
            for (; nParentsCount < (nDeept - 1); nParentsCount++)
            {
                if (!xNew.GetName().Equals("LV") && !xNew.GetName().Equals(cHierarchieName))//there maybe exist a "GAEB" or "Hierarchieebene" mother --> can't start structure with "Hierarchieebene"
                {
                    xNew = xNew.GetParent().AddNewStructure(cHierarchieName);
                }
                //Oenorm structures doesn't have "Bieter-Rn-nEP-hierarchy" thus this is added here
                xNew = xNew.AddNewStructure(cHierarchieName);
            }
            //missing Oenorm structure?: 
            if (nParentsCount == nDeept)
            {
                xNew = xNew.GetParent().AddNewStructure(cName);
            }
            else
            {
                xNew = xNew.AddNewStructure(cName);
            }
            if (!cOZ.Equals(""))
            {
                //OZ muss dreistellig und druckbar sein
                if (!cSatzArt.Equals("G") && !cSatzArt.Equals("I") && !cSatzArt.Equals("K"))//For STLB-Joiner the two extra _OenormB2063_OZ != in Satzarten G I K
                {
                    // Notes receive an OZ attribute only when the setting read in KonvertToGaeb2k
                    // allows it. Positions always receive one.
                    if (!cName.Equals("Hinweis") || m_bEnableRemarkWithOZ)
                        xNew.AddNewAttribute("OZ", cOZ);//OZ shall be valid 2063 and GAEB SingleActorVersion

                    xNew.AddNewAttribute(cOZAttribNameIntern, cOZ);//OZ entire 11 digit source (for internal 2063 debug load features 1=1 sanity check)
                }
                xNew.AddNewAttribute(cOZAttribNameSource, cOZ);//preserved (part) source OZ 3 digit source (for internal 2063 debug load features 1=1 sanity check)
                
            }
            xNew.AddNewAttribute(cSatzartAttribName, cSatzArt);//preserved (part) source OZ

            return xNew;
        }

        private void OnAdressZeile(IsaGaeb2kStructure x, string zNr, string bsText, string bsTyp)
        {
            // Line "001" of an address block also writes the role label before the text.
            if (zNr.Equals("001"))
            {
                x.Add2Langtext(bsTyp + ":", true);
            }
            x.Add2Langtext(". " + bsText, true);   
        }

        private void OnVorbemerkung(IsaGaeb2kStructure x, string bsText)
        {
            x.Add2Langtext(bsText, true);
        }
        private void OnSatzArtN(IsaGaeb2kStructure x, string cLine)
        {
            bool b2Hinweis = x.GetName().Equals("Hinweis");
            switch (cLine.Substring(13, 1))
            {
                case "W":
                    //save internal position bedarf counter to xml
                    if (!b2Hinweis)
                    {
                        // A choice position that has no preceding normal position starts group 1.
                        // Each choice position then takes the next running number within the
                        // current group.
                        if (gbZZGruppe == 0)
                            gbZZGruppe++;
                        gbZZLfdNr++;
                        x.AddNewAttributeL("ZZGruppeNr", gbZZGruppe);
                        x.AddNewAttributeL("ZZLfdNr", gbZZLfdNr);
                    }
                    x.Add2Langtext("- Wahlposition -", true);                    
                    break;
                case "E":
                    //Bedarfsposition
                    if (!b2Hinweis)
                    {
                        x.AddNewAttribute("Bedarf", "E");
                    }
                    x.Add2Langtext("- Eventualposition -", true);
                    break;
                default:
                    //save internal position bedarf counter to xml
                    if (!b2Hinweis)
                    {
                        // Every normal position opens a new group and resets the running number of
                        // choice positions. Notes leave both counters unchanged.
                        gbZZGruppe++;
                        gbZZLfdNr = 0;
                        x.AddNewAttributeL("ZZGruppeNr", gbZZGruppe);
                    }
                    break;
            }
            if (cLine.Substring(75, 1).Equals("R"))
            {
                x.Add2Langtext("- Regieposition -", true);
            }
            double dMenge = 0;
            if (!b2Hinweis)
            {
                if (cLine.Substring(76, 1).Equals("R"))
                {
                    x.AddNewAttribute("FrMenge", "J");
                }
                // The quantity is stored with two implied decimals. For example, "00000012345"
                // becomes 123.45.
                dMenge = StaNumeric.StringToDouble(cLine.Substring(62, 11), false) / 100;
                x.AddNewAttributeD("Menge", dMenge);
                x.AddNewAttribute("ME", cLine.Substring(73, 2));
            }
            if (StaString.RTrim(cLine.Substring(85, 3)).Length > 0)
            {
                x.Add2Langtext("Auftrag Nr. " + cLine.Substring(85, 3), true);
            }
        }

        private void OnSatzArtS(IsaGaeb2kStructure x, string cLine)
        {
            // Both prices carry two implied decimals. For example, "000000001999" becomes 19.99.
            double dEP = StaNumeric.StringToDouble(cLine.Substring(55, 12), false) / 100;
            double dGB = StaNumeric.StringToDouble(cLine.Substring(67, 12), false) / 100;
            x.AddNewAttributeD("EP", dEP);
            x.AddNewAttributeD("GB", dGB);
        }
        private static string _GetText(string cLine)
        {
            return StaString.RTrim(cLine.Substring(19, 43));
        }
        private static string _GetZnr(string cLine)
        {
            //0,1,2,3
            return StaString.RTrim(cLine.Substring(15, 3));//016
        }
        private static int Deept4HG()
        {
            return 1;
        }
        private int Deept4OG()
        {
            if (bHG)
                return 2;
            return 1;
        }
        private int Deept4LG()
        {
            if (bHG)
            {
                return 3;
            }
            if (bOG)
            {
                return 2;
            }
            return 1;
        }
        private int Deept4ULG1()
        {
            return Deept4LG() + 1;
        }
        private int Deept4ULG2()
        {
            // Sub-group 2 always sits one level above the positions, whether or not sub-group 1 is
            // present.
            return Deept4Pos() - 1;
        }
        private int Deept4Pos()
        {
            // Here is an example with no main or upper groups and both sub-group levels separated:
            // LG is at 1, ULG1 at 2, ULG2 at 3 and positions at 4. When the levels are merged,
            // positions sit at 3.
            if(m_SeperateUlg1AndUlg2)
                return Deept4LG() + (bULG1?2:1) + (bULG2?1:0);
            return Deept4LG() + (bULG1 || bULG2 ? 2 : 1);
        }
        #endregion

        #region member variables

        private string m_srcFileName;
        private StringBuilder m_sbMessages;


        private bool bHG;
        private bool bOG;
        private bool bLG;
        private bool bULG1;
        private bool bULG2;
        private int nLenPosNrN;
        private int gbZZGruppe;
        private int gbZZLfdNr;

        private int m_DP;
        private int m_CodePage;

        private bool m_bEnableRemarkWithOZ;
        private bool m_UseGaebPosIndex;
        private bool m_SeperateUlg1AndUlg2;
        #endregion
    }
}
