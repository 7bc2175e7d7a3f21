/*
 * COM-visible dual interface of an invoice document. It exposes header properties and seller and
 * buyer addresses, and item, charge and VAT-part lists, each reached through a count, an indexed
 * get and an add. It also declares net, VAT and gross total calculations, plus import with an info
 * text.
 */
using System;
using System.Runtime.InteropServices;

namespace alvoBex.Ubl
{
#pragma warning disable CS1591
    [ComVisible(true)]
    [Guid("e0dfeb99-f8b9-4b59-a2ad-354606169838")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXmlInvoiceDocument
    {
        /// <summary>
        /// DispIds are grouped by range: 999 to 1003 for properties, 2001 to 2023 for the three
        /// lists in steps of ten, 2101 to 2105 for totals and 2201 to 2202 for import and info.
        /// Late-bound COM calls use these numbers.
        /// </summary>
        [DispId(999)]
        string Messages { get; }

        [DispId(1000)]
        string DocumentProfile { get; }

        [DispId(1001)]
        IXmlInvoiceProperties Properties { get; }

        [DispId(1002)]
        IXmlInvoiceAddress Seller { get; }

        [DispId(1003)]
        IXmlInvoiceAddress Buyer { get; }

        [DispId(2001)]
        int GetItemCount();

        [DispId(2002)]
        IXmlInvoiceItem GetItem(int nIndex);

        [DispId(2003)]
        IXmlInvoiceItem AddItem();

        [DispId(2011)]
        int GetChargeCount();

        [DispId(2012)]
        IXmlInvoiceCharge GetCharge(int nIndex);

        [DispId(2013)]
        IXmlInvoiceCharge AddCharge();

        [DispId(2021)]
        int GetVatPartCount();

        [DispId(2022)]
        IXmlInvoiceVatPart GetVatPart(int nIndex);

        [DispId(2023)]
        IXmlInvoiceVatPart AddVatPart();

        [DispId(2101)]
        double CalcItemsTotalNet();

        [DispId(2102)]
        double CalcChargesTotalNet();

        [DispId(2103)]
        double CalcTotalVat();

        [DispId(2104)]
        double CalcTotalNet();

        [DispId(2105)]
        double CalcTotalGross();

        [DispId(2201)]
        bool Import(string bsFileName);

        [DispId(2202)]
        string GetInfo();

    }
#pragma warning restore CS1591
}
