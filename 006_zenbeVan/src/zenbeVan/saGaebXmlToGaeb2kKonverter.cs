/*
 * Converts a GAEB XML document held by an saGaebXmlReader into the GAEB 2000 structure tree of an
 * saGaeb2kHandler. DoKonvert2Gaeb2k walks the root's children and sends each known section to an
 * On... handler. Each handler creates a child structure and maps the XML tags it recognises to
 * named attributes through small Transfer helpers. Unrecognised tags are copied under a prefixed
 * name, logged to a message buffer read through GetMessages, or both. Bill-of-quantities handling
 * shares state across calls: outline plane definitions from BoQInfo drive the padding of OZ
 * ordinal numbers, and a dictionary maps XML ID attributes to the structures built from them, so
 * later references resolve to an OZ or performance number. Settings and that dictionary are
 * created anew by each DoKonvert2Gaeb2k call, so that method must run before any other helper.
 */
using StaTools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace zenbeVan
{
    /// <summary>
    /// A stateful converter: one instance can run several conversions. Each DoKonvert2Gaeb2k call
    /// replaces the message buffer, the settings and the ID dictionary, and each BoQ element resets
    /// the plane state.
    /// </summary>
    class saGaebXmlToGaeb2kKonverter
    {
        //-----------------------------------------------------------------------
        //  Members
        //-----------------------------------------------------------------------
        private StringBuilder m_sbMessages;
		private saGaebXmlReader m_LvReader;             // Zu konvertierende Datenquelle
		/// <summary>
		/// Only breakdown entries typed "LVStufe" or "Los" are counted. Items and markup items are
		/// placed on the plane one below this count.
		/// </summary>
		private int m_NumberOfTitlePlanes;              // Anzahl von Gliederungsebenen in einem LV (z.B. Los, LV-Blöcke)
		/// <summary>
		/// Filled in the order of the BoQBkdn elements, so entry n describes plane n+1. CalcOzAndId
		/// reads its lengths and alignment to pad OZ parts.
		/// </summary>
		private List<saLVGliedInfo> m_PlaneInfos;       // String mit Info über die OZ-Struktur
        private IsaGaebSettings m_Settings;             // Filter für XML2G2K
        /// <summary>
        /// Keeps the first structure registered for each ID value; later duplicates are ignored.
        /// OZFromRefID and AusfNrFromRefID read from this table.
        /// </summary>
        private Dictionary<string, IsaGaeb2kStructure> m_IdentList;          // Assoziative Liste für Verweise


        //-----------------------------------------------------------------------
        //  Public Functions
        //-----------------------------------------------------------------------
        public saGaebXmlToGaeb2kKonverter(saGaebXmlReader oReader)
        {
            // All other fields stay null until DoKonvert2Gaeb2k sets them, so the private helpers
            // cannot run before that call.
            m_LvReader = oReader;
            m_sbMessages = null;
            m_NumberOfTitlePlanes = 0;
            m_PlaneInfos = null;
            m_Settings = null;
            m_IdentList = null;
        }

        public string GetMessages()
        {
            if (m_sbMessages == null)
                return "";


			return m_sbMessages.ToString();
        }


		//-----------------------------------------------------------------------
		//  Transfer AOC
		//-----------------------------------------------------------------------
		public bool DoKonvert2Gaeb2k(saGaeb2kHandler Gaeb2k)
		{
			// Set Base object and settings
			bool bGAEBInfo = false;
			// The three flags record which root sections were seen. The result is true only when
			// GAEBInfo occurred together with Award or Invoice: GAEBInfo plus Invoice returns
			// true, while PrjInfo plus Award returns false. The target structure is filled in
			// either case.
			bool bAward = false;
			bool bInvoice = false;

			// The target tree comes from the handler and is emptied below before the reader is
			// checked. A call without a loaded document therefore still leaves the handler's
			// previous content erased.
			IsaGaeb2kStructure sGAEB = Gaeb2k.GetGAEB();
			// A fresh buffer for each call, so messages from an earlier run are dropped.
			m_sbMessages = new StringBuilder();

			sGAEB.Clear();
			if (m_LvReader.GetDocumentNode() == null)
			{
				m_sbMessages.AppendLine("Keine GAEB Datei geladen.");
				return false;
			}

			// The settings supply the ignored namespaces, internal attribute names and prefixes,
			// and the skip flags. Every helper reads them, which is why they are created here
			// before any traversal.
			m_Settings = new saGaebTransferSettings();
			// A new ID table for each conversion, so references cannot resolve to structures from
			// a previous run.
			m_IdentList = new Dictionary<string, IsaGaeb2kStructure>();

			// Direct children of the document node are visited in document order. A section that
			// occurs twice produces two separate structures.
			for (XmlNode xmlChild = ((XmlNode)m_LvReader.GetDocumentNode()).FirstChild;
					xmlChild != null;
					xmlChild = xmlChild.NextSibling)
			{
				// Dispatch uses LocalName, so a namespace prefix on a root element does not change
				// which handler runs.
				switch (xmlChild.LocalName)
				{
					case GaebXmlTags.TG_GaebInfo:
						bGAEBInfo = true;
						OnGAEBInfo(sGAEB, xmlChild);
						break;
					case GaebXmlTags.TG_PrjInfo:
						OnPrjInfo(sGAEB, xmlChild);
						break;
					case GaebXmlTags.TG_Award:
						bAward = true;
						OnAward(sGAEB, xmlChild);
						break;
					case GaebXmlTags.TG_Invoice:
						bInvoice = true;
						OnInvoice(sGAEB, xmlChild);
						break;
					case GaebXmlTags.TG_AddText:
						OnAddText(sGAEB, xmlChild);
						break;
					default:
						// Unknown root elements are only reported. Unlike the HandleUnknownTag
						// path inside Award and Invoice, nothing of them is copied into the
						// target.
						OnUnknownTag(sGAEB, xmlChild);
						break;
				}
			}


			// Quit if not GAEB-File
			return ((bGAEBInfo) && (bAward || bInvoice));
		}


        //-----------------------------------------------------------------------
        //  Subs
        //-----------------------------------------------------------------------
        private void OnGAEBInfo(IsaGaeb2kStructure sGAEB, XmlNode xmlGaebInfo)
        {

            // The version attributes come from saGaeb2kVersion and not from the XML. The original
            // XML version and version date are kept under internal, prefixed names at the end of
            // this method.
            IsaGaeb2kStructure oGaebInfo = sGAEB.AddNewStructure(Gaeb2KTags.T_C_GAEBInfo);

            oGaebInfo.AddNewAttribute(Gaeb2KTags.T_A_Version, saGaeb2kVersion.GetVersion());
            oGaebInfo.AddNewAttribute(Gaeb2KTags.T_A_VersMon, saGaeb2kVersion.GetVersMon());
            oGaebInfo.AddNewAttribute(Gaeb2KTags.T_A_VersJahr, saGaeb2kVersion.GetVersJahr());
            // The XML date is parsed and reformatted through StaDate. When the Date child is
            // absent, the empty default is passed through the same conversion.
            oGaebInfo.AddNewAttribute(Gaeb2KTags.T_A_Datum, StaDate.DateToString(StaDate.DateFromString(StaXmlHelper.XmlValue(xmlGaebInfo, GaebXmlTags.TG_Date, "")), false));
            oGaebInfo.AddNewAttribute("Uhrzeit", StaXmlHelper.XmlValue(xmlGaebInfo, GaebXmlTags.TG_Time, "")); // XML: hh:mm:ss -> GEAB-2k: hh:mm:ss
            // ProgSystem and ProgName are read from the XML, but saGaeb2kVersion decides the value
            // that is written.
            oGaebInfo.AddNewAttribute("ProgSystem", saGaeb2kVersion.GetProgSystem(StaXmlHelper.XmlValue(xmlGaebInfo, "ProgSystem", "")));
            oGaebInfo.AddNewAttribute("ProgName", saGaeb2kVersion.GetProgName(StaXmlHelper.XmlValue(xmlGaebInfo, "ProgName", "")));
            oGaebInfo.AddNewAttribute("Zertifikat", saGaeb2kVersion.GetZertifikat());
            // The character set is always written as ANSI, whatever the source encoding was.
            oGaebInfo.AddNewAttribute("Zeichensatz", "ANSI");

            // default tags
            oGaebInfo.AddNewAttribute("_GAEBXML", "1");
            oGaebInfo.AddNewAttribute("_GaebXml", "1");
            // Marker attributes that tag this structure as produced from XML. The third uses the
            // bare settings prefix as its attribute name.
            oGaebInfo.AddNewAttribute(m_Settings.GetInternalNamePrefix(), "1");
            // The prefix plus the 2000 tag name keeps the original XML version beside the fixed
            // version written above.
            oGaebInfo.AddNewAttribute(m_Settings.GetInternalNamePrefix() + Gaeb2KTags.T_A_OrgVersion, StaXmlHelper.XmlValue(xmlGaebInfo, GaebXmlTags.TG_Version, ""));
            oGaebInfo.AddNewAttribute(m_Settings.GetInternalNamePrefix() + Gaeb2KTags.T_A_OrgVersDate, StaXmlHelper.XmlValue(xmlGaebInfo, GaebXmlTags.TG_VersDate, ""));
        }

        /// <summary>
        /// Builds one PrjInfo structure from the project block. The two bid permission tags are
        /// copied under a prefixed name without a warning. Descrip is flattened to text by
        /// ScanLVText, and any images found in it are attached to oPrjInfo.
        /// </summary>
        private void OnPrjInfo(IsaGaeb2kStructure sGAEB, XmlNode xmlPrjInfo)
        {
            IsaGaeb2kStructure oPrjInfo = sGAEB.AddNewStructure(Gaeb2KTags.T_C_PrjInfo);

            for (XmlNode xmlChild = xmlPrjInfo.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_NamePrj:
                        TransferString(oPrjInfo, xmlChild, Gaeb2KTags.T_C_Name);
                        break;
                    case GaebXmlTags.TG_LblPrj:
                        TransferString(oPrjInfo, xmlChild, Gaeb2KTags.T_A_Bez);
                        break;

                    case GaebXmlTags.TG_Cur:
                        TransferString(oPrjInfo, xmlChild, Gaeb2KTags.T_A_Wae);
                        break;
                    case GaebXmlTags.TG_CurLbl:
                        TransferString(oPrjInfo, xmlChild, Gaeb2KTags.T_A_WaeBez);
                        break;
                    case GaebXmlTags.TG_BidCommPerm:
                        TransferUnknown(oPrjInfo, xmlChild);
                        break;
                    case GaebXmlTags.TG_AlterBidPerm:
                        TransferUnknown(oPrjInfo, xmlChild);
                        break;
                    case GaebXmlTags.TG_Descrip:
                        oPrjInfo.AddNewAttribute(Gaeb2KTags.T_A_Beschreib, ScanLVText(xmlChild, oPrjInfo));
                        break;
                    default:
                        // Unknown children are reported against sGAEB rather than oPrjInfo, so any
                        // position suffix in the message is read from the root structure.
                        OnUnknownTag(sGAEB, xmlChild);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the Vergabe structure. Owner, contractor, site and BoQ handlers each receive a
        /// freshly created child structure, so repeated elements produce repeated children.
        /// </summary>
        private void OnAward(IsaGaeb2kStructure sGAEB, XmlNode xmlAward)
        {
            IsaGaeb2kStructure oVergabe = sGAEB.AddNewStructure(Gaeb2KTags.T_C_Vergabe);
            // The decimal or phase value is taken from the reader's GetOrgDP, which is why the DP
            // child is skipped in the loop below.
            oVergabe.AddNewAttribute(Gaeb2KTags.T_A_DP, m_LvReader.GetOrgDP().ToString() );

            for (XmlNode xmlChild = xmlAward.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_DP:
                        break;
                    case GaebXmlTags.TG_AwardInfo:
                        OnAwardInfo(oVergabe.AddNewStructure(Gaeb2KTags.T_C_VergabeInfo), xmlChild);
                        break;
                    case GaebXmlTags.TG_AddText:
                        OnAddText(oVergabe, xmlChild);
                        break;
                    case GaebXmlTags.TG_OWN:
                        // The owner and contractor handlers are shared with OnInvoice, so a change
                        // to them affects both sections.
                        OnAwardOWN(oVergabe.AddNewStructure(Gaeb2KTags.T_C_AG), xmlChild);
                        break;
                    case GaebXmlTags.TG_CTR:
                        OnAwardCTR(oVergabe.AddNewStructure(Gaeb2KTags.T_C_AN), xmlChild);
                        break;
                    case GaebXmlTags.TG_CnstSite:
                        OnAwardCnstSite(oVergabe.AddNewStructure(Gaeb2KTags.T_C_AusfOrt), xmlChild);
                        break;
                    case GaebXmlTags.TG_BoQ:
                        // Each BoQ resets the plane state in OnBoQ, so several BoQ elements each
                        // get their own breakdown.
                        OnBoQ(oVergabe.AddNewStructure(Gaeb2KTags.T_C_LV), xmlChild);
                        break;
                    default:
                        // Unknown Award children are preserved without a message. Nested elements
                        // become prefixed structures, and leaf elements become prefixed
                        // attributes.
                        HandleUnknownTag(oVergabe, xmlChild);
                        break;
                }
            }
        }

        /// <summary>
        /// Mirrors OnAward for invoices, but there is no AwardInfo case. An AwardInfo child here is
        /// therefore kept only through HandleUnknownTag.
        /// </summary>
        private void OnInvoice(IsaGaeb2kStructure sGAEB, XmlNode xmlInvoice)
        {
            IsaGaeb2kStructure oRechnung;

            oRechnung = sGAEB.AddNewStructure(Gaeb2KTags.T_C_Rechnung);
            oRechnung.AddNewAttribute(Gaeb2KTags.T_A_DP, m_LvReader.GetOrgDP().ToString());

            for (XmlNode xmlChild = xmlInvoice.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_DP:
                        break;
                    case GaebXmlTags.TG_AddText:
                        OnAddText(oRechnung, xmlChild);
                        break;
                    case GaebXmlTags.TG_OWN:
                        OnAwardOWN(oRechnung.AddNewStructure(Gaeb2KTags.T_C_AG), xmlChild);
                        break;
                    case GaebXmlTags.TG_CTR:
                        OnAwardCTR(oRechnung.AddNewStructure(Gaeb2KTags.T_C_AN), xmlChild);
                        break;
                    case GaebXmlTags.TG_CnstSite:
                        OnAwardCnstSite(oRechnung.AddNewStructure(Gaeb2KTags.T_C_AusfOrt), xmlChild);
                        break;
                    case GaebXmlTags.TG_BoQ:
                        OnBoQ(oRechnung.AddNewStructure(Gaeb2KTags.T_C_LV), xmlChild);
                        break;
                    case GaebXmlTags.TG_InvoiceCreator:
                        // The invoice creator is parsed with the contractor handler and the
                        // recipient with the owner handler. Each goes into a structure named from
                        // a fixed prefix plus the XML tag name.
                        OnAwardCTR(oRechnung.AddNewStructure("_GebXml_" + GaebXmlTags.TG_InvoiceCreator), xmlChild);
                        break;
                    case GaebXmlTags.TG_InvoiceRecipient:
                        OnAwardOWN(oRechnung.AddNewStructure("_GebXml_" + GaebXmlTags.TG_InvoiceRecipient), xmlChild);
                        break;
                    case GaebXmlTags.TG_MWStKennzeichenListe:
                        // The VAT marker list is copied recursively by HandleTelvoviaTag, which
                        // does not consult the ignored-namespace list.
                        HandleTelvoviaTag(oRechnung, xmlChild);
                        break;
                    default:
                        HandleUnknownTag(oRechnung, xmlChild);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps AwardInfo children to attributes on VergabeInfo. Dates go through TransferDate,
        /// times and texts are copied as they are, and percentages are reformatted as numbers.
        /// </summary>
        private void OnAwardInfo(IsaGaeb2kStructure VergabeInfo, XmlNode xmlAwardInfo)
        {
            for (XmlNode xmlChild = xmlAwardInfo.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {

                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Cat:
                        // Award categories become the numeric Art values 1 to 7 in the order of
                        // the cases. An unlisted value adds no attribute and no message.
                        switch (StaXmlHelper.XmlValue(xmlChild))
                        {
                            case GaebXmlTags.TV_OpenProc:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 1);
                                break;
                            case GaebXmlTags.TV_ClosedProc:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 2);
                                break;
                            case GaebXmlTags.TV_NegProc:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 3);
                                break;
                            case GaebXmlTags.TV_OpenCall:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 4);
                                break;
                            case GaebXmlTags.TV_SelectCall:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 5);
                                break;
                            case GaebXmlTags.TV_NegCont:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 6);
                                break;
                            case GaebXmlTags.TV_IntNATO:
                                VergabeInfo.AddNewAttributeL(Gaeb2KTags.T_A_Art, 7);
                                break;
                            default:
                                break;
                        }
                        break;
                    case GaebXmlTags.TG_Cur:
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_Wae);
                        break;
                    case GaebXmlTags.TG_CurLbl:
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_WaeBez);
                        break;
                    case GaebXmlTags.TG_BidDate:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AngebDatum);
                        break;
                    case GaebXmlTags.TG_OpenDate:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_ErDatum);
                        break;
                    case GaebXmlTags.TG_OpenTime:
                        // Times are copied unchanged; only the date tags pass through the StaDate
                        // conversion.
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_ErUhrzeit);
                        break;
                    case GaebXmlTags.TG_EvalEnd:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_ZusEnde);
                        break;
                    case GaebXmlTags.TG_SubmLoc:
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AbgabeOrt);
                        break;
                    case GaebXmlTags.TG_CnstStart:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AusfBeginn);
                        break;
                    case GaebXmlTags.TG_CnstEnd:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AusfEnde);
                        break;
                    case GaebXmlTags.TG_ContrNo:
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AuftrNr);
                        break;
                    case GaebXmlTags.TG_ContrDate:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AuftrDatum);
                        break;
                    case GaebXmlTags.TG_AcceptType:
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AbnahmeArt);
                        break;
                    case GaebXmlTags.TG_AcceptDate:
                        TransferDate(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AbnahmeDatum);
                        break;
                    case GaebXmlTags.TG_WarrDur:
                        TransferString(VergabeInfo, xmlChild, Gaeb2KTags.T_A_GwlDauer);
                        break;
                    case GaebXmlTags.TG_WarrUnit:
                        // Only the exact texts "Years" and "Months" are mapped. Any other unit is
                        // dropped without a message.
                        switch (StaXmlHelper.XmlValue(xmlChild))
                        {
                            case "Years":
                                VergabeInfo.AddNewAttribute(Gaeb2KTags.T_A_GwlEinheit, Gaeb2KTags.TV_GwlEinheit_Jahre);
                                break;
                            case "Months":
                                VergabeInfo.AddNewAttribute(Gaeb2KTags.T_A_GwlEinheit, Gaeb2KTags.TV_GwlEinheit_Monate);
                                break;
                            default:
                                break;
                        }
                        break;
                    case GaebXmlTags.TG_PerformPcnt:
                        // Percentages use the price formatting. An empty element adds nothing
                        // because bNotEmpty is true.
                        TransferPrice(VergabeInfo, xmlChild, Gaeb2KTags.T_A_AusfProz, true);
                        break;
                    case GaebXmlTags.TG_WarrantPcnt:
                        TransferPrice(VergabeInfo, xmlChild, Gaeb2KTags.T_A_GwlProz, true);
                        break;
                    // CashDiscount shares the default branch: it is copied under a prefixed name
                    // and also reported as unknown.
                    case GaebXmlTags.TG_CashDiscount:
                    default:
                        TransferUnknown(VergabeInfo, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies owner details into AG. Children not listed are copied under a prefixed name and
        /// also logged, because bWarning is true.
        /// </summary>
        private void OnAwardOWN(IsaGaeb2kStructure AG, XmlNode xmlOWN) // Auftraggeber (owner)
        {
            for (XmlNode xmlChild = xmlOWN.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Address:
                        OnAddress(AG.AddNewStructure(Gaeb2KTags.T_C_Adresse), xmlChild);
                        break;
                    case GaebXmlTags.TG_DPNo:
                        TransferString(AG, xmlChild, Gaeb2KTags.T_A_DVNr);
                        break;
                    case GaebXmlTags.TG_AwardNo:
                        TransferString(AG, xmlChild, Gaeb2KTags.T_A_VergNr);
                        break;
                    case GaebXmlTags.TG_AcctRecNo:
                        TransferString(AG, xmlChild, Gaeb2KTags.T_A_DebitorNr);
                        break;
                    case GaebXmlTags.TG_CntryName:
                        TransferString(AG, xmlChild, Gaeb2KTags.T_C_NameStaat);
                        break;
                    case GaebXmlTags.TG_AddText:
                        OnAddText(AG, xmlChild);
                        break;
                    default:
                        TransferUnknown(AG, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Differs from OnAwardOWN only in the account and bidder number tags: AcctsPayNo maps to
        /// KreditorNr and BidderNo is added. AcctRecNo falls to the default branch here.
        /// </summary>
        private void OnAwardCTR(IsaGaeb2kStructure AN, XmlNode xmlOWN) // Auftragnehmer (contractor)
        {
            for (XmlNode xmlChild = xmlOWN.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Address:
                        OnAddress(AN.AddNewStructure(Gaeb2KTags.T_C_Adresse), xmlChild);
                        break;
                    case GaebXmlTags.TG_DPNo:
                        TransferString(AN, xmlChild, Gaeb2KTags.T_A_DVNr);
                        break;
                    case GaebXmlTags.TG_AwardNo:
                        TransferString(AN, xmlChild, Gaeb2KTags.T_A_VergNr);
                        break;
                    case GaebXmlTags.TG_AcctsPayNo:
                        TransferString(AN, xmlChild, Gaeb2KTags.T_A_KreditorNr);
                        break;
                    case GaebXmlTags.TG_BidderNo:
                        TransferString(AN, xmlChild, Gaeb2KTags.T_A_BieterNr);
                        break;
                    case GaebXmlTags.TG_CntryName:
                        TransferString(AN, xmlChild, Gaeb2KTags.T_C_NameStaat);
                        break;
                    case GaebXmlTags.TG_AddText:
                        OnAddText(AN, xmlChild);
                        break;
                    default:
                        TransferUnknown(AN, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Construction site details. The address is nested as its own structure, and unlisted
        /// children are copied and logged.
        /// </summary>
        private void OnAwardCnstSite(IsaGaeb2kStructure AusfOrt,XmlNode xmlOWN)
        {
            for (XmlNode xmlChild = xmlOWN.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Address:
                        OnAddress(AusfOrt.AddNewStructure(Gaeb2KTags.T_C_Adresse), xmlChild);
                        break;
                    case GaebXmlTags.TG_CnstSiteIDNo:
                        TransferString(AusfOrt, xmlChild, Gaeb2KTags.T_A_AusfOrtIdNr);
                        break;
                    case GaebXmlTags.TG_CnstSiteName:
                        TransferString(AusfOrt, xmlChild, Gaeb2KTags.T_A_AusfOrtName);
                        break;
                    case GaebXmlTags.TG_AddText:
                        OnAddText(AusfOrt, xmlChild);
                        break;
                    default:
                        TransferUnknown(AusfOrt, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Each AddText element gets its own ZusText structure. Outline and detail text are both
        /// flattened by ScanLVText, into Text and TextRTF respectively.
        /// </summary>
        private void OnAddText(IsaGaeb2kStructure sGAEB, XmlNode xmlAddText)
        {
            IsaGaeb2kStructure oZusText = sGAEB.AddNewStructure(Gaeb2KTags.T_C_ZusText);

            for (XmlNode xmlChild = xmlAddText.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_OutlineAddText:
                        oZusText.AddNewAttribute(Gaeb2KTags.T_A_Text, ScanLVText(xmlChild, oZusText));
                        break;
                    case GaebXmlTags.TG_DetailAddText:
                        oZusText.AddNewAttribute(Gaeb2KTags.T_A_TextRTF, ScanLVText(xmlChild, oZusText));
                        break;
                    default:
                        // Unknown children are reported against the caller's structure rather than
                        // oZusText.
                        OnUnknownTag(sGAEB, xmlChild);
                        break;
                }
            }
        }

        /// <summary>
        /// Address fields map one to one. A Bank element opens a nested structure, and anything
        /// else is copied and logged.
        /// </summary>
        private void OnAddress(IsaGaeb2kStructure Adresse, XmlNode xmlAddress)
        {
            for (XmlNode xmlChild = xmlAddress.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Name1:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Name1);
                        break;
                    case GaebXmlTags.TG_Name2:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Name2);
                        break;
                    case GaebXmlTags.TG_Name3:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Name3);
                        break;
                    case GaebXmlTags.TG_Name4:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Name4);
                        break;
                    case GaebXmlTags.TG_Street:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Strasse);
                        break;
                    case GaebXmlTags.TG_PCode:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_PLZ);
                        break;
                    case GaebXmlTags.TG_City:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Ort);
                        break;
                    case GaebXmlTags.TG_Country:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_LandBez);
                        break;
                    case GaebXmlTags.TG_Contact:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_AnsprPartner);
                        break;
                    case GaebXmlTags.TG_Phone:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Telefon);
                        break;
                    case GaebXmlTags.TG_Fax:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Fax);
                        break;
                    case GaebXmlTags.TG_Email:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_Email);
                        break;
                    case GaebXmlTags.TG_VATID:
                        TransferString(Adresse, xmlChild, Gaeb2KTags.T_A_UStIdent);
                        break;
                    case GaebXmlTags.TG_Bank:
                        // Each Bank element becomes its own structure, so several bank accounts
                        // stay separate.
                        OnBank(Adresse.AddNewStructure(Gaeb2KTags.T_C_Bank), xmlChild);
                        break;
                    default:
                        TransferUnknown(Adresse, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Bank label, branch number and account number. Other children are copied with a warning.
        /// </summary>
        private void OnBank(IsaGaeb2kStructure Bank, XmlNode xmlBank)
        {
            for (XmlNode xmlChild = xmlBank.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_LblBank:
                        TransferString(Bank, xmlChild, Gaeb2KTags.T_A_Bez);
                        break;
                    case GaebXmlTags.TG_BRNo:
                        TransferString(Bank, xmlChild, Gaeb2KTags.T_A_BLZ);
                        break;
                    case GaebXmlTags.TG_AccNo:
                        TransferString(Bank, xmlChild, Gaeb2KTags.T_A_KontoNr);
                        break;
                    default:
                        TransferUnknown(Bank, xmlChild, true);
                        break;
                }
            }
        }



        // ****************************************************************

        private static void TransferString(IsaGaeb2kStructure s, XmlNode xmlTag, string newName)
        {
            // No emptiness check, unlike TransferPrice and TransferQuantity, so an empty element
            // still produces an attribute.
            s.AddNewAttribute(newName, StaXmlHelper.XmlValue(xmlTag));
        }

        /// <summary>
        /// With bNotEmpty true, the default and the value every call in this class passes, an empty
        /// element adds nothing. Otherwise PreisValue reformats the number.
        /// </summary>
        private static void TransferPrice(IsaGaeb2kStructure s2k, XmlNode xmlTag, string newName, bool bNotEmpty = true)
        {
            string bs = StaXmlHelper.XmlValue(xmlTag);

            if ((bs != "") || (bNotEmpty == false))
            {
                s2k.AddNewAttribute(newName, PreisValue(bs));
            }
        }

        /// <summary>
        /// Same rule as TransferPrice, but the value goes through MengenValue.
        /// </summary>
        private static void TransferQuantity(IsaGaeb2kStructure s2k, XmlNode xmlTag, string newName, bool bNotEmpty = true)
        {
            string bs = StaXmlHelper.XmlValue(xmlTag);

            if ((bs != "") || (bNotEmpty == false))
            {
                s2k.AddNewAttribute(newName, MengenValue(bs));
            }
        }

        /// <summary>
        /// Unlike TransferPrice, the attribute is always added, including when the element is
        /// empty.
        /// </summary>
        private void TransferDate(IsaGaeb2kStructure s, XmlNode xmlTag, string newName)
        {
            // Convert Date from 'YYYY-MM-DD' to 'DD.MM.YYYY'
            s.AddNewAttribute(newName, StaDate.DateToString(StaDate.DateFromString(StaXmlHelper.XmlValue(xmlTag)), false));
        }

        private bool IsNamespaceToIgnore(XmlNode xmlTag)
        {
            // The setting is treated as a semicolon-separated list. Appending ";" to both sides
            // lets an entry at the end of the list match: list "a;b" becomes "a;b;", URI "b"
            // becomes "b;", and the test is true.
            return (m_Settings.GetNamespacesToIgnore() + ";").Contains(xmlTag.NamespaceURI + ";");
        }

        /// <summary>
        /// InnerText flattens all nested children into one string. The copy is skipped entirely for
        /// ignored namespaces, and the warning only when bWarning is set.
        /// </summary>
        private void TransferUnknown(IsaGaeb2kStructure s, XmlNode xmlTag, bool bWarning = false)
        {
            if (IsNamespaceToIgnore(xmlTag) == false)
            {
                s.AddNewAttribute("_GaebXml_" + xmlTag.LocalName, xmlTag.InnerText);
                if (bWarning)
                    OnUnknownTag(s, xmlTag);
            }
        }

        private void TransferTelvovia(IsaGaeb2kStructure s, XmlNode xmlTag)
        {
            // Same as TransferUnknown but with its own prefix, no namespace filter and no message.
            s.AddNewAttribute("_telvovia_" + xmlTag.LocalName, xmlTag.InnerText);
        }


        // ****************************************************************

        private void OnUnknownTag(IsaGaeb2kStructure sGAEB, XmlNode xmlTag)
        {
            // For tags outside ignored namespaces, builds a slash path of qualified names from the
            // root element down to the tag, for example "GAEB/Award/Foo". The structure's OZ is
            // appended when it has one.
            if (IsNamespaceToIgnore(xmlTag) == false)
            {
                string bsTag = xmlTag.Name;
                XmlNode xmlParent;

                // Collect completet start tag path
                for (xmlParent = xmlTag.ParentNode; xmlParent != null; xmlParent = xmlParent.ParentNode)
                {
                    // The document node is skipped so that the path starts at the root element.
                    if (xmlParent.LocalName != "#document")
                    {
                        bsTag = xmlParent.Name + "/" + bsTag;
                    }
                }

                // Build additional reference for position
                string bsOZ = sGAEB.GetValue(Gaeb2KTags.T_A_OZ);
                // The suffix is added only when the structure carries an OZ. It has the form "
                // <structure name> <OZ attribute name>=<value>", which locates the unknown tag at
                // a position or category.
                if (bsOZ != "")
                {
                    bsOZ = " " + sGAEB.GetName() + " " + Gaeb2KTags.T_A_OZ + "=" + bsOZ;
                }

                // Add messages
                m_sbMessages.AppendLine("unknown tag: " + bsTag + bsOZ);
            }
        }

        /// <summary>
        /// Rebuilds an unknown subtree. Elements with child elements become prefixed structures and
        /// recurse, leaf elements become prefixed attributes, and no message is written.
        /// </summary>
        private void HandleUnknownTag(IsaGaeb2kStructure sGAEB, XmlNode xmlTag)
        {
            if (IsNamespaceToIgnore(xmlTag) == false)
            {
                if (XmlTagIsStructure(xmlTag))
                {
                    IsaGaeb2kStructure unkStruct = sGAEB.AddNewStructure("_GaebXml_" + xmlTag.LocalName);
                    for (XmlNode child = xmlTag.FirstChild; child != null; child = child.NextSibling)
                    {
                        // Node names starting with '#' are DOM text, whitespace, CDATA or comment
                        // nodes, so only element children recurse.
                        if (child.Name[0] != '#') // exclude, no preceeding text or special comment senctences
                           HandleUnknownTag(unkStruct, child);
                    }
                }
                else
                {
                    TransferUnknown(sGAEB, xmlTag);
                }
            }
        }

        /// <summary>
        /// Same rebuild as HandleUnknownTag with the "_telvovia_" prefix, but without the namespace
        /// filter, so these tags are always kept.
        /// </summary>
        private void HandleTelvoviaTag(IsaGaeb2kStructure sGAEB, XmlNode xmlTag)
        {
            // The structure/leaf split is the same as in HandleUnknownTag, with no namespace check
            // at any depth.
            if (XmlTagIsStructure(xmlTag))
            {
                IsaGaeb2kStructure itcStruct = sGAEB.AddNewStructure("_telvovia_" + xmlTag.LocalName);
                for (XmlNode child = xmlTag.FirstChild; child != null; child = child.NextSibling)
                {
                    if (child.Name[0] != '#') // exclude, no preceeding text or special comment senctences
                        HandleTelvoviaTag(itcStruct, child);
                }
            }
            else
            {
                // Leaves keep their InnerText under the prefixed local name.
                TransferTelvovia(sGAEB, xmlTag);
            }
        }

        /// <summary>
        /// An element counts as a structure if it has at least one child whose name does not start
        /// with '#'. An element holding only text or comments returns false, and attributes are not
        /// considered.
        /// </summary>
        private bool XmlTagIsStructure(XmlNode n)
        {
            for (XmlNode child = n.FirstChild; child != null; child = child.NextSibling)
            {
                if (child.Name[0] != '#') // exclude, no preceeding text or special comment senctences
                {
                    return true; // found subnodes
                }
            }

            return false;
        }

        private static string PreisValue(string bs) // Anpassung an äü Dezimal-Notation von GAEB 2k gemäß Meldung auf http://www.gaeb.de/Aktuelles.aspx?id=35
        {
            // The text is parsed by StaNumeric.StringToDouble and written back by
            // DoubleToCoreString with "," as the separator. An empty string is returned unchanged,
            // so callers can test it.
            if (bs != "")
                return (StaNumeric.DoubleToCoreString( StaNumeric.StringToDouble(bs, false), ",") );
            else
                return bs;
        }

        private static string MengenValue(string bs) // Anpassung an äü Dezimal-Notation von GAEB 2k gemäß Meldung auf http://www.gaeb.de/Aktuelles.aspx?id=35
        {
            // Identical conversion to PreisValue; the separate method lets quantities be formatted
            // differently from prices.
            if (bs != "")
                return (StaNumeric.DoubleToCoreString(StaNumeric.StringToDouble(bs, false), ","));
            else
                return bs;
        }

        /// <summary>
        /// Builds one bracketed token: "[" + mark + caption + "[" + body + "]" + tail + "]".
        /// Caption, body and tail are each flattened by ScanLVText, and repeated parts are
        /// concatenated.
        /// </summary>
        private string ScanTextComplement(XmlNode xText, IsaGaeb2kStructure ExtraContainer)
        {
            StringBuilder bsCapt = new StringBuilder();
            StringBuilder bsBody = new StringBuilder();
            StringBuilder bsTail = new StringBuilder();
            string bsMarkID;

            // The mark starts with "TA" when Kind is exactly "Owner" and "TB" otherwise, including
            // when Kind is missing.
            bsMarkID = (StaXmlHelper.GetAttribute(xText, GaebXmlTags.TA_Kind) == "Owner" ? "TA" : "TB");
            // MarkLbl is left-padded with zeros to two characters. For example, Kind "Owner",
            // MarkLbl "3", caption "x", body "y" and empty tail give "[TA03x[y]]". A longer label
            // is kept whole.
            bsMarkID = bsMarkID + StaXmlHelper.GetAttribute(xText, GaebXmlTags.TA_MarkLbl).PadLeft(2, '0');

            for (XmlNode xChild = xText.FirstChild; xChild != null; xChild = xChild.NextSibling )
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_ComplCaption:
                        bsCapt.Append(ScanLVText(xChild, ExtraContainer));
                        break;
                    case GaebXmlTags.TG_ComplBody:
                        bsBody.Append(ScanLVText(xChild, ExtraContainer));
                        break;
                    case GaebXmlTags.TG_ComplTail:
                        bsTail.Append(ScanLVText(xChild, ExtraContainer));
                        break;
                }
            }


            return "[" + bsMarkID + bsCapt.ToString() + "[" + bsBody.ToString() + "]" + bsTail.ToString() + "]";
        }

        /// <summary>
        /// Entry point for text flattening. It starts outside any table cell, so line breaks are
        /// honoured at the top level.
        /// </summary>
        private string ScanLVText(XmlNode xText, IsaGaeb2kStructure ExtraContainer)
        {
            StringBuilder bs = new StringBuilder();

            RekuScanLVText(bs, xText, ExtraContainer, false);

            return bs.ToString();
        }

        /// <summary>
        /// Walks the XHTML-like text recursively and appends plain text to sb. Inside a td or th
        /// cell, bInTDTag suppresses the line breaks of br and p so that a cell stays on one line,
        /// while tr still ends the row's line.
        /// </summary>
        private void RekuScanLVText(StringBuilder sb, XmlNode xText, IsaGaeb2kStructure ExtraContainer, bool bInTDTag)
        {
            for (XmlNode xChild = xText.FirstChild; xChild != null; xChild = xChild.NextSibling )
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_span:
                        // Text is taken from span elements. A text node placed directly in another
                        // element has the LocalName "#text" and reaches the default branch
                        // instead.
                        sb.Append(StaXmlHelper.XmlValue(xChild));
                        break;

                    case GaebXmlTags.TG_br:
                        if (bInTDTag == false)
                            sb.AppendLine();
                        break;

                    case GaebXmlTags.TG_page:
                        // Page breaks become a marker line, even inside table cells.
                        sb.AppendLine("[Seitenumbruch]");
                        break;

                    case GaebXmlTags.TG_p:
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        // A paragraph ends its line only outside table cells. Inside a cell its
                        // text runs on after the cell's leading space.
                        if (bInTDTag == false)
                            sb.AppendLine();
                        break;

                    case GaebXmlTags.TG_div:
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        break;

                    case GaebXmlTags.TG_ul:
                        // The list marker precedes the list once, each li adds "- " and a line
                        // end, and the list ends with its own line end. A ul with items a and b
                        // gives "* - a", "- b" and an empty line.
                        sb.Append("* ");
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        sb.AppendLine();
                        break;
                    case GaebXmlTags.TG_ol:
                        sb.Append(". ");
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        sb.AppendLine();
                        break;
                    case GaebXmlTags.TG_li:
                        sb.Append("- ");
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        sb.AppendLine();
                        break;
                    case GaebXmlTags.TG_table:
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        break;
                    case GaebXmlTags.TG_tr:
                        // Each table row ends with one line break. A row with cells "a" and "b"
                        // gives " a b" followed by a newline.
                        RekuScanLVText(sb, xChild, ExtraContainer, bInTDTag);
                        sb.AppendLine();
                        break;
                    case GaebXmlTags.TG_td:
                        sb.Append(" ");
                        // A cell is prefixed with a space and scanned with bInTDTag true, which
                        // also holds for everything nested inside it.
                        RekuScanLVText(sb, xChild, ExtraContainer, true);
                        break;
                    case GaebXmlTags.TG_th:
                        sb.Append(" ");
                        RekuScanLVText(sb, xChild, ExtraContainer, true);
                        break;
                    case "Image":
                    case "image":
                        // The text receives a placeholder line, and the image data itself is
                        // attached to ExtraContainer by TransferImage when the settings allow it.
                        sb.AppendLine("[Bild]");
                        TransferImage(ExtraContainer, xChild);
                        break;

                    default:
                        // Unknown text elements are reported against ExtraContainer, so the
                        // message can name that structure's OZ.
                        OnUnknownTag(ExtraContainer, xChild);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only when the settings enable image transfer. Each image gets its own "_Image"
        /// structure holding every XML attribute under its local name, plus the element content
        /// under "Data".
        /// </summary>
        private void TransferImage(IsaGaeb2kStructure Container, XmlNode xImage)
        {
            if (m_Settings.GetTransferImages2Gaeb2k())
            {
                IsaGaeb2kStructure g2k = Container.AddNewStructure("_Image");

                for (int n = 0; n < xImage.Attributes.Count; ++n)
                {
                    g2k.AddNewAttribute(xImage.Attributes[n].LocalName, xImage.Attributes[n].Value);
                }

                g2k.AddNewAttribute("Data", StaXmlHelper.XmlValue(xImage));
            }
        }

        private void OnBoQ(IsaGaeb2kStructure LV, XmlNode xmlBoQ)
        {
            // Init oz-handling
            m_NumberOfTitlePlanes = 0;
            // The plane state is reset for every BoQ, so one bill of quantities never inherits
            // another's breakdown. Because children are handled in document order, BoQInfo must
            // come before BoQBody for the OZ padding to use the breakdown.
            m_PlaneInfos = new List<saLVGliedInfo>();

            // scan structure elements
            CalcAndRegisterIdent(LV, xmlBoQ);

            // The BoQ element's own ID is registered before its children, so references to it
            // resolve.
            for (XmlNode xmlChild = xmlBoQ.FirstChild; xmlChild != null; xmlChild = xmlChild.NextSibling )
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_BoQInfo:
                        OnBoQInfo(LV.AddNewStructure(Gaeb2KTags.T_C_LVInfo), xmlChild);
                        break;
                    case GaebXmlTags.TG_BoQBody:
                        OnBoQBody(LV, xmlChild);
                        break;
                    default:
                        TransferUnknown(LV, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps BoQInfo to the LVInfo structure. The BoQBkdn entries also build m_PlaneInfos and
        /// m_NumberOfTitlePlanes, which later OZ calculations depend on.
        /// </summary>
        private void OnBoQInfo(IsaGaeb2kStructure LVInfo, XmlNode xmlBoQInfo)
        {
            for (XmlNode xmlChild = xmlBoQInfo.FirstChild;
                    xmlChild != null;
                    xmlChild = xmlChild.NextSibling )
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Name:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_C_Name);
                        break;
                    case GaebXmlTags.TG_LblBoQ:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_Bez);
                        break;
                    case GaebXmlTags.TG_Date:
                        TransferDate(LVInfo, xmlChild, Gaeb2KTags.T_A_Datum);
                        break;
                    case GaebXmlTags.TG_OutlCompl:
                        // The text completeness value becomes KurzLang 1, 2 or 3. An unlisted
                        // value adds nothing.
                        switch (StaXmlHelper.XmlValue(xmlChild))
                        {
                            case GaebXmlTags.TV_OutlCompl_AllTxt:
                                LVInfo.AddNewAttribute(Gaeb2KTags.T_A_KurzLang, "1");
                                break;
                            case GaebXmlTags.TV_OutlCompl_OutTxt:
                                LVInfo.AddNewAttribute(Gaeb2KTags.T_A_KurzLang, "2");
                                break;
                            case GaebXmlTags.TV_OutlCompl_DetailTxt:
                                LVInfo.AddNewAttribute(Gaeb2KTags.T_A_KurzLang, "3");
                                break;
                            default:
                                break;
                        }
                        break;
                    case GaebXmlTags.TG_BoQBkdn:
                        // Each BoQBkdn entry yields one saLVGliedInfo, appended in order, and one
                        // LVGlied structure with type, label, length and format.
                        string bsTyp    = StaXmlHelper.XmlValue(xmlChild, "Type", "");
                        string bsBez    = StaXmlHelper.XmlValue(xmlChild, GaebXmlTags.TG_LblBoQBkdn, "");
                        int nLaenge     = StaXmlHelper.XmlValueI(xmlChild, GaebXmlTags.TG_Length);
                        // A Num value of exactly "No" gives format "A"; any other value, including
                        // a missing one, gives "N".
                        string bsFormat = (StaXmlHelper.XmlValue(xmlChild, GaebXmlTags.TG_Num, "") != "No" ? "N" : "A");
                        string bsAlign = StaXmlHelper.XmlValue(xmlChild, "Alignment", "");
                        saLVGliedInfo oGliedInfo = new saLVGliedInfo(bsTyp, bsBez, nLaenge, bsFormat);
                        // Only these two types add a title plane; any other breakdown type still
                        // gets an entry in m_PlaneInfos but does not raise the count.
                        if (( oGliedInfo.m_Typ == "LVStufe") ||
                            (oGliedInfo.m_Typ == "Los") )
                        {
                            m_NumberOfTitlePlanes++;
                        }
                        IsaGaeb2kStructure cLVGlied = LVInfo.AddNewStructure(Gaeb2KTags.T_C_LVGlied);
                        cLVGlied.AddNewAttribute(Gaeb2KTags.T_A_Typ, oGliedInfo.m_Typ);
                        if (oGliedInfo.m_Bez != "")
                        {
                            cLVGlied.AddNewAttribute(Gaeb2KTags.T_A_Bez, oGliedInfo.m_Bez);
                        }
                        cLVGlied.AddNewAttribute(Gaeb2KTags.T_A_Laenge, oGliedInfo.m_Laenge.ToString());
                        cLVGlied.AddNewAttribute(Gaeb2KTags.T_A_Format, oGliedInfo.m_Format);
                        // Any alignment text is kept verbatim, but only exactly "left" switches
                        // CalcOzAndId to padding on the right. Everything else pads on the left.
                        if (bsAlign != "")
                        {
                            cLVGlied.AddNewAttribute("_GAEBXML_Alignment", bsAlign);
                        }
                        if(bsAlign == "left")
                        {
                            oGliedInfo.m_bAlignLeft = true;
                        }
                        // The position in this list defines the plane number, so the order of the
                        // BoQBkdn elements matters.
                        m_PlaneInfos.Add(oGliedInfo);
                        break;
                    case GaebXmlTags.TG_NoUPComps:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_AnzEPAnteile);
                        break;
                    case GaebXmlTags.TG_LblUPComp1:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezEPAnteil1);
                        break;
                    case GaebXmlTags.TG_LblUPComp2:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezEPAnteil2);
                        break;
                    case GaebXmlTags.TG_LblUPComp3:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezEPAnteil3);
                        break;
                    case GaebXmlTags.TG_LblUPComp4:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezEPAnteil4);
                        break;
                    case GaebXmlTags.TG_LblUPComp5:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezEPAnteil5);
                        break;
                    case GaebXmlTags.TG_LblUPComp6:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezEPAnteil6);
                        break;
                    case GaebXmlTags.TG_LblTime:
                        TransferString(LVInfo, xmlChild, Gaeb2KTags.T_A_BezZeit);
                        break;
                    case GaebXmlTags.TG_Totals:
                        OnTgTotals(LVInfo, xmlChild);
                        break;
                    case GaebXmlTags.TG_Ctlg:
                        // Inside the for loop, continue moves straight to the next sibling, which
                        // here has the same effect as break.
                        if ( m_Settings.GetIgnoreCtlgInfos() )
                            continue;
                        TransferUnknown(LVInfo, xmlChild, true);
                        break;
                    default:
                        TransferUnknown(LVInfo, xmlChild, true);
                        break;
                }
            }
        }


        /// <summary>
        /// Copies totals of a BoQ or a category. All amounts go through TransferPrice, so empty
        /// ones are skipped; VATAmount gets a prefixed name, and each VATPart becomes a nested
        /// structure.
        /// </summary>
        private void OnTgTotals(IsaGaeb2kStructure G2k, XmlNode xTotals)
        {
            for (XmlNode xChild = xTotals.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_Total:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_Summe, true);
                        break;
                    case GaebXmlTags.TG_VAT:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_USt, true);
                        break;
                    case GaebXmlTags.TG_TotalGross:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_SummeBrutto, true);
                        break;
                    case GaebXmlTags.TG_DiscountPcnt:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_NachlassProz, true);
                        break;
                    case GaebXmlTags.TG_DiscountAmt:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_NachlassAbs, true);
                        break;
                    case GaebXmlTags.TG_TotAfterDisc:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_SummeNachNL, true);
                        break;
                    case GaebXmlTags.TG_TotalLSUM:
                        TransferPrice(G2k, xChild, Gaeb2KTags.T_A_SummePsch, true);
                        break;
                    case GaebXmlTags.TG_VATAmount:
                        TransferPrice(G2k, xChild, "_GaebXml_VATAmount", true);
                        break;
                    case GaebXmlTags.TG_VATPart:
                        OnVATPart(G2k, xChild);
                        break;
                    default:
                        TransferUnknown(G2k, xChild, true);
                        break;
                }
            }
        }

        private void OnVATPart(IsaGaeb2kStructure Parent, XmlNode xml)
        {
            // One structure per VATPart element, so several VAT rates stay separate.
            IsaGaeb2kStructure g2k = Parent.AddNewStructure("_GaebXml_VATPart");

            // Expects the VATPcnt attribute on every VATPart element; its text is parsed to a
            // double and stored with AddNewAttributeD.
            g2k.AddNewAttributeD("_GaebXml_VATPcnt", StaNumeric.StringToDouble(xml.Attributes[GaebXmlTags.TA_VATPcnt].Value.ToString(), false));

            for (XmlNode it = xml.FirstChild; it != null; it = it.NextSibling)
            {
                switch (it.LocalName)
                {
                    case GaebXmlTags.TG_TotalNetPart:
                    case GaebXmlTags.TG_VATAmount:
                        // Both amounts keep their own XML local name behind the prefix.
                        TransferPrice(g2k, it, "_GaebXml_" + it.LocalName, true);
                        break;
                    case GaebXmlTags.TG_MWSt_Bereich:
                    case GaebXmlTags.TG_MWSt_Kategorie:
                    case GaebXmlTags.TG_MWSt_Description:
                        // Example: "MWSt_Bereich" becomes "_telvovia_Bereich". Children not listed
                        // in this switch are dropped without a message.
                        TransferString(g2k, it, it.LocalName.Replace("MWSt", "_telvovia"));
                        break;
                }
            }
        }
        
        /// <summary>
        /// Parent is either the LV structure or an LVBereich. Categories recurse back here through
        /// AddLVBereich, which nests the tree and builds the OZ prefix step by step.
        /// </summary>
        private void OnBoQBody(IsaGaeb2kStructure Parent, XmlNode xmlPlane)
        {

            for (XmlNode xmlChild = xmlPlane.FirstChild; xmlChild != null; xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Remark:
                        AddHinweis(Parent, xmlChild);
                        break;
                    case GaebXmlTags.TG_BoQCtgy:
                        AddLVBereich(Parent, xmlChild);
                        break;
                    case GaebXmlTags.TG_Itemlist:
                        OnItemList(Parent, xmlChild);
                        break;
                    case GaebXmlTags.TG_PerfDescr:
                        AddAusfBeschr(Parent, xmlChild);
                        break;
                    default:
                        TransferUnknown(Parent, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// The item list adds no structure of its own: items, remarks and performance descriptions
        /// are attached directly to the enclosing category.
        /// </summary>
        private void OnItemList(IsaGaeb2kStructure Parent, XmlNode xmlPlane)
        {
            for (XmlNode xmlChild = xmlPlane.FirstChild; xmlChild != null; xmlChild = xmlChild.NextSibling)
            {
                switch (xmlChild.LocalName)
                {
                    case GaebXmlTags.TG_Remark:
                        AddHinweis(Parent, xmlChild);
                        break;
                    case GaebXmlTags.TG_PerfDescr:
                        AddAusfBeschr(Parent, xmlChild);
                        break;
                    case GaebXmlTags.TG_Item:
                        AddPosition(Parent, xmlChild);
                        break;
                    case GaebXmlTags.TG_MarkupItem:
                        AddZuschlPosition(Parent, xmlChild);
                        break;
                    default:
                        TransferUnknown(Parent, xmlChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// A markup item uses the same OZ and ID handling as an ordinary item. Its specific tags
        /// are mapped here, and everything else goes to PositionDefaultFields.
        /// </summary>
        private void AddZuschlPosition(IsaGaeb2kStructure Parent, XmlNode xItem)
        {
            IsaGaeb2kStructure g2k = Parent.AddNewStructure(Gaeb2KTags.T_C_ZuschlPosition);

            // The plane is fixed at one below the title planes, for example plane 3 with two title
            // planes, and the RNoIndex is appended.
            CalcOzAndId(Parent, xItem, g2k, m_NumberOfTitlePlanes + 1, true);

            for (XmlNode xChild = xItem.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_MarkupType:
                        // The markup type becomes "Z", "A" or "P". An unknown value is copied and
                        // logged.
                        switch (StaXmlHelper.XmlValue(xChild))
                        {
                            case GaebXmlTags.TV_IdentAsMark:
                                g2k.AddNewAttribute(Gaeb2KTags.T_A_ZuschlArt, "Z");
                                break;
                            case GaebXmlTags.TV_AllInCat:
                                g2k.AddNewAttribute(Gaeb2KTags.T_A_ZuschlArt, "A");
                                break;
                            case GaebXmlTags.TV_ListInSubQty:
                                g2k.AddNewAttribute(Gaeb2KTags.T_A_ZuschlArt, "P");
                                break;
                            default:
                                TransferUnknown(g2k, xChild, true);
                                break;
                        }
                        break;
                    case GaebXmlTags.TG_ITMarkup:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_GBZuschl, true);
                        break;
                    case GaebXmlTags.TG_Markup:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_Zuschlag, true);
                        break;
                    case GaebXmlTags.TG_MarkupSubQty:
                        // Without a RefItem child the subquantity is skipped. Otherwise the
                        // referenced ID is resolved to an OZ, which works only for items already
                        // processed.
                        XmlNode xRefData = StaXmlHelper.GetSubItem(xChild, "RefItem", false, false);
                        if (xRefData == null)
                            break;
                        string bsOZRef = OZFromRefID(StaXmlHelper.GetAttribute(xRefData, GaebXmlTags.TA_IDRef));
                        string bsMenge = StaXmlHelper.XmlValue(xRefData, GaebXmlTags.TG_SubQty, "");
                        if (bsOZRef != "")
                        {
                            // Stored as "OZ|quantity". An empty SubQty gives "OZ|" because
                            // MengenValue returns empty text unchanged, and an unresolved
                            // reference adds nothing.
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_ZuschlTMenge, bsOZRef + "|" + MengenValue(bsMenge));
                        }
                        break;
                    default:
                        // Tags common to items and markup items are shared through
                        // PositionDefaultFields.
                        PositionDefaultFields(g2k, xChild);
                        break;

                }

            }
        }

        /// <summary>
        /// Builds one Position. Boolean tags add an attribute only for the Yes value, prices and
        /// quantities are reformatted numbers, and shared tags go to PositionDefaultFields.
        /// </summary>
        private void AddPosition(IsaGaeb2kStructure Parent, XmlNode xItem)
        {
            IsaGaeb2kStructure g2k = Parent.AddNewStructure(Gaeb2KTags.T_C_Position);

            // As with markup items, the plane sits one below the title planes and the RNoIndex is
            // appended to the OZ.
            CalcOzAndId(Parent, xItem, g2k, m_NumberOfTitlePlanes + 1, true);

            for (XmlNode xChild = xItem.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_UPBkdn:
                        // Any value other than Yes, including No, leaves the flag out, so absence
                        // means "no".
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        { 
                            g2k.AddNewAttribute("EPAufgl", Gaeb2KTags.TV_BoolYes);
                        }
                        break;

                    case GaebXmlTags.TG_QtyTBD:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_FrMenge, Gaeb2KTags.TV_BoolYes);
                        }
                        break;

                    case GaebXmlTags.TG_HourIt:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_StPos, Gaeb2KTags.TV_BoolYes);
                        }
                        break;

                    case GaebXmlTags.TG_MarkupIt:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_Bezuschl, Gaeb2KTags.TV_BoolYes);
                        }
                        break;

                    case GaebXmlTags.TG_UPComp1:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPAnteil1, true);
                        break;

                    case GaebXmlTags.TG_UPComp2:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPAnteil2, true);
                        break;

                    case GaebXmlTags.TG_UPComp3:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPAnteil3, true);
                        break;

                    case GaebXmlTags.TG_UPComp4:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPAnteil4, true);
                        break;

                    case GaebXmlTags.TG_UPComp5:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPAnteil5, true);
                        break;

                    case GaebXmlTags.TG_UPComp6:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPAnteil6, true);
                        break;

                    case GaebXmlTags.TG_TimeQu:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_Zeit, true);
                        break;

                    case GaebXmlTags.TG_UPFrom:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPVon, true);
                        break;

                    case GaebXmlTags.TG_UPTo:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EPBis, true);
                        break;

                    case GaebXmlTags.TG_Qty:
                        // Quantities go through MengenValue, and empty elements are skipped.
                        TransferQuantity(g2k, xChild, Gaeb2KTags.T_A_Menge, true);
                        break;

                    case GaebXmlTags.TG_PredQty:
                        TransferQuantity(g2k, xChild, Gaeb2KTags.T_A_VaMenge, true);
                        break;

                    case GaebXmlTags.TG_BillQty:
                        TransferQuantity(g2k, xChild, Gaeb2KTags.T_A_ReMenge, true);
                        break;

                    case GaebXmlTags.TG_QU:
                        TransferString(g2k, xChild, Gaeb2KTags.T_A_ME);
                        break;

                    case GaebXmlTags.TG_UP:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_EP, true);
                        break;

                    case GaebXmlTags.TG_DiscountPcnt:
                        TransferPrice(g2k, xChild, Gaeb2KTags.T_A_NachlassProz, true);
                        break;

                    case GaebXmlTags.TG_SumDescr:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_LeitBeschr, Gaeb2KTags.TV_BoolYes);
                        }
                        break;

                    case GaebXmlTags.TG_SubDescr:
                        // Each SubDescr becomes a nested UnterBeschr structure under this
                        // position.
                        AddUnterBeschr(g2k, xChild);
                        break;

                    case GaebXmlTags.TG_QtySplit:
                        // QtySplit is dropped when the settings say so; otherwise it is copied and
                        // logged.
                        if (m_Settings.GetIgnoreQtySplit())
                            break;
                        TransferUnknown(g2k, xChild, true);
                        break;

                    default:
                        PositionDefaultFields(g2k, xChild);
                        break;

                }
            }
        }

        /// <summary>
        /// Handles the tags shared by items and markup items. Anything not listed is copied under a
        /// prefixed name and logged.
        /// </summary>
        private void PositionDefaultFields(IsaGaeb2kStructure Pos, XmlNode x)
        {
            switch (x.LocalName)
            {
                case GaebXmlTags.TG_ALNGroupNo:
                    // The group and serial numbers of alternative items are written under fixed
                    // attribute names.
                    TransferString(Pos, x, "ZZGruppeNr");
                    break;
                case GaebXmlTags.TG_ALNSerNo:
                    TransferString(Pos, x, "ZZLfdNr");
                    break;

                case GaebXmlTags.TG_NotAppl:
                    if (StaXmlHelper.XmlValue(x) == GaebXmlTags.TV_BoolYes)
                    {
                        Pos.AddNewAttribute(Gaeb2KTags.T_A_Entf, Gaeb2KTags.TV_BoolYes);
                    }
                    break;
                case GaebXmlTags.TG_Provis:
                    // The attribute is always written: "without total" maps to Eventuell, and any
                    // other value, including an empty one, maps to Muss.
                    Pos.AddNewAttribute(Gaeb2KTags.T_A_Bedarf, (StaXmlHelper.XmlValue(x) == GaebXmlTags.TV_Provis_WithoutTotal) ? Gaeb2KTags.TV_Bedarf_Eventuell : Gaeb2KTags.TV_Bedarf_Muss);
                    break;
                case GaebXmlTags.TG_LumpSumItem:
                    // Copied without a warning, unlike the default branch.
                    TransferUnknown(Pos, x);
                    break;

                case GaebXmlTags.TG_Description:
                    TransferDescriptionTag(Pos.AddNewStructure(Gaeb2KTags.T_C_Beschreibung), x);
                    break;

                case GaebXmlTags.TG_CtlgAssign:
                    if ( m_Settings.GetIgnoreCtlgInfos() )
                        break;
                    TransferUnknown(Pos, x, true);
                    break;

                case GaebXmlTags.TG_IT:
                    TransferPrice(Pos, x, Gaeb2KTags.T_A_GB, true);
                    break;

                case GaebXmlTags.TG_RefPerfNo:
                    // The referenced performance description must already be registered. An
                    // unresolved reference or an empty AusfNr adds nothing.
                    string bsRefAusfNr = AusfNrFromRefID(StaXmlHelper.GetAttribute(x, GaebXmlTags.TA_IDRef));
                    if (bsRefAusfNr != "")
                    {
                        Pos.AddNewAttribute(Gaeb2KTags.T_A_BezugAusfNr, bsRefAusfNr);
                    }
                    break;

                case GaebXmlTags.TG_RefDescr:
                    switch (StaXmlHelper.XmlValue(x))
                    {
                        case GaebXmlTags.TV_RefDescr_Ref:
                            // Ref and Rep become the B and W reference kinds; anything else is
                            // copied and logged.
                            Pos.AddNewAttribute(Gaeb2KTags.T_A_BezugBeschr, Gaeb2KTags.TV_BezugBeschr_B);
                            break;
                        case GaebXmlTags.TV_RefDescr_Rep:
                            Pos.AddNewAttribute(Gaeb2KTags.T_A_BezugBeschr, Gaeb2KTags.TV_BezugBeschr_W);
                            break;
                        default:
                            TransferUnknown(Pos, x, true);
                            break;
                    }
                    break;

                case GaebXmlTags.TG_RefRNo:
                    // Resolves the referenced item to its OZ. References to items not yet
                    // processed resolve to empty text and are left out.
                    string bsRefOZ = OZFromRefID(StaXmlHelper.GetAttribute(x, GaebXmlTags.TA_IDRef));
                    if (bsRefOZ != "")
                    {
                        Pos.AddNewAttribute(Gaeb2KTags.T_A_BezugOZ, bsRefOZ);
                    }
                    break;

                case GaebXmlTags.TG_BidComm:
                    // The bidder's comment is flattened to text, and any images in it are attached
                    // to the position.
                    Pos.AddNewAttribute("_GaebXml_" + x.LocalName, ScanLVText(x, Pos));
                    break;

                default:
                    TransferUnknown(Pos, x, true);
                    break;

            }
        }

        private void AddUnterBeschr(IsaGaeb2kStructure Parent, XmlNode xItem)
        {
            // Sub-descriptions take number, quantity flag, quantity, unit and description. Other
            // children are copied and logged.
            IsaGaeb2kStructure g2k = Parent.AddNewStructure(Gaeb2KTags.T_C_UnterBeschr);

            for (XmlNode xChild = xItem.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_SubDNo:
                        TransferString(g2k, xChild, Gaeb2KTags.T_A_UbNr);
                        break;

                    case GaebXmlTags.TG_QtySpec:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_MeAng, Gaeb2KTags.TV_BoolYes);
                        }
                        break;

                    case GaebXmlTags.TG_Qty:
                        TransferQuantity(g2k, xChild, Gaeb2KTags.T_A_Menge, true);
                        break;

                    case GaebXmlTags.TG_QU:
                        TransferString(g2k, xChild, Gaeb2KTags.T_A_ME);
                        break;

                    case GaebXmlTags.TG_Description:
                        TransferDescriptionTag(g2k.AddNewStructure(Gaeb2KTags.T_C_Beschreibung), xChild);
                        break;

                    default:
                        TransferUnknown(g2k, xChild, true);
                        break;
                }
            }
        }

        private void AddLVBereich(IsaGaeb2kStructure Parent, XmlNode xCtgy)
        {
            // The category's plane is one more than the parent's plane attribute, and no RNoIndex
            // is appended. For example, a category under a plane-1 category becomes plane 2 and
            // gets the parent's OZ as its prefix.
            IsaGaeb2kStructure g2k = Parent.AddNewStructure(Gaeb2KTags.T_C_LVBereich);

            // Scan Attributes and Subtags
            CalcOzAndId(Parent, xCtgy, g2k);

            for (XmlNode xChild = xCtgy.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_LblTx:
                        // The category label is flattened text; images in it are attached to this
                        // category.
                        g2k.AddNewAttribute(Gaeb2KTags.T_A_Bez, ScanLVText(xChild, g2k));
                        break;
                    case GaebXmlTags.TG_BoQBody:
                        // Nested bodies use this category as their parent, so deeper categories
                        // and items derive their plane and OZ prefix from it.
                        OnBoQBody(g2k, xChild);
                        break;
                    case GaebXmlTags.TG_Totals:
                        OnTgTotals(g2k, xChild);
                        break;
                    case GaebXmlTags.TG_ALNBGroupNo:
                        TransferString(g2k, xChild, "ZZVGruppeNr");
                        break;
                    case GaebXmlTags.TG_ALNBSerNo:
                        TransferString(g2k, xChild, "ZZVLfdNr");
                        break;
                    case GaebXmlTags.TG_NotApplBoQ:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            g2k.AddNewAttribute(Gaeb2KTags.T_A_Entf, Gaeb2KTags.TV_BoolYes);
                        }
                        break;
                    case GaebXmlTags.TG_CtlgAssign:
                        if ( m_Settings.GetIgnoreCtlgInfos() )
                            break;
                        TransferUnknown(g2k, xChild, true);
                        break;
                    default:
                        TransferUnknown(g2k, xChild, true);
                        break;
                }
            } // for

        }

        /// <summary>
        /// The OZ is the parent's OZ, right-padded to the combined length of all higher planes,
        /// followed by this level's RNoPart padded to its own plane length. With lengths [2,2,4],
        /// category "1" gives " 1", sub-category "3" gives " 1 3", and item "10" on plane 3 gives "
        /// 1 3  10".
        /// </summary>
        private void CalcOzAndId(IsaGaeb2kStructure Parent, XmlNode xSrc, IsaGaeb2kStructure Current, int nPlaneParam = -1, bool bTestIndex = false)
        {
            // Registration stores the structure reference, so the OZ added below is visible to
            // later lookups through the ID table.
            CalcAndRegisterIdent(Current, xSrc);
            // -1 means "derive from the parent": its plane attribute plus one. Items pass an
            // explicit plane instead.
            int nPlane = nPlaneParam == -1 ? Parent.GetValueI(m_Settings.GetNameOfPlane()) + 1 : nPlaneParam;
            int nStelle = 0;

            Current.AddNewAttribute(m_Settings.GetNameOfPlane(), nPlane.ToString());

            for (int n = 0; n < nPlane - 1; n++)
            {
                // When there are more planes than breakdown entries, only the existing lengths
                // count, so nStelle stops growing.
                if (n < m_PlaneInfos.Count)
                {
                    // PadRight on oz1 below never shortens, so a parent OZ longer than nStelle is
                    // kept whole.
                    nStelle += m_PlaneInfos[n].m_Laenge;
                }
            }
            // OZ-Anteil vorn
            string oz1 = Parent.GetValue(Gaeb2KTags.T_A_OZ).PadRight(nStelle);

            // OZ-Anteil hinten
            string oz2 = StaXmlHelper.GetAttribute(xSrc, GaebXmlTags.TA_RNoPart);
            // Beyond the last breakdown entry the RNoPart is used unpadded.
            if ( ((nPlane - 1) < m_PlaneInfos.Count) )
            {
                if (m_PlaneInfos[nPlane - 1].m_bAlignLeft)
                {
                    oz2 = oz2.PadRight(m_PlaneInfos[nPlane - 1].m_Laenge);
                }
                else
                {
                    oz2 = oz2.PadLeft(m_PlaneInfos[nPlane - 1].m_Laenge);
                }
            }

            if (bTestIndex == true)
            {
                // The index is appended unpadded after the padded part.
                oz2 = oz2 + StaXmlHelper.GetAttribute(xSrc, GaebXmlTags.TA_RNoIndex);
            }

            Current.AddNewAttribute(Gaeb2KTags.T_A_OZ, oz1 + oz2);
        }

        private void AddAusfBeschr(IsaGaeb2kStructure Parent, XmlNode PerfDescr)
        {
            // Performance descriptions are registered by ID so that RefPerfNo can later read their
            // AusfNr.
            IsaGaeb2kStructure g2k = Parent.AddNewStructure(Gaeb2KTags.T_C_AusfBeschr);

            CalcAndRegisterIdent(g2k, PerfDescr);

            for (XmlNode xChild = PerfDescr.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_PerfNo:
                        TransferString(g2k, xChild, Gaeb2KTags.T_A_AusfNr);
                        break;

                    case GaebXmlTags.TG_PerfLbl:
                        TransferString(g2k, xChild, Gaeb2KTags.T_A_AusfBez);
                        break;

                    case GaebXmlTags.TG_Description:
                        TransferDescriptionTag(g2k.AddNewStructure(Gaeb2KTags.T_C_Beschreibung), xChild);
                        break;

                    default:
                        TransferUnknown(g2k, xChild, true);
                        break;

                } // switch
            } // for all children
        }

        private void AddHinweis(IsaGaeb2kStructure Parent, XmlNode xRemark)
        {
            // A remark becomes a Hinweis with its description nested; every other child is copied
            // and logged.
            IsaGaeb2kStructure g2kChild = Parent.AddNewStructure(Gaeb2KTags.T_C_Hinweis);

            CalcAndRegisterIdent(g2kChild, xRemark);
            // Scan Attributes and Subtags
            for (XmlNode xChild = xRemark.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                if (xChild.LocalName == GaebXmlTags.TG_Description)
                {
                    TransferDescriptionTag(g2kChild.AddNewStructure(Gaeb2KTags.T_C_Beschreibung), xChild);
                }
                else
                {
                    TransferUnknown(g2kChild, xChild, true);
                }
            } // for

        }

        private void CalcAndRegisterIdent(IsaGaeb2kStructure G2K, XmlNode GXML)
        {
            // An empty ID is not registered. For a duplicate ID the first structure stays in the
            // table, and the later structure gets no ID attribute.
            string bs = StaXmlHelper.GetAttribute(GXML, GaebXmlTags.TA_ID);
            if ((bs != "") && (m_IdentList.ContainsKey(bs) == false))
            {               
                G2K.AddNewAttribute(m_Settings.GetNameOfXmlID(), bs);
                m_IdentList.Add(bs, G2K);
            }
        }

        /// <summary>
        /// Maps the Description element into Beschreibung. STLBBau can be dropped by a setting,
        /// while WICNo and any unlisted tag are copied and logged.
        /// </summary>
        private void TransferDescriptionTag(IsaGaeb2kStructure Beschreibung, XmlNode Description)
        {
            for (XmlNode child = Description.FirstChild; child != null; child = child.NextSibling)
            {
                switch (child.LocalName)
                {
                    case GaebXmlTags.TG_CompleteText:
                        ScanCompleteText(Beschreibung, child);
                        break;
                    case GaebXmlTags.TG_OutlineText:
                        ScanOutlineText(Beschreibung, child);
                        break;
                    case GaebXmlTags.TG_StLNo:
                        TransferString(Beschreibung, child, Gaeb2KTags.T_A_StLNr);
                        break;
                    case GaebXmlTags.TG_STLBBau:
                        if (m_Settings.GetIgnoreStlbBauInfos())
                            break;
                        TransferUnknown(Beschreibung, child, true);
                        break;
                    case GaebXmlTags.TG_WICNo:
                        TransferUnknown(Beschreibung, child, true);
                        break;

                    default:
                        TransferUnknown(Beschreibung, child, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Outline text fills the short text. A Yes in OutlTSA sets the short-text flag, and any
        /// other value leaves it untouched.
        /// </summary>
        private void ScanOutlineText(IsaGaeb2kStructure Beschreibung, XmlNode xTxt)
        {
            for (XmlNode xChild = xTxt.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_OutlTSA:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            // The flag attribute is fetched with true as the second argument and
                            // then given the Yes value.
                            Beschreibung.GetAttributeByName(Gaeb2KTags.T_A_KurztextTA, true).SetText(Gaeb2KTags.TV_BoolYes);
                        }
                        break;
                    case GaebXmlTags.TG_OutlTxt:
                        ScanOutlTxt(Beschreibung, xChild);
                        break;
                    default:
                        TransferUnknown(Beschreibung, xChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Text pieces and text complements are appended to the short text in document order,
        /// complements as bracket tokens from ScanTextComplement.
        /// </summary>
        private void ScanOutlTxt(IsaGaeb2kStructure Beschreibung, XmlNode xTxt)
        {
            for (XmlNode xChild = xTxt.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_TextOutlTxt:
                        Beschreibung.Add2Kurztext(ScanLVText(xChild, Beschreibung), false);
                        break;
                    case GaebXmlTags.TG_TextComplement:
                        Beschreibung.Add2Kurztext(ScanTextComplement(xChild, Beschreibung), false);
                        break;
                    default:
                        TransferUnknown(Beschreibung, xChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// A complete text can contain its own OutlineText, so one element can fill both the short
        /// text and the long text.
        /// </summary>
        private void ScanCompleteText(IsaGaeb2kStructure Beschreibung, XmlNode xTxt)
        {
            for (XmlNode xChild = xTxt.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_ComplTSA:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            Beschreibung.GetAttributeByName(Gaeb2KTags.T_A_LangtextTA, true).SetText(Gaeb2KTags.TV_BoolYes);
                        }
                        break;
                    case GaebXmlTags.TG_ComplTSB:
                        if (StaXmlHelper.XmlValue(xChild) == GaebXmlTags.TV_BoolYes)
                        {
                            Beschreibung.GetAttributeByName(Gaeb2KTags.T_A_LangtextTB, true).SetText(Gaeb2KTags.TV_BoolYes);
                        }
                        break;
                    case GaebXmlTags.TG_OutlineText:
                        ScanOutlineText(Beschreibung, xChild);
                        break;
                    case GaebXmlTags.TG_DetailTxt:
                        ScanBoQTxt(Beschreibung, xChild);
                        break;
                    default:
                        TransferUnknown(Beschreibung, xChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the long text in document order. Attachments become a line starting with "-Anlage:
        /// " and are added with true as the second argument, while text pieces use false.
        /// </summary>
        private void ScanBoQTxt(IsaGaeb2kStructure Beschreibung, XmlNode xTxt)
        {
            for (XmlNode xChild = xTxt.FirstChild; xChild != null; xChild = xChild.NextSibling)
            {
                switch (xChild.LocalName)
                {
                    case GaebXmlTags.TG_Text:
                        Beschreibung.Add2Langtext(ScanLVText(xChild, Beschreibung), false);
                            break;
                    case GaebXmlTags.TG_TextComplement:
                        Beschreibung.Add2Langtext(ScanTextComplement(xChild, Beschreibung), false);
                        break;
                    case GaebXmlTags.TG_Attachment:
                        Beschreibung.Add2Langtext("-Anlage: " + StaXmlHelper.XmlValue(xChild), true);
                        break;
                    default:
                        TransferUnknown(Beschreibung, xChild, true);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the OZ of the structure registered under refID. An unknown ID, including one
        /// registered only later in the document, gives empty text.
        /// </summary>
        private string OZFromRefID(string refID)
        {
            if (m_IdentList.ContainsKey(refID))
            {
                return m_IdentList[refID].GetValue(Gaeb2KTags.T_A_OZ);
            }

            return "";
        }

        /// <summary>
        /// Same lookup as OZFromRefID but reads the performance number, which is present only on
        /// performance descriptions.
        /// </summary>
        private string AusfNrFromRefID(string refID)
        {
            if (m_IdentList.ContainsKey(refID))
            {
                return m_IdentList[refID].GetValue(Gaeb2KTags.T_A_AusfNr);
            }

            return "";
        }


    }
}
