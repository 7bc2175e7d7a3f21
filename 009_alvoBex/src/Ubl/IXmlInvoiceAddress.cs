using System;

namespace alvoBex.Ubl
{
#pragma warning disable CS1591
    /// <summary>
    /// Beschreibung eines Parteiadresst
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("505145b8-36df-4192-b602-be980b8c57d7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IXmlInvoiceAddress
    {
        /// <summary>
        /// GLN-/ILN-Nummer im GS1-/EAN-System der Partei (max. 13 Stellen)
        /// GLN = Globally Location Number
        /// GS1 = Global Company Code Standards (früher: EAN-System)
        /// </summary>
        [System.Runtime.InteropServices.DispId(1001)]
        string Id { set; get; }

        /// <summary>
        /// Name der Partei
        /// </summary>
        [System.Runtime.InteropServices.DispId(1002)]
        string Name { set; get; }

        /// <summary>
        /// Anschrift der Firma
        /// </summary>
        [System.Runtime.InteropServices.DispId(1003)]
        string Street { set; get; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        [System.Runtime.InteropServices.DispId(1004)]
        string ZipCode { set; get; }

        /// <summary>
        /// Postort
        /// </summary>
        [System.Runtime.InteropServices.DispId(1005)]
        string City { set; get; }

        /// <summary>
        /// Ansprechpartner
        /// </summary>
        [System.Runtime.InteropServices.DispId(1006)]
        string Contact { set; get; }

        /// <summary>
        /// USt-IdNr der Firma
        /// </summary>
        [System.Runtime.InteropServices.DispId(1007)]
        string VatId { set; get; }
    }
#pragma warning restore CS1591
}
