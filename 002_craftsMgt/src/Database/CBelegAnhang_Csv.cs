/*
 * Maps one semicolon-delimited row of fifteen columns onto typed properties, reading and writing
 * by column position through getFieldValue and setFieldValue from SqlCsvResult. The Attach list in
 * the constructor fixes the positions: RecId at 0, then PrjNr through Attachment at 1 to 14, the
 * same indices CBelegAnhang uses for these names on its wrapped record. Each column after RecId
 * has an m_ property that converts it as text, number, flag or date, and a core_ property that
 * moves the stored text unchanged.
 */
namespace craftsMgt.Database
{
    public class CBelegAnhang_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CBelegAnhang_Csv()
            : base()
        {
            // This order is the index contract: DatumFile is the thirteenth name, so its accessors
            // use index 12. Reordering or inserting a name means renumbering every later accessor,
            // and keeping the list aligned with CBelegAnhang keeps the two classes' indices
            // matching.
            Attach("RecId;PrjNr;BelArt;BelNr;LfdNr;DocType;ContType;Prozessed;Stamp;OrgName;Extension;Comment;DatumFile;DatumScan;Attachment");
        }

        //
        // --- [RecId] ---
        //

        public int RecId
        {
            // RecId is accessed only as an int; there is no core_ accessor for column 0.
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(0));
            }
            set
            {
                setFieldValue(0, value.ToString());
            }
        }


        //
        // --- [PrjNr] ---
        //

        public string m_PrjNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }
            set
            {
                // NormalizeString is applied to the raw value first, with 8 as its second
                // argument, and its result is then csvEncoded; the number differs per column (2
                // for BelArt, 32 for Stamp, 250 for OrgName).
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        public string core_PrjNr
        {
            get
            {
                // Returns column 1 as stored, which is the csvEncoded form when it was written
                // through m_PrjNr.
                return getFieldValue(1);
            }
            set
            {
                setFieldValue(1, value);
            }
        }


        //
        // --- [BelArt] ---
        //

        public string m_BelArt
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }
            set
            {
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }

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


        //
        // --- [BelNr] ---
        //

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


        //
        // --- [LfdNr] ---
        //

        public int m_LfdNr
        {
            get
            {
                // LfdNr, DocType and ContType (indices 4 to 6) are stored as text and converted
                // with StringToInt when read and IntToString when written.
                return craftsMgtTools.StringToInt(getFieldValue(4));
            }
            set
            {
                setFieldValue(4, craftsMgtTools.IntToString(value));
            }
        }

        public string core_LfdNr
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


        //
        // --- [DocType] ---
        //

        public int m_DocType
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(5));
            }
            set
            {
                setFieldValue(5, craftsMgtTools.IntToString(value));
            }
        }

        public string core_DocType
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


        //
        // --- [ContType] ---
        //

        public int m_ContType
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(6));
            }
            set
            {
                setFieldValue(6, craftsMgtTools.IntToString(value));
            }
        }

        public string core_ContType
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


        //
        // --- [Prozessed] ---
        //

        public bool m_Prozessed
        {
            get
            {
                // Prozessed and Attachment are flags stored as text, converted by StringToBool and
                // BoolToString.
                return craftsMgtTools.StringToBool(getFieldValue(7));
            }
            set
            {
                setFieldValue(7, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_Prozessed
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


        //
        // --- [Stamp] ---
        //

        public string m_Stamp
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(8), false);
            }
            set
            {
                setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 32)));
            }
        }

        public string core_Stamp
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


        //
        // --- [OrgName] ---
        //

        public string m_OrgName
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(9), false);
            }
            set
            {
                setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250)));
            }
        }

        public string core_OrgName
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


        //
        // --- [Extension] ---
        //

        public string m_Extension
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(10), false);
            }
            set
            {
                setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
            }
        }

        public string core_Extension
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


        //
        // --- [Comment] ---
        //

        public string m_Comment
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(11), false);
            }
            set
            {
                setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
            }
        }

        public string core_Comment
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


        //
        // --- [DatumFile] ---
        //

        public string m_DatumFile
        {
            get
            {
                // Unlike the text columns, the date columns skip csvDecode, csvEncode and
                // NormalizeString: DateStr_ODBC is applied both to the stored text on reading and
                // to the caller's string on writing.
                return craftsMgtTools.DateStr_ODBC(getFieldValue(12));
            }
            set
            {
                // Because the setter converts too, the two date views can differ: core_DatumFile
                // stores and returns the caller's text exactly, while m_DatumFile passes it
                // through DateStr_ODBC first.
                setFieldValue(12, craftsMgtTools.DateStr_ODBC(value));
            }
        }

        public string core_DatumFile
        {
            get
            {
                // Raw stored text; a value written here reaches readers of m_DatumFile only after
                // DateStr_ODBC is applied on the way out.
                return getFieldValue(12);
            }
            set
            {
                setFieldValue(12, value);
            }
        }


        //
        // --- [DatumScan] ---
        //

        public string m_DatumScan
        {
            get
            {
                return craftsMgtTools.DateStr_ODBC(getFieldValue(13));
            }
            set
            {
                setFieldValue(13, craftsMgtTools.DateStr_ODBC(value));
            }
        }

        public string core_DatumScan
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


        //
        // --- [Attachment] ---
        //

        public bool m_Attachment
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(14));
            }
            set
            {
                setFieldValue(14, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_Attachment
        {
            get
            {
                return getFieldValue(14);
            }
            set
            {
                // Attachment is the last column, at index 14.
                setFieldValue(14, value);
            }
        }
    }
}
