/*
 * Models invoice lines and charges. InvoiceItemBase adds a description and a net amount to the VAT
 * descriptor. InvoiceItem adds line number, product, quantity, unit, unit price and discount, plus
 * conversions in both directions between unit price and net amount. InvoiceCharge adds only a
 * report line. Its NetAmount is negative for allowances, as set during import. Both report methods
 * feed InvoiceDocument.GetInfo.
 */
using System;
using System.Text;
using alvoBex.Intern;

namespace alvoBex.Ubl
{
    public class InvoiceItemBase : InvoiceVatDescriptor
    {
        #region API to import or calculate Net Amount, Code etc. from xml content
        /// <summary>
        /// Description of the item
        /// </summary>
        private string m_Description;
        public string Description
        {
            get
            {
                if (m_Description == null) return "";
                return m_Description;
            }
            set { m_Description = value; }
        }

        /// <summary>
        /// Net amount of the item
        /// </summary>
        private double m_NetAmount;
        public double NetAmount
        {
            get { if (!double.IsNaN(m_NetAmount)) return m_NetAmount; return 0; }
            set { this.m_NetAmount = value; }
        }

        /// <summary>
        /// Description starts as "n.a."; the getter's "" applies only after it is set to null.
        /// </summary>
        public InvoiceItemBase()
        {
            this.Description = "n.a.";
            this.NetAmount = 0;
        }
        #endregion
    }

    public class InvoiceItem : InvoiceItemBase, IXmlInvoiceItem
    {
        /// <summary>
        /// Quantity defaults to 1, so CalcNetAmount on a fresh item just rounds the unit price.
        /// </summary>
        public InvoiceItem()
        {
            this.LineNo = "";
            this.ProductNo = "";
            this.Quantity = 1;
            this.UnitCode = "";
            this.UnitPrice = 0;
            this.DiscountPercent = 0;
            this.DiscountAmount = 0;
        }

        #region API to calculate UnitPrices and NetAmount
        /// <summary>
        /// Rounds unit price times quantity to cents, then subtracts the percentage discount, also
        /// rounded. It overwrites DiscountAmount and NetAmount. For example, 3.3333 × 3 = 9.9999,
        /// which rounds to 10.00; a 10% discount is 1.00, leaving a net of 9.00.
        /// </summary>
        public double CalcNetAmount()
        {
            double dItemNetAmount = Math.Round(this.UnitPrice * this.Quantity, 2, MidpointRounding.AwayFromZero);
            DiscountAmount = Math.Round(DiscountPercent * dItemNetAmount / 100, 2, MidpointRounding.AwayFromZero);
            NetAmount = Math.Round(dItemNetAmount - DiscountAmount, 2, MidpointRounding.AwayFromZero);
            return NetAmount;
        }

        /// <summary>
        /// This is the reverse step used after import. The net is taken as final, so discounts are
        /// cleared. The unit price is rounded to 4 decimals, so net 10 with quantity 3 gives
        /// 3.3333, and CalcNetAmount turns that back into 10.00. If Tools.DoubleCompare at
        /// precision 3 reports a zero quantity, the net itself becomes the unit price.
        /// </summary>
        public double CalcUnitPrice()
        {
            DiscountAmount = 0;
            DiscountPercent = 0;
            UnitPrice = NetAmount;
            if (Tools.DoubleCompare(this.Quantity, 0, 3) != 0)
            {
                UnitPrice = Math.Round(NetAmount / Quantity, 4, MidpointRounding.AwayFromZero);
            }
            return UnitPrice;
        }
        #endregion

        public string GetInfo()
        {
            StringBuilder sb = new StringBuilder();
            // Quantity is written with default formatting, while the net amount uses the
            // comma-separated core format.
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\r\n",
                VatCode, LineNo, Quantity, UnitCode, ProductNo, Tools.DoubleToCoreString(NetAmount, ","), Description);

            return sb.ToString();
        }

        #region IInvoiceItem Members

        /// <summary>
        /// Line/Consecutive Number of this item
        /// </summary>
        private string m_LineNo;
        public string LineNo
        {
            get
            {
                if (m_LineNo == null) return "";
                return m_LineNo;
            }
            set { m_LineNo = value; }
        }

        /// <summary>
        /// Product identification number
        /// </summary>
        private string m_ProductNo;
        public string ProductNo
        {
            get
            {
                if (m_ProductNo == null) return "";
                return m_ProductNo;
            }
            set { m_ProductNo = value; }
        }

        /// <summary>
        /// Quantity of products
        /// </summary>
        private double m_Quantity;
        public double Quantity
        {
            get { if (!double.IsNaN(m_Quantity)) return m_Quantity; return 0; }
            set { this.m_Quantity = value; }
        }

        /// <summary>
        /// Unit Code of Quantity
        /// </summary>
        private string m_UnitCode;
        public string UnitCode
        {
            get
            {
                if (m_UnitCode == null) return "";
                return m_UnitCode;
            }
            set { m_UnitCode = value; }
        }

        /// <summary>
        /// Gets or sets unit price for a quantity
        /// </summary>
        private double m_UnitPrice;
        public double UnitPrice
        {
            get { if (!double.IsNaN(m_UnitPrice)) return m_UnitPrice; return 0; }
            set { this.m_UnitPrice = value; }
        }

        /// <summary>
        /// Gets or sets discount percentagen of the item
        /// </summary>
        private double m_DiscountPercent;
        public double DiscountPercent
        {
            get { if (!double.IsNaN(m_DiscountPercent)) return m_DiscountPercent; return 0; }
            set { this.m_DiscountPercent = value; }
        }

        /// <summary>
        /// Gets or sets discount amount of the item
        /// </summary>
        private double m_DiscountAmount;
        public double DiscountAmount
        {
            get { if (!double.IsNaN(m_DiscountAmount)) return m_DiscountAmount; return 0; }
            set { this.m_DiscountAmount = value; }
        }
        #endregion
    }

    /// <summary>
    /// Charges have no quantity or price. Their signed NetAmount goes straight into
    /// CalcChargesTotalNet.
    /// </summary>
    public class InvoiceCharge :InvoiceItemBase, IXmlInvoiceCharge
    {
        #region API to import charge terms
        public InvoiceCharge()
        {
        }

        public string GetInfo()
        {
            StringBuilder sb = new StringBuilder();
            // One tab-separated line holding the VAT code, the signed net amount and the
            // description.
            sb.AppendFormat("{0}\t{1}\t{2}\r\n",
                VatCode, Tools.DoubleToCoreString(NetAmount, ","), Description);

            return sb.ToString();
        }
        #endregion
    }
}
