using System;
using System.Runtime.InteropServices;

namespace alvoBex.Ubl
{
    /// <summary>
    /// Allgemeine Informationen zur Invoice
    /// </summary>
    [ComVisible(true)]
    [Guid("3cf93efd-cb9e-4f75-9ef4-9529878cbd8b")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXmlInvoiceProperties
    {
        /// <summary>
        /// Rechnungsnummer
        /// </summary>
        [DispId(1001)]
        string DocNumber { set; get; }

        /// <summary>
        /// Name des Dokuments
        /// Gefüllt nach Import mit dem Invoicenamen des Lieferanten.
        /// </summary>
        [DispId(1002)]
        string DocName { set; get; }

        /// <summary>
        /// Type of the document as specified in UNTDID 1001
        /// 380 = Invoice      
        /// 
        /// nur diese sind z.Zt. in der Parserklasse zulässig @since 20120305
        /// 381 = Credit note    
        /// 384 = Corrected invoice      
        /// 386 = Prepayment invoice      
        /// 389 = Self-billed invoice      
        /// 393 = Factored invoice      
        /// 
        /// folgende invoicetypen werden zr.Zt. mcnt behandelt, bzw. als invalid erkannt:      
        /// 325 = Proforma invoice      
        /// 326 = Partial invoice      
        /// 382 = Commercial invoice -- specifically used to identify the bill between
        /// seller and buyer parties where third parties are also involved in the
        /// trade transaction.  Note that when the "Commercial invoice" is the only
        /// specified invoice type it is usually interpreted in the trade to mean
        /// that the requested payment is to be considered valid only for the
        /// primary seller and buyer parties and withouth regard to the third party
        /// interests.  
        /// 
        /// 385 = Consolidated invoice      
        /// 395 = Forwarder's invoice discounted -- An invoice where the forwarder shows a
        /// charges before a reduction is made for brokerage or cash discount
        /// taking.
        /// </summary>
        [DispId(1003)]
        string DocTypeCode { set; get; }

        /// <summary>
        /// Dokumentendatum
        /// </summary>
        [DispId(1004)]
        DateTime DocDate { set; get; }

        /// <summary>
        /// Dokumentendatum als 8 stelliiger bs (ODBC)
        /// </summary>
        [DispId(1005)]
        string bsDocDate { set; get; }

        /// <summary>
        /// Bei Rechnungen - Fälligkeitsdatum
        /// </summary>
        [DispId(1006)]
        DateTime DueDate { set; get; }

        /// <summary>
        /// Bei Rechnungen - Fälligkeitsdatum als ODBC-String
        /// </summary>
        [DispId(1007)]
        string bsDueDate { set; get; }

        /// <summary>
        /// Tage nach Rechnungsdatum
        /// </summary>
        [DispId(1008)]
        int DueDays { get; }

        /// <summary>
        /// Bei Rechnungen - falls gesetzt das Skontodatum
        /// </summary>
        [DispId(1009)]
        DateTime PmntDiscDate { set; get; }

        /// <summary>
        /// Bei Rechnungen - falls gesetzt das Skontodatum als ODBC-String
        /// </summary>
        [DispId(1010)]
        string bsPmntDiscDate { set; get; }

        /// <summary>
        /// Tage nach Rechnungsdatum
        /// </summary>
        [DispId(1011)]
        int PmntDiscDays { get; }

        /// <summary>
        /// Bei Rechnungen - Betrag einer gesamten Rechnung ohne USt, auf die die Skontopromilla angewandt wird
        /// </summary>
        [DispId(1012)]
        double PmntDiscBase { set; get; }

        /// <summary>
        /// Skontopromilla (ist wirklich pro mill)
        /// </summary>
        [DispId(1013)]
        double PmntDiscPercent { set; get; }
       
        /// <summary>
        /// Bestellnummer des Käufers
        /// </summary>
        [DispId(1014)]
        string BuyerReference { set; get; }

        /// <summary>
        /// AdditionalDocumentReference/ID von ann refType = "001"
        /// Alternative Bestellnummer des Buyers
        /// </summary>
        [DispId(1015)]
        string BuyerOrderReference { set; get; }

        /// <summary>
        /// Nettozumme der Rechnungspositionen
        /// </summary>
        [DispId(1016)]
        double LineTotalAmount { set; get; }

        /// <summary>
        /// Summer der Rechnungsspesenzuschlag, UE etc
        /// </summary>
        [DispId(1017)]
        double ChargeTotalAmount { set; get; }

        /// <summary>
        /// Rechnungsnachlässe
        /// </summary>
        [DispId(1018)]
        double AllowanceTotalAmount { set; get; }

        /// <summary>
        /// Details netto
        /// </summary>
        [DispId(1019)]
        double TaxBasisTotalAmount { set; get; }

        /// <summary>
        /// Steuerbetrag gesamt
        /// </summary>
        [DispId(1020)]
        double TaxTotalAmount { set; get; }

        /// <summary>
        /// Gesamtrechnungsbetrag
        /// </summary>
        [DispId(1021)]
        double GrandTotalAmount { set; get; }
    }
}
