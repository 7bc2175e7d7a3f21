/*
 * COM-visible dual interface for one VAT breakdown line: category and rate, a read-only VAT code,
 * a description, and the base amount with its VAT amount.
 */
using System;
using System.Runtime.InteropServices;

namespace alvoBex.Ubl
{
#pragma warning disable CS1591
    [ComVisible(true)]
    [Guid("87e87c12-2e29-4e54-abf1-5aa0ab327ecf")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IXmlInvoiceVatPart
    {
        [DispId(1001)]
        string VatCategory { set; get; }

        [DispId(1002)]
        double VatPercent { set; get; }

        [DispId(1003)]
        string VatCode { get; }

        [DispId(1004)]
        string Description { set; get; }

        [DispId(1005)]
        double BaseAmount { set; get; }

        [DispId(1006)]
        double VatAmount { set; get; }
    }
#pragma warning restore CS1591
}
