using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StaTools;
using System.Xml;
using System.IO;

namespace zenbeVan
{
    /// <summary>
    /// Liest eine Datei im Format Oenorm B2063 :2011 in das interne LV Objekt.
    /// </summary>
    public class saOnlvReader : IsaLVReader
    {
        public saOnlvReader()
        {
            m_xInput = null;
            m_LVNode = null;
            m_DP = 0;
            m_Title = "";
            m_FileName = "";
            m_Messages = "";            
        }

        public LVType GetOrgType() { return LVType.Oenorm_2011; }

        public bool IsGaebXml() { return false; }

        public int GetOrgDP() { return m_DP; }

        public int GetRecommendedDP()
        {
            if(GetOrgDP() == 84)
            {
                //die ursprüglichen :84-Dateien enthalten leider nicht den Vermerk des projektierten Preises der vom :84-er Preis abwechen kann. Das lässt sich beheben in dem man stattdessen :86 erzeugt
                return 86;
            }
            return GetOrgDP();
        }        

        public string GetTitle() { return m_Title; }

        public object GetDocumentNode() 
        {
            if(m_xInput == null)
            {
                return null;
            }
            return m_xInput.DocumentElement;
        }

        /// <summary>
        /// This needs a document loaded through LoadOnlv. The converter's messages are kept whether
        /// the conversion succeeds or fails.
        /// </summary>
        public IsaGaeb2kHandler KonvertToGaeb2k()
        {
            if (m_LVNode == null)
            {
                m_Messages = "Kein LV geladen.";
                return null;
            }
            //process the file (onlv to gaeb2k conversion)
            saGaeb2kHandler xNewGaeb2k = new saGaeb2kHandler();
            saOnlvToGaeb2kKonverter xConverter = new saOnlvToGaeb2kKonverter(this);
            xConverter.EnableRemarkWithOZ(new saGaebTransferSettings().GetEnableOenormRemarksWithOZ());
            if (xConverter.KonvertToGaeb2k(xNewGaeb2k))
            {
                m_Messages = xConverter.GetMessages();
                return xNewGaeb2k;
            }
            m_Messages = xConverter.GetMessages();
            return null;
        }

        public string GetMessages()
        {
            return m_Messages;
        }

        /// <summary>
        /// Only after a successful price scan is the LV element renamed to an offer, which sets the
        /// pool to 84.
        /// </summary>
        public bool AddPricesFromGaeb2k(IsaGaeb2kStructure GaebPriceSource)
        {
            //scan the prices of the gaeb2k source into the onlv document
            saOnlvRepricer xScanner = new saOnlvRepricer();
            bool b = xScanner.ScanPricesFromGaeb(this, GaebPriceSource);
            m_Messages = xScanner.GetMessages();
            if(b)
            {
                //rename from ann eventuell angebotsvergleichs-lv to angebots-LV
                RenameLVNode("angebots-lv", 84);
            }
            return b;
        }

        /// <summary>
        /// The bid file may have any format that saLVLoader accepts. It is converted to GAEB first,
        /// and its prices are then merged into this document.
        /// </summary>
        public bool AddPricesFromFile(string bsFileName)
        {
            //note: it is regarded as the most accurate working procedure that the purchaser transfers any offer -so he can record the source in OenormB2063-2011 language!- to the seller, where the seller shall add it (LV actual price elements) to his or her DTA source file
            saLVLoader xLVLoader = new saLVLoader();
            if (xLVLoader.LoadFile(bsFileName))
            {
                IsaGaeb2kHandler xRePricesHandler = xLVLoader.GetLVReader().KonvertToGaeb2k();
                if(xRePricesHandler != null)
                {
                    return AddPricesFromGaeb2k(xRePricesHandler.GetGAEB());
                }
            }
            return false;
        }

        public bool SaveDocumentAsOffer(string bsFileName)
        {
            if (GetDocumentNode() != null)
            {
                // GetDocumentNode returns the root element, so OwnerDocument yields the whole
                // loaded document. The metadata is updated in place before saving.
                XmlDocument xDoc = ((XmlNode)GetDocumentNode()).OwnerDocument;
                try
                {
                    XmlNode Metadaten = StaXmlHelper.GetSubItem(xDoc.DocumentElement, "metadaten", true, false);
                    // The time of day is always written as 06:00 UTC.
                    StaXmlHelper.SetSubItemValue(Metadaten, "erstelltam", StaDate.DateToString(DateTime.Now, true) + "T06:00:00Z");
                    StaXmlHelper.SetSubItemValue(Metadaten, "dateiname", Path.GetFileName(bsFileName));
                    XmlNode progsys = StaXmlHelper.GetSubItem(Metadaten, "programmsystem", true, false);
                    progsys.InnerText = saGaeb2kVersion.GetProgSystem(progsys.InnerText);
                    XmlNode prog = StaXmlHelper.GetSubItem(Metadaten, "programmversion", true, false);
                    prog.InnerText = saGaeb2kVersion.GetProgName(prog.InnerText);
                    xDoc.Save(bsFileName);
                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Fehler:\r\n" + e.Message);
                }
            }
            return false;
        }

        public string GetOrgFileName()
        {
            return m_FileName;
        }

        #region functions for specific features

        public XmlNode GetLVNode()
        {
            return m_LVNode;
        }

        /// <summary>
        /// This returns the first direct child of the LV element that is one of the four outline
        /// kinds. It returns null when none is found or nothing is loaded.
        /// </summary>
        public XmlNode FindLVRoot()
        {
            if (m_LVNode != null)
            {
                XmlNode xItem = m_LVNode.FirstChild;
                while (xItem != null)
                {
                    string cName = xItem.LocalName;
                    if (cName == "gliederung-hg" || cName == "gliederung-og" || cName == "gliederung-lg" || cName == "gliederung-posfrei")
                    {
                        return xItem;
                    }
                    xItem = xItem.NextSibling;
                }
            }
            return null;
        }

        public void RenameLVNode(string newName, int nNewDP)
        {
            if (m_LVNode != null)
            {
                m_LVNode = StaXmlHelper.XmlRenameElement(m_LVNode, newName);
                m_DP = nNewDP;
            }
        }
        #endregion

        #region helper functions

        /// <summary>
        /// Loads the Oenorm LV from an Xml Object (e.g. from onWEB). Normally used to create Offers, becaus this function does NOT verify the Xml Object!
        /// </summary>
        /// <param name="bsFileName">File name to generate output offers, checks are performed whether the extension is ".x31", in all other cases ".onlv" extension is assumed.</param>
        /// <param name="xLoadedDOM">Xml Document Object containing the Oenorm LV structures</param>
        /// <returns>Success Flag for later Checks.</returns>
        public bool LoadOnlv(string bsFileName, XmlDocument xLoadedDOM)
        {
            // The state is reset first, so a failed load leaves no LV node, a pool of 0 and an
            // empty title.
            m_xInput = xLoadedDOM;
            m_LVNode = null;
            m_FileName = bsFileName;
            m_Title = "";
            m_DP = 0;
            if (m_xInput == null)
            {
                return false;
            }
            XmlNode onlv = m_xInput.DocumentElement;
            if (onlv == null)
            {
                return false;
            }
            if (onlv.LocalName.Equals("onlv") == false)
            {
                return false;
            }
            XmlNode xParent = onlv;
            XmlNode xItem = xParent.FirstChild;
            // The first direct child whose name matches a known LV kind wins. The pool number
            // follows from that kind, and any further LV children are ignored.
            while (xItem != null)
            {
                switch (xItem.LocalName)
                {
                    case "entwurfs-lv":
                        m_LVNode = xItem;
                        m_Title = "Entwurf";
                        m_DP = 81;
                        return true;
                    case "kostenschaetzungs-lv":
                        m_LVNode = xItem;
                        m_Title = "Kostenschätzung";
                        m_DP = 82;
                        return true;                        
                    case "ausschreibungs-lv":
                        m_LVNode = xItem;
                        m_Title = "Ausschreibung";
                        m_DP = 83;
                        return true;
                    case "angebots-lv":
                        m_LVNode = xItem;
                        m_Title = "Angebot";
                        m_DP = 84;
                        return true;
                    case "alternativangebots-lv":
                        m_LVNode = xItem;
                        m_Title = "Alternativangebot";
                        m_DP = 84;
                        return true;
                    case "abaenderungsangebot-lv":
                        m_LVNode = xItem;
                        m_Title = "Abänderungsangebot";
                        m_DP = 84;
                        return true;
                    case "vertrags-lv":
                        m_LVNode = xItem;
                        m_Title = "Vertrag";
                        m_DP = 86;
                        return true;
                    case "abrechnungs-lv":
                        m_LVNode = xItem;
                        m_Title = "Abrechnung";
                        m_DP = 89;
                        return true;
                    case "zusatzangebots-lv":
                        m_LVNode = xItem;
                        m_Title = "Zusatzangebot";
                        m_DP = 84;
                        return true;                    
                }
                xItem = xItem.NextSibling;
            }
            return false;
        }

        //Loads the Oenorm LV from an Xml File. This function performs Xml Verification before proccessing the Structures.
        public bool LoadOnlv(string bsFileName)
        {
            //verify the xml file before proceeding on valid nodes,text,attributes
            XmlDocument xLoadedDOM = new XmlDocument();
            // With no resolver set, Load does not fetch any external DTD or entity referenced by
            // the file.
            xLoadedDOM.XmlResolver = null;
            try
            {
                //load the external xml file for parsing
                xLoadedDOM.Load(bsFileName);
            }
            catch
            {
                //xml file verify failed
                return false;
            }

            return LoadOnlv(bsFileName, xLoadedDOM);
        }
        #endregion

        #region member variables

        private XmlDocument m_xInput;

        private XmlNode m_LVNode;
        private string m_FileName;
        private string m_Title;
        private int m_DP;

        private string m_Messages;
        #endregion
    }

    /// <summary>
    /// This holds the totals of a position or of a group. Price shares are summed per share and
    /// then reduced by the discount percentage.
    /// </summary>
    class OnlvPosValues
    {
        public OnlvPosValues(int nAnzahlAnteile)
        {
            m_bNEP = false;
            // The quantity defaults to 1, so that adding a node which never sets a quantity counts
            // its share prices once.
            m_Menge = 1;
            m_Preis = 0;
            m_Summe = 0;
            m_NachlassProz = 0;
            m_Nachlass = 0;
            m_SummeNachNachlass = 0;
            m_PreisAnteile = new List<double>();
            for(int n = 0; n < nAnzahlAnteile; n++)
            {
                m_PreisAnteile.Add(0);
            }
            m_NachlassAnteile = new List<double>();
            m_SummeNachNachlassAnteile = new List<double>();
        }

        public void Add(OnlvPosValues v)
        {
            // Items flagged as NEP contribute nothing to the totals. They only trigger the
            // discount recalculation.
            if(v.m_bNEP == false)
            {
                m_Preis += v.m_SummeNachNachlass;
                m_Summe += v.m_SummeNachNachlass;
                for (int n = 0; n < v.m_PreisAnteile.Count; n++)
                {
                    if(n >= m_PreisAnteile.Count)
                    {
                        m_PreisAnteile.Add(0);//Liste muss gesunder Auffüllt werden gegebenenfalls
                    }
                    // Each share times the quantity is rounded to cents before it is added. For
                    // example, 1.235 × 2 = 2.47, and 0.125 × 1 becomes 0.13.
                    double dBetrag = Math.Round(v.m_PreisAnteile[n] * v.m_Menge, 2, System.MidpointRounding.AwayFromZero);
                    m_PreisAnteile[n] += dBetrag;
                }
            }
            CalcSummeNachNachlass();
        }
        public void CalcSummeNachNachlass()
        {
            m_Nachlass = Math.Round(m_Summe * (m_NachlassProz / 100), 2, System.MidpointRounding.AwayFromZero);
            m_SummeNachNachlass = m_Summe - m_Nachlass;//graphical prozessing

            //bookkeeping: implicit cent difference due own anteile rounding
            double dImplNachlass = m_Nachlass;
            //bookkeeping: anteil (of multiple kalkulations anteile)
            for (int n = 0; n < m_PreisAnteile.Count; n++)
            {
                if (n >= m_NachlassAnteile.Count)//there must be a prepared entry
                {
                    m_NachlassAnteile.Add(0);
                }
                m_NachlassAnteile[n] = Math.Round(m_PreisAnteile[n] * (m_NachlassProz / 100), 2, System.MidpointRounding.AwayFromZero);
                dImplNachlass -= m_NachlassAnteile[n];
                // The rounding difference between the overall discount and the sum of the share
                // discounts is booked onto share 0. For example, with a total of 10.01 at 50 %,
                // the discount is 5.01, while shares of 5.00 and 5.01 give 2.50 + 2.51. Share 0
                // therefore gets 2.50 + 0.00.
                if (n == m_PreisAnteile.Count - 1)
                {
                    //at the end of loop correct the rounding problem(s) (implicit 1-2 cents innacurency)
                    m_NachlassAnteile[0] += dImplNachlass;
                    //1-2 cents to much or missing, depending on accurency of floating point different between double and decimal
                }
            }
            for (int n = 0; n < m_PreisAnteile.Count; n++)
            {
                if (n >= m_SummeNachNachlassAnteile.Count)//there must be a prepared entry
                {
                    m_SummeNachNachlassAnteile.Add(0);
                }
                m_SummeNachNachlassAnteile[n] = m_PreisAnteile[n] - m_NachlassAnteile[n];//ignore 1-2 cent inaccurencies in kalkulation anteile because the computed value should no be used anr way
            }
        }
        public bool m_bNEP;
        public double m_Menge;
        public double m_Preis;
        public List<double> m_PreisAnteile;
        public double m_Summe;
        public double m_NachlassProz;//Nachlass einkalkuliert in Einheitspreis
        public double m_Nachlass;
        public List<double> m_NachlassAnteile;//Nachlass einkalkuliert in Einheitspreis
        public double m_SummeNachNachlass;
        public List<double> m_SummeNachNachlassAnteile;
    }
}
