using System;
using System.Runtime.InteropServices;

namespace alvoBex.Ubl
{
    /// <summary>
    /// Positionsinformationen
    /// </summary>
    [ComVisible(true)]
    [Guid("71676899-efee-47f5-a092-02daec753771")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXmlInvoiceItem
    {
        /// <summary>
        /// Umsatzsteuerkategorie = UNTDID 5305
        /// S = Standardsatz (Regelbesteuerung)
        /// E = keine Besteuerung von Leistungen, die von der UST befreit sind (e.g. Versicherungen, Heilberufe...)
        /// Z = Zero Rated - kein Umsatzsteuersatz wegen Ausfuhr
        /// G = export outside the EU
        /// AE = VAT Reverse-Charge (USt. des Zahlungsempfängers schuldner - e.g. §13b bei Bauleistungen)
        /// R = Reduced Rate Standard Price = ermäßigter Mehrwertsteuersatz
        /// O = Services outside scope of tax
        /// SS = Small Seller = Kleinunternehmer §19
        /// </summary>
        [DispId(1001)]
        string VatCategory { set; get; }

        /// <summary>
        /// Umsatzsteuersatz
        /// </summary>
        [DispId(1002)]
        double VatPercent { set; get; }

        /// <summary>
        /// Umstzsteuercode
        /// </summary>
        [DispId(1003)]
        string VatCode { get; }

        /// <summary>
        /// Positionsbeschreibung, i.d.R. der Artiklelname, in der XML ein Mehrzeiler
        /// </summary>
        [DispId(1004)]
        string Description { set; get; }

        /// <summary>
        /// Nettobetrag der Position
        /// </summary>
        [DispId(1005)]
        double NetAmount { set; get; }

        /// <summary>
        /// Lfd. Positionsnummer
        /// </summary>
        [DispId(1006)]
        string LineNo { set; get; }

        /// <summary>
        /// Produktnummer
        /// </summary>
        [DispId(1007)]
        string ProductNo { set; get; }

        /// <summary>
        /// Positionsmenge 
        /// </summary>
        [DispId(1008)]
        double Quantity { set; get; }

        /// <summary>
        /// Mengeneinheit, Wert = UNECE Rec 20/21
        /// </summary>
        [DispId(1009)]
        string UnitCode { set; get; }

        /// <summary>
        /// Einzelpreis
        /// </summary>
        [DispId(1010)]
        double UnitPrice { set; get; }

        /// <summary>
        /// Nachlass in % (der Einzelpreis ist der definitive Preis)
        /// </summary>
        [DispId(1011)]
        double DiscountPercent { set; get; }

        /// <summary>
        /// Nachlass in Währung (alternativ)
        /// </summary>
        [DispId(1012)]
        double DiscountAmount { set; get; }

        /// <summary>
        /// Invoiceposition in Netto errechnen.
        /// Per definition gilt : Unit Price * Amount - Discountamount
        /// Da der Einzelpreis Grundlage ist, gibt es in LE und HE
        /// ggf. Differenzen.
        /// </summary>
        [DispId(2001)]
        double CalcNetAmount();

        /// <summary>
        /// Einzelpreis errechnen
        /// </summary>
        [DispId(2002)]
        double CalcUnitPrice();
    }
}
