/*
 * Holds the invoice header: document number, name, type code and date, payment dates and discount,
 * buyer references, and the totals as read from the file. String properties return "" instead of
 * null. The bs-prefixed properties expose the dates as strings, converting through Tools. DueDays
 * and PmntDiscDays are derived from the dates and are not stored.
 */
using System;
using alvoBex.Intern;

namespace alvoBex.Ubl
{
    public class InvoiceProperties : IXmlInvoiceProperties
    {
        public InvoiceProperties()
        {
        }

        #region Document properties
        private string m_DocNumber;
        /// <summary>
        /// The getter returns "" for null, so callers can format or compare without null checks.
        /// The same pattern repeats for the other strings.
        /// </summary>
        public string DocNumber
        {
            get
            {
                if (m_DocNumber == null) return "";
                return m_DocNumber;
            }
            set { m_DocNumber = value; }
        }

        private string m_DocName;
        public string DocName
        {
            get
            {
                if (m_DocName == null) return "";
                return m_DocName;
            }
            set { m_DocName = value; }
        }

        private string m_DocTypeCode;
        public string DocTypeCode
        {
            get
            {
                if (m_DocTypeCode == null) return "";
                return m_DocTypeCode;
            }
            set { m_DocTypeCode = value; }
        }

        public DateTime DocDate { get; set; }
        /// <summary>
        /// The string form is converted through Tools on every read and write, so it always
        /// reflects DocDate.
        /// </summary>
        public string bsDocDate
        {
            get { return Tools.DateToString(DocDate, false); }
            set { DocDate = Tools.DateFromString(value); }
        }
        #endregion

        public DateTime DueDate { get; set; }
        public string bsDueDate { get { return Tools.DateToString(DueDate, false); } set { DueDate = Tools.DateFromString(value); } }

        /// <summary>
        /// Takes the difference between the day numbers from Tools.DateToTagzahl. A due date on or
        /// before the document date gives 0, never a negative count. Day numbers 100 and 130 give
        /// 30.
        /// </summary>
        public int DueDays
        {
            get
            {
                int nDocDate = Tools.DateToTagzahl(DocDate);
                int nDueDate = Tools.DateToTagzahl(DueDate);
                if (nDueDate <= nDocDate) return 0;
                return nDueDate - nDocDate;
            }
        }

        public DateTime PmntDiscDate { get; set; }
        public string bsPmntDiscDate
        {
            get
            { return Tools.DateToString(PmntDiscDate, false); }
            set { PmntDiscDate = Tools.DateFromString(value); }
        }

        /// <summary>
        /// Worked out like DueDays, but from the discount date.
        /// </summary>
        public int PmntDiscDays
        {
            get
            {
                int nDocDate = Tools.DateToTagzahl(DocDate);
                int nPmntDiscDate = Tools.DateToTagzahl(PmntDiscDate);
                if (nPmntDiscDate <= nDocDate) return 0;
                return nPmntDiscDate - nDocDate;
            }
        }

        /// <summary>
        /// Plain values that ImportContentByDefinition sets only when a payment term has a discount
        /// date; otherwise they keep the defaults.
        /// </summary>
        public double PmntDiscBase { get; set; }
        public double PmntDiscPercent { get; set; }

        #region Document references
        private string m_BuyerReference;
        public string BuyerReference
        {
            get
            {
                if (m_BuyerReference == null) return "";
                return m_BuyerReference;
            }
            set { m_BuyerReference = value; }
        }

        private string m_BuyerOrderReference;
        public string BuyerOrderReference
        {
            get
            {
                if (m_BuyerOrderReference == null) return "";
                return m_BuyerOrderReference;
            }
            set { m_BuyerOrderReference = value; }
        }
        #endregion

        #region Document totals
        /// <summary>
        /// These are the totals stated in the file. InvoiceDocument's Calc methods compute the
        /// matching figures from the lines instead.
        /// </summary>
        public double LineTotalAmount { get; set; }
        public double ChargeTotalAmount { get; set; }
        public double AllowanceTotalAmount { get; set; }
        public double TaxBasisTotalAmount { get; set; }
        public double TaxTotalAmount { get; set; }
        public double GrandTotalAmount { get; set; }
        #endregion
    }
}
