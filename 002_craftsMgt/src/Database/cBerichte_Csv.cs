/*
 * Maps the eight columns named in the constructor to typed properties over a row of the base
 * result class, using the same conversions as the form-line CSV class. Text columns go through
 * NormalizeString, csvEncode and csvDecode, Design goes through the bool helpers, and Engine and
 * RecId are parsed as ints. Each column after RecId also has a core_ property that gives the raw
 * stored text.
 */
namespace craftsMgt.Database
{
    public class CBerichte_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CBerichte_Csv() : base()
        {
            // Positions follow this order, from RecId at 0 through Engine at 7; the indices below
            // depend on it.
            Attach("RecId;Tabelle;Titel;Datei;Output;Nr;Design;Engine");
        }

        /// <summary>
        /// Written with int.ToString and has no core_ companion, as in the form-line class.
        /// </summary>
        public int RecId
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(0));
            }

            set
            {
                setFieldValue(0, value.ToString());
            }
        }

        /// <summary>
        /// Normalized with 40 before encoding, the same number as Titel; Datei uses 20 and Output
        /// uses 80.
        /// </summary>
        public string m_Tabelle
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }

            set
            {
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40)));
            }
        }

        /// <summary>
        /// Raw encoded text; values set here bypass NormalizeString and csvEncode but are still
        /// decoded when read through m_Tabelle.
        /// </summary>
        public string core_Tabelle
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

        public string m_Titel
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }

            set
            {
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40)));
            }
        }

        public string core_Titel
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

        public string m_Datei
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(3), false);
            }

            set
            {
                setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }

        public string core_Datei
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

        public string m_Output
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(4), false);
            }

            set
            {
                setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80)));
            }
        }

        public string core_Output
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
        /// This is a string column, normalized with 4 and encoded like the other text columns, so
        /// no numeric parsing is done.
        /// </summary>
        public string m_Nr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }

            set
            {
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));
            }
        }

        public string core_Nr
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
        /// Converted with BoolToString and StringToBool, with no encoding.
        /// </summary>
        public bool m_Design
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(6));
            }

            set
            {
                setFieldValue(6, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_Design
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

        /// <summary>
        /// Integer column converted with IntToString and StringToInt and stored without encoding.
        /// </summary>
        public int m_Engine
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(7));
            }

            set
            {
                setFieldValue(7, craftsMgtTools.IntToString(value));
            }
        }

        public string core_Engine
        {
            get
            {
                return getFieldValue(7);
            }

            set
            {
                setFieldValue(7, value);
            }
        }
    }
}
