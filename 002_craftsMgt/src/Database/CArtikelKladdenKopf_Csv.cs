/*
 * Maps one semicolon-delimited row of sixteen columns onto typed properties. Each column is read
 * and written by its position through getFieldValue and setFieldValue, inherited from
 * SqlCsvResult. The constructor registers the column names with Attach, and that order fixes every
 * index used below, from RecId at 0 to Annr at 15. Every column after RecId has two views: an m_
 * property that converts on the way in and out, and a core_ property that passes the stored text
 * through untouched. Text columns are normalized and csvEncoded when set and csvDecoded when read,
 * while numeric and flag columns are parsed with StringToInt or StringToBool and written back as
 * text.
 */
namespace craftsMgt.Database
{
    public class CArtikelKladdenKopf_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CArtikelKladdenKopf_Csv()
            : base()
        {
            // A name's position in this list is the index its accessors pass to getFieldValue and
            // setFieldValue. Inserting or reordering a name shifts every later column, and all
            // those hard-coded indexes must move with it; for example Layout is the eleventh name
            // and therefore index 10.
            Attach("RecId;Code;Bez;LogName;BuchKladde;KZ_ZA;Lkz;PrjNr;BelArt;BelNr;Layout;CpyDatum;CpyKZZA;CpyPrjNr;CpyExtBelN;Annr");
        }

        //
        // --- [RecId] ---
        //

        public int RecId
        {
            // RecId has no core_ twin; the getter parses column 0 with StringToInt and the setter
            // stores value.ToString() directly.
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
        // --- [Code] ---
        //

        public string m_Code
        {
            get
            {
                // Reads the stored text through csvDecode with false as its second argument; every
                // text m_ getter in this class uses that same call.
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }
            set
            {
                // Order matters: NormalizeString runs first on the raw value with 20 as its second
                // argument, and only its result is csvEncoded. Each text column passes its own
                // number here (50 for Bez, 1 for KZ_ZA, 4 for Annr), so copying a setter for a new
                // column means changing both the index and this number.
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }

        public string core_Code
        {
            get
            {
                // Returns column 1 exactly as stored, with no decoding; a value read here and
                // written back through m_Code would pass through NormalizeString and csvEncode
                // again.
                return getFieldValue(1);
            }
            set
            {
                // Stores the text verbatim, skipping NormalizeString and csvEncode, while m_Code
                // will still run csvDecode on whatever is stored here.
                setFieldValue(1, value);
            }
        }


        //
        // --- [Bez] ---
        //

        public string m_Bez
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }
            set
            {
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
            }
        }

        public string core_Bez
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
        // --- [LogName] ---
        //

        public string m_LogName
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

        public string core_LogName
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
        // --- [BuchKladde] ---
        //

        public string m_BuchKladde
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(4), false);
            }
            set
            {
                setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }

        public string core_BuchKladde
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
        // --- [KZ_ZA] ---
        //

        public string m_KZ_ZA
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }
            set
            {
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));
            }
        }

        public string core_KZ_ZA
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
        // --- [Lkz] ---
        //

        public string m_Lkz
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(6), false);
            }
            set
            {
                setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }

        public string core_Lkz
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
        // --- [PrjNr] ---
        //

        public string m_PrjNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(7), false);
            }
            set
            {
                setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        public string core_PrjNr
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
        // --- [BelArt] ---
        //

        public string m_BelArt
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(8), false);
            }
            set
            {
                setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }

        public string core_BelArt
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
        // --- [BelNr] ---
        //

        public string m_BelNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(9), false);
            }
            set
            {
                setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        public string core_BelNr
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
        // --- [Layout] ---
        //

        public int m_Layout
        {
            get
            {
                // Layout is stored as text, converted with StringToInt on read and IntToString on
                // write; core_Layout exposes that same text without conversion.
                return craftsMgtTools.StringToInt(getFieldValue(10));
            }
            set
            {
                setFieldValue(10, craftsMgtTools.IntToString(value));
            }
        }

        public string core_Layout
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
        // --- [CpyDatum] ---
        //

        public bool m_CpyDatum
        {
            get
            {
                // The four Cpy columns (indices 11 to 14) are flags: StringToBool turns the stored
                // text into a bool and BoolToString writes it back, so their core_ twins see
                // whatever text BoolToString produced.
                return craftsMgtTools.StringToBool(getFieldValue(11));
            }
            set
            {
                setFieldValue(11, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_CpyDatum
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
        // --- [CpyKZZA] ---
        //

        public bool m_CpyKZZA
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(12));
            }
            set
            {
                setFieldValue(12, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_CpyKZZA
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


        //
        // --- [CpyPrjNr] ---
        //

        public bool m_CpyPrjNr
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

        public string core_CpyPrjNr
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
        // --- [CpyExtBelN] ---
        //

        public bool m_CpyExtBelN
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

        public string core_CpyExtBelN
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


        //
        // --- [Annr] ---
        //

        public string m_Annr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(15), false);
            }
            set
            {
                // Annr is the last column at index 15; a name appended to the Attach list would
                // take index 16.
                setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));
            }
        }

        public string core_Annr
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
    }
}
