/*
 * Holds one row of the same sum-store data as text, on top of SqlCsvResult. The constructor
 * declares fifteen named columns, and each property reads or writes one column by position. The m_
 * properties convert between typed values and stored text: csvDecode/csvEncode with
 * NormalizeString for strings, StringToInt/IntToString for Status and RecId reads, and
 * StringToBool/BoolToString for the flags. The core_ properties read and write the stored text
 * unchanged. Position 0 holds RecId, and positions 1 to 14 follow the same order as the
 * CBelSummenSpeicher record accessors.
 */
namespace craftsMgt.Database
{
    public class CBelSummenSpeicher_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CBelSummenSpeicher_Csv()
        {
            string bsFields;
            // The names appear in the same order as positions 0 to 14 used below. Keep them in
            // step with those indexes when adding or moving a column.
            bsFields = "RecId;PrjNr;BelArt;BelNr;SuSpNr;SuSpName;Status;bEkNetto;bEkNe;bVkMat;bMinuten;bEkLohn;bVkLohn;bBedarf;bCuGewicht";
            Attach(bsFields);
        }
        /// <summary>
        /// internal record id
        /// </summary>
        public int RecId
        {
            get
            {
                // StringToInt converts the stored text on read, and the setter stores
                // value.ToString() rather than IntToString.
                return craftsMgtTools.StringToInt(getFieldValue(0));
            }
            set
            {
                setFieldValue(0, value.ToString());
            }
        }


        /// <summary>
        /// Projektnummer
        /// </summary>
        public string m_PrjNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }
            set
            {
                // NormalizeString is applied to the plain value before csvEncode, so the length 8
                // refers to the unencoded text.
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }
        /// <summary>
        /// Projektnummer
        /// </summary>
        public string core_PrjNr
        {
            get
            {
                // Raw stored text. Writing here bypasses normalization and encoding, so the text
                // must already be in stored form, because m_PrjNr decodes whatever is stored.
                return getFieldValue(1);
            }
            set
            {
                setFieldValue(1, value);
            }
        }


        /// <summary>
        /// Art des BVH/GUT
        /// </summary>
        public string m_BelArt
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }
            set
            {
                // BelArt passes length 2.
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }
        /// <summary>
        /// Art des BVH/GUT
        /// </summary>
        public string core_BelArt
        {
            get
            {
                return getFieldValue(2);
            }
            set
            {
                setFieldValue(2, value);
            }
        }


        /// <summary>
        /// Belegnummer
        /// </summary>
        public string m_BelNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(3), false);
            }
            set
            {
                // BelNr passes 8, the same as PrjNr.
                setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }
        /// <summary>
        /// Belegnummer
        /// </summary>
        public string core_BelNr
        {
            get
            {
                return getFieldValue(3);
            }
            set
            {
                setFieldValue(3, value);
            }
        }


        /// <summary>
        /// Sub-Leistungs-Nr.
        /// </summary>
        public string m_SuSpNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(4), false);
            }
            set
            {
                // SuSpNr passes 20.
                setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }
        /// <summary>
        /// Sub-Leistungs-Nr.
        /// </summary>
        public string core_SuSpNr
        {
            get
            {
                return getFieldValue(4);
            }
            set
            {
                setFieldValue(4, value);
            }
        }


        /// <summary>
        /// BezeichnungA
        /// </summary>
        public string m_SuSpName
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }
            set
            {
                // SuSpName passes 50, the largest length in this row.
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
            }
        }
        /// <summary>
        /// BezeichnungA
        /// </summary>
        public string core_SuSpName
        {
            get
            {
                return getFieldValue(5);
            }
            set
            {
                setFieldValue(5, value);
            }
        }


        public int m_Status
        {
            get
            {
                // Status is parsed with StringToInt and written with IntToString. RecId uses the
                // same reader but a different writer.
                return craftsMgtTools.StringToInt(getFieldValue(6));
            }
            set
            {
                setFieldValue(6, craftsMgtTools.IntToString(value));
            }
        }
        public string core_Status
        {
            get
            {
                // The stored text of position 6, before any conversion to int.
                return getFieldValue(6);
            }
            set
            {
                setFieldValue(6, value);
            }
        }


        /// <summary>
        ///   EK Netto
        /// </summary>
        public bool m_bEkNetto
        {
            get
            {
                // Each flag from position 7 to 14 is stored as text produced by BoolToString and
                // read back with StringToBool.
                return craftsMgtTools.StringToBool(getFieldValue(7));
            }
            set
            {
                setFieldValue(7, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   EK Netto
        /// </summary>
        public string core_bEkNetto
        {
            get
            {
                // Raw flag text. A value written here reaches callers of m_bEkNetto only through
                // StringToBool.
                return getFieldValue(7);
            }
            set
            {
                setFieldValue(7, value);
            }
        }


        /// <summary>
        ///   Einkaufspreise Material für NE
        /// </summary>
        public bool m_bEkNe
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(8));
            }
            set
            {
                setFieldValue(8, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   Einkaufspreise Material für NE
        /// </summary>
        public string core_bEkNe
        {
            get
            {
                return getFieldValue(8);
            }
            set
            {
                setFieldValue(8, value);
            }
        }


        /// <summary>
        ///   VK-Mat aus PN (kein EK - inkl. Ware)
        /// </summary>
        public bool m_bVkMat
        {
            get
            {
                // Position 9.
                return craftsMgtTools.StringToBool(getFieldValue(9));
            }
            set
            {
                setFieldValue(9, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   VK-Mat aus PN (kein EK - inkl. Ware)
        /// </summary>
        public string core_bVkMat
        {
            get
            {
                return getFieldValue(9);
            }
            set
            {
                setFieldValue(9, value);
            }
        }


        /// <summary>
        ///   Summe aus RGen auf Basis von Minuten
        /// </summary>
        public bool m_bMinuten
        {
            get
            {
                // Position 10.
                return craftsMgtTools.StringToBool(getFieldValue(10));
            }
            set
            {
                setFieldValue(10, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   Summe aus RGen auf Basis von Minuten
        /// </summary>
        public string core_bMinuten
        {
            get
            {
                return getFieldValue(10);
            }
            set
            {
                setFieldValue(10, value);
            }
        }


        /// <summary>
        ///   EK Lohn
        /// </summary>
        public bool m_bEkLohn
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(11));
            }
            set
            {
                setFieldValue(11, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   EK Lohn
        /// </summary>
        public string core_bEkLohn
        {
            get
            {
                return getFieldValue(11);
            }
            set
            {
                setFieldValue(11, value);
            }
        }


        /// <summary>
        ///   VK Lohn
        /// </summary>
        public bool m_bVkLohn
        {
            get
            {
                // Position 12.
                return craftsMgtTools.StringToBool(getFieldValue(12));
            }
            set
            {
                setFieldValue(12, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   VK Lohn
        /// </summary>
        public string core_bVkLohn
        {
            get
            {
                return getFieldValue(12);
            }
            set
            {
                setFieldValue(12, value);
            }
        }


        /// <summary>
        ///   Kreuztabelle Material
        /// </summary>
        public bool m_bBedarf
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(13));
            }
            set
            {
                setFieldValue(13, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   Kreuztabelle Material
        /// </summary>
        public string core_bBedarf
        {
            get
            {
                return getFieldValue(13);
            }
            set
            {
                setFieldValue(13, value);
            }
        }


        /// <summary>
        ///   Kupfergewicht
        /// </summary>
        public bool m_bCuGewicht
        {
            get
            {
                // Position 14, the last column declared in the constructor's list.
                return craftsMgtTools.StringToBool(getFieldValue(14));
            }
            set
            {
                setFieldValue(14, craftsMgtTools.BoolToString(value));
            }
        }
        /// <summary>
        ///   Kupfergewicht
        /// </summary>
        public string core_bCuGewicht
        {
            get
            {
                // Raw text of the last column, with no conversion in either direction.
                return getFieldValue(14);
            }
            set
            {
                setFieldValue(14, value);
            }
        }

    }
}
