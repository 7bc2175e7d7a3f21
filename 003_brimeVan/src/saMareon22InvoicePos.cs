/*
 * Wraps one position of a received invoice for ImimeMex22InvoicePos. Strings are null-safe through
 * _GetS, texts go through mimeMexTools.ClientText, and each optional number returns 0.0 when its
 * Specified flag is false. The wrapper also knows the position's own index within the invoice.
 * GetCompleteText merges the short and long text into one block without repeating the short text.
 */
using System;
using System.Runtime.InteropServices;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22InvoicePos : ImimeMex22InvoicePos
    {
        private com.mareon.soap.invoicePositionType m_Pos;
        /// <summary>
        /// The zero-based index within the invoice's position array, supplied by
        /// saMareon22Invoice.GetPosition.
        /// </summary>
        private int m_nIndex;

        public saMareon22InvoicePos(com.mareon.soap.invoicePositionType paramPos, int nIndex)
        {
            m_Pos = paramPos;
            m_nIndex = nIndex;
        }

        private string _GetS(string s)
        {
            if (s != null)
            {
               return s;
            }
            else
            {
               return "";
            }
        }

        public int pos()
        {
            // Converts to a 1-based number: index 0 gives position 1.
            return m_nIndex + 1;
        }

        /// <summary>
        /// OZ returns the position number as the service sent it, which can differ from pos().
        /// </summary>
        public string OZ()
        {
            return _GetS(m_Pos.pos);
        }

        public string articleKey()
        {
            return _GetS(m_Pos.articleKey);
        }

        public string shortText()
        {
            return mimeMexTools.ClientText(m_Pos.shortText);
        }

        public string longText()
        {
            return mimeMexTools.ClientText(m_Pos.text);
        }

        public string pdfText()
        {
            return mimeMexTools.ClientText(m_Pos.pdfText);
        }

        public double quantity()
        {
            if (!m_Pos.quantitySpecified)
            {
               return 0.0;
            }
            else
            {
               return (double)m_Pos.quantity;
            }
        }

        public double price()
        {
            if (!m_Pos.priceSpecified)
            {
               return 0.0;
            }
            else
            {
               return m_Pos.price;
            }
        }

        public string unit()
        {
            return _GetS(m_Pos.unit);
        }

        public bool discountSpecified()
        {
            // True when either the percentage or the absolute discount was sent, so callers need
            // to check both discount() and discountAmount().
            return m_Pos.discountSpecified || m_Pos.discountAmountSpecified;
        }

        public double discount()
        {
            if (!m_Pos.discountSpecified)
            {
               return 0.0;
            }
            else
            {
               return m_Pos.discount;
            }
        }

        public double discountAmount()
        {
            if (!m_Pos.discountAmountSpecified)
            {
               return 0.0;
            }
            else
            {
               return m_Pos.discountAmount;
            }
        }

        public bool vatSpecified()
        {
            // As with discounts, either the rate or the amount is enough to count as specified.
            return m_Pos.vatSpecified || m_Pos.vatAmountSpecified;
        }

        public double vat()
        {
            if (!m_Pos.vatSpecified)
            {
               return 0.0;
            }
            else
            {
               return m_Pos.vat;
            }
        }

        public double vatAmount()
        {
            if (!m_Pos.vatAmountSpecified)
            {
               return 0.0;
            }
            else
            {
               return m_Pos.vatAmount;
            }
        }

        public double wagesAmount()
        {
            if (!m_Pos.wagesAmountSpecified)
            {
               return 0.0;
            }
            else
            {
               return m_Pos.wagesAmount;
            }
        }

        public bool fpaSpecified()
        {
            return m_Pos.fpa != null;
        }

        public string fpa()
        {
            return _GetS(m_Pos.fpa);
        }

        public string GetCompleteText()
        {
            // CR LF separator used when short and long text are joined.
            String cNL = char.ToString('\r') + char.ToString('\n');
            string cs = shortText();
            string cl = longText();
            int l1 = cs.Length;
            int l2 = cl.Length;

            // shortText ist bereits in longText enthalten
            if ((l1 <= l2 && l1 > 0)
                && cl.Substring(0, l1) == cs)
            {
               // Reached when the long text starts with the short text. For example, short "Paint"
               // and long "Paint walls" return just "Paint walls".
               return cl;
            }

            // Otherwise the short text, CR LF and the long text are joined. An empty short text
            // returns the long text alone, which may itself be empty.
            if (l1 > 0)
            {
               return cs + cNL + cl;
            }
            else
            {
               return cl;
            }
        }

        public bool TextOnly()
        {
            // A position counts as text-only when either its price or its quantity is missing; one
            // absent value is enough.
            return !m_Pos.priceSpecified || !m_Pos.quantitySpecified;
        }
    }
}
