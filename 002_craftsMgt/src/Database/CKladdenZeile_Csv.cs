/*
 * Maps one semicolon-separated row of 45 named columns onto typed properties, using the field
 * storage of the SqlCsvResult base class. The constructor passes the column header to Attach.
 * Every property then reads or writes one column through getFieldValue and setFieldValue, using
 * that column's zero-based position in the header. Every column except RecId has two accessors: an
 * m_ property that converts between the stored text and an int, bool, double, date string or
 * decoded string, and a core_ property that passes the stored text through unchanged. Both
 * accessors of a column use the same slot, so a write through one is what the other reads next.
 */
namespace craftsMgt.Database
{
    /// <summary>
    /// Holds no fields of its own; all state lives in the base class's field slots, which the
    /// header given to Attach lays out.
    /// </summary>
    public class CKladdenZeile_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        /// <summary>
        /// The header must be attached before any property is used, because every accessor looks up
        /// its column by position in this header.
        /// </summary>
        public CKladdenZeile_Csv()
        {
            // The order of names here fixes every index used below; for example Betrag is the
            // sixth name, so its accessors use index 5, and AttName is the forty-fifth, so its
            // accessors use 44. Inserting, removing or reordering a name without renumbering the
            // matching getFieldValue and setFieldValue calls would make properties read and write
            // the wrong column.
            Attach("RecId;Code;LfdNr;Joined;TransNo;Betrag;MWSt;Netto;Typ;Kto;SchlDatev;UStSatz;KtoUSt;GK_Typ;GK_Kto;GK_UStSatz;GK_KtoUSt;PrjNr;BelArt;BelNr;ExtBelNr;Kst;Ktr;BuText;Faellig;SkoFrist;SkoSatz;Name1;Name2;Strasse;Plz;Ort;VkzExport;BuchDatum;BelegDatum;Purpose;Vorgang;AusglFuer;AusglBetr;AusglSkon;AusglKto;AusglSKto;DatumsTyp;AttStamp;AttName");
        }

        /// <summary>
        /// The only column with a single accessor; its setter writes value.ToString() instead of
        /// going through craftsMgtTools.IntToString as the other int columns do, and its getter
        /// parses with StringToInt like them.
        /// </summary>
        public int RecId { get => craftsMgtTools.StringToInt(getFieldValue(0)); set => setFieldValue(0,value.ToString()); }

        /// <summary>
        /// Text columns follow one pattern: the setter first runs NormalizeString with a per-column
        /// size, then csvEncode, and stores the result; the getter runs csvDecode on the stored
        /// text. Thus m_Code hands back the decoded form, while the slot keeps the encoded form.
        /// </summary>
        public string m_Code { 
            get => craftsMgtTools.csvDecode(getFieldValue(1), false);
            set => setFieldValue(1,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));
        }
        /// <summary>
        /// The core_ accessors skip csvEncode, csvDecode and NormalizeString entirely, so text
        /// written here must already be in the stored form, and text read here is still encoded.
        /// </summary>
        public string core_Code { get => getFieldValue(1); set => setFieldValue(1,value); }

        /// <summary>
        /// Int columns are stored as text made by IntToString and read back with StringToInt; the
        /// core_ twin exposes that text unparsed.
        /// </summary>
        public int m_LfdNr { 
            get => craftsMgtTools.StringToInt(getFieldValue(2));
            set => setFieldValue(2,craftsMgtTools.IntToString(value));
        }
        public string core_LfdNr { get => getFieldValue(2); set => setFieldValue(2,value); }

        /// <summary>
        /// Stored as text from BoolToString and read back through StringToBool, so m_Joined only
        /// round-trips values that this pair of helpers produces and accepts.
        /// </summary>
        public bool m_Joined { 
            get => craftsMgtTools.StringToBool(getFieldValue(3));
            set => setFieldValue(3,craftsMgtTools.BoolToString(value));
        }
        public string core_Joined { get => getFieldValue(3); set => setFieldValue(3,value); }

        public string m_TransNo { 
            get => craftsMgtTools.csvDecode(getFieldValue(4), false);
            set => setFieldValue(4,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_TransNo { get => getFieldValue(4); set => setFieldValue(4,value); }

        /// <summary>
        /// Double columns are written with DoubleToCoreString_EN and read with StringToDouble; code
        /// that sets core_Betrag directly must supply text in the form that StringToDouble parses,
        /// or m_Betrag will not return the intended number.
        /// </summary>
        public double m_Betrag { 
            get => craftsMgtTools.StringToDouble(getFieldValue(5));
            set => setFieldValue(5,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_Betrag { get => getFieldValue(5); set => setFieldValue(5,value); }

        /// <summary>
        /// Uses the same double pattern as Betrag, on column 6.
        /// </summary>
        public double m_MWSt { 
            get => craftsMgtTools.StringToDouble(getFieldValue(6));
            set => setFieldValue(6,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_MWSt { get => getFieldValue(6); set => setFieldValue(6,value); }

        public double m_Netto { 
            get => craftsMgtTools.StringToDouble(getFieldValue(7));
            set => setFieldValue(7,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_Netto { get => getFieldValue(7); set => setFieldValue(7,value); }

        /// <summary>
        /// The size passed to NormalizeString here is 1, the smallest of any text column; GK_Typ at
        /// index 13 uses the same size.
        /// </summary>
        public string m_Typ { 
            get => craftsMgtTools.csvDecode(getFieldValue(8), false);
            set => setFieldValue(8,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1)));
        }
        public string core_Typ { get => getFieldValue(8); set => setFieldValue(8,value); }

        public string m_Kto { 
            get => craftsMgtTools.csvDecode(getFieldValue(9), false);
            set => setFieldValue(9,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_Kto { get => getFieldValue(9); set => setFieldValue(9,value); }

        public string m_SchlDatev { 
            get => craftsMgtTools.csvDecode(getFieldValue(10), false);
            set => setFieldValue(10,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10)));
        }
        public string core_SchlDatev { get => getFieldValue(10); set => setFieldValue(10,value); }

        public double m_UStSatz { 
            get => craftsMgtTools.StringToDouble(getFieldValue(11));
            set => setFieldValue(11,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_UStSatz { get => getFieldValue(11); set => setFieldValue(11,value); }

        public string m_KtoUSt { 
            get => craftsMgtTools.csvDecode(getFieldValue(12), false);
            set => setFieldValue(12,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_KtoUSt { get => getFieldValue(12); set => setFieldValue(12,value); }

        /// <summary>
        /// The GK_ columns at indices 13 to 16 use the same accessor patterns and sizes as Typ,
        /// Kto, UStSatz and KtoUSt at indices 8, 9, 11 and 12; SchlDatev at index 10 has no GK_
        /// counterpart.
        /// </summary>
        public string m_GK_Typ { 
            get => craftsMgtTools.csvDecode(getFieldValue(13), false);
            set => setFieldValue(13,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,1)));
        }
        public string core_GK_Typ { get => getFieldValue(13); set => setFieldValue(13,value); }

        public string m_GK_Kto { 
            get => craftsMgtTools.csvDecode(getFieldValue(14), false);
            set => setFieldValue(14,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_GK_Kto { get => getFieldValue(14); set => setFieldValue(14,value); }

        public double m_GK_UStSatz { 
            get => craftsMgtTools.StringToDouble(getFieldValue(15));
            set => setFieldValue(15,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_GK_UStSatz { get => getFieldValue(15); set => setFieldValue(15,value); }

        public string m_GK_KtoUSt { 
            get => craftsMgtTools.csvDecode(getFieldValue(16), false);
            set => setFieldValue(16,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_GK_KtoUSt { get => getFieldValue(16); set => setFieldValue(16,value); }

        public string m_PrjNr { 
            get => craftsMgtTools.csvDecode(getFieldValue(17), false);
            set => setFieldValue(17,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_PrjNr { get => getFieldValue(17); set => setFieldValue(17,value); }

        public string m_BelArt { 
            get => craftsMgtTools.csvDecode(getFieldValue(18), false);
            set => setFieldValue(18,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2)));
        }
        public string core_BelArt { get => getFieldValue(18); set => setFieldValue(18,value); }

        public string m_BelNr { 
            get => craftsMgtTools.csvDecode(getFieldValue(19), false);
            set => setFieldValue(19,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_BelNr { get => getFieldValue(19); set => setFieldValue(19,value); }

        public string m_ExtBelNr { 
            get => craftsMgtTools.csvDecode(getFieldValue(20), false);
            set => setFieldValue(20,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));
        }
        public string core_ExtBelNr { get => getFieldValue(20); set => setFieldValue(20,value); }

        public string m_Kst { 
            get => craftsMgtTools.csvDecode(getFieldValue(21), false);
            set => setFieldValue(21,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));
        }
        public string core_Kst { get => getFieldValue(21); set => setFieldValue(21,value); }

        public string m_Ktr { 
            get => craftsMgtTools.csvDecode(getFieldValue(22), false);
            set => setFieldValue(22,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));
        }
        public string core_Ktr { get => getFieldValue(22); set => setFieldValue(22,value); }

        /// <summary>
        /// At 50, the size given to NormalizeString here is the largest of any column in the row.
        /// </summary>
        public string m_BuText { 
            get => craftsMgtTools.csvDecode(getFieldValue(23), false);
            set => setFieldValue(23,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50)));
        }
        public string core_BuText { get => getFieldValue(23); set => setFieldValue(23,value); }

        /// <summary>
        /// Faellig and SkoFrist at index 25 are both int columns, while SkoSatz at index 26 is a
        /// double.
        /// </summary>
        public int m_Faellig { 
            get => craftsMgtTools.StringToInt(getFieldValue(24));
            set => setFieldValue(24,craftsMgtTools.IntToString(value));
        }
        public string core_Faellig { get => getFieldValue(24); set => setFieldValue(24,value); }

        public int m_SkoFrist { 
            get => craftsMgtTools.StringToInt(getFieldValue(25));
            set => setFieldValue(25,craftsMgtTools.IntToString(value));
        }
        public string core_SkoFrist { get => getFieldValue(25); set => setFieldValue(25,value); }

        public double m_SkoSatz { 
            get => craftsMgtTools.StringToDouble(getFieldValue(26));
            set => setFieldValue(26,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_SkoSatz { get => getFieldValue(26); set => setFieldValue(26,value); }

        /// <summary>
        /// Name1, Name2, Strasse and Ort, at indices 27 to 29 and 31, all pass 40 to
        /// NormalizeString; Plz at index 30 between them passes 8.
        /// </summary>
        public string m_Name1 { 
            get => craftsMgtTools.csvDecode(getFieldValue(27), false);
            set => setFieldValue(27,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40)));
        }
        public string core_Name1 { get => getFieldValue(27); set => setFieldValue(27,value); }

        public string m_Name2 { 
            get => craftsMgtTools.csvDecode(getFieldValue(28), false);
            set => setFieldValue(28,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40)));
        }
        public string core_Name2 { get => getFieldValue(28); set => setFieldValue(28,value); }

        public string m_Strasse { 
            get => craftsMgtTools.csvDecode(getFieldValue(29), false);
            set => setFieldValue(29,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40)));
        }
        public string core_Strasse { get => getFieldValue(29); set => setFieldValue(29,value); }

        public string m_Plz { 
            get => craftsMgtTools.csvDecode(getFieldValue(30), false);
            set => setFieldValue(30,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_Plz { get => getFieldValue(30); set => setFieldValue(30,value); }

        public string m_Ort { 
            get => craftsMgtTools.csvDecode(getFieldValue(31), false);
            set => setFieldValue(31,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40)));
        }
        public string core_Ort { get => getFieldValue(31); set => setFieldValue(31,value); }

        /// <summary>
        /// Another int column, handled by the same IntToString and StringToInt pair as LfdNr.
        /// </summary>
        public int m_VkzExport { 
            get => craftsMgtTools.StringToInt(getFieldValue(32));
            set => setFieldValue(32,craftsMgtTools.IntToString(value));
        }
        public string core_VkzExport { get => getFieldValue(32); set => setFieldValue(32,value); }

        /// <summary>
        /// Date columns run DateStr_ODBC in both directions, so the stored text and the value
        /// returned by the getter both pass through the same conversion; core_BuchDatum bypasses
        /// it.
        /// </summary>
        public string m_BuchDatum { 
            get => craftsMgtTools.DateStr_ODBC(getFieldValue(33));
            set => setFieldValue(33,craftsMgtTools.DateStr_ODBC(value));
        }
        public string core_BuchDatum { get => getFieldValue(33); set => setFieldValue(33,value); }

        /// <summary>
        /// Same DateStr_ODBC handling as BuchDatum, on column 34.
        /// </summary>
        public string m_BelegDatum { 
            get => craftsMgtTools.DateStr_ODBC(getFieldValue(34));
            set => setFieldValue(34,craftsMgtTools.DateStr_ODBC(value));
        }
        public string core_BelegDatum { get => getFieldValue(34); set => setFieldValue(34,value); }

        /// <summary>
        /// Purpose at index 35 and DatumsTyp at index 42 are plain int columns, with no special
        /// handling beyond IntToString and StringToInt.
        /// </summary>
        public int m_Purpose { 
            get => craftsMgtTools.StringToInt(getFieldValue(35));
            set => setFieldValue(35,craftsMgtTools.IntToString(value));
        }
        public string core_Purpose { get => getFieldValue(35); set => setFieldValue(35,value); }

        public string m_Vorgang { 
            get => craftsMgtTools.csvDecode(getFieldValue(36), false);
            set => setFieldValue(36,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));
        }
        public string core_Vorgang { get => getFieldValue(36); set => setFieldValue(36,value); }

        /// <summary>
        /// The Ausgl columns at indices 37 to 41 mix types: AusglFuer, AusglKto and AusglSKto are
        /// text with size 8, while AusglBetr and AusglSkon are doubles.
        /// </summary>
        public string m_AusglFuer { 
            get => craftsMgtTools.csvDecode(getFieldValue(37), false);
            set => setFieldValue(37,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_AusglFuer { get => getFieldValue(37); set => setFieldValue(37,value); }

        public double m_AusglBetr { 
            get => craftsMgtTools.StringToDouble(getFieldValue(38));
            set => setFieldValue(38,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_AusglBetr { get => getFieldValue(38); set => setFieldValue(38,value); }

        public double m_AusglSkon { 
            get => craftsMgtTools.StringToDouble(getFieldValue(39));
            set => setFieldValue(39,craftsMgtTools.DoubleToCoreString_EN(value));
        }
        public string core_AusglSkon { get => getFieldValue(39); set => setFieldValue(39,value); }

        public string m_AusglKto { 
            get => craftsMgtTools.csvDecode(getFieldValue(40), false);
            set => setFieldValue(40,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_AusglKto { get => getFieldValue(40); set => setFieldValue(40,value); }

        public string m_AusglSKto { 
            get => craftsMgtTools.csvDecode(getFieldValue(41), false);
            set => setFieldValue(41,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_AusglSKto { get => getFieldValue(41); set => setFieldValue(41,value); }

        /// <summary>
        /// Same int pattern as Purpose, on column 42.
        /// </summary>
        public int m_DatumsTyp { 
            get => craftsMgtTools.StringToInt(getFieldValue(42));
            set => setFieldValue(42,craftsMgtTools.IntToString(value));
        }
        public string core_DatumsTyp { get => getFieldValue(42); set => setFieldValue(42,value); }

        /// <summary>
        /// The size given to NormalizeString here is 32, used by no other column.
        /// </summary>
        public string m_AttStamp { 
            get => craftsMgtTools.csvDecode(getFieldValue(43), false);
            set => setFieldValue(43,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,32)));
        }
        public string core_AttStamp { get => getFieldValue(43); set => setFieldValue(43,value); }

        /// <summary>
        /// Last column in the header, so 44 is the highest valid index; a column appended to the
        /// header would take index 45.
        /// </summary>
        public string m_AttName { 
            get => craftsMgtTools.csvDecode(getFieldValue(44), false);
            set => setFieldValue(44,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)));
        }
        public string core_AttName { get => getFieldValue(44); set => setFieldValue(44,value); }

    }
}
