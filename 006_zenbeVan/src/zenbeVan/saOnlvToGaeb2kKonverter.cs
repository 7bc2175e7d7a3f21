/*
 * Converts an ÖNORM LV, read through saOnlvReader, into the GAEB 2000 structure held by a
 * saGaeb2kHandler. KonvertToGaeb2k clears the target and adds the fixed GAEBInfo, PrjInfo and
 * Vergabe parts. It then picks the LV outline from the reader's root element, reads the header
 * data (kenndaten, lb) and walks the outline recursively: ScanPlane hands list elements to
 * ScanTitlePlane or ScanPositionPlane, and each title recurses back into ScanPlane with a longer
 * OZ prefix. The header scan must run before the outline walk, because it sets m_EPAufGl, which
 * every later position reads. Values with no GAEB counterpart are kept as "_OenormB2063_"
 * attributes and, where flagged, as "! Önorm-" lines in the Langtext and in the message log.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using StaTools;
namespace zenbeVan
{
    internal class saOnlvToGaeb2kKonverter
    {
        /// <summary>
        /// When true, Hinweis entries also get an "OZ" attribute; Position entries get one either
        /// way. The constructor sets it to true.
        /// </summary>
        private bool m_RemarkWithOZ;
        /// <summary>
        /// Set by DoVorlaufEpAnteile when a preisanteilmodell with parts is found.
        /// ScanPosEigenschaften then marks every non-Hinweis entry with EPAufgl "J". It is reset at
        /// the start of each conversion.
        /// </summary>
        private bool m_EPAufGl;
        /// <summary>
        /// Log of one conversion. It stays null until KonvertToGaeb2k creates it, so GetMessages
        /// and DebugOenormValue depend on a conversion having started.
        /// </summary>
        private StringBuilder m_sbMessages;
        /// <summary>
        /// Source of the XML: GetLVNode gives the node whose children hold kenndaten, and
        /// FindLVRoot gives the gliederung element that holds the outline.
        /// </summary>
        private saOnlvReader m_OnlvReader;

        /// <summary>
        /// Only stores the reader; no XML is read until KonvertToGaeb2k runs.
        /// </summary>
        public saOnlvToGaeb2kKonverter(saOnlvReader oReader)
        {
            m_OnlvReader = oReader;
            m_RemarkWithOZ = true;
            m_EPAufGl = false;
            m_sbMessages = null;
        }

        /// <summary>
        /// Takes effect only when called before KonvertToGaeb2k, since the flag is read while the
        /// positions are being scanned.
        /// </summary>
        public void EnableRemarkWithOZ(bool bEn)
        {
            m_RemarkWithOZ = bEn;
        }

        /// <summary>
        /// Passed through from the reader and written as the Vergabe "DP" attribute by AddVergabe.
        /// </summary>
        public int GetDP()
        {
            return m_OnlvReader.GetRecommendedDP();
        }

        /// <summary>
        /// Holds the text built by the last KonvertToGaeb2k call, including the reason when that
        /// call returned false.
        /// </summary>
        public string GetMessages()
        {
            return m_sbMessages.ToString();
        }

        /// <summary>
        /// Returns false only when FindLVRoot finds no known gliederung element. In that case the
        /// GAEBInfo, PrjInfo and Vergabe parts already added stay in the structure, and the log
        /// holds the reason.
        /// </summary>
        public bool KonvertToGaeb2k(saGaeb2kHandler Gaeb2k)
        {
            IsaGaeb2kStructure sGAEB = Gaeb2k.GetGAEB();
            // A fresh log for each call, so messages from an earlier run are not mixed in.
            m_sbMessages = new StringBuilder();
            sGAEB.Clear();                                                      // reset vorhandene attributes/subtrees
            m_EPAufGl = false;                                                  // EPAufgl setzten wir erst, wenn wir beim Parsen auf eine zusätzliche EP stossen


            AddGaebInfo(sGAEB);                                                 // add "GAEBInfo" structure
            IsaGaeb2kStructure sPrjInfo = AddPrjInfo(sGAEB);                    // add "PrjInfo" structure
            IsaGaeb2kStructure sVergabe = AddVergabe(sGAEB);                    // add "Vergabe" structure
            // Both ZusText structures are created here, ahead of LV, but they only receive their
            // "Text" attributes at the end of ScanVorlauf. The first one collects the project
            // text, the second one the address blocks.
            IsaGaeb2kStructure sZusTextVorbem = sVergabe.AddNewStructure("ZusText");
            IsaGaeb2kStructure sZusTextAdressen = sVergabe.AddNewStructure("ZusText");
            IsaGaeb2kStructure sLV = sVergabe.AddNewStructure("LV");            // add "LV" structure
            IsaGaeb2kStructure sLVInfo = AddLVInfo(sLV);                        // add "LVInfo" structure
            // Also writes the LVGlied definitions into LVInfo; returns null when the outline is
            // unknown.
            XmlNode xLvRoot = FindLVRoot(sLVInfo);                              // scan LV for root-structure
            if (xLvRoot == null)
                return false;
            // Must come before ScanPlane: a preisanteilmodell in kenndaten sets m_EPAufGl, which
            // ScanPosEigenschaften checks for each position.
            ScanVorlauf(sZusTextVorbem, sZusTextAdressen, sLVInfo, sPrjInfo);   // Scan "vorlauf" structure
            // Starts with an empty OZ prefix; each title level appends its own nr as the recursion
            // descends.
            ScanPlane(xLvRoot, sLV, "");                                        // scan und translate complette struktur
            return true;
        }

        /* ----------------------------------------------------------------------------
         * scan vorlauf structure
         */
        private void ScanVorlauf(IsaGaeb2kStructure sZusTextVorbem, IsaGaeb2kStructure sZusTextAdressen, IsaGaeb2kStructure sLVInfo, IsaGaeb2kStructure sPrjInfo)
        {
            // The text is buffered, so each ZusText receives exactly one Text attribute, which is
            // an empty string when nothing was collected.
            StringBuilder sbZusText = new StringBuilder();
            StringBuilder sbAdressen = new StringBuilder();

            // Only kenndaten children of the LV node are read here; all other children are ignored
            // in this pass.
            for (XmlNode xTmp = m_OnlvReader.GetLVNode().FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
            {
                switch (xTmp.LocalName)
                {
                    case "kenndaten":
                        ScanVorlaufKenndaten(xTmp, sbZusText, sbAdressen, sLVInfo, sPrjInfo);
                        break;

                    default:
                        break;

                }
            }
            sZusTextVorbem.AddNewAttribute("Text", sbZusText.ToString());
            sZusTextAdressen.AddNewAttribute("Text", sbAdressen.ToString());

            // Second pass, this time over the gliederung root, looking for lb elements whose
            // catalogue data goes into LVInfo. KonvertToGaeb2k reaches this point only after
            // FindLVRoot has returned a node.
            for (XmlNode xTmp = m_OnlvReader.FindLVRoot().FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
            {
                switch (xTmp.LocalName)
                {
                    case "lb":
                        ScanLBDaten(xTmp, sLVInfo);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Each listed child of lb becomes an attribute of the "_OenormB2063_lb" structure, named
        /// from its local name; for example lbkennung becomes _OenormB2063_lbkennung. Children not
        /// listed are dropped.
        /// </summary>
        private void ScanLBDaten(XmlNode xTmp, IsaGaeb2kStructure sLVInfo)
        {
            IsaGaeb2kStructure sOenormLB = sLVInfo.GetElementByName("_OenormB2063_lb", true);
            for (XmlNode xInfo = xTmp.FirstChild; xInfo != null; xInfo = xInfo.NextSibling)
            {
                switch (xInfo.LocalName)
                {
                    case "bezeichnung":
                    case "lbkennung":
                    case "versionsnummer":
                    case "versionsdatum":
                    case "status":
                        CopyOenormValue(sOenormLB, xInfo);
                        break;

                    case "herausgeber":
                        // Only the publisher's firm name is taken, reached through the firma/name
                        // path. A herausgeber without that path adds nothing.
                        XmlNode xNameTag = StaXmlHelper.GetSubItem2(xInfo, "firma/name");
                        if (xNameTag != null)
                        {
                            IsaGaeb2kAttribute sAttrib = sOenormLB.GetAttributeByName("_OenormB2063_herausgeber_name", true);
                            sAttrib.SetText(StaXmlHelper.XmlValue(xNameTag));
                        }
                        break;


                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Distributes kenndaten children to four places: identifying values become LVInfo
        /// attributes, descriptive lines go to the project text, and parties go to the address
        /// text. Anything unknown is written into the project text as "! Önorm-" lines, so its data
        /// still appears in the output.
        /// </summary>
        private void ScanVorlaufKenndaten(XmlNode xTmp, StringBuilder sbZusText, StringBuilder sbAdressen, IsaGaeb2kStructure sLVInfo, IsaGaeb2kStructure sPrjInfo)
        {

            for (XmlNode xInfo = xTmp.FirstChild; xInfo != null; xInfo = xInfo.NextSibling)
            {
                switch (xInfo.LocalName)
                {
                    case "lvcode":
                        // lvcode serves both as the GAEB LV name and, through CopyOenormValue, as
                        // _OenormB2063_lvcode.
                        sLVInfo.GetAttributeByName("Name", true).SetText(StaXmlHelper.XmlValue(xInfo));
                        CopyOenormValue(sLVInfo, xInfo);
                        break;

                    case "vorhaben":
                        sbZusText.AppendLine(StaXmlHelper.XmlValue(xInfo));
                        CopyOenormValue(sLVInfo, xInfo);
                        break;

                    case "lvbezeichnung":
                        sbZusText.AppendLine(StaXmlHelper.XmlValue(xInfo));
                        sLVInfo.GetAttributeByName("Bez", true).SetText(StaXmlHelper.XmlValue(xInfo));
                        CopyOenormValue(sLVInfo, xInfo);
                        break;

                    case "wkz":
                        string bsWaeCode = StaXmlHelper.XmlValue(xInfo);
                        // PrjInfo starts as EUR/Euro from AddPrjInfo. Only a different code
                        // replaces both values, and the code then doubles as its description; for
                        // example wkz "CHF" sets both Wae and WaeBez to "CHF".
                        if (bsWaeCode != "EUR")
                        {
                            sPrjInfo.GetAttributeByName("Wae", true).SetText(bsWaeCode);
                            sPrjInfo.GetAttributeByName("WaeBez", true).SetText(bsWaeCode);
                        }
                        break;

                    case "preisbasis":
                        // Prefixed so the project text reads "Preisbasis <value>" instead of a
                        // bare value.
                        sbZusText.AppendLine("Preisbasis " + StaXmlHelper.XmlValue(xInfo));
                        CopyOenormValue(sLVInfo, xInfo);
                        break;

                    case "auftraggeber":
                        // Each party becomes a header line, its detail lines and a closing "."
                        // line in the address text.
                        DoVorlaufAdresse(sbAdressen, xInfo, "Auftraggeber:");
                        break;

                    case "vergebendestelle":
                        DoVorlaufAdresse(sbAdressen, xInfo, "vergebende Stelle:");
                        break;

                    case "lversteller":
                        DoVorlaufAdresse(sbAdressen, xInfo, "LV-Ersteller:");
                        break;

                    case "bieter_auftragnehmer":
                        DoVorlaufAdresse(sbAdressen, xInfo, "Auftragnehmer:");
                        break;

                    case "preisanteilmodell":
                        // May switch on m_EPAufGl and add the EPAnteil count and names to LVInfo.
                        DoVorlaufEpAnteile(sLVInfo, xInfo, sbZusText);
                        break;

                    default:
                        DebugVorlaufValue(sbZusText, xInfo);
                        break;
                }
            }
        }

        /* ----------------------------------------------------------------------------
         * add 'GAEB' root structure
         */
        private static IsaGaeb2kStructure AddGaebInfo(IsaGaeb2kStructure sGAEB)
        {
            IsaGaeb2kStructure sGaebInfo = sGAEB.AddNewStructure("GAEBInfo");
            sGaebInfo.AddNewAttribute("Version", saGaeb2kVersion.GetVersion());
            sGaebInfo.AddNewAttribute("VersMon", saGaeb2kVersion.GetVersMon());
            sGaebInfo.AddNewAttribute("VersJahr", saGaeb2kVersion.GetVersJahr());
            // Datum is the date of the conversion, not a date taken from the source LV.
            sGaebInfo.AddNewAttribute("Datum", StaDate.DateToString(DateTime.Now, false));
            sGaebInfo.AddNewAttribute("Uhrzeit", "06:00");
            sGaebInfo.AddNewAttribute("ProgSystem", saGaeb2kVersion.GetProgSystem(""));
            sGaebInfo.AddNewAttribute("ProgName", saGaeb2kVersion.GetProgName(""));
            sGaebInfo.AddNewAttribute("Zertifikat", saGaeb2kVersion.GetZertifikat());
            sGaebInfo.AddNewAttribute("Zeichensatz", "ANSI");
            sGaebInfo.AddNewAttribute("_OenormB2063", "1");
            sGaebInfo.AddNewAttribute("_OenormB2063_XML", "1");

            return sGaebInfo;
        }

        private static IsaGaeb2kStructure AddPrjInfo(IsaGaeb2kStructure sGAEB)
        {
            // EUR defaults. ScanVorlaufKenndaten overwrites them when wkz names another currency.
            IsaGaeb2kStructure sPrjInfo = sGAEB.AddNewStructure("PrjInfo");
            sPrjInfo.AddNewAttribute("Wae", "EUR");
            sPrjInfo.AddNewAttribute("WaeBez", "Euro");
            return sPrjInfo;
        }

        private IsaGaeb2kStructure AddVergabe(IsaGaeb2kStructure sGAEB)
        {
            IsaGaeb2kStructure sVergabe = sGAEB.AddNewStructure("Vergabe");
            // DP is the reader's recommended value, turned into a string.
            sVergabe.AddNewAttribute("DP", GetDP().ToString());

            // Adds an AG structure with an empty Adresse; this class does not fill it.
            IsaGaeb2kStructure sAG=sVergabe.AddNewStructure("AG");
            IsaGaeb2kStructure sAdress=sAG.AddNewStructure("Adresse");

            return sVergabe;
        }

        /* ----------------------------------------------------------------------------
         * add 'LVInfo' structure
         */
        private static IsaGaeb2kStructure AddLVInfo(IsaGaeb2kStructure sLV)
        {
            // Name, Bez and Datum start as null placeholders. ScanVorlaufKenndaten later sets Name
            // from lvcode and Bez from lvbezeichnung through GetAttributeByName.
            IsaGaeb2kStructure sLVInfo = sLV.AddNewStructure("LVInfo");
            sLVInfo.AddNewAttribute("Name", null);
            sLVInfo.AddNewAttribute("Bez", null);
            sLVInfo.AddNewAttribute("Datum", null);
            sLVInfo.AddNewAttribute("KurzLang", "1");
            return sLVInfo;
        }

        /* ----------------------------------------------------------------------------
         * scan G-Liste entry
         */
        private void ScanTitle(XmlNode xSrc, IsaGaeb2kStructure sGaebParent, string bsParentOZ)
        {
            // Each title of any level (hg, og, lg, ulg) becomes one LVBereich under the parent
            // entry.
            IsaGaeb2kStructure sGaebTitle = sGaebParent.AddNewStructure("LVBereich");
            // The nr is padded to two characters and appended to the parent OZ, so every level
            // takes the same width. For example, parent "01" with nr "2" gives "012 ", and the
            // children continue from that prefix. The nr attribute must exist, because its Value
            // is read directly.
            string bsOZ = bsParentOZ + xSrc.Attributes["nr"].Value.ToString().PadRight(2);
            sGaebTitle.AddNewAttribute("OZ", bsOZ);
            sGaebTitle.AddNewAttribute("_OenormB2063_Name", xSrc.LocalName);
            // For an lg element this looks for lg-eigenschaften. Only the first match is scanned,
            // because the loop breaks after it.
            string bsName = xSrc.LocalName + "-eigenschaften";
            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                if (xPropsTmp.LocalName == bsName)
                {
                    ScanTitleEigenschaften(xPropsTmp, sGaebTitle);
                    break;
                }
            }

            // Recurses so the title's own list children (further title lists, positionen, svb) are
            // scanned with the extended OZ.
            ScanPlane(xSrc, sGaebTitle, bsOZ); // Scan next level
        }

        /* ----------------------------------------------------------------------------
         * scan LV-Pos 'grundtext'
         */
        private void ScanPosition_Grundtext(XmlNode xSrc, IsaGaeb2kStructure sGaebParent, string bsParentOZ)
        {
            IsaGaeb2kStructure sGaebPos;
            // OZ of a grundtextnr group: the parent OZ plus the nr without padding. The
            // folgepositions below extend it further.
            string bsOZ = bsParentOZ + xSrc.Attributes["nr"].Value.ToString();

            // One grundtextnr can yield several GAEB entries, all added as siblings under the same
            // parent: the grundtext as a Hinweis, an ungeteilteposition, and one entry per
            // folgeposition.
            for (XmlNode xPositionTmp = xSrc.FirstChild; xPositionTmp != null; xPositionTmp = xPositionTmp.NextSibling)
            {
                switch (xPositionTmp.LocalName)
                {
                    case "ungeteilteposition": // actually, we don't know for sure that "ueberschrift" (below) exist nor if this node really means 'Hinweis'
                        // saOnlvHelper.IsHinweisPos chooses between Hinweis and Position. A
                        // Hinweis gets OZ only when m_RemarkWithOZ is set, while _OenormB2063_OZ
                        // below is always written, so the ÖNORM number is kept either way.
                        if (saOnlvHelper.IsHinweisPos(xPositionTmp))
                        {
                            sGaebPos = sGaebParent.AddNewStructure("Hinweis");
                            if (m_RemarkWithOZ)
                                sGaebPos.AddNewAttribute("OZ", bsOZ);
                        }
                        else
                        {
                            sGaebPos = sGaebParent.AddNewStructure("Position");
                            sGaebPos.AddNewAttribute("OZ", bsOZ);
                        }

                        FindAndScanPosEigenschaften(xPositionTmp, sGaebPos);
                        sGaebPos.AddNewAttribute("_OenormB2063_OZ", bsOZ);
                        sGaebPos.AddNewAttribute("_OenormB2063_Name", xPositionTmp.LocalName);
                        break;


                    // The shared grundtext always becomes a Hinweis that carries the group's
                    // Langtext.
                    case "grundtext":
                        sGaebPos = sGaebParent.AddNewStructure("Hinweis");
                        if (m_RemarkWithOZ)
                            sGaebPos.AddNewAttribute("OZ", bsOZ);
                        ScanGrundtext(xPositionTmp, sGaebPos);
                        sGaebPos.AddNewAttribute("_OenormB2063_OZ", bsOZ);
                        sGaebPos.AddNewAttribute("_OenormB2063_Name", xPositionTmp.LocalName);
                        break;


                    case "folgeposition":
                        // Both ftnr and mfv must exist. OZ is a plain concatenation: group OZ
                        // "0105" with ftnr "A" and mfv "B" gives "0105AB".
                        string bsPosNrTmp = xPositionTmp.Attributes["ftnr"].Value.ToString();
                        string bsPosMf = xPositionTmp.Attributes["mfv"].Value.ToString();
                            
                        if (saOnlvHelper.IsHinweisPos(xPositionTmp))
                        {
                            sGaebPos = sGaebParent.AddNewStructure("Hinweis");
                            if (m_RemarkWithOZ)
                                sGaebPos.AddNewAttribute("OZ", bsOZ + bsPosNrTmp + bsPosMf);
                        }
                        else
                        {
                            sGaebPos = sGaebParent.AddNewStructure("Position");
                            sGaebPos.AddNewAttribute("OZ", bsOZ + bsPosNrTmp + bsPosMf);
                        }

                        FindAndScanPosEigenschaften(xPositionTmp, sGaebPos);
                        sGaebPos.AddNewAttribute("_OenormB2063_OZ", bsOZ + bsPosNrTmp + bsPosMf);
                        sGaebPos.AddNewAttribute("_OenormB2063_Name", xPositionTmp.LocalName);
                        // ftnr and mfv are also stored separately, because the combined OZ alone
                        // does not show where its parts begin.
                        sGaebPos.AddNewAttribute("_OenormB2063_ftnr", bsPosNrTmp);
                        sGaebPos.AddNewAttribute("_OenormB2063_mfv", bsPosMf);
                        break;

                    default:
                        break;
                }
            }
        }

        /* ----------------------------------------------------------------------------
         * scan LV-Pos 'position'
         */
        private void ScanPosition_Frei(XmlNode xSrc, IsaGaeb2kStructure sGaebParent, string bsParentOZ)
        {
            IsaGaeb2kStructure sGaebPos;
            // For a freely numbered position, the OZ is the parent OZ plus nr, without padding.
            string bsOZ =bsParentOZ + xSrc.Attributes["nr"].Value.ToString();

            if (saOnlvHelper.IsHinweisPos(xSrc))
            {
                sGaebPos = sGaebParent.AddNewStructure("Hinweis");
                if(m_RemarkWithOZ)
                    sGaebPos.AddNewAttribute("OZ", bsOZ);
            }
            else
            {
                sGaebPos = sGaebParent.AddNewStructure("Position");
                sGaebPos.AddNewAttribute("OZ", bsOZ);
            }

            // Properties are scanned right after the entry is created; ScanPosEigenschaften
            // decides the Hinweis handling from the structure name chosen just above.
            FindAndScanPosEigenschaften(xSrc, sGaebPos);
            sGaebPos.AddNewAttribute("_OenormB2063_OZ", bsOZ);
            sGaebPos.AddNewAttribute("_OenormB2063_Name", xSrc.LocalName);
        }

        /*
         * Scan hierarchical plane, hier werden <positionen> (Element der untersten Gliederungsstufe) abgearbeitet
         */
        private void ScanPositionPlane(XmlNode xSrc, IsaGaeb2kStructure sGaebParent, string bsParentOZ)
        {
            // Only grundtextnr and position children are handled; all others, text nodes included,
            // are skipped. Every entry goes directly under sGaebParent with the same OZ prefix.
            for (XmlNode xCurrentTitle = xSrc.FirstChild; xCurrentTitle != null; xCurrentTitle = xCurrentTitle.NextSibling)
            {
                switch (xCurrentTitle.LocalName)
                {
                    case "grundtextnr":
                        ScanPosition_Grundtext(xCurrentTitle, sGaebParent, bsParentOZ);
                        break;

                    case "position":
                        ScanPosition_Frei(xCurrentTitle, sGaebParent, bsParentOZ);
                        break;

                    default:
                        break;
                }
            }
        }

        /*
         * Scan hierarchical plane, hier werden die Titel-Gliederungsstufen abgearbeitet
         */
        private void ScanTitlePlane(XmlNode xSrc, IsaGaeb2kStructure sGaebParent, string bsParentOZ)
        {
            // All four title levels are handled the same way; ScanTitle records which level it was
            // through _OenormB2063_Name.
            for (XmlNode xCurrentTitle = xSrc.FirstChild; xCurrentTitle != null; xCurrentTitle = xCurrentTitle.NextSibling)
            {
                switch (xCurrentTitle.LocalName)
                {
                    case "hg":
                        ScanTitle(xCurrentTitle, sGaebParent, bsParentOZ);
                        break;

                    case "og":
                        ScanTitle(xCurrentTitle, sGaebParent, bsParentOZ);
                        break;

                    case "lg":
                        ScanTitle(xCurrentTitle, sGaebParent, bsParentOZ);
                        break;

                    case "ulg":
                        ScanTitle(xCurrentTitle, sGaebParent, bsParentOZ);
                        break;

                    default:
                        break;
                }
            }
        }

        /* 
         * Scan hierarchical plane, wird immer besucht, grossen ganze Untersuchung wieder von vorn
         * d.h. danach wird ein neues '<*_liste>' tag erwartet
         */
        private void ScanPlane(XmlNode xSrc, IsaGaeb2kStructure sGaebParent, string bsParentOZ)
        {
            // Each level of the recursion runs ScanPlane, ScanTitlePlane, ScanTitle and then
            // ScanPlane again. A branch ends at positionen or svb, because neither calls back into
            // ScanPlane.
            for (XmlNode xTmp = xSrc.FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
            {
                switch (xTmp.LocalName)
                {
                    case "hg-liste":
                        ScanTitlePlane(xTmp, sGaebParent, bsParentOZ);
                        break;

                    case "og-liste":
                        ScanTitlePlane(xTmp, sGaebParent, bsParentOZ);
                        break;

                    case "lg-liste":
                        ScanTitlePlane(xTmp, sGaebParent, bsParentOZ);
                        break;

                    case "ulg-liste":
                        ScanTitlePlane(xTmp, sGaebParent, bsParentOZ);
                        break;

                    case "positionen": // sub element der untersten LV-Gliederungsstufe, enthält die Positionen
                        ScanPositionPlane(xTmp, sGaebParent, bsParentOZ);
                        break;

                    case "svb": // sub element der letzten Titels-Gliederungsstufe enthält die SVB (evtl. noch weitere Elemente)
                        // svb takes no OZ prefix; its content becomes a Hinweis under the current
                        // parent.
                        ScanSvb(xTmp, sGaebParent);
                        break;

                    default:
                        break;
                }
            }
        }

        /* ----------------------------------------------------------------------------
         * help functions
         */
        private XmlNode FindLVRoot(IsaGaeb2kStructure sLVInfo)
        {
            // Maps the reader's root element to GAEB LVGlied definitions: each title level from
            // the root down is a two-character LVStufe, followed by Position and Index. For
            // example, gliederung-lg gives Leistungsgruppe(2), Unterleistungsgruppe(2),
            // Position(2) and Index(2).
            XmlNode xRoot = m_OnlvReader.FindLVRoot();
            if (xRoot != null)
            {
                // The root's element name is stored before it is checked, so an unrecognised root
                // still leaves this attribute in LVInfo.
                sLVInfo.AddNewAttribute("_OenormB2063_Gliederung", xRoot.LocalName);

                switch (xRoot.LocalName)
                {
                    case "gliederung-hg":
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Hauptgruppe");
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Oberleistungsgruppe");
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Leistungsgruppe");
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Unterleistungsgruppe");
                        AddLVGlied(sLVInfo, "Position", 2, null);
                        AddLVGlied(sLVInfo, "Index", 2, null);
                        return xRoot;

                    case "gliederung-og":
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Oberleistungsgruppe");
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Leistungsgruppe");
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Unterleistungsgruppe");
                        AddLVGlied(sLVInfo, "Position", 2, null);
                        AddLVGlied(sLVInfo, "Index", 2, null);
                        return xRoot;

                    case "gliederung-lg":
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Leistungsgruppe");
                        AddLVGlied(sLVInfo, "LVStufe", 2, "Unterleistungsgruppe");
                        AddLVGlied(sLVInfo, "Position", 2, null);
                        AddLVGlied(sLVInfo, "Index", 2, null);
                        return xRoot;

                    case "gliederung-posfrei":
                        // Without title levels, the whole number sits in a single Position field
                        // of length 11.
                        AddLVGlied(sLVInfo, "Position", 11, null);
                        AddLVGlied(sLVInfo, "Index", 2, null);
                        return xRoot;
                }
            }
            // Reached both for a null root and for an unrecognised element name; in either case
            // the caller returns false.
            m_sbMessages.AppendLine("Es wurde keine bekannte LV-Strucktur gefunden.");
            return null;
        }

        private void AddLVGlied(IsaGaeb2kStructure sLVInfo, string bsType, int nLen, string bsBez)
        {
            // Format is always "A". Bez is left out for Position and Index, which pass null.
            IsaGaeb2kStructure sLVGlied = sLVInfo.AddNewStructure("LVGlied");
            sLVGlied.AddNewAttribute("Typ", bsType);
            sLVGlied.AddNewAttribute("Laenge",nLen.ToString());
            sLVGlied.AddNewAttribute("Format", "A");
            if(bsBez != null)
                sLVGlied.AddNewAttribute("Bez", bsBez);
        }

        private void FindAndScanPosEigenschaften(XmlNode xSrc, IsaGaeb2kStructure sPos)
        {
            // Every pos-eigenschaften child is scanned, not just the first, so repeated blocks all
            // add to the same entry.
            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                if (xPropsTmp.LocalName == "pos-eigenschaften")
                    ScanPosEigenschaften(xPropsTmp, sPos);
            }
        }

        private void ScanTitleEigenschaften(XmlNode xSrc, IsaGaeb2kStructure sTitle)
        {
            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                // On titles, the two kennzeichen values are dropped, unlike on positions, where
                // they are stored as attributes.
                switch (xPropsTmp.LocalName)
                {
                    case "vorbemerkungskennzeichen":
                        break;

                    case "herkunftskennzeichen":
                        break;

                    case "ueberschrift":
                        // The ueberschrift becomes the LVBereich's Bez.
                        sTitle.GetAttributeByName("Bez", true).SetText(StaXmlHelper.XmlValue(xPropsTmp));
                        break;

                    case "vorbemerkung":
                        // Each vorbemerkung gets its own Hinweis child inside the LVBereich,
                        // holding its text as Langtext.
                        IsaGaeb2kStructure sGaebHint = sTitle.AddNewStructure("Hinweis");
                        sGaebHint.AddNewAttribute("_OenormB2063_Name", xPropsTmp.LocalName);
                        Add2Langtext(sGaebHint, xPropsTmp);
                        break;

                    default:
                        // An unknown child becomes an attribute and a visible Langtext note.
                        DebugOenormValue(sTitle, xPropsTmp, true); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                        break;
                }
            }
        }

        private void ScanPosEigenschaften(XmlNode xSrc, IsaGaeb2kStructure sPos)
        {
            // Whether the entry is a Hinweis is read from the structure name the caller chose. A
            // Hinweis keeps its texts but gets no ME, Menge or pzzv data.
            bool bIsHinweisPos=(sPos.GetName()=="Hinweis");

            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                switch (xPropsTmp.LocalName)
                {
                    // All three stichwort variants are appended to the same Kurztext.
                    case "stichwort":
                        Add2Kurztext(sPos, xPropsTmp);
                        break;

                    case "stichwort-kurz":
                        Add2Kurztext(sPos, xPropsTmp);
                        break;

                    case "stichwort-luecke":
                        Add2Kurztext(sPos, xPropsTmp);
                        break;

                    case "langtext":
                        Add2Langtext(sPos, xPropsTmp);
                        break;

                    case "einheit":
                        if(!bIsHinweisPos)
                            sPos.AddNewAttribute("ME",StaXmlHelper.XmlValue(xPropsTmp));
                        break;

                    case "lvmenge":
                        if (!bIsHinweisPos)
                            sPos.AddNewAttribute("Menge", MengenValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "pzzv":
                        if (!bIsHinweisPos)
                            ScanPzzv(xPropsTmp, sPos);
                        break;

                    case "herkunftskennzeichen":
                        // Kennzeichen-type values are stored only as attributes, with no Langtext
                        // note, because bEmitLangtext is false.
                        DebugOenormValue(sPos, xPropsTmp, false);
                        break;

                    case "vorbemerkungskennzeichen":
                        DebugOenormValue(sPos, xPropsTmp, false);
                        break;

                    case "nichtangeboten":
                        DebugOenormValue(sPos, xPropsTmp, false);
                        break;

                    case "leistungsteil":
                        // A leistungsteil of "1" is stored silently; any other value also adds a
                        // note, for example "2" adds "! Önorm-leistungsteil: 2".
                        DebugOenormValue(sPos, xPropsTmp, StaXmlHelper.XmlValue(xPropsTmp)!="1"); // => nur bei leistungsteil!="1" eine Info bringen
                        break;

                    case "preis":
                        ScanPos_Preis(sPos, xPropsTmp);
                        break;

                    case "pospreis":
                        // pospreis becomes the total amount GB, while EP comes from preis/gesamt
                        // in ScanPos_Preis.
                        sPos.AddNewAttribute("GB", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    default:
                        DebugOenormValue(sPos, xPropsTmp, true); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                        break;
                }
            }

            // Added after the loop, so it comes after all other attributes, and only when a
            // price-part model was found in the header.
            if(!bIsHinweisPos && m_EPAufGl)
            {
                sPos.AddNewAttribute("EPAufgl", "J");
            }
        }

        private void ScanPos_Preis(IsaGaeb2kStructure sPos, XmlNode x)
        {
            // Maps gesamt to EP and preisanteil1 to preisanteil6 to EPAnteil1 to EPAnteil6, each
            // normalised by PreisValue. Other children are kept with a "preis/" prefix; for
            // example an unknown child xyz becomes _OenormB2063_preis_xyz.
            for (XmlNode xPropsTmp = x.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                switch (xPropsTmp.LocalName)
                {
                    case "gesamt":
                        sPos.AddNewAttribute("EP", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "preisanteil1":
                        sPos.AddNewAttribute("EPAnteil1", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "preisanteil2":
                        sPos.AddNewAttribute("EPAnteil2", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "preisanteil3":
                        sPos.AddNewAttribute("EPAnteil3", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "preisanteil4":
                        sPos.AddNewAttribute("EPAnteil4", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "preisanteil5":
                        sPos.AddNewAttribute("EPAnteil5", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;

                    case "preisanteil6":
                        sPos.AddNewAttribute("EPAnteil6", PreisValue(StaXmlHelper.XmlValue(xPropsTmp)));
                        break;


                    default:
                        DebugOenormValue(sPos, xPropsTmp, true, x.LocalName+"/"); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                        break;
                }
            }
        }

        private void ScanPzzv(XmlNode xSrc, IsaGaeb2kStructure sPos)
        {
            // Turns the pzzv child into the GAEB attributes ZZGruppeNr, ZZLfdNr and Bedarf.
            // Unknown children are ignored here, unlike in the other scanners.
            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                switch (xPropsTmp.LocalName)
                {
                    // normalposition leaves only an attribute, with no note.
                    case "normalposition":
                        DebugOenormValue(sPos, xPropsTmp, false, "pzzv/");
                        break;

                    case "normalposition_einer_variante":
                        // A note is emitted only when variantennummer is not "0", where "0" is
                        // also the value passed as the lookup's last argument. This case always
                        // gets group 1 and running number 0.
                        DebugOenormValue(sPos, xPropsTmp, StaXmlHelper.XmlValue(xPropsTmp, "variantennummer", "0") != "0", "pzzv/"); // => nur bei variantennummer!="0" eine Info bringen
                        sPos.AddNewAttribute("ZZGruppeNr", GetZZGruppeNr(xPropsTmp).ToString());
                        sPos.AddNewAttribute("ZZLfdNr", "0"); // trifft für pos 'normalposition_einer_variante' zu
                        break;

                    case "wahlposition":
                        // The test here is the reverse of the case above: a note only when
                        // variantennummer equals "0". ZZLfdNr comes from GetZZLfdNr, so
                        // variantennummer 3 gives ZZLfdNr 3.
                        DebugOenormValue(sPos, xPropsTmp, StaXmlHelper.XmlValue(xPropsTmp, "variantennummer", "0") =="0", "pzzv/"); // => nur bei variantennummer=="0" eine Info bringen
                        sPos.AddNewAttribute("ZZGruppeNr", GetZZGruppeNr(xPropsTmp).ToString());
                        sPos.AddNewAttribute("ZZLfdNr", GetZZLfdNr(xPropsTmp).ToString());
                        break;

                    case "eventualposition":
                        DebugOenormValue(sPos, xPropsTmp, false, "pzzv/");
                        // An eventualposition sets Bedarf to "E".
                        sPos.AddNewAttribute("Bedarf", "E");
                        break;

                    default:
                        break;
                }
            }
        }

        private void ScanGrundtext(XmlNode xSrc, IsaGaeb2kStructure sPos)
        {
            // Handles the text and kennzeichen parts the same way ScanPosEigenschaften does; a
            // grundtext has no unit, quantity or price branch.
            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                switch (xPropsTmp.LocalName)
                {
                    case "langtext":
                        Add2Langtext(sPos, xPropsTmp);
                        break;

                    case "herkunftskennzeichen":
                        DebugOenormValue(sPos, xPropsTmp, false);
                        break;

                    case "vorbemerkungskennzeichen":
                        DebugOenormValue(sPos, xPropsTmp, false);
                        break;

                    default:
                        DebugOenormValue(sPos, xPropsTmp, true); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                        break;
                }
            }
        }

        private void ScanSvb(XmlNode xSrc, IsaGaeb2kStructure sParent)
        {
            // One Hinweis for each svb, and every vorbemerkung inside appends its text to it. An
            // svb without a vorbemerkung still leaves an empty Hinweis.
            IsaGaeb2kStructure sGaebHint = sParent.AddNewStructure("Hinweis"); // in G2K2KW gibt es keine SVB
            for (XmlNode xPropsTmp = xSrc.FirstChild; xPropsTmp != null; xPropsTmp = xPropsTmp.NextSibling)
            {
                if (xPropsTmp.LocalName == "vorbemerkung")
                {
                    sGaebHint.AddNewAttribute("_OenormB2063_Name", xPropsTmp.LocalName);
                    Add2Langtext(sGaebHint, xPropsTmp);
                }
            }
        }

        /* ----------------------------------------------------------------------------
         * help functions
         */
        private static void Add2Langtext(IsaGaeb2kStructure sPos, string sToAdd)
        {
            sPos.Add2Langtext(sToAdd, false);
        }
        /// <summary>
        /// Node overload: the text is gathered from the node by StaXmlHelper.RekuTextScanOenorm and
        /// then appended like a plain string.
        /// </summary>
        private static void Add2Langtext(IsaGaeb2kStructure sPos, XmlNode x)
        {
            Add2Langtext(sPos, StaXmlHelper.RekuTextScanOenorm(x));
        }

        private static void Add2Kurztext(IsaGaeb2kStructure sPos, XmlNode x)
        {
            // Same gathering as the Langtext overload, but appended to the Kurztext.
            sPos.Add2Kurztext(StaXmlHelper.RekuTextScanOenorm(x), false);
        }

        private static void CopyOenormValue(IsaGaeb2kStructure g, XmlNode x)
        {
            // The attribute name is the prefix plus the element name, for example vorhaben becomes
            // _OenormB2063_vorhaben; its text is replaced with the node's value.
            g.GetAttributeByName("_OenormB2063_" + x.LocalName, true).SetText(StaXmlHelper.XmlValue(x));
        }

        private void DebugOenormValue(IsaGaeb2kStructure sPos, XmlNode x, bool bEmitLangtext, string bsParent="")
        {
            // Text and whitespace nodes are skipped, so no extra attributes or notes are made for
            // them during the recursion.
            if (x.LocalName != "#text" && x.LocalName != "#whitespace")
            {
                string bs = StaXmlHelper.XmlValue(x);
                if (bEmitLangtext)
                {
                    // Note format is "! Önorm-" plus path, name, ": " and value, for example "!
                    // Önorm-pzzv/wahlposition: …". The note goes into the Langtext and, prefixed
                    // with the entry's OZ and a colon, into the message log.
                    string bsLT = string.Format("! Önorm-{0}{1}: {2}\r\n", bsParent, x.LocalName, bs);
                    Add2Langtext(sPos, bsLT);
                    m_sbMessages.Append(sPos.GetAttributeByName("OZ", true).GetText()+":" + bsLT);
                }

                // The path uses '/' so nested names stay readable in notes, while attribute names
                // get '_' instead; for example pzzv/wahlposition/variantennummer becomes
                // _OenormB2063_pzzv_wahlposition_variantennummer.
                string bsAttrib = "_OenormB2063_" + bsParent + x.LocalName;
                sPos.AddNewAttribute(bsAttrib.Replace('/', '_'), bs);

                // Recurses into all children with the extended path and the same emit flag, so
                // each nested element of the subtree is kept as well.
                for (XmlNode xChild=x.FirstChild; xChild != null; xChild=xChild.NextSibling)
                {
                    DebugOenormValue(sPos, xChild, bEmitLangtext, bsParent + x.LocalName + "/");
                }
            }
        }
        private void DebugVorlaufValue(StringBuilder sbZusText, XmlNode x, string bsParent = "")
        {
            // Header counterpart of DebugOenormValue: it writes the note lines into a text buffer
            // instead of into attributes, and builds the path the same way.
            if (x.LocalName != "#text" && x.LocalName != "#whitespace")
            {
                string bsLT = string.Format("! Önorm-{0}{1}: {2}\r\n", bsParent, x.LocalName, StaXmlHelper.XmlValue(x));
                sbZusText.AppendLine(bsLT);

                for (XmlNode xChild = x.FirstChild; xChild != null; xChild = xChild.NextSibling)
                {
                    DebugVorlaufValue(sbZusText, xChild, bsParent + x.LocalName + "/");
                }
            }
        }

        private void DoVorlaufAdresse(StringBuilder sbZusText, XmlNode x, string bsHeader)
        {
            // Layout of one address block: a header line, detail lines that each start with ".  ",
            // then a lone "." that closes the block. Unknown children are noted with the party's
            // element name as their path.
            sbZusText.AppendLine(bsHeader);
            for(XmlNode xTmp=x.FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
            {
                switch(xTmp.LocalName)
                {
                    case "firma":
                        DoVorlaufFirmaTag(sbZusText, xTmp);
                        break;

                    case "person":
                        DoVorlaufPersonTag(sbZusText, xTmp);
                        break;

                    default:
                        DebugVorlaufValue(sbZusText, xTmp, x.LocalName + "/");
                        break;
                }
            }
            sbZusText.AppendLine(".");
        }
        
        // vollständig untersucht
        private void DoVorlaufFirmaTag(StringBuilder sbZusText, XmlNode x)
        {

            // name, kommunikation and kontaktperson are rendered; other children become notes
            // under the path firma/.
            for (XmlNode xTmp = x.FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
            {
                switch (xTmp.LocalName)
                {
                    case "name":
                        sbZusText.AppendLine(".  " + StaXmlHelper.XmlValue(xTmp));
                        break;

                    case "kommunikation":
                        DoVorlaufKommunikationTag(sbZusText, xTmp);
                        break;

                    case "kontaktperson":
                        DoVorlaufPersonTag(sbZusText, xTmp);
                        break;


                    default:
                        DebugVorlaufValue(sbZusText, xTmp, "firma/");
                        break;
                }
            }

        }
        // Vollständig untersucht
        private void DoVorlaufPersonTag(StringBuilder sbZusText, XmlNode x)
        {
            // Also used for kontaktperson, which is introduced by its own heading line; a plain
            // person gets no heading.
            if(x.LocalName=="kontaktperson")
                sbZusText.AppendLine(".  Kontaktperson");

            // sub nodes of tag 'person' are unsorted, so the collected name is written before 'kommunikation' or any other tag
            XmlNode xTmp = x.FirstChild;
            // The name is held back until another element or the end forces it out, so the name
            // line comes before the contact lines. With nachname "B" followed by vorname "A", the
            // line is ".  A B".
            string bsNachname = "";

            while(xTmp != null)
            {
                switch (xTmp.LocalName)
                {
                    case "nachname":
                        bsNachname= StaXmlHelper.XmlValue(xTmp);
                        break;

                    case "vorname":
                        bsNachname = StaXmlHelper.XmlValue(xTmp)+" "+ bsNachname;
                        break;

                    case "kommunikation":
                        // Writes the pending name before the contact details and clears it, so the
                        // name is written only once.
                        if (bsNachname != "")
                        {
                            sbZusText.AppendLine(".  " + bsNachname);
                            bsNachname = "";
                        }
                        DoVorlaufKommunikationTag(sbZusText, xTmp);
                        break;

                    default:
                        if (bsNachname != "")
                        {
                            sbZusText.AppendLine(".  " + bsNachname);
                            bsNachname = "";
                        }
                        DebugVorlaufValue(sbZusText, xTmp, x.LocalName + "/");
                        break;
                }
                xTmp = xTmp.NextSibling;
            }

            // Writes a name that no other element followed.
            if (bsNachname != "")
            {
                sbZusText.AppendLine(".  " + bsNachname);
                bsNachname = "";
            }
        }

        // vollständig untersucht
        private void DoVorlaufKommunikationTag(StringBuilder sbZusText, XmlNode x)
        {
            // Each known channel becomes one line with a label; www gets no label. adresse is
            // passed on to DoVorlaufAdresseTag.
            for (XmlNode xTmp = x.FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
            {
                switch (xTmp.LocalName)
                {
                    case "telefon":
                        sbZusText.AppendLine(".  Telefon "+StaXmlHelper.XmlValue(xTmp));
                        break;

                    case "fax":
                        sbZusText.AppendLine(".  Fax " + StaXmlHelper.XmlValue(xTmp));
                        break;

                    case "email":
                        sbZusText.AppendLine(".  E-Mail " + StaXmlHelper.XmlValue(xTmp));
                        break;

                    case "www":
                        sbZusText.AppendLine(".  " + StaXmlHelper.XmlValue(xTmp));
                        break;

                    case "adresse":
                        DoVorlaufAdresseTag(sbZusText, xTmp);
                        break;


                    default:
                        DebugVorlaufValue(sbZusText, xTmp, "kommunikation/");
                        break;
                }
            }
        }

        private void DoVorlaufAdresseTag(StringBuilder sbZusText, XmlNode x)
        {
            // Collects the parts first, so the output follows a fixed layout whatever order the
            // elements come in.
            XmlNode xTmp = x.FirstChild;
            string bsStrasse="";
            string bsPLZ="";
            string bsOrt="";
            string bsLand="";

            while (xTmp != null)
            {
                switch (xTmp.LocalName)
                {
                    case "strasse":
                        bsStrasse = StaXmlHelper.XmlValue(xTmp);
                        break;

                    case "ort":
                        bsOrt = StaXmlHelper.XmlValue(xTmp);
                        break;

                    case "plz":
                        bsPLZ = StaXmlHelper.XmlValue(xTmp);
                        break;

                    case "land":
                        bsLand = StaXmlHelper.XmlValue(xTmp);
                        break;

                    default:
                        DebugVorlaufValue(sbZusText, xTmp, "adresse/");
                        break;
                }
                xTmp = xTmp.NextSibling;
            }
            if(bsStrasse!="")
            {
                sbZusText.AppendLine(".  " + bsStrasse);
            }
            // PLZ and Land are only put in front of a non-empty Ort, in the order Land, PLZ, Ort:
            // land "X", plz "1234", ort "Y" gives ".  X 1234 Y". A PLZ without an Ort is not
            // written.
            if(bsPLZ!="" && bsOrt!="")
            {
                bsOrt = bsPLZ + " " + bsOrt;
            }
            if (bsLand!="" && bsOrt != "")
            {
                bsOrt = bsLand + " " + bsOrt;
            }
            if (bsOrt != "")
            {
                sbZusText.AppendLine(".  " + bsOrt);
            }
        }

        private void DoVorlaufEpAnteile(IsaGaeb2kStructure sLVInfo, XmlNode xPAM, StringBuilder sbDebugInfo)
        {
            // Names of the price parts in document order, taken from preisanteil1bez to
            // preisanteil6bez. Unknown elements become notes in the project text.
            List<string> lAnteile=new List<string>();

            for (XmlNode x = xPAM.FirstChild; x != null; x = x.NextSibling)
            {
                switch(x.LocalName)
                {
                    case "preisanteile":
                        for (XmlNode xPreisanteile = x.FirstChild; xPreisanteile != null; xPreisanteile = xPreisanteile.NextSibling)
                        {
                            if (xPreisanteile.LocalName == "preisanteilbez")
                            {
                                for (XmlNode xTmp = xPreisanteile.FirstChild; xTmp != null; xTmp = xTmp.NextSibling)
                                {
                                    switch (xTmp.LocalName)
                                    {
                                        case "preisanteil1bez":
                                        case "preisanteil2bez":
                                        case "preisanteil3bez":
                                        case "preisanteil4bez":
                                        case "preisanteil5bez":
                                        case "preisanteil6bez":
                                            lAnteile.Add(StaXmlHelper.XmlValue(xTmp));
                                            break;

                                        default:
                                            DebugVorlaufValue(sbDebugInfo, xTmp, xPreisanteile.LocalName + "/"); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                                            break;
                                    }

                                }
                            }
                            else
                            {
                                DebugVorlaufValue(sbDebugInfo, xPreisanteile, x.LocalName + "/"); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                            }
                        }
                        break;

                    case "keinepreisanteile":
                        // keinepreisanteile returns at once: no attributes are added and m_EPAufGl
                        // stays false, even if names were already collected.
                        lAnteile.Clear();
                        return;

                    default:
                        DebugVorlaufValue(sbDebugInfo, x, xPAM.LocalName + "/"); // unbekann node => trotzdem noch kopieren, No-Loss anstreben
                        break;
                }
            }

            // A model without names still defines two parts, named Preisanteil1 and Preisanteil2.
            if (lAnteile.Count < 1)
            {
                lAnteile.Add("Preisanteil1");
                lAnteile.Add("Preisanteil2");
            }
            m_EPAufGl = true;
            sLVInfo.AddNewAttribute("AnzEPAnteile", lAnteile.Count.ToString());
            // The post-increment makes the attribute names one-based: index 0 is read, nIdx
            // becomes 1, and BezEPAnteil1 is written. Three names give AnzEPAnteile "3" and
            // BezEPAnteil1 to BezEPAnteil3.
            for (int nIdx = 0; nIdx < lAnteile.Count;)
            {
                string bsAnteil = lAnteile[nIdx++];
                sLVInfo.AddNewAttribute("BezEPAnteil"+nIdx.ToString(), bsAnteil);
            }
            // BezZeit is set to "Minuten" each time parts are defined.
            sLVInfo.AddNewAttribute("BezZeit", "Minuten");
        }

        private static int GetZZGruppeNr(XmlNode x)
        {
            // Every caller gets group 1; the node is not inspected.
            return 1;
        }

        private static int GetZZLfdNr(XmlNode x)
        {
            // Returns the first variantennummer that parses as a positive int. A zero, negative or
            // unparsable value (its parse exception is swallowed) keeps the search going, and the
            // fallback is 1; so "3" gives 3, while "0" or "abc" gives 1.
            for (XmlNode y = x.FirstChild; y != null; y = y.NextSibling)
            {
                if (y.LocalName == "variantennummer")
                {
                    int nNo = 0;
                    try
                    {
                        if ((nNo = int.Parse(StaXmlHelper.XmlValue(y))) > 0)
                            return nNo;
                    }
                    catch (Exception )
                    {
                    }
                }
            }
            return 1;
        }

        private static string PreisValue(string bs)
        {
            // Parses the ÖNORM string to a double and formats it back with "," as decimal
            // separator. MengenValue does the same, so prices and quantities share one number
            // format.
            return StaNumeric.DoubleToCoreString(StaNumeric.StringToDouble(bs, false), ",");
        }
        private static string MengenValue(string bs)
        {
            return StaNumeric.DoubleToCoreString(StaNumeric.StringToDouble(bs, false), ",");
        }
    }
}
