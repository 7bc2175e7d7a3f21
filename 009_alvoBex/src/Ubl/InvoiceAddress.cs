/*
 * Holds the identification and address fields of one invoice party and formats them as a
 * multi-line text block.
 */
using System.Text;

namespace alvoBex.Ubl
{
    /// <summary>
    /// Adresse einer Partei (Verkäufer oder Käufer); nicht gesetzte Werte lesen sich als "".
    /// </summary>
    public class InvoiceAddress : IXmlInvoiceAddress
    {
        private string m_Id;
        /// <summary>
        /// A null backing field reads as "", so a cleared value and an unset value look the same;
        /// the setter stores null as given.
        /// </summary>
        public string Id { get { return m_Id ?? ""; } set { m_Id = value; } }

        private string m_Name;
        public string Name { get { return m_Name ?? ""; } set { m_Name = value; } }

        private string m_Street;
        public string Street { get { return m_Street ?? ""; } set { m_Street = value; } }

        private string m_ZipCode;
        public string ZipCode { get { return m_ZipCode ?? ""; } set { m_ZipCode = value; } }

        private string m_City;
        public string City { get { return m_City ?? ""; } set { m_City = value; } }

        private string m_Contact;
        public string Contact { get { return m_Contact ?? ""; } set { m_Contact = value; } }

        private string m_VatId;
        public string VatId { get { return m_VatId ?? ""; } set { m_VatId = value; } }

        /// <summary>
        /// Writes one CRLF-terminated line per field and keeps each label even when empty; with
        /// only City "Bonn" set, the fourth line is " Bonn".
        /// </summary>
        public string GetInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("ID: {0}\r\n", Id);
            sb.AppendFormat("{0}\r\n", Name);
            sb.AppendFormat("{0}\r\n", Street);
            sb.AppendFormat("{0} {1}\r\n", ZipCode, City);
            sb.AppendFormat("Kontakt: {0}\r\n", Contact);
            sb.AppendFormat("USt-IdNr: {0}\r\n", VatId);
            return sb.ToString();
        }
    }
}
