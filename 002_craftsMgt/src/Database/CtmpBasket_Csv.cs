/*
 * Maps one row of a semicolon-separated result, attached through SqlCsvResult, onto typed
 * properties for the same basket columns as the record wrapper, with RecId in front. Every value
 * is kept as text in the base class. Each column has an m_ property that converts on read and
 * write through craftsMgtTools, and a core_ property that reads or writes the stored text
 * unchanged. String columns are decoded on read and normalized then encoded on write; numbers and
 * booleans go through the tool conversions.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CtmpBasket_Csv : SqlCsvResult
    {
        public CtmpBasket_Csv()
        {
            // The position of each name in this list is the index the properties use: RecId is 0,
            // EntryNo 1 and Gebinde 17, matching the 1-based indexes of CtmpBasket for the shared
            // columns. Reordering this string without changing the indexes below would make
            // properties read the wrong columns.
            Attach("RecId;EntryNo;Depth;Hidden;Expanded;Lkz;Artnr;Menge;Bez1;Bez2;Merkmal;Zeit;Bruttoek;Rabatt1;Rabatt2;Ekmat;Pe;Gebinde");
        }

        /// <summary>
        /// Written with int.ToString rather than IntToString, which the other int columns use, so
        /// the stored text of RecId comes from a different conversion than theirs.
        /// </summary>
        public int RecId
        {
            get { return (craftsMgtTools.StringToInt(getFieldValue(0)));}
            set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// m_ converts between the stored text and int through StringToInt and IntToString. core_
        /// below skips conversion, for callers that already hold the stored text form.
        /// </summary>
        public int m_EntryNo
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1));}
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }
        public string core_EntryNo
        {
            get { return getFieldValue(1);}
            set { setFieldValue(1, value); }
        }
    
        public int m_Depth
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(2));}
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        public string core_Depth
        {
            get { return getFieldValue(2);}
            set { setFieldValue(2, value); }
        }
    
        /// <summary>
        /// Booleans go through StringToBool and BoolToString, so the stored text is whatever
        /// BoolToString produces rather than the value's own ToString.
        /// </summary>
        public bool m_Hidden
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(3));}
            set { setFieldValue(3, craftsMgtTools.BoolToString(value)); }
        }
        public string core_Hidden
        {
            get { return getFieldValue(3);}
            set { setFieldValue(3, value); }
        }
    
        public bool m_Expanded
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(4));}
            set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
        }
        public string core_Expanded
        {
            get { return getFieldValue(4);}
            set { setFieldValue(4, value); }
        }
    
        /// <summary>
        /// On write, NormalizeString is applied with a per-column number (2 here, 18 for Artnr, 42
        /// for Bez1, Bez2 and Merkmal) before csvEncode. On read the value is only csvDecoded with
        /// false as the second argument, and NormalizeString is not applied.
        /// </summary>
        public string m_Lkz
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false);}
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Raw access skips both NormalizeString and csvEncode, so text set here is stored exactly
        /// as given and read back without csvDecode.
        /// </summary>
        public string core_Lkz
        {
            get { return getFieldValue(5);}
            set { setFieldValue(5, value); }
        }
    
        public string m_Artnr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false);}
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
        }
        public string core_Artnr
        {
            get { return getFieldValue(6);}
            set { setFieldValue(6, value); }
        }
    
        /// <summary>
        /// Doubles are written with DoubleToCoreString_EN and read with StringToDouble, the same
        /// pair for every double column in this class.
        /// </summary>
        public double m_Menge
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(7));}
            set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Menge
        {
            get { return getFieldValue(7);}
            set { setFieldValue(7, value); }
        }
    
        public string m_Bez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false);}
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Bez1
        {
            get { return getFieldValue(8);}
            set { setFieldValue(8, value); }
        }
    
        public string m_Bez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false);}
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Bez2
        {
            get { return getFieldValue(9);}
            set { setFieldValue(9, value); }
        }
    
        public string m_Merkmal
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false);}
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Merkmal
        {
            get { return getFieldValue(10);}
            set { setFieldValue(10, value); }
        }
    
        public double m_Zeit
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(11));}
            set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Zeit
        {
            get { return getFieldValue(11);}
            set { setFieldValue(11, value); }
        }
    
        public double m_Bruttoek
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(12));}
            set { setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Bruttoek
        {
            get { return getFieldValue(12);}
            set { setFieldValue(12, value); }
        }
    
        public double m_Rabatt1
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(13));}
            set { setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Rabatt1
        {
            get { return getFieldValue(13);}
            set { setFieldValue(13, value); }
        }
    
        public double m_Rabatt2
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(14));}
            set { setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Rabatt2
        {
            get { return getFieldValue(14);}
            set { setFieldValue(14, value); }
        }
    
        public double m_Ekmat
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(15));}
            set { setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Ekmat
        {
            get { return getFieldValue(15);}
            set { setFieldValue(15, value); }
        }
    
        /// <summary>
        /// Pe is an int, so it uses StringToInt and IntToString like EntryNo and Depth, not the
        /// double conversions of its neighbours.
        /// </summary>
        public int m_Pe
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(16));}
            set { setFieldValue(16, craftsMgtTools.IntToString(value)); }
        }
        public string core_Pe
        {
            get { return getFieldValue(16);}
            set { setFieldValue(16, value); }
        }
    
        /// <summary>
        /// Last column, index 17, matching the final name in the Attach list.
        /// </summary>
        public double m_Gebinde
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(17));}
            set { setFieldValue(17, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Gebinde
        {
            get { return getFieldValue(17);}
            set { setFieldValue(17, value); }
        }
    }
}
