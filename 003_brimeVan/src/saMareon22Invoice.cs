/*
 * Wraps one getInvoiceResponse received from the SOAP service and exposes it through
 * ImimeMex22Invoice as plain strings, numbers, dates and indexed child objects. String fields pass
 * through _GetS, so callers get "" instead of null. Free-text fields go through
 * mimeMexTools.ClientText, and most optional dates and amounts check their matching ...Specified
 * flag before the value is read. Each date has a DateTime accessor (Get_...) and a string accessor
 * that formats the result of that accessor with mimeMexTools.GetDateStr. Positions and deductions
 * are handed out one at a time by index: a count method bounds the valid range, and each call
 * creates a new wrapper.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22Invoice : ImimeMex22Invoice
    {
        /// <summary>
        /// The response every accessor reads from. It is set once in the constructor and never
        /// replaced in this class, so all results reflect the contents of that one object.
        /// </summary>
        private com.mareon.soap.getInvoiceResponse m_Inv;

        public saMareon22Invoice(com.mareon.soap.getInvoiceResponse paramInv)
        {
            m_Inv = paramInv;
        }

        /// <summary>
        /// Maps null to "" and passes any other value through unchanged, so the string accessors
        /// built on it never return null.
        /// </summary>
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

        public string UNR()
        {
            return _GetS(m_Inv.unr);
        }

        public string subUnr()
        {
            return _GetS(m_Inv.subUnr);
        }

        public string PN()
        {
            return _GetS(m_Inv.craftsmanPn);
        }

        public string InvoiceErpId()
        {
            return _GetS(m_Inv.invoiceErpId);
        }

        public string OrderErpId()
        {
            return _GetS(m_Inv.orderErpId);
        }

        public string MareonId()
        {
            return _GetS(m_Inv.invoiceMareonId);
        }

        public string InvoiceCM()
        {
            return _GetS(m_Inv.clientId);
        }

        public string lastModified()
        {
            // Formats whatever Get_lastModified returns, so an unsent timestamp yields the string
            // form of mimeMexTools.GetDateEmpty rather than a parsed date.
            return mimeMexTools.GetDateStr(Get_lastModified());
        }

        public DateTime Get_lastModified()
        {
            // The proxy carries a separate Specified flag for this optional element. When the flag
            // is false the element was not sent, so the empty date is returned in place of the
            // field's default value.
            if (m_Inv.lastModifiedSpecified)
            {
               return mimeMexTools.GetDateDate(m_Inv.lastModified);
            }
            else
            {
               return mimeMexTools.GetDateEmpty();
            }
        }

        public string state()
        {
            // The value's ToString form is returned; _GetS only covers a null result.
            return _GetS(m_Inv.state.ToString());
        }

        public string type()
        {
            return _GetS(m_Inv.type.ToString());
        }

        public double grossAmount()
        {
            return m_Inv.grossAmount;
        }

        public string DateInvoice()
        {
            return mimeMexTools.GetDateStr(Get_DateInvoice());
        }

        public string DateToPay()
        {
            return mimeMexTools.GetDateStr(Get_DateToPay());
        }

        public double Skonto()
        {
            return m_Inv.skonto;
        }

        public string TextRN()
        {
            // Free text goes through mimeMexTools.ClientText rather than _GetS, as do TextPdf,
            // Canceltext and ValidationNote.
            return mimeMexTools.ClientText(m_Inv.text);
        }

        public string TextPdf()
        {
            return mimeMexTools.ClientText(m_Inv.pdftext);
        }

        public string Canceltext()
        {
            return mimeMexTools.ClientText(m_Inv.cancelText);
        }

        public string ValidationNote()
        {
            return mimeMexTools.ClientText(m_Inv.validationNote);
        }

        public string Currency()
        {
            return _GetS(m_Inv.currency);
        }

        public string FinishedDate()
        {
            return mimeMexTools.GetDateStr(Get_FinishedDate());
        }

        public string ForwardDate()
        {
            return mimeMexTools.GetDateStr(Get_ForwardDate());
        }

        public string FPA()
        {
            return _GetS(m_Inv.fpa);
        }

        public double VAT()
        {
            return m_Inv.vat;
        }

        public double fpaPlus()
        {
            return m_Inv.fpaPlus;
        }

        public double fpaOff()
        {
            return m_Inv.fpaOff;
        }

        public double revisedAmount()
        {
            // 0.0 stands for "not sent", so callers cannot tell an absent revision from a revised
            // amount of exactly zero.
            if (!m_Inv.revisedAmountSpecified)
            {
               return 0.0;
            }
            return m_Inv.revisedAmount;
        }

        public double vatAmount()
        {
            return m_Inv.vatAmount;
        }

        public double netAmount()
        {
            return m_Inv.netAmount;
        }

        public double wagesAmount()
        {
            return m_Inv.wagesAmount;
        }

        public int EStG35a()
        {
            return m_Inv.estg35a;
        }

        public bool UStG13b()
        {
            return m_Inv.ustg13b;
        }

        public bool TenantPays()
        {
            return m_Inv.tenantPays;
        }

        public bool Insured()
        {
            return m_Inv.insuredEvent;
        }

        public double taxDed48()
        {
            return m_Inv.taxDeductionP48;
        }

        public string Barcode()
        {
            return _GetS(m_Inv.barcode);
        }

        // Methoden
        public int GetCountPositions()
        {
            // A missing position array counts as zero positions, which lets GetPosition and
            // callers loop without their own null checks.
            if (m_Inv.position != null)
            {
               return m_Inv.position.Length;
            }
            else
            {
               return 0;
            }
        }

        public ImimeMex22InvoicePos GetPosition(int nIndex)
        {
            // Indexes outside 0..count-1 return null rather than throwing. For example, with 3
            // positions, indexes 0 to 2 return wrappers, while 3 and -1 return null. The index is
            // passed on so the wrapper can report a 1-based position number.
            if ((nIndex >= 0) && (nIndex < GetCountPositions()))
            {
               return new saMareon22InvoicePos(m_Inv.position[nIndex], nIndex);
            }
            return null;
        }

        public int GetCountWarranties()
        {
            // The projectDeductions container and its warranty array may each be absent; either
            // case counts as no warranties.
            if (m_Inv.projectDeductions == null)
            {
               return 0;
            }
            if (m_Inv.projectDeductions.warranty == null)
            {
               return 0;
            }
            return m_Inv.projectDeductions.warranty.Length;
        }

        public string GetWarrantyDescription(int nIndex)
        {
            if ((nIndex >= 0) && (nIndex < GetCountWarranties()))
            {
               // Out-of-range indexes return "" here, whereas GetPosition and GetDeducation return
               // null.
               return mimeMexTools.ClientText(m_Inv.projectDeductions.warranty[nIndex]);
            }
            return "";
        }

        public int GetCountDeducations()
        {
            // Uses the same two-level null check as GetCountWarranties, applied to the deduction
            // array.
            if (m_Inv.projectDeductions == null)
            {
               return 0;
            }
            if (m_Inv.projectDeductions.deduction == null)
            {
               return 0;
            }
            return m_Inv.projectDeductions.deduction.Length;
        }

        public ImimeMex22InvoiceDeducation GetDeducation(int nIndex)
        {
            if ((nIndex >= 0) && (nIndex < GetCountDeducations()))
            {
               // Each valid call wraps the raw deduction in a new saMareon22InvoiceDeducation,
               // which reads the entry only when its methods are called.
               return new saMareon22InvoiceDeducation(m_Inv.projectDeductions.deduction[nIndex]);
            }
            return null;
        }

        // Zugriff als DateTime
        public DateTime Get_DateInvoice()
        {
            // invoiceDate is converted without a Specified check, so it is always treated as
            // present; finishedDate is read the same way.
            return mimeMexTools.GetDateDate(m_Inv.invoiceDate);
        }

        public DateTime Get_DateToPay()
        {
            // The due date is optional. The empty date marks an invoice with no due date, and
            // DateToPay formats that empty value as well.
            if (m_Inv.dueDateSpecified)
            {
               return mimeMexTools.GetDateDate(m_Inv.dueDate);
            }
            else
            {
               return mimeMexTools.GetDateEmpty();
            }
        }

        public DateTime Get_FinishedDate()
        {
            return mimeMexTools.GetDateDate(m_Inv.finishedDate);
        }

        public DateTime Get_ForwardDate()
        {
            // The forward date is optional, with the same fallback to the empty date as the due
            // date.
            if (m_Inv.forwardDateSpecified)
            {
               return mimeMexTools.GetDateDate(m_Inv.forwardDate);
            }
            else
            {
               return mimeMexTools.GetDateEmpty();
            }
        }

        public string Contact()
        {
            return _GetS(m_Inv.contact);
        }

        public string Get_Kennzeichen()
        {
            // Builds one line per entry of kennzeichenListe. Each entry is converted with
            // mimeMexTools.GetStr and followed by a line break, so two entries give two lines with
            // a trailing newline. A null list yields "".
            StringBuilder sb = new StringBuilder("");
            if (m_Inv.kennzeichenListe != null)
            {
               for (int i = 0; i < m_Inv.kennzeichenListe.Count(); i++)
               {
                  sb.AppendLine(mimeMexTools.GetStr(m_Inv.kennzeichenListe[i]));
               }
            }
            return sb.ToString();
        }
    }
}
