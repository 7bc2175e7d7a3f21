/*
 * Gives typed access to a row of a base result class holding the form-line columns, naming them
 * once in the constructor and reading or writing each by position. Each column after RecId has an
 * m_ property that converts between the stored text and an int, bool or string through
 * craftsMgtTools, plus a core_ property that gets or sets the stored text unchanged. String
 * columns pass through NormalizeString with a per-column number and then csvEncode on write, and
 * csvDecode on read. Int and bool columns use IntToString/StringToInt and
 * BoolToString/StringToBool with no encoding. Positions 1 to 18 match the field indices
 * CBelFormLineData uses for the same names.
 */
namespace craftsMgt.Database
{
    public class CBelFormLineData_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CBelFormLineData_Csv() : base()
        {
            // The positions passed to getFieldValue below follow the order of this list, from
            // RecId at 0 to InputId at 18, so inserting or reordering a name would shift every
            // index after it.
            Attach("RecId;FormNr;LfdNr;SubNr;GDI;Field;X;Y;CX;CY;R;G;B;Style;Size;Font;Data;OnlyPV;InputId");
        }

        /// <summary>
        /// Has no core_ companion, and its setter formats with int.ToString rather than the
        /// IntToString helper used by the other integer columns.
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
        /// Parsed with StringToInt on read and written with IntToString; unlike the string columns,
        /// no csvEncode step is applied.
        /// </summary>
        public int m_FormNr
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(1));
            }

            set
            {
                setFieldValue(1, craftsMgtTools.IntToString(value));
            }
        }

        /// <summary>
        /// Raw text at position 1; whatever is written here is what m_FormNr later parses.
        /// </summary>
        public string core_FormNr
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

        public int m_LfdNr
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(2));
            }

            set
            {
                setFieldValue(2, craftsMgtTools.IntToString(value));
            }
        }

        public string core_LfdNr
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

        public int m_SubNr
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(3));
            }

            set
            {
                setFieldValue(3, craftsMgtTools.IntToString(value));
            }
        }

        public string core_SubNr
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
        /// On write, the value goes through NormalizeString with 4 and then csvEncode; on read,
        /// csvDecode runs with false. Reading back therefore returns the decoded, normalized text,
        /// which need not equal the string first assigned.
        /// </summary>
        public string m_GDI
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(4), false);
            }

            set
            {
                setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));
            }
        }

        /// <summary>
        /// Skips both encoding steps: the getter returns the stored encoded text, and a value set
        /// here is stored as given and later decoded by m_GDI.
        /// </summary>
        public string core_GDI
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
        /// Same encode path as m_GDI, with 14 as the NormalizeString argument.
        /// </summary>
        public string m_Field
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }

            set
            {
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 14)));
            }
        }

        public string core_Field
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
        /// X, Y, CX and CY are stored as strings, not numbers, and each is normalized with 30
        /// before encoding.
        /// </summary>
        public string m_X
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(6), false);
            }

            set
            {
                setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30)));
            }
        }

        public string core_X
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

        public string m_Y
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(7), false);
            }

            set
            {
                setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30)));
            }
        }

        public string core_Y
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

        public string m_CX
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(8), false);
            }

            set
            {
                setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30)));
            }
        }

        public string core_CX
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

        public string m_CY
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(9), false);
            }

            set
            {
                setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30)));
            }
        }

        public string core_CY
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
        /// R, G, B, Style and Size are integer columns and follow the FormNr conversion pattern.
        /// </summary>
        public int m_R
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(10));
            }

            set
            {
                setFieldValue(10, craftsMgtTools.IntToString(value));
            }
        }

        public string core_R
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

        public int m_G
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(11));
            }

            set
            {
                setFieldValue(11, craftsMgtTools.IntToString(value));
            }
        }

        public string core_G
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

        public int m_B
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(12));
            }

            set
            {
                setFieldValue(12, craftsMgtTools.IntToString(value));
            }
        }

        public string core_B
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

        public int m_Style
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(13));
            }

            set
            {
                setFieldValue(13, craftsMgtTools.IntToString(value));
            }
        }

        public string core_Style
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

        public int m_Size
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(14));
            }

            set
            {
                setFieldValue(14, craftsMgtTools.IntToString(value));
            }
        }

        public string core_Size
        {
            get
            {
                return getFieldValue(14);
            }

            set
            {
                setFieldValue(14, value);
            }
        }

        /// <summary>
        /// Normalized with 40 before encoding.
        /// </summary>
        public string m_Font
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(15), false);
            }

            set
            {
                setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40)));
            }
        }

        public string core_Font
        {
            get
            {
                return getFieldValue(15);
            }

            set
            {
                setFieldValue(15, value);
            }
        }

        /// <summary>
        /// Normalized with 80 before encoding, the largest number among this class's text columns.
        /// </summary>
        public string m_Data
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(16), false);
            }

            set
            {
                setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80)));
            }
        }

        public string core_Data
        {
            get
            {
                return getFieldValue(16);
            }

            set
            {
                setFieldValue(16, value);
            }
        }

        /// <summary>
        /// Stored as text through BoolToString and parsed back with StringToBool; core_OnlyPV
        /// exposes that text unconverted.
        /// </summary>
        public bool m_OnlyPV
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(17));
            }

            set
            {
                setFieldValue(17, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_OnlyPV
        {
            get
            {
                return getFieldValue(17);
            }

            set
            {
                setFieldValue(17, value);
            }
        }

        /// <summary>
        /// Last column, at position 18, matching field 18 in CBelFormLineData.
        /// </summary>
        public int m_InputId
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(18));
            }

            set
            {
                setFieldValue(18, craftsMgtTools.IntToString(value));
            }
        }

        public string core_InputId
        {
            get
            {
                return getFieldValue(18);
            }

            set
            {
                setFieldValue(18, value);
            }
        }
    }
}
