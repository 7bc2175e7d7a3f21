/*
 * Holds one row of the same twenty-field table as CSV text values, built on SqlCsvResult, whose
 * Attach call fixes the column names and their positions 0 to 20. Each column has a typed m_
 * property that converts between .NET values and stored text through craftsMgtTools, and a core_
 * property that reads and writes the stored text unchanged. RecId sits at position 0, ahead of the
 * table fields. Text columns are normalized with a per-column number and CSV-encoded on write, but
 * only decoded on read. Bool columns go through StringToBool/BoolToString and Layout through
 * StringToInt/IntToString. Nothing is cached, so every read converts the current stored text.
 */
using System.Data.SqlClient;



namespace craftsMgt.Database
{
    /// <summary>
    /// Field indices below are positions in the Attach list. Reordering or inserting a name there
    /// shifts every property onto a different column.
    /// </summary>
    public class CZeitKladdenKopf_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CZeitKladdenKopf_Csv()
        {
            // Twenty-one names separated by semicolons: RecId at 0, then Code at 1 through LogName
            // at 20, the same indices CZeitKladdenKopf uses for its properties.
            Attach("RecId;Code;Bez;Annr;CpyAnnr;EnAnnr;EnStunden;EnBetrag;DupBuchDat;DupErfDat;CpyBuchDat;CpyErfDat;CpyLoa;Layout;ShowAll;CpyBelNr;CpyKst;CpyKtr;CpyExtBelN;CpyVorgang;LogName");
        }

        /// <summary>
        /// Read through StringToInt but written with plain ToString() rather than IntToString as
        /// Layout is, so the two int columns take different formatting paths.
        /// </summary>
        public int RecId
        {
            get
            {
                return (craftsMgtTools.StringToInt(getFieldValue(0)));
            }
            set
            {
                setFieldValue(0, value.ToString());
            }
        }

        /// <summary>
        /// Setting normalizes the value with 20 as argument and then CSV-encodes it, while reading
        /// only decodes. Text changed by NormalizeString therefore comes back in its changed form,
        /// not as it was set. Every decoding getter here passes false to csvDecode.
        /// </summary>
        public string m_Code
        {
            get
            {
                return (craftsMgtTools.csvDecode(getFieldValue(1), false));
            }
            set
            {
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }
        /// <summary>
        /// Raw access. The getter returns the stored, still encoded text, and the setter stores its
        /// value without normalizing or encoding it, so m_Code afterwards reads back csvDecode of
        /// exactly that text. Copying core_Code from one object to another moves the field with no
        /// decode/encode round trip.
        /// </summary>
        public string core_Code
        {
            get
            {
                return (getFieldValue(1));
            }
            set
            {
                setFieldValue(1, value);
            }
        }
        public string m_Bez
        {
            get
            {
                return (craftsMgtTools.csvDecode(getFieldValue(2), false));
            }
            set
            {
                // Bez uses 50 as the normalization argument, the largest of the text columns.
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
            }
        }
        public string core_Bez
        {
            get
            {
                return (getFieldValue(2));
            }
            set
            {
                setFieldValue(2, value);
            }
        }
        public string m_Annr
        {
            get
            {
                return (craftsMgtTools.csvDecode(getFieldValue(3), false));
            }
            set
            {
                // Annr uses 4, the smallest normalization argument of the text columns.
                setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));
            }
        }
        public string core_Annr
        {
            get
            {
                return (getFieldValue(3));
            }
            set
            {
                setFieldValue(3, value);
            }
        }
        /// <summary>
        /// Bool columns store whatever text BoolToString produces and parse it back with
        /// StringToBool. Text written through the matching core_ property is read back only as
        /// StringToBool interprets it.
        /// </summary>
        public bool m_CpyAnnr
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(4)));
            }
            set
            {
                setFieldValue(4, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyAnnr
        {
            get
            {
                return (getFieldValue(4));
            }
            set
            {
                setFieldValue(4, value);
            }
        }
        public bool m_EnAnnr
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(5)));
            }
            set
            {
                setFieldValue(5, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_EnAnnr
        {
            get
            {
                return (getFieldValue(5));
            }
            set
            {
                setFieldValue(5, value);
            }
        }
        public bool m_EnStunden
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(6)));
            }
            set
            {
                setFieldValue(6, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_EnStunden
        {
            get
            {
                return (getFieldValue(6));
            }
            set
            {
                setFieldValue(6, value);
            }
        }
        public bool m_EnBetrag
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(7)));
            }
            set
            {
                setFieldValue(7, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_EnBetrag
        {
            get
            {
                return (getFieldValue(7));
            }
            set
            {
                setFieldValue(7, value);
            }
        }
        public bool m_DupBuchDat
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(8)));
            }
            set
            {
                setFieldValue(8, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_DupBuchDat
        {
            get
            {
                return (getFieldValue(8));
            }
            set
            {
                setFieldValue(8, value);
            }
        }
        public bool m_DupErfDat
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(9)));
            }
            set
            {
                setFieldValue(9, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_DupErfDat
        {
            get
            {
                return (getFieldValue(9));
            }
            set
            {
                setFieldValue(9, value);
            }
        }
        public bool m_CpyBuchDat
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(10)));
            }
            set
            {
                setFieldValue(10, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyBuchDat
        {
            get
            {
                return (getFieldValue(10));
            }
            set
            {
                setFieldValue(10, value);
            }
        }
        public bool m_CpyErfDat
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(11)));
            }
            set
            {
                setFieldValue(11, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyErfDat
        {
            get
            {
                return (getFieldValue(11));
            }
            set
            {
                setFieldValue(11, value);
            }
        }
        public bool m_CpyLoa
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(12)));
            }
            set
            {
                setFieldValue(12, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyLoa
        {
            get
            {
                return (getFieldValue(12));
            }
            set
            {
                setFieldValue(12, value);
            }
        }
        public int m_Layout
        {
            get
            {
                // Parsed from the stored text on each read, so a change made through core_Layout
                // shows up in the next m_Layout read.
                return (craftsMgtTools.StringToInt(getFieldValue(13)));
            }
            set
            {
                setFieldValue(13, craftsMgtTools.IntToString(value));
            }
        }
        public string core_Layout
        {
            get
            {
                return (getFieldValue(13));
            }
            set
            {
                setFieldValue(13, value);
            }
        }
        public bool m_ShowAll
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(14)));
            }
            set
            {
                setFieldValue(14, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_ShowAll
        {
            get
            {
                return (getFieldValue(14));
            }
            set
            {
                setFieldValue(14, value);
            }
        }
        public bool m_CpyBelNr
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(15)));
            }
            set
            {
                setFieldValue(15, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyBelNr
        {
            get
            {
                return (getFieldValue(15));
            }
            set
            {
                setFieldValue(15, value);
            }
        }
        public bool m_CpyKst
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(16)));
            }
            set
            {
                setFieldValue(16, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyKst
        {
            get
            {
                return (getFieldValue(16));
            }
            set
            {
                setFieldValue(16, value);
            }
        }
        public bool m_CpyKtr
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(17)));
            }
            set
            {
                setFieldValue(17, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyKtr
        {
            get
            {
                return (getFieldValue(17));
            }
            set
            {
                setFieldValue(17, value);
            }
        }
        public bool m_CpyExtBelN
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(18)));
            }
            set
            {
                setFieldValue(18, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyExtBelN
        {
            get
            {
                return (getFieldValue(18));
            }
            set
            {
                setFieldValue(18, value);
            }
        }
        public bool m_CpyVorgang
        {
            get
            {
                return (craftsMgtTools.StringToBool(getFieldValue(19)));
            }
            set
            {
                setFieldValue(19, craftsMgtTools.BoolToString(value));
            }
        }
        public string core_CpyVorgang
        {
            get
            {
                return (getFieldValue(19));
            }
            set
            {
                setFieldValue(19, value);
            }
        }
        /// <summary>
        /// Like m_Code, normalized with 20 before encoding and only decoded on read.
        /// </summary>
        public string m_LogName
        {
            get
            {
                return (craftsMgtTools.csvDecode(getFieldValue(20), false));
            }
            set
            {
                setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }
        /// <summary>
        /// Position 20 is the last name in the Attach list and the last raw accessor of the row.
        /// </summary>
        public string core_LogName
        {
            get
            {
                return (getFieldValue(20));
            }
            set
            {
                setFieldValue(20, value);
            }
        }


    }
}
