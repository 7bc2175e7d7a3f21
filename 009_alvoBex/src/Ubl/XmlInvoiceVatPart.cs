/*
 * InvoiceVatDescriptor holds a VAT category and percent, defaulting to "S" and 19, and derives
 * VatCode from them. Items and charges build on it. InvoiceVatPart extends it with base and VAT
 * amounts, a description that falls back to VatCode, and one tab-separated report line. Every
 * numeric getter returns 0 in place of NaN.
 */
using System.Text;
using alvoBex.Intern;

namespace alvoBex.Ubl
{
    public class InvoiceVatDescriptor
    {
        /// <summary>
        /// Vat Category, UBL column BT-151: "S" | "Z" | "E" | ...
        /// </summary>
        private string m_VatCategory;
        public string VatCategory
        {
            get
            {
                if (m_VatCategory == null) return "";
                return m_VatCategory;
            }
            set { m_VatCategory = value; }
        }

        /// <summary>
        /// Vat Percent
        /// </summary>
        private double m_VatPercent;
        /// UBL column BT-152
        public double VatPercent
        {
            // A NaN percent reads as 0, so sums and formatting never see NaN.
            get { if (!double.IsNaN(m_VatPercent)) return m_VatPercent; return 0; }
            set { this.m_VatPercent = value; }
        }

        /// <summary>
        /// The category is followed by the percent as formatted by Tools.DoubleToCoreString with a
        /// comma separator. This joined code labels lines in the reports.
        /// </summary>
        public string VatCode
        {
            get { return VatCategory + Tools.DoubleToCoreString(VatPercent, ","); }
        }

        /// <summary>
        /// Every item, charge and VAT part starts with these defaults until an import overwrites
        /// them.
        /// </summary>
        public InvoiceVatDescriptor()
        {
            this.VatCategory = "S";
            this.VatPercent = 19;
        }
    }

    public class InvoiceVatPart : InvoiceVatDescriptor, IXmlInvoiceVatPart
    {
        /// <summary>
        /// Base amount of this vat statistic (Netto Amount)
        /// </summary>
        private double m_BaseAmount;
        /// UBL column BT-116
        public double BaseAmount
        {
            get { if (!double.IsNaN(m_BaseAmount)) return m_BaseAmount; return 0; }
            set { this.m_BaseAmount = value; }
        }

        /// <summary>
        /// Amount of Vat contained in this vat statistic
        /// </summary>
        private double m_VatAmount;
        /// UBL column BT-117
        public double VatAmount
        {
            get { if (!double.IsNaN(m_VatAmount)) return m_VatAmount; return 0; }
            set { this.m_VatAmount = value; }
        }

        /// <summary>
        /// Description of the Vat
        /// </summary>
        private string m_Description;
        public string Description
        {
            get
            {
                // The constructor leaves Description null, so it follows VatCode until a text is
                // set.
                if (m_Description == null) return VatCode;
                return m_Description;
            }
            set { m_Description = value; }
        }

        public InvoiceVatPart()
        {
            this.BaseAmount = 0;
            this.VatAmount = 0;
            this.Description = null;
        }

        public string GetInfo()
        {
            StringBuilder sb = new StringBuilder();
            // The columns match the "USt. Satz Netto Steuer" header written by
            // InvoiceDocument.GetInfo.
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}\r\n", VatCode, Tools.DoubleToCoreString(VatPercent, ","),
                Tools.DoubleToCoreString(BaseAmount, ","), Tools.DoubleToCoreString(VatAmount, ","));
            return sb.ToString();
        }
    }
}
