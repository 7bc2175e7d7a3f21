using System;
using System.Web.Services.Protocols;


namespace brimeVan
{
    /// <summary>
    /// Implementierung für Sub-Company.
    /// </summary>
    internal class saMareon22SubCompany : ImimeMex22Company
    {
        /// <summary>
        /// Holds the sub entry itself. Address and settings are read from it the same way as for
        /// the parent company.
        /// </summary>
        private com.mareon.soap.getCompanyListResponseCompanySubCompany m_Company;
        /// <summary>
        /// The UNR comes from the parent company, because the sub entry holds only its subUnr.
        /// </summary>
        private string m_UNR;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="paramUNR">Übergabe der UNR im Falle von SubUnr-Instanzen.</param>
        /// <param name="paramCompany">Company</param>
        public saMareon22SubCompany(string paramUNR, com.mareon.soap.getCompanyListResponseCompanySubCompany paramCompany)
        {
            // Both references are stored as passed. The UNR is fixed at construction and never
            // read from the sub entry.
            m_Company = paramCompany;
            m_UNR = paramUNR;
        }

        /// <summary>
        /// Rückgabe UNR
        /// </summary>
        /// <returns>UNR</returns>
        public string GetUNR()
        {
            // Always the parent's UNR as handed in by saMareon22Company.GetSubCompany, so parent
            // and sub-unit report the same value.
            return m_UNR;
        }

        /// <summary>
        /// Rückgabe SubUNR, nur bei Sub-Instanz.
        /// </summary>
        /// <returns>SubUNR</returns>
        public string GetSubUNR()
        {
            // Unlike the parent class, this returns the entry's own subUnr. That value is what
            // tells a sub-unit apart from its parent.
            return m_Company.subUnr;
        }

        /// <summary>
        /// Rückgabe Partnernummer.
        /// </summary>
        /// <param name="nIndex">Wennmehrere Partnernummern vorhanden sind, welche? Beginnend mit 0.</param>
        /// <returns>Partnernummer</returns>
        public string GetPN(int nIndex)
        {
            // A sub-unit exposes no partner numbers. Every index gives an empty string, matching
            // the parent's out-of-range result.
            return "";
        }

        /// <summary>
        /// Rückgabe Name 1
        /// </summary>
        /// <returns>Name 1</returns>
        public string GetName1()
        {
            // firstName is returned as Name 1 and the plain name field as Name 2, the same mapping
            // the parent uses.
            return m_Company.address.firstName;
        }

        /// <summary>
        /// Rückgabe Name 2
        /// </summary>
        /// <returns>Name 2</returns>
        public string GetName2()
        {
            return m_Company.address.name;
        }

        /// <summary>
        /// Rückgabe Straße
        /// </summary>
        /// <returns>Straße</returns>
        public string GetStreet()
        {
            return m_Company.address.street;
        }

        /// <summary>
        /// Rückgabe PLZ
        /// </summary>
        /// <returns>PLZ</returns>
        public string GetZip()
        {
            return m_Company.address.zip;
        }

        /// <summary>
        /// Rückgabe Ort
        /// </summary>
        /// <returns>Ort</returns>
        public string GetCity()
        {
            return m_Company.address.city;
        }

        /// <summary>
        /// Rückgabe ErpTyp
        /// </summary>
        /// <returns>ErpTyp</returns>
        public string GetErpType()
        {
            // Converted with ToString, the same as in the parent class, so both kinds give
            // comparable text.
            return m_Company.settings.erpType.ToString();
        }

        /// <summary>
        /// Ist die Abbruchs-ID auf Rahmenbedingungen eingeschrängtk
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_restrictCancellationRs()
        {
            return m_Company.settings.restrictCancellationReasons;
        }

        /// <summary>
        /// Rückgabe bestimmte Abbruchs-ID
        /// </summary>
        /// <param name="nIndex">Aktueller Index, beginnend mit 0.</param>
        /// <returns>Abbruchs-ID</returns>
        public string Get_cancellationReason(int nIndex)
        {
            // Out-of-range indexes return an empty string, matching the parent implementation.
            if (nIndex >= 0 && nIndex < m_Company.settings.cancellationReason.Length)
                return m_Company.settings.cancellationReason[nIndex];
            return "";
        }

        /// <summary>
        /// Ist das Archiv aktiv?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_archive()
        {
            return m_Company.settings.archive;
        }

        /// <summary>
        /// Ist 13b alternationslos deaktiviert?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disable13b()
        {
            return m_Company.settings.disable13b;
        }

        /// <summary>
        /// Ist § 35a alternationslos deaktiviert?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disable35a()
        {
            return m_Company.settings.disable35a;
        }

        /// <summary>
        /// Ist Rabatt alternationslos deaktivert
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disableDiscount()
        {
            return m_Company.settings.disableDiscount;
        }

        /// <summary>
        /// Ist Versicherungsfall alternationslos deaktiviert?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disableInsuranceClaims()
        {
            return m_Company.settings.disableInsuranceClaims;
        }

        /// <summary>
        /// Ist Rechnungsfunktionalität alternationslos deaktiviert?
        /// </summary>
        /// <returns>true, wenn ja</returns>
        public bool Get_disableInvoices()
        {
            return m_Company.settings.disableInvoices;
        }

        /// <summary>
        /// Ist Rechnungstext alternationslos deaktiviert?
        /// </summary>
        /// <returns>true, wenn ja</returns>
        public bool Get_disableInvoiceText()
        {
            return m_Company.settings.disableInvoiceText;
        }

        /// <summary>
        /// Sind Teilrechnungen alternationslos deaktiviert?
        /// </summary>
        /// <returns>true, wenn ja</returns>
        public bool Get_disablePartialInvoices()
        {
            return m_Company.settings.disablePartialInvoices;
        }

        /// <summary>
        /// Ist SKonto alternationslos deaktiviert.
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disableSkonto()
        {
            return m_Company.settings.disableSkonto;
        }

        /// <summary>
        /// Ist Mieter-Haftung alternationslos deaktiviert.
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disableTenantLiable()
        {
            return m_Company.settings.disableTenantLiable;
        }

        /// <summary>
        /// Ist Zahlungsziel alternationslos deaktiviert.
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_disableTermofPayment()
        {
            return m_Company.settings.disableTermofPayment;
        }

        /// <summary>
        /// Fehler bei Rechnungssumme unterdrücken?
        /// </summary>
        /// <returns>true, wenn freigegeben.</returns>
        public bool Get_failInvoiceSum()
        {
            return m_Company.settings.failInvoiceSum;
        }

        /// <summary>
        /// Wird für Rechnungen die Position auf die Auftragsposition beschränkt?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_forceRestrictToOrderPos()
        {
            return m_Company.settings.forceRestrictToOrderPositions;
        }

        /// <summary>
        /// Wird die Instanz mit Lagerverwaltung betrieben?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_inventoryManagement()
        {
            return m_Company.settings.inventoryManagement;
        }

        /// <summary>
        /// Ist R ohne G möglich?
        /// </summary>
        /// <returns>true, wenn R ohne G gestattet ist.</returns>
        public bool Get_invoiceWithoutOrder()
        {
            return m_Company.settings.invoiceWithoutOrder;
        }

        /// <summary>
        /// Maximale Stellenanzahl externe Rechnungsnr.
        /// </summary>
        /// <returns>Stellenanzahl</returns>
        public int Get_maxLenHWInvoiceNumber()
        {
            // The limit is passed on unchanged, with no range check.
            return m_Company.settings.maxLenHWInvoiceNumber;
        }

        /// <summary>
        /// Unterscheiden sich Objektbesitzer zwischen K11 und K1?
        /// </summary>
        /// <returns>true. wenn ja.</returns>
        public bool Get_ownerDiffers()
        {
            // Always false here too, independent of the delivered data.
            return false;
        }

        /// <summary>
        /// Muss der Partner bei Signiervorgängen unterschreiben?
        /// </summary>
        /// <returns>true, wenn Signatur benötigt.</returns>
        public bool Get_signature()
        {
            return m_Company.settings.signature;
        }

        /// <summary>
        /// Verwendet er Rahmenbedingungen aus der Zentrale?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_usesSubUnrConditions()
        {
            // Read from the sub entry's own settings, not from the parent's.
            return m_Company.settings.usesSubUnrConditions;
        }

        /// <summary>
        /// Instanz dieses Ojekts für Sub-Instanz erstellen. Wird für Hierarchie K11 benötigt. 
        /// </summary>
        /// <param name="nIndex">Indexposition im Array.</param>
        /// <returns>Instanz für subObjekt.</returns>
        public ImimeMex22Company GetSubCompany(int nIndex)
        {
            // Sub-units never have further children, so the hierarchy is at most one level deep
            // below a company.
            return null;
        }

        /// <summary>
        /// Gibt zurück, wenn für den partner subcompanys vorhanden sind.
        /// </summary>
        /// <returns>Andzahl bzw. 0, wenn keine vorhanden sind.</returns>
        public int GetSubCompanyCount()
        {
            // Always zero. A loop over GetSubCompany therefore ends immediately for a sub-unit.
            return 0;
        }

        /// <summary>
        /// Ist allFPA für diesen Parnter aktiviert?
        /// </summary>
        /// <returns>true, wenn ja.</returns>
        public bool Get_EnableAllFPAs() { return m_Company.settings.allFPA;  }

        /// <summary>
        /// Wert enableConditionalAcceptanceForOrder des Partners
        /// </summary>
        /// <returns>Wert.</returns>
        public bool Get_enableCondAccept() { return m_Company.settings.enableConditionalAcceptanceForOrder;  }

        /// <summary>
        /// Wert enableParkingOrder des Partners
        /// </summary>
        /// <returns>Wert.</returns>
        public bool Get_enableParking() { return m_Company.settings.enableParkingOrder;  }

        /// <summary>
        /// Rückgabe Wert usesFpaWithDiscount 
        /// </summary>
        /// <returns>Wert.</returns>
        public bool Get_enableFPAPosDiscount() { return m_Company.settings.usesFpaWithDiscount; }
    }
}
