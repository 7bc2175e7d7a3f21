/*
 * Maps the columns of a RechnungsEingangsSchema result row onto typed properties of an
 * SqlCsvResult. The column list attached in the constructor gives each column its index, and every
 * property addresses its column only by that number. Text columns are decoded on reading, and
 * normalized then csv-encoded on writing. RecId and LfdNr are converted between string and int
 * instead. Each m_ property has a core_ twin that reads and writes the stored string without any
 * conversion.
 */
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// Klasse für den Zugriff auf ein Datenbank-Resultset, das mit der RechnungsEingangsSchema-Tabelle korrespondiert. 
    /// </summary>
    public class CRechnungsEingangsSchema_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CRechnungsEingangsSchema_Csv()
        {
            // Order sets the indices: RecId 0, Code 1, LfdNr 2, Descr 3, VatCode 4, EKto 5,
            // EKtoUSt 6, EKtoSchl 7, LKto 8, LKtoUSt 9, LKtoSchl 10. Reordering this list silently
            // moves every later property to another column.
            Attach("RecId;Code;LfdNr;Descr;VatCode;EKto;EKtoUSt;EKtoSchl;LKto;LKtoUSt;LKtoSchl");
        }

        #region RecId
        public int RecId
        {
            // id ist immer Integer, darum brauchen wir keine csvXXXXXX -Methode
            get { return craftsMgtTools.StringToInt(getFieldValue(0));  }
            // Written with int.ToString, so 7 becomes "7". m_LfdNr below uses IntToString instead.
            set { setFieldValue(0, value.ToString());  }
        }
        #endregion

        #region m_Code
        public String m_Code
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(1), false);}
            // The length 10 goes to NormalizeString along with the plain text. csvEncode runs
            // afterwards, so the limit refers to the text before encoding.
            set {setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));}
        }

        /// <summary>
        /// Bypasses encoding both ways. Text written here is still passed through csvDecode when
        /// read via m_Code.
        /// </summary>
        public String core_Code
        {
            get {return getFieldValue(1);}
            set {setFieldValue(1, value);}
        }
        #endregion

        #region m_LfdNr
        public int m_LfdNr
        {
            // No csv encoding on this column, only the StringToInt and IntToString conversions.
            get {return craftsMgtTools.StringToInt(getFieldValue(2));}
            set {setFieldValue(2, craftsMgtTools.IntToString(value));}
        }

        public string core_LfdNr
        {
            get {return getFieldValue(2);}
            set {setFieldValue(2, value);}
        }
        #endregion

        #region m_Descr
        public String m_Descr
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(3), false);}
            // Same pattern with the length 50.
            set {setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));}
        }

        public String core_Descr
        {
            get {return getFieldValue(3);}
            set {setFieldValue(3, value);}
        }
        #endregion

        #region m_VatCode
        public String m_VatCode
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(4), false);}
            // VatCode passes the length 10.
            set {setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));}
        }

        public String core_VatCode
        {
            get {return getFieldValue(4);}
            set {setFieldValue(4, value);}
        }
        #endregion

        #region m_EKto
        public String m_EKto
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(5), false);}
            // The account fields EKto, EKtoUSt, LKto and LKtoUSt each pass the length 8.
            set {setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
        }

        public String core_EKto
        {
            get {return getFieldValue(5);}
            set {setFieldValue(5, value);}
        }
        #endregion

        #region m_EKtoUSt
        public String m_EKtoUSt
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(6), false);}
            set {setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
        }

        public String core_EKtoUSt
        {
            get {return getFieldValue(6);}
            set {setFieldValue(6, value);}
        }
        #endregion

        #region m_EKtoSchl
        public String m_EKtoSchl
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(7), false);}
            // The two Schl columns, here and at index 10, pass the length 3.
            set {setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3)));}
        }

        public String core_EKtoSchl
        {
            get {return getFieldValue(7);}
            set {setFieldValue(7, value);}
        }
        #endregion

        #region m_LKto
        public String m_LKto
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(8), false);}
            set {setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
        }

        public String core_LKto
        {
            get {return getFieldValue(8);}
            set {setFieldValue(8, value);}
        }
        #endregion

        #region m_LKtoUSt
        public String m_LKtoUSt
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(9), false);}
            set {setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
        }

        public String core_LKtoUSt
        {
            get {return getFieldValue(9);}
            set {setFieldValue(9, value);}
        }
        #endregion

        #region m_LKtoSchl
        public String m_LKtoSchl
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(10), false);}
            // Last column. Index 10 must stay the final name in the Attach list for this property
            // to hit LKtoSchl.
            set {setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3)));}
        }

        public String core_LKtoSchl
        {
            get {return getFieldValue(10);}
            set {setFieldValue(10, value);}
        }
        #endregion
    }
}
