/*
 * Holds one invoice read from an XML file and exposes it through a COM-visible class. Import loads
 * the XML and reads the general definition file "alvoBex.txt". It picks the import definition
 * whose root name and match path or value fit the document, loads that definition, and hands both
 * to ImportContentByDefinition. That method fills the properties, seller, buyer, VAT parts,
 * charges, items, totals and payment terms, replacing anything held before. Import and
 * ImportContentByDefinition both write to the m_Messages buffer, and Import clears it at the start
 * of each run. GetInfo and the Calc methods read the filled lists, so they are meaningful only
 * after an import or after manual AddItem/AddCharge/AddVatPart calls.
 */
using System;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using alvoBex.Intern;

namespace alvoBex.Ubl
{
    /// <summary>
    /// The fixed Guid gives the class a stable COM identity. ClassInterfaceType.None generates no
    /// class interface, so COM clients use the members of the implemented interface.
    /// </summary>
    [
    Guid("4c8c4d63-2127-4620-b78c-ea009b99ea48"),
    ClassInterface(ClassInterfaceType.None),
    ComVisible(true)
    ]
    public class InvoiceDocument : IXmlInvoiceDocument
    {
        /// <summary>
        /// COM creation needs this public parameterless constructor; all lists and sub-objects
        /// start out null.
        /// </summary>
        public InvoiceDocument()
        {

        }

        #region IInvoiceDocument Members

        /// <summary>
        /// Description of the imported document type
        /// </summary>
        private string m_DocumentDescription = "(unknown)";
        /// <summary>
        /// This stays "(unknown)" until GetMatchingDefinitionFileName finds a definition. At that
        /// point it takes that definition's "description" value.
        /// </summary>
        public string DocumentDescription
        {
            get { return m_DocumentDescription; }
        }

        /// <summary>
        /// Profile of the imported document type
        /// </summary>
        private string m_DocumentProfile = "(unknown)";
        /// <summary>
        /// This is set from the "#Profile" value in ImportContentByDefinition. A failed Import that
        /// stops earlier leaves the previous value in place.
        /// </summary>
        public string DocumentProfile
        {
            get { return m_DocumentProfile; }
        }

        /// <summary>
        /// Returns the text collected by the last Import: load errors, definition errors, the
        /// detected profile and type-code rejections.
        /// </summary>
        public string Messages
        {
            get
            {
                if (m_Messages == null) return "";
                else return m_Messages.ToString();
            }
        }

        /// <summary>
        /// Collection of invoice items
        /// </summary>
        private System.Collections.Generic.List<InvoiceItem> m_Items; // Invoice lines/items

        /// <summary>
        /// Collection of charges
        /// </summary>
        private System.Collections.Generic.List<InvoiceCharge> m_Charges;

        /// <summary>
        /// Collection of vat statistics
        /// </summary>
        private System.Collections.Generic.List<InvoiceVatPart> m_VatParts;

        /// <summary>
        /// The loaded Xml document
        /// </summary>
        private XmlDocument m_xmlDocument;
        /// <summary>
        /// Filename of the loaded Xml document
        /// </summary>
        private string m_FileName;

        #region Properties

        /// <summary>
        /// General properties of the invoice document
        /// </summary>
        public InvoiceProperties _Properties // com visible implementation
        { get; private set; }
        /// <summary>
        /// The first read creates an empty InvoiceProperties. _Properties and Properties therefore
        /// always share one instance, and callers never receive null.
        /// </summary>
        public IXmlInvoiceProperties Properties // interface implementation (com)
        {
            get
            {
                if (_Properties == null) _Properties = new InvoiceProperties();
                return _Properties;
            }
        }

        /// <summary>
        /// Address of the seller
        /// </summary>
        public InvoiceAddress _Seller
        { get; private set; }
        /// <summary>
        /// Created lazily like Properties. Reading Seller before an import makes an empty address,
        /// which GetInfo will then print.
        /// </summary>
        public IXmlInvoiceAddress Seller
        {
            get
            {
                if (_Seller == null) _Seller = new InvoiceAddress();
                return _Seller;
            }
        }

        /// <summary>
        /// Address of the buyer
        /// </summary>
        public InvoiceAddress _Buyer
        { get; private set; }
        /// <summary>
        /// Created lazily in the same way as Seller. ImportContentByDefinition replaces the object
        /// rather than filling the existing one.
        /// </summary>
        public IXmlInvoiceAddress Buyer
        {
            get
            {
                if (_Buyer == null) _Buyer = new InvoiceAddress();
                return _Buyer;
            }
        }

        /// <summary>
        /// Array of invoice items
        /// </summary>
        public InvoiceItem[] Items
        {
            // Returns null before any item exists and a new array on every call. Reordering the
            // array does not affect the list, but the InvoiceItem objects in it are shared.
            get
            {
                if (m_Items == null) return null;
                return m_Items.ToArray();
            }
        }

        /// <summary>
        /// A list that was never created counts as zero items, so the range check in GetItem also
        /// works before any import.
        /// </summary>
        public int GetItemCount()
        {
            if (m_Items == null) return 0;
            return m_Items.Count;
        }

        /// <summary>
        /// An out-of-range index returns null instead of throwing. With 3 items, index 3 or -1
        /// gives null.
        /// </summary>
        public IXmlInvoiceItem GetItem(int nIndex)
        {
            if (nIndex < 0 || nIndex >= GetItemCount()) return null;
            return m_Items[nIndex];
        }

        /// <summary>
        /// Creates the list on first use and appends a default item, then returns it so the caller
        /// can fill its fields in place.
        /// </summary>
        public IXmlInvoiceItem AddItem()
        {
            if (m_Items == null) m_Items = new System.Collections.Generic.List<InvoiceItem>();
            InvoiceItem newItem = new InvoiceItem();
            m_Items.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Array of charges
        /// </summary>
        public InvoiceCharge[] Charges
        {
            // Charges, VAT parts and items follow the same pattern: null until the list exists,
            // otherwise a fresh copy of the list.
            get
            {
                if (m_Charges == null) return null;
                return m_Charges.ToArray();
            }
        }

        public int GetChargeCount()
        {
            if (m_Charges == null) return 0;
            return m_Charges.Count;
        }

        public IXmlInvoiceCharge GetCharge(int nIndex)
        {
            if (nIndex < 0 || nIndex >= GetChargeCount()) return null;
            return m_Charges[nIndex];
        }

        public IXmlInvoiceCharge AddCharge()
        {
            if (m_Charges == null) m_Charges = new System.Collections.Generic.List<InvoiceCharge>();
            InvoiceCharge newCharge = new InvoiceCharge();
            m_Charges.Add(newCharge);
            return newCharge;
        }

        /// <summary>
        /// Array of vat statistic values
        /// </summary>
        public InvoiceVatPart[] VatParts
        {
            get
            {
                if (m_VatParts == null) return null;
                return m_VatParts.ToArray();
            }
        }

        public int GetVatPartCount()
        {
            if (m_VatParts == null) return 0;
            return m_VatParts.Count;
        }

        public IXmlInvoiceVatPart GetVatPart(int nIndex)
        {
            if (nIndex < 0 || nIndex >= GetVatPartCount()) return null;
            return m_VatParts[nIndex];
        }

        public IXmlInvoiceVatPart AddVatPart()
        {
            if (m_VatParts == null) m_VatParts = new System.Collections.Generic.List<InvoiceVatPart>();
            InvoiceVatPart newVatPart = new InvoiceVatPart();
            m_VatParts.Add(newVatPart);
            return newVatPart;
        }
        #endregion

        #region IInvoiceDocument Members

        /// <summary>
        /// Builds a German, tab-separated text report for display. Each section appears only if its
        /// object or list exists. An import always creates all three lists, so their headers then
        /// print even when empty.
        /// </summary>
        public string GetInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Dokumentenart: {0}\r\n", DocumentDescription);
            sb.AppendFormat("Spezifikation: {0}\r\n", DocumentProfile);
            // Prints as "DocName(DocTypeCode) DocNumber". Reading Properties here creates empty
            // properties if none exist yet.
            sb.AppendFormat("{0}({1}) {2}\r\n", Properties.DocName, Properties.DocTypeCode, Properties.DocNumber);
            sb.AppendFormat("Referenz: {0}\r\n", Properties.BuyerReference);
            sb.AppendFormat("Auftrag: {0}\r\n", Properties.BuyerOrderReference);
            sb.AppendFormat("Datum: {0}\r\n", Tools.DateToString(Properties.DocDate, false));
            sb.AppendFormat("Positionen:\t{0}\r\n", Tools.DoubleToCoreString(Properties.LineTotalAmount, ","));
            sb.AppendFormat("Zuschläge:\t{0}\r\n", Tools.DoubleToCoreString(Properties.ChargeTotalAmount, ","));
            sb.AppendFormat("Abschläge:\t{0}\r\n", Tools.DoubleToCoreString(Properties.AllowanceTotalAmount, ","));
            sb.AppendFormat("USt. Basis:\t{0}\r\n", Tools.DoubleToCoreString(Properties.TaxBasisTotalAmount, ","));
            sb.AppendFormat("MWSt.:\t{0}\r\n", Tools.DoubleToCoreString(Properties.TaxTotalAmount, ","));
            sb.AppendFormat("Gesamt:\t{0}\r\n", Tools.DoubleToCoreString(Properties.GrandTotalAmount, ","));
            sb.AppendFormat("Fällig: {0} ({1} Tage)\r\n", Tools.DateToString(Properties.DueDate, false), Properties.DueDays);
            sb.AppendFormat("Skonto: {0}% aus {1} bis {2} ({3} Tage)\r\n",
                Tools.DoubleToCoreString(Properties.PmntDiscPercent, ","),
                Tools.DoubleToCoreString(Properties.PmntDiscBase, ","),
                Tools.DateToString(Properties.PmntDiscDate, false),
                Properties.PmntDiscDays);
            // The figures below are recomputed from the lines, so they can be compared with the
            // totals read from the file just above.
            sb.AppendLine("\r\nBerechnete Summen");
            sb.AppendFormat("Netto:\t{0}\r\n", Tools.DoubleToCoreString(CalcTotalNet(), ","));
            sb.AppendFormat("MWSt.:\t{0}\r\n", Tools.DoubleToCoreString(CalcTotalVat(), ","));
            sb.AppendFormat("Brutto:\t{0}\r\n", Tools.DoubleToCoreString(CalcTotalGross(), ","));
            // _Seller is checked directly instead of through Seller, which would create an empty
            // address just to print it.
            if (_Seller != null)
            {
                sb.AppendLine("\r\nVerkäufer");
                sb.Append(_Seller.GetInfo());
            }

            if (_Buyer != null)
            {
                sb.AppendLine("\r\nKäufer");
                sb.Append(_Buyer.GetInfo());
            }

            if (Items != null)
            {
                sb.AppendLine("\r\nPositionen");
                foreach (InvoiceItem item in Items)
                    sb.Append(item.GetInfo());
                sb.AppendFormat("Total:\t{0}\r\n", Tools.DoubleToCoreString(CalcItemsTotalNet(), ","));
            }

            if (Charges != null)
            {
                sb.AppendLine("\r\nZuschläge");
                foreach (InvoiceCharge charge in Charges)
                    sb.Append(charge.GetInfo());
                sb.AppendFormat("Total:\t{0}\r\n", Tools.DoubleToCoreString(CalcChargesTotalNet(), ","));
            }

            if (VatParts != null)
            {
                sb.AppendLine("\r\nUSt.\tSatz\tNetto\tSteuer");
                foreach (InvoiceVatPart vatPart in VatParts)
                    sb.Append(vatPart.GetInfo());
                // The VAT section total uses the same stepwise-rounded sum as CalcTotalVat.
                sb.AppendFormat("Total:\t{0}\r\n", Tools.DoubleToCoreString(CalcTotalVat(), ","));
            }

            return sb.ToString();
        }

        /// <summary>
        /// The running total is rounded to 2 decimals after every addition, with midpoints going
        /// away from zero. A single item of 0.125 gives 0.13. The result can differ from rounding
        /// once at the end.
        /// </summary>
        public double CalcItemsTotalNet()
        {
            double dTotal = 0;
            if (this.Items != null)
            {
                foreach (InvoiceItem item in this.Items)
                    dTotal = Math.Round(dTotal + item.NetAmount, 2, MidpointRounding.AwayFromZero);
            }
            return dTotal;
        }

        public double CalcChargesTotalNet()
        {
            double dTotal = 0;
            if (this.Charges != null)
            {
                foreach (InvoiceCharge charge in this.Charges)
                    dTotal = Math.Round(dTotal + charge.NetAmount, 2, MidpointRounding.AwayFromZero);
            }
            return dTotal;
        }

        /// <summary>
        /// Sums VatAmount over the VAT parts, rounding stepwise like the item and charge totals.
        /// </summary>
        public double CalcTotalVat()
        {
            double dTotal = 0;
            if (VatParts != null)
            {
                foreach (InvoiceVatPart vatPart in VatParts)
                    dTotal = Math.Round(dTotal + vatPart.VatAmount, 2, MidpointRounding.AwayFromZero);
            }
            return dTotal;
        }

        /// <summary>
        /// Allowances are stored as negative charge amounts, so this sum already nets them out. The
        /// two rounded totals are added without rounding again.
        /// </summary>
        public double CalcTotalNet()
        {
            return CalcItemsTotalNet() + CalcChargesTotalNet();
        }

        public double CalcTotalGross()
        {
            return CalcTotalNet() + CalcTotalVat();
        }

        /// <summary>
        /// Returns true only if the file loads, a matching definition is found and loaded, and the
        /// content import accepts the document.
        /// </summary>
        public bool Import(string bsFileName)
        {
            // Clearing first makes Messages describe only this import attempt.
            m_Messages.Clear();

            //load the xmldocument from the file
            XmlDocument xmlDocument = new XmlDocument { PreserveWhitespace = true };
            try
            {
                // If loading fails, the document and file name are dropped and the exception text
                // becomes the message. The previously imported content stays in place.
                xmlDocument.Load(bsFileName);
            }
            catch (Exception exc)
            {
                m_xmlDocument = null;
                m_FileName = null;
                m_Messages.AppendLine(exc.Message);
                return false;
            }
            m_xmlDocument = xmlDocument;
            m_FileName = bsFileName;

            // interpret the content according to the definition file
            Xml.XmlDomHelper Root = new Xml.XmlDomHelper(this.m_xmlDocument.DocumentElement);

            // This is a relative file name. Its entries map document types to the specific import
            // definition files.
            string bsImportDefinitionFileName = "alvoBex.txt";
            Xml.XmlDomDefinition GeneraldefinitionDescriptors = new Xml.XmlDomDefinition();
            if( !GeneraldefinitionDescriptors.LoadFile(bsImportDefinitionFileName, false) )
            {
                m_Messages.AppendLine("Die Datei "+bsImportDefinitionFileName+" konnte nicht verarbeitet werden.");
                return false;
            }

            // Besides returning the definition file name, a match also sets DocumentDescription.
            string bsImportDefinition = GetMatchingDefinitionFileName(Root, GeneraldefinitionDescriptors);
            // With no match, the general file is loaded once more with the second argument true,
            // and matching is tried again.
            if (string.IsNullOrEmpty(bsImportDefinition))
            {
                // Not found; load the definition file again
                if (GeneraldefinitionDescriptors.LoadFile(bsImportDefinitionFileName, true))
                {
                    // check again, for corrections or additions
                    bsImportDefinition = GetMatchingDefinitionFileName(Root, GeneraldefinitionDescriptors);
                    if (string.IsNullOrEmpty(bsImportDefinition))
                    {
                        m_Messages.AppendLine("Es wurde keine Importdefinition für diese Datei gefunden.");
                        return false;
                    }
                }
            }

            // The chosen definition supplies the "#..." keys that ImportContentByDefinition
            // resolves against the XML.
            Xml.XmlDomDefinition InvoiceDefinitionDescriptors = new Xml.XmlDomDefinition();
            if (!InvoiceDefinitionDescriptors.LoadFile(bsImportDefinition, false))
            {
                m_Messages.AppendLine("Die Importdefinition " + bsImportDefinition + " wurde nicht geladen");
                return false;
            }

            // m_xmlDocument and m_FileName stay set to this file even if the content import
            // rejects it.
            return ImportContentByDefinition(Root, InvoiceDefinitionDescriptors);
        }

        /// <summary>
        /// Entries are checked in order and the first fit wins. An entry fits when its
        /// typeOfDefinition is "importInvoice", its root equals the document element's name, and
        /// the path in matchName exists. If matchValue is set, that node's text must equal it
        /// exactly; otherwise existence alone is enough. Entries with an empty root or matchName
        /// never fit. Returns null when nothing fits.
        /// </summary>
        private string GetMatchingDefinitionFileName(Xml.XmlDomHelper Root, Xml.XmlDomDefinition DefinitionDescriptors)
        {
            foreach (Xml.XmlDomDefinitionElement element in DefinitionDescriptors.DefinitionElements)
            {
                if (element._GetPropRaw("typeOfDefinition") == "importInvoice")
                {
                    string bsMatchRoot = element._GetPropRaw("root");
                    if (!string.IsNullOrEmpty(bsMatchRoot) && Root.Name == bsMatchRoot)
                    {
                        string bsMatchName = element._GetPropRaw("matchName");
                        string bsMatchValue = element._GetPropRaw("matchValue");
                        if (!string.IsNullOrEmpty(bsMatchName))
                        {
                            // check if a disisive path attribute is available
                            Xml.XmlDomHelper xeNode = Root.GetElement(bsMatchName, null, null);
                            if (xeNode != null)
                            {
                                // no matchValue specified, no decision possible
                                if (string.IsNullOrEmpty(bsMatchValue))
                                {
                                    m_DocumentDescription = element._GetPropRaw("description");
                                    return element._GetPropRaw("definition");
                                }
                                else if (bsMatchValue == xeNode.GetString())
                                {
                                    m_DocumentDescription = element._GetPropRaw("description");
                                    return element._GetPropRaw("definition");
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Each "#..." key is resolved by the definition relative to the node passed in: Root for
        /// header data, or each listed node for line data. The header fields are written before the
        /// type-code check, so a rejected document still leaves them set.
        /// </summary>
        private bool ImportContentByDefinition(Xml.XmlDomHelper Root, Xml.XmlDomDefinition ImportDefinition)
        {
            m_DocumentProfile = ImportDefinition.GetString(Root, "#Profile");
            m_Messages.AppendFormat("Dokumentenart: {0}\r\n", DocumentProfile);

            this.Properties.DocNumber = ImportDefinition.GetString(Root, "#DocNumber");
            this.Properties.DocName = ImportDefinition.GetString(Root, "#DocName");
            this.Properties.DocTypeCode = ImportDefinition.GetString(Root, "#DocTypeCode");
            this.Properties.DocDate = ImportDefinition.GetDate102(Root, "#DocDate");
            this.Properties.BuyerReference = ImportDefinition.GetString(Root, "#BuyerReference");
            this.Properties.BuyerOrderReference = ImportDefinition.GetString(Root, "#BuyerOrderReference");

            // Only type code "380" is accepted. An empty or missing code is rejected with a
            // message, and no parties or lines are read.
            if ((string.IsNullOrEmpty(Properties.DocTypeCode)) || (Properties.DocTypeCode != "380"))
            {
                m_Messages.AppendFormat("Nicht unterstützter TypeCode: {0}\r\n", Properties.DocTypeCode);
                return false;
            }

            // New address objects replace any earlier ones, so a second import does not mix in
            // values from the first.
            this._Seller = new InvoiceAddress();
            this._Seller.Id = ImportDefinition.GetString(Root, "#Seller:ID");
            this._Seller.Name = ImportDefinition.GetString(Root, "#Seller:Name");
            this._Seller.Street = ImportDefinition.GetString(Root, "#Seller:Street");
            this._Seller.ZipCode = ImportDefinition.GetString(Root, "#Seller:ZipCode");
            this._Seller.City = ImportDefinition.GetString(Root, "#Seller:City");
            this._Seller.Contact = ImportDefinition.GetString(Root, "#Seller:Contact");
            this._Seller.VatId = ImportDefinition.GetString(Root, "#Seller:VatId");

            this._Buyer = new InvoiceAddress();
            this._Buyer.Id = ImportDefinition.GetString(Root, "#Buyer:ID");
            this._Buyer.Name = ImportDefinition.GetString(Root, "#Buyer:Name");
            this._Buyer.Street = ImportDefinition.GetString(Root, "#Buyer:Street");
            this._Buyer.ZipCode = ImportDefinition.GetString(Root, "#Buyer:ZipCode");
            this._Buyer.City = ImportDefinition.GetString(Root, "#Buyer:City");
            this._Buyer.Contact = ImportDefinition.GetString(Root, "#Buyer:Contact");
            this._Buyer.VatId = ImportDefinition.GetString(Root, "#Buyer:VatId");

            // Every list is recreated before filling. A definition that finds no nodes leaves an
            // empty list, not null.
            this.m_VatParts = new System.Collections.Generic.List<InvoiceVatPart>();
            Xml.XmlDomHelper[] VatParts = ImportDefinition.ListElements(Root, "#_VatParts");
            if (VatParts != null)
            {
                foreach (Xml.XmlDomHelper VatPart in VatParts)
                {
                    InvoiceVatPart vatPart = new InvoiceVatPart();
                    vatPart.BaseAmount = ImportDefinition.GetDouble(VatPart, "#VatPart_BaseAmount");
                    vatPart.VatAmount = ImportDefinition.GetDouble(VatPart, "#VatPart_VatAmount");
                    vatPart.VatPercent = ImportDefinition.GetDouble(VatPart, "#VatPart_Percent");
                    vatPart.VatCategory = ImportDefinition.GetString(VatPart, "#VatPart_Category");
                    m_VatParts.Add(vatPart);
                }
            }

            this.m_Charges = new System.Collections.Generic.List<InvoiceCharge>();
            Xml.XmlDomHelper[] Charges = ImportDefinition.ListElements(Root, "#_Charges");
            if (Charges != null)
            {
                foreach (Xml.XmlDomHelper Charge in Charges)
                {
                    // Allowances are negated here: an allowance of 5.00 is stored as -5.00, so it
                    // reduces CalcChargesTotalNet.
                    InvoiceCharge charge = new InvoiceCharge();
                    // normalize is-charge property
                    if (ImportDefinition.GetBool(Charge, "#Charge_IsCharge")) charge.NetAmount = ImportDefinition.GetDouble(Charge, "#Charge_NetAmount");
                    else charge.NetAmount = 0.0 - ImportDefinition.GetDouble(Charge, "#Charge_NetAmount");

                    charge.Description = ImportDefinition.GetString(Charge, "#Charge_Description");
                    charge.VatPercent = ImportDefinition.GetDouble(Charge, "#Charge_VatPercent");
                    charge.VatCategory = ImportDefinition.GetString(Charge, "#Charge_VatCategory");
                    m_Charges.Add(charge);
                }
            }

            // Logistic charges join the same charge list and keep their sign as read.
            Xml.XmlDomHelper[] LogisticCharges = ImportDefinition.ListElements(Root, "#_LogisticCharges");
            if (LogisticCharges != null)
            {
                foreach (Xml.XmlDomHelper Charge in LogisticCharges)
                {
                    InvoiceCharge charge = new InvoiceCharge();
                    charge.NetAmount = ImportDefinition.GetDouble(Charge, "#LogisticCharge_NetAmount");
                    charge.Description = ImportDefinition.GetString(Charge, "#LogisticCharge_Description");
                    charge.VatPercent = ImportDefinition.GetDouble(Charge, "#LogisticCharge_VatPercent");
                    charge.VatCategory = ImportDefinition.GetString(Charge, "#LogisticCharge_VatCategory");
                    m_Charges.Add(charge);
                }
            }

            this.m_Items = new System.Collections.Generic.List<InvoiceItem>();
            Xml.XmlDomHelper[] Items = ImportDefinition.ListElements(Root, "#_Items");
            if (Items != null)
            {
                foreach (Xml.XmlDomHelper Item in Items)
                {
                    InvoiceItem item = new InvoiceItem();
                    item.Quantity = ImportDefinition.GetDouble(Item, "#Item_Quantity");
                    item.UnitCode = ImportDefinition.GetString(Item, "#Item_UnitCode");
                    item.NetAmount = ImportDefinition.GetDouble(Item, "#Item_NetAmount");
                    item.ProductNo = ImportDefinition.GetString(Item, "#Item_ProductNo");
                    item.Description = ImportDefinition.GetString(Item, "#Item_Description");
                    item.VatPercent = ImportDefinition.GetDouble(Item, "#Item_VatPercent");
                    item.VatCategory = ImportDefinition.GetString(Item, "#Item_VatCategory");

                    // The file supplies only the net amount, so the unit price is derived from it.
                    // Net 10 with quantity 3 gives a unit price of 3.3333.
                    item.CalcUnitPrice();
                    m_Items.Add(item);
                }
            }

            // These totals are stored exactly as given and are not checked against the computed
            // sums.
            this.Properties.LineTotalAmount = ImportDefinition.GetDouble(Root, "#LineTotalAmount");
            this.Properties.ChargeTotalAmount = ImportDefinition.GetDouble(Root, "#ChargeTotalAmount");
            this.Properties.AllowanceTotalAmount = ImportDefinition.GetDouble(Root, "#AllowanceTotalAmount");
            this.Properties.TaxBasisTotalAmount = ImportDefinition.GetDouble(Root, "#TaxBasisTotalAmount");
            this.Properties.TaxTotalAmount = ImportDefinition.GetDouble(Root, "#TaxTotalAmount");
            this.Properties.GrandTotalAmount = ImportDefinition.GetDouble(Root, "#GrandTotalAmount");

            // The payment fields start from a fresh InvoiceProperties, so values from an earlier
            // import do not survive when the file has no terms.
            InvoiceProperties defaultTerms = new InvoiceProperties();
            this.Properties.DueDate = defaultTerms.DueDate;
            this.Properties.PmntDiscDate = defaultTerms.PmntDiscDate;
            this.Properties.PmntDiscBase = defaultTerms.PmntDiscBase;
            this.Properties.PmntDiscPercent = defaultTerms.PmntDiscPercent;
            Xml.XmlDomHelper[] PaymentTerms = ImportDefinition.ListElements(Root, "#_PaymentTerms");
            if (PaymentTerms != null)
            {
                // Later terms overwrite earlier ones. The discount base and percent are read only
                // when that term also has a discount date.
                foreach (Xml.XmlDomHelper PaymentTerm in PaymentTerms)
                {
                    if (ImportDefinition.HasValue(PaymentTerm, "#DueDate"))
                    {
                        this.Properties.DueDate = ImportDefinition.GetDate102(PaymentTerm, "#DueDate");
                    }
                    if (ImportDefinition.HasValue(PaymentTerm, "#PmntDiscDate"))
                    {
                        Properties.PmntDiscDate = ImportDefinition.GetDate102(PaymentTerm, "#PmntDiscDate");
                        Properties.PmntDiscBase = ImportDefinition.GetDouble(PaymentTerm, "#PmntDiscBase");
                        Properties.PmntDiscPercent = ImportDefinition.GetDouble(PaymentTerm, "#PmntDiscPercent");
                    }
                }
            }

            return true;
        }
        #endregion

        #region Messages
        /// <summary>
        /// Initialised with the object, so Import can clear it and append to it without a null
        /// check.
        /// </summary>
        private StringBuilder m_Messages = new StringBuilder();
        #endregion
        #endregion
    }
}
