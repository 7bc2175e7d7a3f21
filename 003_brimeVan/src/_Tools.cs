/*
 * Four adapters put one item-setter interface over different SOAP invoice position types, so
 * callers can fill any kind of position through the same calls. Each adapter passes on the setters
 * its target takes and leaves the rest as empty methods. Discount and wages are written only when
 * positive, together with their Specified flags. Texts pass through MareonText, and mimeMexTools
 * also converts client text, formats dates and flattens exception chains into one message.
 */
using System;
using System.Web.Services.Protocols;
using System.Web;

// The suite's tests reach the conversions and wrappers below.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("suite.tests")]

namespace brimeVan
{
    /// <summary>
    /// Implementierung eines Mareon2022-Rechnungspostens für Fremd-Nummer
    /// </summary>
    class saMareon22Invoice4SendItem_Fpa : ImimeMex22Invoice4SendItem
    {
        /// <summary>
        /// The wrapped position that every setter writes into; the adapter keeps no state of its
        /// own.
        /// </summary>
        com.mareon.soap.invoiceNonFreeFpaPositionRequestType m_p;

        public saMareon22Invoice4SendItem_Fpa(com.mareon.soap.invoiceNonFreeFpaPositionRequestType p)
        {
            m_p = p;
        }

        public void SetFpaKey(string s)
        {
            this.m_p.fpa = s;
        }

        public void SetArticleKey(string s)
        {
            this.m_p.articleKey = s;
        }

        public void SetQuantity(double d)
        {
            // The double-to-decimal cast throws OverflowException for NaN, infinity or values
            // outside the decimal range; 2.5 becomes 2.5m.
            this.m_p.quantity = (decimal)d;
        }

        /// <summary>
        /// Unit, price and plain text are not passed on by this adapter, so these calls have no
        /// effect.
        /// </summary>
        public void SetUnit(string s)
        {
        }

        public void SetPrice(double d)
        {
        }

        public void SetDiscount(double d)
        {
            // Only values above zero set the field and its Specified flag; 0 or -5 leave both as
            // they were, so an earlier positive value stays in place.
            if (d > 0)
            {
                this.m_p.discount = d;
                this.m_p.discountSpecified = true;
            }
        }

        public void SetWagesAmount(double d)
        {
            if (d > 0)
            {
                this.m_p.wagesAmount = d;
                this.m_p.wagesAmountSpecified = true;
            }
        }

        public void SetText(string s)
        {
        }

        public void SetPdfText(string s)
        {
            // MareonText calls Replace on its argument directly, so a null text throws here
            // instead of becoming empty.
            this.m_p.pdfText = mimeMexTools.MareonText(s);
        }
    }

    /// <summary>
    /// Implementierung eines Mareon2022-Rechnungspostens für Free-Fpa
    /// </summary>
    class saMareon22Invoice4SendItem_FpaFree : ImimeMex22Invoice4SendItem
    {
        com.mareon.soap.invoiceFreeFpaPositionRequestType m_p;

        public saMareon22Invoice4SendItem_FpaFree(com.mareon.soap.invoiceFreeFpaPositionRequestType p)
        {
            m_p = p;
        }

        public void SetFpaKey(string s)
        {
            this.m_p.fpa = s;
        }

        public void SetArticleKey(string s)
        {
            this.m_p.articleKey = s;
        }

        public void SetQuantity(double d)
        {
            // Same conversion as the other adapters: out-of-range doubles throw during the cast.
            this.m_p.quantity = (decimal)d;
        }

        public void SetUnit(string s)
        {
            this.m_p.unit = s;
        }

        public void SetPrice(double d)
        {
            this.m_p.price = d;
        }

        public void SetDiscount(double d)
        {
            if (d > 0)
            {
                this.m_p.discount = d;
                this.m_p.discountSpecified = true;
            }
        }

        public void SetWagesAmount(double d)
        {
            if (d > 0)
            {
                this.m_p.wagesAmount = d;
                this.m_p.wagesAmountSpecified = true;
            }
        }

        public void SetText(string s)
        {
            this.m_p.text = mimeMexTools.MareonText(s);
        }

        public void SetPdfText(string s)
        {
            this.m_p.pdfText = mimeMexTools.MareonText(s);
        }
    }

    /// <summary>
    /// Implementierung eines Mareon2022-Rechnungspostens für Nicht Fpa
    /// </summary>
    class saMareon22Invoice4SendItem_NonFpa : ImimeMex22Invoice4SendItem
    {
        com.mareon.soap.invoicePositionRequestType m_p;

        public saMareon22Invoice4SendItem_NonFpa(com.mareon.soap.invoicePositionRequestType p)
        {
            m_p = p;
        }

        /// <summary>
        /// The non-Fpa position takes no fpa key, so this call is ignored.
        /// </summary>
        public void SetFpaKey(string s)
        {
        }

        public void SetArticleKey(string s)
        {
            this.m_p.articleKey = s;
        }

        public void SetQuantity(double d)
        {
            this.m_p.quantity = (decimal)d;
        }

        public void SetUnit(string s)
        {
            this.m_p.unit = s;
        }

        public void SetPrice(double d)
        {
            this.m_p.price = d;
        }

        public void SetDiscount(double d)
        {
            if (d > 0)
            {
                this.m_p.discount = d;
                this.m_p.discountSpecified = true;
            }
        }

        public void SetWagesAmount(double d)
        {
            if (d > 0)
            {
                this.m_p.wagesAmount = d;
                this.m_p.wagesAmountSpecified = true;
            }
        }

        public void SetText(string s)
        {
            this.m_p.text = mimeMexTools.MareonText(s);
        }

        public void SetPdfText(string s)
        {
            this.m_p.pdfText = mimeMexTools.MareonText(s);
        }
    }


    /// <summary>
    /// Implementierung eines Mareon2022-Rechnungspostens nur mit Text
    /// </summary>
    class saMareon22Invoice4SendItem_TextOnly : ImimeMex22Invoice4SendItem
    {
        com.mareon.soap.invoicePositionRequestTextType m_p;

        public saMareon22Invoice4SendItem_TextOnly(com.mareon.soap.invoicePositionRequestTextType p)
        {
            m_p = p;
        }

        /// <summary>
        /// The text-only position takes nothing but SetText; every other setter is a no-op.
        /// </summary>
        public void SetFpaKey(string s)
        {
        }

        public void SetArticleKey(string s)
        {
        }

        public void SetQuantity(double d)
        {
        }

        public void SetUnit(string s)
        {
        }

        public void SetPrice(double d)
        {
        }

        public void SetDiscount(double d)
        {
        }

        public void SetWagesAmount(double d)
        {
        }

        public void SetText(string s)
        {
            this.m_p.text = mimeMexTools.MareonText(s);
        }

        public void SetPdfText(string s)
        {
        }
    }
    class mimeMexTools
    {
        // Umwandlung von Eingangsfeldern, die Zeilenwechsel enthalten können
        public static string ClientText(string s)
        {
            if (s == null) return "";
            // The order matters: carriage returns are removed first so existing CRLF pairs don't
            // become CR CR LF, then form feeds become LF, then every LF becomes CRLF. For example,
            // "a\r\nb\fc<br>d" turns into "a\nb\fc<br>d", then "a\nb\nc<br>d", then
            // "a\r\nb\r\nc<br>d", and finally "a\r\nb\r\nc\r\nd".
            string r = '\r'.ToString();
            string n = '\n'.ToString();
            string f = '\f'.ToString();
            string rn = r + n;
            // Only the four listed break-tag spellings are replaced; a mixed-case tag such as
            // "<Br>" is left unchanged.
            return s.Replace(r, "").Replace(f, n).Replace(n, rn).Replace("<br>", rn).Replace("<BR>", rn).Replace("<br/>", rn).Replace("<BR/>", rn);
        }
        public static string MareonText(string s)
        {
            // Only CR is removed, so CRLF line breaks leave as bare LF.
            return s.Replace('\r'.ToString(), "");
        }

        // Wenn String null, den Leerstring zurückgeben
        public static String GetStr(string s)
        {
            if (s != null) return s;
            return "";
        }

        // Erzeugt einen Datumsstring im Format TT.MM.JJJJ
        public static string GetDateStr(DateTime d)
        {
            // Each part is zero-padded, so 5 March 2024 gives "05.03.2024".
            return d.Day.ToString().PadLeft(2, '0')
                + "."
                + d.Month.ToString().PadLeft(2, '0')
                + "."
                + d.Year.ToString().PadLeft(4, '0')
                ;
        }

        // convert to date
        public static DateTime GetDateDate(DateTime d)
        {
            // Returns the value unchanged, including any time of day.
            return d;
        }


        // Gibt ein leeres Datum zurück
        public static DateTime GetDateEmpty()
        {
            // DateTime cannot be null, so this fixed date, 1 January 1900, stands for an empty
            // date.
            return new DateTime(1900, 1, 1);
        }


        public static string GetTextFromExeption(Exception e)
        {
            if (e == null) return "";
            // Recurses through InnerException and puts CRLF after each message; the null end
            // returns "", so outer "A" with inner "B" gives "A\r\nB\r\n".
            return e.Message.ToString() + "\r\n" + GetTextFromExeption(e.InnerException);
        }

        public static string GetTextFromSoapExeption(SoapException e)
        {
            // Appends the SOAP fault code and the detail element's inner text; a missing Detail
            // adds nothing.
            return
                GetTextFromExeption(e) +
                "\r\nSoapExecptionCode: " + e.Code.ToString() + "\r\n" +
                (e.Detail != null ? e.Detail.InnerText : "")
                ;
        }
    }
}
