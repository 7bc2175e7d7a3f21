/*
 * Maps the columns of a RecentFiles result row onto typed properties of an SqlCsvResult. The
 * column list attached in the constructor fixes each column's index, and the properties address
 * columns only by that index. Text columns go through csvDecode on reading, and through
 * NormalizeString and then csvEncode on writing. LfdNr is converted between string and int
 * instead. The core_ accessors expose the stored string unchanged.
 */
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// Klasse für den Zugriff auf ein Datenbank-Resultset, das mit der RecentFiles-Tabelle korrespondiert. 
    /// </summary>
    public class CRecentFiles_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CRecentFiles_Csv()
        {
            // Indices follow this order: RecId 0, Computer 1, LoginName 2, PrjNr 3, BelArt 4,
            // BelNr 5, LfdNr 6.
            Attach("RecId;Computer;LoginName;PrjNr;BelArt;BelNr;LfdNr");
        }

        #region RecId
        public int RecId
        {
            // id ist immer Integer, darum brauchen wir keine csvXXXXXX -Methode
            get { return craftsMgtTools.StringToInt(getFieldValue(0));  }
            set { setFieldValue(0, value.ToString());  }
        }
        #endregion

        #region m_Computer
        public String m_Computer
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(1), false);}
            // The length 20 is applied to the plain text before encoding. In column order, the
            // other text columns pass 50, 8, 2 and 8.
            set {setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));}
        }

        /// <summary>
        /// No encoding or decoding happens here. Mixing core_ writes with m_ reads means the raw
        /// text is passed through csvDecode.
        /// </summary>
        public String core_Computer
        {
            get {return getFieldValue(1);}
            set {setFieldValue(1, value);}
        }
        #endregion

        #region m_LoginName
        public String m_LoginName
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(2), false);}
            set {setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));}
        }

        public String core_LoginName
        {
            get {return getFieldValue(2);}
            set {setFieldValue(2, value);}
        }
        #endregion

        #region m_PrjNr
        public String m_PrjNr
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(3), false);}
            set {setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
        }

        public String core_PrjNr
        {
            get {return getFieldValue(3);}
            set {setFieldValue(3, value);}
        }
        #endregion

        #region m_BelArt
        public String m_BelArt
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(4), false);}
            set {setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));}
        }

        public String core_BelArt
        {
            get {return getFieldValue(4);}
            set {setFieldValue(4, value);}
        }
        #endregion

        #region m_BelNr
        public String m_BelNr
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(5), false);}
            set {setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
        }

        public String core_BelNr
        {
            get {return getFieldValue(5);}
            set {setFieldValue(5, value);}
        }
        #endregion

        #region m_LfdNr
        /// <summary>
        /// Besides RecId, this is the only non-text column. It goes through StringToInt and
        /// IntToString and is never csv-encoded. RecId instead writes with int.ToString.
        /// </summary>
        public int m_LfdNr
        {
            get {return craftsMgtTools.StringToInt(getFieldValue(6));}
            set {setFieldValue(6, craftsMgtTools.IntToString(value));}
        }

        /// <summary>
        /// Same stored string as m_LfdNr, without conversion to int.
        /// </summary>
        public string core_LfdNr
        {
            get {return getFieldValue(6);}
            set {setFieldValue(6, value);}
        }
        #endregion
    }
}
