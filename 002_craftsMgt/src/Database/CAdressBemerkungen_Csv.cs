/*
 * Maps one row of a semicolon-separated result with the columns RecId, AdrNr, ZNr, DatumAnl,
 * DatumAen and Bemerkung onto typed properties that read and write by column index. The m_
 * properties convert between plain values and the stored text: strings are decoded on read and
 * normalized then encoded on write, dates go through DateStr_ODBC both ways, and RecId is parsed
 * as an integer. The core_ properties read and write the stored text as it is, bypassing that
 * conversion.
 */
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CAdressBemerkungen_Csv : SqlCsvResult
    {

        public CAdressBemerkungen_Csv()
        {
            // The indexes used by the properties below match the positions in this list, RecId at
            // 0 through Bemerkung at 5, so the list and the indexes have to change together.
            Attach("RecId;AdrNr;ZNr;DatumAnl;DatumAen;Bemerkung");
        }

        public int RecId
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(0));
            }
            set
            {
                // Stored as the decimal text of the number, so 42 becomes "42"; reading goes back
                // through StringToInt.
                setFieldValue(0, value.ToString());
            }
        }

        public string m_AdrNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }
            set
            {
                // Normalized with length 15 before encoding; ZNr uses 8 and Bemerkung 80.
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
            }
        }

        /// <summary>
        /// Raw access without csvDecode or csvEncode, so a value set here must already be in
        /// encoded form.
        /// </summary>
        public string core_AdrNr
        {
            get
            {
                return getFieldValue(1);
            }
            set
            {
                setFieldValue(1, value);
            }
        }

        public string m_ZNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }
            set
            {
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        public string core_ZNr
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

        public string m_DatumAnl
        {
            get
            {
                return craftsMgtTools.DateStr_ODBC(getFieldValue(3));
            }
            set
            {
                setFieldValue(3, craftsMgtTools.DateStr_ODBC(value));
            }
        }

        public string core_DatumAnl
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

        public string m_DatumAen
        {
            get
            {
                return craftsMgtTools.DateStr_ODBC(getFieldValue(4));
            }
            set
            {
                setFieldValue(4, craftsMgtTools.DateStr_ODBC(value));
            }
        }

        public string core_DatumAen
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

        public string m_Bemerkung
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }
            set
            {
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80)));
            }
        }

        public string core_Bemerkung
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


    }
}
