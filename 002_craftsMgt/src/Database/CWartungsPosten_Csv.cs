/*
 * Holds one row of a 32-column layout and exposes each column as properties over its stored
 * string, which the SqlCsvResult base keeps and serves through getFieldValue and setFieldValue.
 * The constructor attaches the column list, and the integer each property uses is that column's
 * position in the list, from RecId at 0 through Datum at 31. Every column after RecId has two
 * views: an m_ property that converts between the stored text and int, bool, double or string
 * through craftsMgtTools helpers, and a core_ property that reads and writes the text unconverted.
 * Indexes 1 to 31 line up with the same-named field indexes in CWartungsPosten.
 */
namespace craftsMgt.Database
{
    using craftsMgt.CsvObjects;
    
    /// <summary>
    /// Positions are fixed only by the Attach string, so inserting or reordering a name there means
    /// renumbering every property after it.
    /// </summary>
    public class CWartungsPosten_Csv : SqlCsvResult
    {
        
        public CWartungsPosten_Csv() : 
                base()
        {
            // 32 names. Counting from 0, position n is the index that the property of the same
            // name passes to getFieldValue/setFieldValue; for example, Menge is the eighth name
            // and uses index 7.
            this.Attach("RecId;AuftragId;AnlagenId;LfdNr;Grund;SammelRng;Berechnet;Menge;Einheit;Lkz;ArtNr;Bez1;Bez2;Merkmal;LohnJN;Minuten;VkLohn;MatJN;EkMat;VkMat;RabattVH;RabattEUR;Pauschal;Check;MfrAdded;MfrDone;MfrFail;MfrType;ZeitAdded;Annr;Lohnart;Datum");
        }
        
        /// <summary>
        /// Index 0 has a typed property only, with no core_ view. Its setter uses int.ToString()
        /// rather than craftsMgtTools.IntToString, which every other int column uses, while reading
        /// still goes through StringToInt.
        /// </summary>
        public int RecId
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(0));
            }
            set
            {
                this.setFieldValue(0, value.ToString());
            }
        }
        
        /// <summary>
        /// Typed view of column 1: StringToInt on read and IntToString on write, so how empty or
        /// non-numeric text maps to an int is decided by StringToInt.
        /// </summary>
        public int m_AuftragId
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(1));
            }
            set
            {
                this.setFieldValue(1, craftsMgtTools.IntToString(value));
            }
        }
        
        /// <summary>
        /// Raw text of column 1. Writing here skips IntToString, so the text supplied is what
        /// StringToInt later parses when m_AuftragId is read.
        /// </summary>
        public string core_AuftragId
        {
            get
            {
                return this.getFieldValue(1);
            }
            set
            {
                this.setFieldValue(1, value);
            }
        }
        
        public int m_AnlagenId
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(2));
            }
            set
            {
                this.setFieldValue(2, craftsMgtTools.IntToString(value));
            }
        }
        
        public string core_AnlagenId
        {
            get
            {
                return this.getFieldValue(2);
            }
            set
            {
                this.setFieldValue(2, value);
            }
        }
        
        public int m_LfdNr
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(3));
            }
            set
            {
                this.setFieldValue(3, craftsMgtTools.IntToString(value));
            }
        }
        
        public string core_LfdNr
        {
            get
            {
                return this.getFieldValue(3);
            }
            set
            {
                this.setFieldValue(3, value);
            }
        }
        
        public int m_Grund
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(4));
            }
            set
            {
                this.setFieldValue(4, craftsMgtTools.IntToString(value));
            }
        }
        
        public string core_Grund
        {
            get
            {
                return this.getFieldValue(4);
            }
            set
            {
                this.setFieldValue(4, value);
            }
        }
        
        /// <summary>
        /// Bool columns round-trip through BoolToString on write and StringToBool on read, and the
        /// core_ partner exposes the exact text those helpers produce.
        /// </summary>
        public bool m_SammelRng
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(5));
            }
            set
            {
                this.setFieldValue(5, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_SammelRng
        {
            get
            {
                return this.getFieldValue(5);
            }
            set
            {
                this.setFieldValue(5, value);
            }
        }
        
        public bool m_Berechnet
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(6));
            }
            set
            {
                this.setFieldValue(6, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_Berechnet
        {
            get
            {
                return this.getFieldValue(6);
            }
            set
            {
                this.setFieldValue(6, value);
            }
        }
        
        /// <summary>
        /// Doubles are written with DoubleToCoreString_EN rather than double.ToString() and read
        /// back with StringToDouble. The same pair serves all seven double columns: Menge, Minuten,
        /// VkLohn, EkMat, VkMat, RabattVH and RabattEUR.
        /// </summary>
        public double m_Menge
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(7));
            }
            set
            {
                this.setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        /// <summary>
        /// Raw text; a value written here is later parsed by StringToDouble in m_Menge, so it
        /// should follow the form DoubleToCoreString_EN produces.
        /// </summary>
        public string core_Menge
        {
            get
            {
                return this.getFieldValue(7);
            }
            set
            {
                this.setFieldValue(7, value);
            }
        }
        
        public int m_Einheit
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(8));
            }
            set
            {
                this.setFieldValue(8, craftsMgtTools.IntToString(value));
            }
        }
        
        public string core_Einheit
        {
            get
            {
                return this.getFieldValue(8);
            }
            set
            {
                this.setFieldValue(8, value);
            }
        }
        
        /// <summary>
        /// Text columns apply NormalizeString and then csvEncode on write, and only csvDecode, with
        /// second argument false, on read. The length argument differs per column: 2 for Lkz, 18
        /// for ArtNr, 42 for Bez1, Bez2 and Merkmal, 4 for Annr and 3 for Lohnart.
        /// </summary>
        public string m_Lkz
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(9), false);
            }
            set
            {
                this.setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }
        
        /// <summary>
        /// Holds the encoded text, not the decoded value that m_Lkz returns; text set here still
        /// passes through csvDecode when read back through m_Lkz, and skips NormalizeString
        /// entirely.
        /// </summary>
        public string core_Lkz
        {
            get
            {
                return this.getFieldValue(9);
            }
            set
            {
                this.setFieldValue(9, value);
            }
        }
        
        /// <summary>
        /// Same encode and decode path as m_Lkz, with length argument 18.
        /// </summary>
        public string m_ArtNr
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(10), false);
            }
            set
            {
                this.setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18)));
            }
        }
        
        public string core_ArtNr
        {
            get
            {
                return this.getFieldValue(10);
            }
            set
            {
                this.setFieldValue(10, value);
            }
        }
        
        /// <summary>
        /// Bez1, Bez2 and Merkmal share length argument 42 and otherwise follow the m_Lkz path.
        /// </summary>
        public string m_Bez1
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(11), false);
            }
            set
            {
                this.setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
            }
        }
        
        public string core_Bez1
        {
            get
            {
                return this.getFieldValue(11);
            }
            set
            {
                this.setFieldValue(11, value);
            }
        }
        
        public string m_Bez2
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(12), false);
            }
            set
            {
                this.setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
            }
        }
        
        public string core_Bez2
        {
            get
            {
                return this.getFieldValue(12);
            }
            set
            {
                this.setFieldValue(12, value);
            }
        }
        
        public string m_Merkmal
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(13), false);
            }
            set
            {
                this.setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
            }
        }
        
        public string core_Merkmal
        {
            get
            {
                return this.getFieldValue(13);
            }
            set
            {
                this.setFieldValue(13, value);
            }
        }
        
        /// <summary>
        /// Another bool column on the BoolToString/StringToBool pair, placed between the text
        /// columns and Minuten.
        /// </summary>
        public bool m_LohnJN
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(14));
            }
            set
            {
                this.setFieldValue(14, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_LohnJN
        {
            get
            {
                return this.getFieldValue(14);
            }
            set
            {
                this.setFieldValue(14, value);
            }
        }
        
        public double m_Minuten
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(15));
            }
            set
            {
                this.setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        public string core_Minuten
        {
            get
            {
                return this.getFieldValue(15);
            }
            set
            {
                this.setFieldValue(15, value);
            }
        }
        
        public double m_VkLohn
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(16));
            }
            set
            {
                this.setFieldValue(16, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        public string core_VkLohn
        {
            get
            {
                return this.getFieldValue(16);
            }
            set
            {
                this.setFieldValue(16, value);
            }
        }
        
        public bool m_MatJN
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(17));
            }
            set
            {
                this.setFieldValue(17, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_MatJN
        {
            get
            {
                return this.getFieldValue(17);
            }
            set
            {
                this.setFieldValue(17, value);
            }
        }
        
        public double m_EkMat
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(18));
            }
            set
            {
                this.setFieldValue(18, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        public string core_EkMat
        {
            get
            {
                return this.getFieldValue(18);
            }
            set
            {
                this.setFieldValue(18, value);
            }
        }
        
        public double m_VkMat
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(19));
            }
            set
            {
                this.setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        public string core_VkMat
        {
            get
            {
                return this.getFieldValue(19);
            }
            set
            {
                this.setFieldValue(19, value);
            }
        }
        
        public double m_RabattVH
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(20));
            }
            set
            {
                this.setFieldValue(20, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        public string core_RabattVH
        {
            get
            {
                return this.getFieldValue(20);
            }
            set
            {
                this.setFieldValue(20, value);
            }
        }
        
        public double m_RabattEUR
        {
            get
            {
                return craftsMgtTools.StringToDouble(this.getFieldValue(21));
            }
            set
            {
                this.setFieldValue(21, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }
        
        public string core_RabattEUR
        {
            get
            {
                return this.getFieldValue(21);
            }
            set
            {
                this.setFieldValue(21, value);
            }
        }
        
        /// <summary>
        /// An int column between the doubles and the bool flags, converted with IntToString and
        /// StringToInt like the other ints.
        /// </summary>
        public int m_Pauschal
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(22));
            }
            set
            {
                this.setFieldValue(22, craftsMgtTools.IntToString(value));
            }
        }
        
        public string core_Pauschal
        {
            get
            {
                return this.getFieldValue(22);
            }
            set
            {
                this.setFieldValue(22, value);
            }
        }
        
        public bool m_Check
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(23));
            }
            set
            {
                this.setFieldValue(23, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_Check
        {
            get
            {
                return this.getFieldValue(23);
            }
            set
            {
                this.setFieldValue(23, value);
            }
        }
        
        public bool m_MfrAdded
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(24));
            }
            set
            {
                this.setFieldValue(24, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_MfrAdded
        {
            get
            {
                return this.getFieldValue(24);
            }
            set
            {
                this.setFieldValue(24, value);
            }
        }
        
        public bool m_MfrDone
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(25));
            }
            set
            {
                this.setFieldValue(25, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_MfrDone
        {
            get
            {
                return this.getFieldValue(25);
            }
            set
            {
                this.setFieldValue(25, value);
            }
        }
        
        public bool m_MfrFail
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(26));
            }
            set
            {
                this.setFieldValue(26, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_MfrFail
        {
            get
            {
                return this.getFieldValue(26);
            }
            set
            {
                this.setFieldValue(26, value);
            }
        }
        
        /// <summary>
        /// An int column among bool flags; it uses the int helper pair, not the bool pair of its
        /// neighbours.
        /// </summary>
        public int m_MfrType
        {
            get
            {
                return craftsMgtTools.StringToInt(this.getFieldValue(27));
            }
            set
            {
                this.setFieldValue(27, craftsMgtTools.IntToString(value));
            }
        }
        
        public string core_MfrType
        {
            get
            {
                return this.getFieldValue(27);
            }
            set
            {
                this.setFieldValue(27, value);
            }
        }
        
        public bool m_ZeitAdded
        {
            get
            {
                return craftsMgtTools.StringToBool(this.getFieldValue(28));
            }
            set
            {
                this.setFieldValue(28, craftsMgtTools.BoolToString(value));
            }
        }
        
        public string core_ZeitAdded
        {
            get
            {
                return this.getFieldValue(28);
            }
            set
            {
                this.setFieldValue(28, value);
            }
        }
        
        /// <summary>
        /// Text column with length argument 4 for NormalizeString on write.
        /// </summary>
        public string m_Annr
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(29), false);
            }
            set
            {
                this.setFieldValue(29, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));
            }
        }
        
        public string core_Annr
        {
            get
            {
                return this.getFieldValue(29);
            }
            set
            {
                this.setFieldValue(29, value);
            }
        }
        
        /// <summary>
        /// Text column with length argument 3 for NormalizeString on write.
        /// </summary>
        public string m_Lohnart
        {
            get
            {
                return craftsMgtTools.csvDecode(this.getFieldValue(30), false);
            }
            set
            {
                this.setFieldValue(30, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3)));
            }
        }
        
        public string core_Lohnart
        {
            get
            {
                return this.getFieldValue(30);
            }
            set
            {
                this.setFieldValue(30, value);
            }
        }
        
        /// <summary>
        /// The only column that uses the same helper both ways: DateStr_ODBC runs on the stored
        /// text when reading and on the given value when writing. So m_Datum returns the converted
        /// form, while core_Datum returns the text as stored.
        /// </summary>
        public string m_Datum
        {
            get
            {
                return craftsMgtTools.DateStr_ODBC(this.getFieldValue(31));
            }
            set
            {
                this.setFieldValue(31, craftsMgtTools.DateStr_ODBC(value));
            }
        }
        
        /// <summary>
        /// Bypasses DateStr_ODBC, so text written here is stored as given and is converted only
        /// when read through m_Datum.
        /// </summary>
        public string core_Datum
        {
            get
            {
                return this.getFieldValue(31);
            }
            set
            {
                this.setFieldValue(31, value);
            }
        }
    }
}
