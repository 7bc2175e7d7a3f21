/*
 * Represents one row of a semicolon-separated result whose column order is fixed by the header
 * given to Attach. RecId is at index 0, then BTRNUMMER, BTRKENN, KSTNUMMER, NAME and VKZ at 1 to
 * 5, the same numbers CKostenstellen uses for those fields. Each field has two properties. The m_
 * property normalizes to a set length and CSV-encodes on write, and decodes on read. The core_
 * property moves the stored text unchanged.
 */
using craftsMgt;


namespace craftsMgt.Database
{
    public class CKostenstellen_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {

        /// <summary>
        /// Keep this order: every accessor below reads and writes by column index, not by name.
        /// </summary>
        public CKostenstellen_Csv()
        {
            Attach("RecId;BTRNUMMER;BTRKENN;KSTNUMMER;NAME;VKZ");
        }

        /// <summary>
        /// Stored as its decimal text and read back through StringToInt; for example, 42 is kept as
        /// "42".
        /// </summary>
        public int RecId
        {
            set
            {
                setFieldValue(0, value.ToString());
            }
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue( 0 ));
            }
        }

        /// <summary>
        /// Length passed to NormalizeString is 6. The getter only decodes, so a value changed by
        /// NormalizeString comes back changed.
        /// </summary>
        public string m_BTRNUMMER
        {
            set { 
              setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,  6) ));
            }
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue( 1 ), false);
            }
        }

        /// <summary>
        /// Skips normalization and encoding. After m_BTRNUMMER is set, this returns the encoded
        /// text. Text set here must already be in stored form for m_BTRNUMMER to decode it.
        /// </summary>
        public string core_BTRNUMMER
        {
            set { 
              setFieldValue(1, value );
            }
            get
            {
                return getFieldValue( 1 );
            }
        }


        public string m_BTRKENN
        {
            set { 
              setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,  4) ));
            }
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue( 2 ), false);
            }
        }

        public string core_BTRKENN
        {
            set { 
              setFieldValue(2, value );
            }
            get
            {
                return getFieldValue( 2 );
            }
        }


        public string m_KSTNUMMER
        {
            set { 
              // KSTNUMMER is normalized to length 20, NAME below to 25 and VKZ to 1, against 6 and
              // 4 above.
              setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20) ));
            }
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue( 3 ), false);
            }
        }

        public string core_KSTNUMMER
        {
            set { 
              setFieldValue(3, value );
            }
            get
            {
                return getFieldValue( 3 );
            }
        }


        public string m_NAME
        {
            set { 
              setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 25) ));
            }
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue( 4 ), false);
            }
        }

        public string core_NAME
        {
            set { 
              setFieldValue(4, value );
            }
            get
            {
                return getFieldValue( 4 );
            }
        }


        public string m_VKZ
        {
            set { 
              setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,  1) ));
            }
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue( 5 ), false);
            }
        }

        public string core_VKZ
        {
            set { 
              setFieldValue(5, value );
            }
            get
            {
                return getFieldValue( 5 );
            }
        }
    }
}
