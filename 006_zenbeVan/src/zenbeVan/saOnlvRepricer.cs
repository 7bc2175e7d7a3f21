/*
 * Copies prices from a parsed GAEB tender structure into the XML service list (LV) of an onlv
 * document, then writes group totals, the LV total, VAT, the offer price and the contractor's name
 * back into that XML. ScanPricesFromGaeb checks the format and finds the LV on both sides, then
 * starts a recursive walk over the onlv group and position nodes. Each position's ordinal number
 * (OZ) is built from the numbering attributes along its path and matched against GAEB positions
 * through a search cursor that persists between lookups. Matched positions get quantity, unit
 * price, price shares and position price; unmatched ones lose their price elements. Per-group
 * OnlvPosValues accumulators are added upward to the total, and a text log builds up in
 * m_sbMessages.
 */
using StaTools;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace zenbeVan
{
    /// <summary>
    /// Holds the state of one pricing run; ScanPricesFromGaeb resets the log, cursor and share
    /// count before it walks the LV.
    /// </summary>
    class saOnlvRepricer
    {
        /// <summary>
        /// Log of the last run: format and structure errors, the share count, the VAT rate and one
        /// line per position.
        /// </summary>
        private StringBuilder m_sbMessages;
        /// <summary>
        /// Root of the onlv LV. Its parent node receives lv-summe, summenormalausfuehrung and
        /// kenndaten.
        /// </summary>
        private System.Xml.XmlNode m_LVRoot;
        private IsaGaeb2kStructure m_sGAEB;
        private IsaGaeb2kStructure m_sLV;
        /// <summary>
        /// Search cursor holding the last matched GAEB position, or null after a failed search so
        /// that the next search starts at m_sLV.
        /// </summary>
        private IsaGaeb2kStructure m_sCurrent;
        /// <summary>
        /// Number of price shares per unit price, read from LVInfo/AnzEPAnteile, or 0 without
        /// LVInfo. It sizes every OnlvPosValues and the share loop in PosWerteVonGaebDaten.
        /// </summary>
        private int m_AnzEPAnteile;
        /// <summary>
        /// VAT as a percentage, so 20 means 20 %. It keeps the constructor default or the
        /// SetUstSatz value unless LVInfo has a USt attribute.
        /// </summary>
        private double m_UstSatz;


        public saOnlvRepricer()
        {
            m_sbMessages = new StringBuilder();
            m_LVRoot = null;
            m_sGAEB = null;
            m_sLV = null;
            m_sCurrent = null;
            m_UstSatz = 20;
        }

        /// <summary>
        /// Überträgt die Preise aus der GAEB-Struktur in das LV des onlv-Readers
        /// </summary>
        /// <param name="lvReader"></param>
        /// <param name="sGAEB"></param>
        /// <returns></returns>
        public bool ScanPricesFromGaeb(saOnlvReader lvReader, IsaGaeb2kStructure sGAEB)
        {
            // Cleared first, so GetMessages reports only this run even when it returns false.
            m_sbMessages.Clear();
            // Only ÖNORM 2011 onlv files are handled. Any other type returns false before any XML
            // node is changed.
            if (lvReader.GetOrgType() != LVType.Oenorm_2011)
            {
                m_sbMessages.AppendFormat("Format {0} wird hier nicht unterstützt.", lvReader.GetOrgType().ToString());
                m_sbMessages.AppendLine();
                return false;
            }



            m_LVRoot = lvReader.FindLVRoot();
            if (m_LVRoot == null)
            {
                m_sbMessages.AppendLine("Es wurde keine LV-Struktur im onlv gefunden.");
                return false;
            }

            m_sGAEB = sGAEB;

            // The GAEB side must contain Vergabe with an LV below it; otherwise the run stops with
            // a message and nothing is written.
            IsaGaeb2kStructure sVergabe = m_sGAEB.GetElementByName("Vergabe", false);
            if (sVergabe == null)
            {
                m_sbMessages.AppendLine("Es wurde keine Vergabe-Struktur im GAEB gefunden.");
                return false;
            }
            // Resetting the cursor keeps a position matched in an earlier run from being the
            // search start.
            m_sCurrent = null;
            m_sLV = sVergabe.GetElementByName("LV", false);
            if (m_sLV == null)
            {
                m_sbMessages.AppendLine("Es wurde keine LV-Struktur im GAEB gefunden.");
                return false;
            }

            IsaGaeb2kStructure sLVInfo = m_sLV.GetElementByName("LVInfo", false);
            m_AnzEPAnteile = 0;
            if (sLVInfo != null)
            {
                m_AnzEPAnteile = sLVInfo.GetValueI("AnzEPAnteile");
                m_sbMessages.AppendLine("Anzahl Preisanteile = " + m_AnzEPAnteile.ToString());
                IsaGaeb2kAttribute asUst = sLVInfo.GetAttributeByName("USt", false);
                if (asUst != null)
                {
                    // The first value part of the USt attribute is taken as the percentage and
                    // overrides any earlier SetUstSatz call.
                    SetUstSatz(asUst.GetValuePartD(0));
                    m_sbMessages.AppendLine("USt.-Satz = " + StaNumeric.DoubleToString(m_UstSatz, 12, 2, true).TrimStart());
                }
            }

            OnlvPosValues pvTotal = new OnlvPosValues(m_AnzEPAnteile);
            // The walk fills pvTotal through the group accumulators. Totals are written only
            // afterwards, so lv-summe contains every group.
            DoPricesRekursiv(m_LVRoot, "", pvTotal);          // TOP-Level, 0: Hier sollen die Summe für alle eingetragen werden
            SummenEintragen(m_LVRoot.ParentNode, "lv-summe", pvTotal);

            System.Xml.XmlNode xNormAusf = StaXmlHelper.GetSubItem(m_LVRoot.ParentNode, "summenormalausfuehrung", true, true);
            StaXmlHelper.SetSubItemValue(xNormAusf, "summe-des-lv", StaNumeric.DoubleToCoreString(pvTotal.m_Summe, "."));
            StaXmlHelper.SetSubItemValue(xNormAusf, "summe-nachlaesse", StaNumeric.DoubleToCoreString(pvTotal.m_Nachlass, "."));
            StaXmlHelper.SetSubItemValue(xNormAusf, "gesamtpreis", StaNumeric.DoubleToCoreString(pvTotal.m_SummeNachNachlass, "."));

            System.Xml.XmlNode xUst = StaXmlHelper.GetSubItem(xNormAusf, "ust", true, true);
            // VAT is rounded to cents, away from zero. For example, 1234.56 at 20 gives 246.912,
            // which becomes 246.91, so the offer price is 1481.47.
            double dBetrag = Math.Round(pvTotal.m_SummeNachNachlass * (m_UstSatz / 100), 2, MidpointRounding.AwayFromZero);
            double dGesamt = pvTotal.m_SummeNachNachlass + dBetrag;

            StaXmlHelper.SetSubItemValue(xUst, "ustsatz", StaNumeric.DoubleToCoreString(m_UstSatz, "."));
            StaXmlHelper.SetSubItemValue(xUst, "ustbetrag", StaNumeric.DoubleToCoreString(dBetrag, "."));

            StaXmlHelper.SetSubItemValue(xNormAusf, "angebotspreis", StaNumeric.DoubleToCoreString(dGesamt, "."));

            // Auftragnehmer
            IsaGaeb2kStructure sAN = sVergabe.GetElementByName("AN", false);
            IsaGaeb2kStructure sAdresse = (sAN != null) ? sAN.GetElementByName("Adresse", false) : null;
            // Name1 of the contractor's address. An absent AN, address or name leads to "n/a"
            // being written below.
            string sName = (sAdresse != null) ? sAdresse.GetValue("Name1") : "";
            // Walks from the LV's parent through kenndaten, bieter_auftragnehmer and firma to the
            // name element.
            StaXmlHelper.SetSubItemValue(
                StaXmlHelper.GetSubItem(
                    StaXmlHelper.GetSubItem(
                        StaXmlHelper.GetSubItem(m_LVRoot.ParentNode, "kenndaten", true),
                        "bieter_auftragnehmer", true, true),
                    "firma", true, true),
                "name", (sName != "") ? sName : "n/a");

            return true;
        }

        public void SetUstSatz(double dSatz)
        {
            m_UstSatz = dSatz;
        }

        /// <summary>
        /// Returns the log text of the most recent ScanPricesFromGaeb call.
        /// </summary>
        public string GetMessages()
        {
            return m_sbMessages.ToString();
        }


        /// <summary>
        /// Walks the children of NodeFrom and builds the OZ by concatenation, for example group nr
        /// "01", subgroup "02" and position nr "03" give "010203". List containers pass the same OZ
        /// and accumulator through. Groups get their own accumulator, which is written as a group
        /// sum and then added to the parent. Grundtextnr extends the OZ but adds into the parent
        /// accumulator.
        /// </summary>
        private void DoPricesRekursiv(System.Xml.XmlNode NodeFrom, string bsParentOZ, OnlvPosValues parentValues)
        {
            // Durchgehen der Dateien in dieser Ebene
            for (System.Xml.XmlNode xCurrent = NodeFrom.FirstChild; xCurrent != null; xCurrent = xCurrent.NextSibling)
            {
                string bsName = xCurrent.LocalName;
                switch (bsName)
                {
                    default:
                        // Any other element, such as text or descriptive data, is skipped without
                        // a log entry.
                        continue;

                    case "hg-liste":
                    case "og-liste":
                    case "lg-liste":
                    case "ulg-liste":
                    case "positionen":
                        {
                            // Weitergehen eine Ebene tiefer
                            DoPricesRekursiv(xCurrent, bsParentOZ, parentValues);
                        }
                        break;
                    case "hg":
                    case "og":
                    case "lg":
                    case "ulg":
                        {
                            // Gruppen-Ebene, rekursiver Aufruf
                            string bsCurOZ = bsParentOZ + xCurrent.Attributes["nr"].Value.ToString();
                            OnlvPosValues curValues = new OnlvPosValues(m_AnzEPAnteile);
                            DoPricesRekursiv(xCurrent, bsCurOZ, curValues);
                            // The group's sum is written only after its subtree is complete, and
                            // it is then added into the parent's total.
                            SummenEintragen(xCurrent, xCurrent.LocalName + "-summe", curValues);

                            // Zusammenrechnen
                            parentValues.Add(curValues);
                        }
                        break;
                    case "grundtextnr":
                        {
                            // Grundtext-Ebene, rekursiver Aufruf
                            string bsCurOZ = bsParentOZ + xCurrent.Attributes["nr"].Value.ToString();
                            DoPricesRekursiv(xCurrent, bsCurOZ, parentValues);

                        }
                        break;
                    // An ungeteilteposition appends no number, so its OZ equals that of the
                    // enclosing grundtextnr.
                    case "ungeteilteposition":
                    case "folgeposition":
                    case "position":
                        {
                            if (saOnlvHelper.IsHinweisPos(xCurrent))
                            {
                                // Hinweis positions are neither priced nor logged, and they add
                                // nothing to the sums.
                                continue;       // wird nicht behandelt
                            }


                            // Positions-Ebene
                            // OZ der Position zusammenstellen
                            string bsCurOZ = bsParentOZ;
                            switch (xCurrent.LocalName)
                            {
                                case "folgeposition":
                                    bsCurOZ += xCurrent.Attributes["ftnr"].Value.ToString() + xCurrent.Attributes["mfv"].Value.ToString();
                                    break;
                                case "position":
                                    bsCurOZ += xCurrent.Attributes["nr"].Value.ToString();
                                    break;
                            }
                            // Starts the log line with the OZ; both branches below complete it.
                            m_sbMessages.AppendFormat("{0}: ", bsCurOZ);

                            IsaGaeb2kStructure GaebPos = FindGaebPosition(bsCurOZ);
                            if (GaebPos != null)
                            {
                                OnlvPosValues posValues = new OnlvPosValues(m_AnzEPAnteile);

                                PosWerteVonGaebDaten(xCurrent, GaebPos, posValues);
                                // Zusammenrechnen
                                parentValues.Add(posValues);
                                m_sbMessages.Append("pospreis = " + StaNumeric.DoubleToString(posValues.m_SummeNachNachlass, 12, 2, true).TrimStart());
                                if (posValues.m_bNEP)
                                {
                                    m_sbMessages.Append(" -NEP-");
                                }
                                m_sbMessages.AppendLine();
                            }
                            else
                            {
                                // An unmatched position keeps its quantity but has its price
                                // elements removed, and it contributes nothing to the sums.
                                PosWerteEntfernen(xCurrent);
                                m_sbMessages.AppendLine("wurde im GAEB-LV nicht gefunden.");
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes three blocks under the element named by bsSummTagName: the sum before discount, a
        /// discount block only when m_Nachlass is non-zero, and the sum after discount. Each block
        /// holds one preisanteilN per share plus gesamt. Numbers are formatted with "." as the
        /// decimal separator.
        /// </summary>
        private void SummenEintragen(System.Xml.XmlNode ParentNode, string bsSummTagName, OnlvPosValues summen)
        {
            System.Xml.XmlNode xSumm = StaXmlHelper.GetSubItem(ParentNode, bsSummTagName, true, true);

            // Unterer Teil: Summe | Preisanteile
            System.Xml.XmlNode xSubSumm = StaXmlHelper.GetSubItem(xSumm, "summe", true, true);
            for (int i = 0; i < summen.m_PreisAnteile.Count; i++)
            {
                StaXmlHelper.SetSubItemValue(xSubSumm, "preisanteil" + (i + 1).ToString(), StaNumeric.DoubleToCoreString(summen.m_PreisAnteile[i], "."));
            }
            StaXmlHelper.SetSubItemValue(xSubSumm, "gesamt", StaNumeric.DoubleToCoreString(summen.m_Summe, "."));

            if (summen.m_Nachlass != 0)
            {
                System.Xml.XmlNode xNachlass = StaXmlHelper.GetSubItem(xSumm, "nachlass", true, true);
                for (int i = 0; i < summen.m_PreisAnteile.Count; i++)
                {
                    // Writes the same discount percentage for every share as pa1-prozent,
                    // pa2-prozent and so on.
                    StaXmlHelper.SetSubItemValue(xNachlass, "pa" + (i + 1).ToString() + "-prozent", StaNumeric.DoubleToCoreString(summen.m_NachlassProz, "."));
                }
                System.Xml.XmlNode xSubNachlass = StaXmlHelper.GetSubItem(xNachlass, "ergebnis", true, true);
                for (int i = 0; i < summen.m_NachlassAnteile.Count; i++)
                {
                    StaXmlHelper.SetSubItemValue(xSubNachlass, "preisanteil" + (i + 1).ToString(), StaNumeric.DoubleToCoreString(summen.m_NachlassAnteile[i], "."));
                }
                StaXmlHelper.SetSubItemValue(xSubNachlass, "gesamt", StaNumeric.DoubleToCoreString(summen.m_Nachlass, "."));
            }

            System.Xml.XmlNode xSubSummInkNa = StaXmlHelper.GetSubItem(xSumm, "summe-inkl-na", true, true);
            for (int i = 0; i < summen.m_SummeNachNachlassAnteile.Count; i++)
            {
                StaXmlHelper.SetSubItemValue(xSubSummInkNa, "preisanteil" + (i + 1).ToString(), StaNumeric.DoubleToCoreString(summen.m_SummeNachNachlassAnteile[i], "."));
            }
            StaXmlHelper.SetSubItemValue(xSubSummInkNa, "gesamt", StaNumeric.DoubleToCoreString(summen.m_SummeNachNachlass, "."));

        }

        /// <summary>
        /// Marks the position as not offered and deletes any unit price (preis) and position price
        /// (pospreis) it had.
        /// </summary>
        private void PosWerteEntfernen(System.Xml.XmlNode xPos)
        {
            // wenn eine Preisstruktur vorhanden ist, diese entfernen
            System.Xml.XmlNode xPosEig = StaXmlHelper.GetSubItem(xPos, "pos-eigenschaften", true, false);

            // The result is unused; the call acts on the nichtangeboten element under
            // pos-eigenschaften, which PosWerteVonGaebDaten removes again for priced positions.
            StaXmlHelper.GetSubItem(xPosEig, "nichtangeboten", true, false);

            System.Xml.XmlNode xPreis = StaXmlHelper.GetSubItem(xPosEig, "preis", false, false);
            if (xPreis != null)
            {
                xPosEig.RemoveChild(xPreis);
            }
            xPreis = StaXmlHelper.GetSubItem(xPosEig, "pospreis", false, false);
            if (xPreis != null)
            {
                xPosEig.RemoveChild(xPreis);
            }
        }

        /// <summary>
        /// Fills PosSummen and the position's XML in a fixed order: quantity, then unit price and
        /// discount, then line sum, then price shares, then the discounted sum.
        /// CalcSummeNachNachlass must run after these values are set, because pospreis is taken
        /// from its result.
        /// </summary>
        private void PosWerteVonGaebDaten(System.Xml.XmlNode xPos, IsaGaeb2kStructure GaebPos, OnlvPosValues PosSummen)
        {
            System.Xml.XmlNode xPosEig = StaXmlHelper.GetSubItem(xPos, "pos-eigenschaften", true, false);

            // Menge
            if (GaebPos.GetValue("FrMenge") == "J")
            {
                // feste Menge
                PosSummen.m_Menge = GaebPos.GetValueD("Menge");
            }
            else
            {
                // Without the FrMenge flag "J", the quantity already in the onlv lvmenge element
                // is kept.
                PosSummen.m_Menge = StaXmlHelper.XmlValueD(xPosEig, "lvmenge");
            }
            // A zero quantity becomes 1, so the GB division below cannot divide by zero and a lump
            // sum of 500 gives a unit price of 500.
            if (PosSummen.m_Menge == 0)
                PosSummen.m_Menge = 1d;

            StaXmlHelper.SetSubItemValue(xPosEig, "lvmenge", StaNumeric.DoubleToCoreString(PosSummen.m_Menge, "."));

            // Preis
            double dEP = GaebPos.GetValueD("EP");
            double dGB = GaebPos.GetValueD("GB");

            PosSummen.m_NachlassProz = GaebPos.GetValueD("NachlassProz");
            // When only a total amount is given, the unit price is derived from it and the
            // discount percentage is dropped. For example, GB 1000 and quantity 3 give EP 333.333,
            // and the line sum rounds 999.999 to 1000.00.
            if (dEP == 0 && dGB != 0)
            {
                // Gesamt-Betrag muss auf die Menge umgerechnet werden
                dEP = Math.Round(dGB / PosSummen.m_Menge, 3, MidpointRounding.AwayFromZero);
                PosSummen.m_NachlassProz = 0;
            }
            PosSummen.m_Preis = dEP;
            PosSummen.m_Summe = Math.Round(PosSummen.m_Preis * PosSummen.m_Menge, 2, MidpointRounding.AwayFromZero);

            // Unterer Teil
            if (m_AnzEPAnteile > 0)
            {
                // The difference between the EP and the sum of the GAEB shares is added to the
                // first share, so the shares always add up to the EP. For example, EP 50 with
                // shares 30 and 15 makes share 1 equal to 35.
                double Rest = PosSummen.m_Preis;
                for (int i = 0; i < m_AnzEPAnteile; i++)
                {
                    double dPreis = GaebPos.GetValueD("EPAnteil" + (i + 1).ToString());
                    PosSummen.m_PreisAnteile[i] = dPreis;
                    Rest -= dPreis;
                }
                PosSummen.m_PreisAnteile[0] += Rest;
            }

            PosSummen.CalcSummeNachNachlass();

            System.Xml.XmlNode xSubSumm = StaXmlHelper.GetSubItem(xPosEig, "preis", true, true);

            for (int i = 0; i < PosSummen.m_PreisAnteile.Count; i++)
            {
                StaXmlHelper.SetSubItemValue(xSubSumm, "preisanteil" + (i + 1).ToString(), StaNumeric.DoubleToCoreString(PosSummen.m_PreisAnteile[i], "."));
            }
            StaXmlHelper.SetSubItemValue(xSubSumm, "gesamt", StaNumeric.DoubleToCoreString(PosSummen.m_Preis, "."));

            StaXmlHelper.SetSubItemValue(xPosEig, "pospreis", StaNumeric.DoubleToCoreString(PosSummen.m_SummeNachNachlass, "."));

            // Alternative and contingency positions are flagged; the caller then appends "-NEP-"
            // to the log line.
            PosSummen.m_bNEP = saOnlvHelper.IsAlternativ(xPos) || saOnlvHelper.IsBedarf(xPos);

            // A priced position is offered, so any nichtangeboten marker left by an earlier run is
            // removed.
            System.Xml.XmlNode xNichtAngeboten = StaXmlHelper.GetSubItem(xPosEig, "nichtangeboten", false, false);
            if (xNichtAngeboten != null)
            {
                xPosEig.RemoveChild(xNichtAngeboten);
            }
        }

        /// <summary>
        /// Searches forward from the last match first, which includes that match itself. If nothing
        /// is found from there, it searches again from the start of the GAEB LV. When both sides
        /// list positions in the same order, each lookup begins where the previous one ended.
        /// </summary>
        private IsaGaeb2kStructure FindGaebPosition(string bsOZ)
        {
            m_sCurrent = FindGaebPositionNext(m_sCurrent, bsOZ);
            if (m_sCurrent == null)
            {
                m_sCurrent = FindGaebPositionNext(m_sLV, bsOZ);
            }

            return m_sCurrent;
        }

        private IsaGaeb2kStructure FindGaebPositionNext(IsaGaeb2kStructure posFrom, string bsOZ)
        {
            // A null start, as in the first lookup of a run, returns null at once, so
            // FindGaebPosition falls back to m_sLV.
            for (IsaGaeb2kStructure s = posFrom; s != null; s = s.GetNextStructureEx("LV"))
            {
                string sSName = s.GetName();
                if (sSName == "Position" || sSName == "ZuschlPosition")
                {
                    // Only Position and ZuschlPosition are compared, with all spaces stripped from
                    // both sides, so a GAEB OZ of "01 02 03" matches "010203".
                    if (s.GetValue("OZ").Replace(" ", "") == bsOZ.Replace(" ", ""))
                    {
                        return s;
                    }
                }
            }

            return null;
        }

    }
}
