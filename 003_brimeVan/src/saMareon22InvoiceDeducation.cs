/*
 * Read-only wrapper over one project deduction of a received invoice. It returns the deduction's
 * reason text through mimeMexTools.ClientText and its amount unchanged.
 */
using System.Runtime.InteropServices;

namespace brimeVan
{
    [ComVisible(false)]
    class saMareon22InvoiceDeducation : ImimeMex22InvoiceDeducation
    {
        private com.mareon.soap.getInvoiceResponseProjectDeductionsDeduction m_Ded;

        public saMareon22InvoiceDeducation(com.mareon.soap.getInvoiceResponseProjectDeductionsDeduction paramDed)
        {
            m_Ded = paramDed;
        }

        public string Description()
        {
            return mimeMexTools.ClientText(m_Ded.reason);
        }

        public double Amount()
        {
            return m_Ded.amount;
        }
    }
}
