using System.Web.Services.Protocols;


namespace brimeVan
{
    /// <summary>
    /// Implementierung für das CompanyList-Ojekt
    /// </summary>
    internal class saMareon22CompanyList : ImimeMex22CompanyList
    {
        /// <summary>
        /// May be null. GetCount then reports zero and GetCompany returns null for every index.
        /// </summary>
        private com.mareon.soap.getCompanyListResponseCompany[] m_Companies;


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="paramCompanies">Arry an Companies</param>
        public saMareon22CompanyList(com.mareon.soap.getCompanyListResponseCompany[] paramCompanies)
        {
            m_Companies = paramCompanies;
        }

        /// <summary>
        /// Anzahl
        /// </summary>
        /// <returns>Anzahl</returns>
        public int GetCount()
        {
            // All index checks in this class depend on this count, so a null array behaves exactly
            // like an empty one.
            if (m_Companies != null)
                return m_Companies.Length;
            return 0;
        }

        /// <summary>
        /// Rückgabe von Company
        /// </summary>
        /// <param name="nIndex">Positionn</param>
        /// <returns>Company</returns>
        public ImimeMex22Company GetCompany(int nIndex)
        {
            // Each call builds a new wrapper over the same array entry. Two calls with the same
            // index give distinct objects that read the same data.
            if (nIndex >= 0 && nIndex < GetCount())
                return new saMareon22Company(m_Companies[nIndex]);
            return null;
        }

        //EOF
    }
}
