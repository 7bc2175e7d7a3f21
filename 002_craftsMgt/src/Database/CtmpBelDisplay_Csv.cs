/*
 * Holds one row of a semicolon-separated result for the display columns, with RecId in front, as
 * text in the SqlCsvResult base. m_ properties convert through craftsMgtTools on each get and set,
 * while core_ properties move the stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CtmpBelDisplay_Csv : SqlCsvResult
    {
        public CtmpBelDisplay_Csv()
        {
            // Column positions in this list are the indexes used below: RecId is 0, and PrjNr 1
            // through IsFeed 9 line up with the 1-based field indexes of CtmpBelDisplay.
            Attach("RecId;PrjNr;BelArt;BelNr;ZeilenNr;PosRefKey;ZeilenTyp;SubTyp;Uebertrag;IsFeed");
        }

        /// <summary>
        /// Writes with int.ToString, whereas ZeilenNr and SubTyp use IntToString.
        /// </summary>
        public int RecId
        {
            get { return (craftsMgtTools.StringToInt(getFieldValue(0)));}
            set { setFieldValue(0, value.ToString()); }
        }
 
        /// <summary>
        /// Strings are normalized with a per-column number before csvEncode: 8 for PrjNr and BelNr,
        /// 2 for BelArt, 6 for PosRefKey and 20 for ZeilenTyp. Reads only apply csvDecode with
        /// false.
        /// </summary>
        public string m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false);}
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Raw stored text, with no encoding or decoding in either direction.
        /// </summary>
        public string core_PrjNr
        {
            get { return getFieldValue(1);}
            set { setFieldValue(1, value); }
        }
    
        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false);}
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_BelArt
        {
            get { return getFieldValue(2);}
            set { setFieldValue(2, value); }
        }
    
        public string m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false);}
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_BelNr
        {
            get { return getFieldValue(3);}
            set { setFieldValue(3, value); }
        }
    
        public int m_ZeilenNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(4));}
            set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
        }
        public string core_ZeilenNr
        {
            get { return getFieldValue(4);}
            set { setFieldValue(4, value); }
        }
    
        public string m_PosRefKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false);}
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
        public string core_PosRefKey
        {
            get { return getFieldValue(5);}
            set { setFieldValue(5, value); }
        }
    
        public string m_ZeilenTyp
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false);}
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_ZeilenTyp
        {
            get { return getFieldValue(6);}
            set { setFieldValue(6, value); }
        }
    
        public int m_SubTyp
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(7));}
            set { setFieldValue(7, craftsMgtTools.IntToString(value)); }
        }
        public string core_SubTyp
        {
            get { return getFieldValue(7);}
            set { setFieldValue(7, value); }
        }
    
        /// <summary>
        /// Written with DoubleToCoreString_EN and read back with StringToDouble.
        /// </summary>
        public double m_Uebertrag
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(8));}
            set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Uebertrag
        {
            get { return getFieldValue(8);}
            set { setFieldValue(8, value); }
        }
    
        /// <summary>
        /// Stored as the text BoolToString produces and parsed back with StringToBool.
        /// </summary>
        public bool m_IsFeed
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(9));}
            set { setFieldValue(9, craftsMgtTools.BoolToString(value)); }
        }
        /// <summary>
        /// core_ of the final column, index 9. Setting it bypasses BoolToString, so m_IsFeed parses
        /// exactly the given text with StringToBool.
        /// </summary>
        public string core_IsFeed
        {
            get { return getFieldValue(9);}
            set { setFieldValue(9, value); }
        }
    }
}
