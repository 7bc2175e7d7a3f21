/*
 * Represents one row of the same room data as text, on top of SqlCsvResult. The constructor
 * declares seven named columns, and each property reads or writes one column by position through
 * getFieldValue and setFieldValue. The m_ properties convert between plain values and stored text:
 * csvDecode on read, NormalizeString then csvEncode on write, and StringToInt or ToString for
 * RecId. The core_ properties expose the stored text untouched. Positions 1 to 6 follow the same
 * order as the CBelRaum record accessors, and position 0 holds RecId.
 */
namespace craftsMgt.Database
{
    public class CBelRaum_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CBelRaum_Csv()
        {
            string bsFields;
            // The names appear in the same order as the positions 0 to 6 used by the accessors
            // below. Keep the list and those indexes in step when adding or moving a column.
            bsFields = "RecId;PrjNr;BelArt;BelNr;RaumNr;Bauteil;Bez1";
            Attach(bsFields);
        }
        /// <summary>
        /// internal record id
        /// </summary>
        public int RecId
        {
            get
            {
                // The stored text is converted with StringToInt, and the setter writes
                // value.ToString() back into position 0.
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
                // NormalizeString runs on the plain value before csvEncode, so the length argument
                // 8 applies to the unencoded text. The getter decodes with the second argument
                // false.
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
                // Returns the raw stored text without decoding. Writing through core_PrjNr skips
                // both NormalizeString and csvEncode, so the text must already be in stored form,
                // because m_PrjNr decodes whatever it finds.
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
                // Length argument 2, the smallest among these text columns.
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
        /// Raumnummer
        /// </summary>
        public string m_RaumNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(4), false);
            }
            set
            {
                // RaumNr and Bauteil both pass 6.
                setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
            }
        }
        /// <summary>
        /// Raumnummer
        /// </summary>
        public string core_RaumNr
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
        /// Bauteil
        /// </summary>
        public string m_Bauteil
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }
            set
            {
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
            }
        }
        /// <summary>
        /// Bauteil
        /// </summary>
        public string core_Bauteil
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


        /// <summary>
        /// Bezeichnung 1
        /// </summary>
        public string m_Bez1
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(6), false);
            }
            set
            {
                // Bez1 passes 80, the largest length in this row.
                setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80)));
            }
        }
        /// <summary>
        /// Bezeichnung 1
        /// </summary>
        public string core_Bez1
        {
            get
            {
                return getFieldValue(6);
            }
            set
            {
                setFieldValue(6, value);
            }
        }
    }
}
