/*
 * COM-visible dual interface for a document-level charge: VAT category and rate, a read-only VAT
 * code, a description and a net amount, with DispIds fixing the late-bound member numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace alvoBex.Ubl
{
#pragma warning disable CS1591
    [ComVisible(true)]
    [Guid("dd11c090-c5b7-46ba-94c5-7e889bd6b6c6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXmlInvoiceCharge
    {
        [DispId(1001)]
        string VatCategory { get; set; }

        [DispId(1002)]
        double VatPercent { get; set; }

        [DispId(1003)]
        string VatCode { get; }

        [DispId(1004)]
        string Description { get; set; }

        [DispId(1005)]
        double NetAmount { get; set; }
    }
#pragma warning restore CS1591
}
