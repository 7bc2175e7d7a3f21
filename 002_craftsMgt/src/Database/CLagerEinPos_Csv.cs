using craftsMgt.CsvObjects;
using craftsMgt;
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// CSV-serialisierbare Version des Layout-Records 'LagerEin_POS'
    /// </summary>
    public class CLagerEinPos_Csv : SqlCsvResult
    {
        /// <summary>
        /// CLG-Zugriff auf Header-Felder
        /// </summary>
        public CLagerEinPos_Csv()
        {
            // The order of names in this header defines the field indices used by every accessor
            // below, so index N in getFieldValue/setFieldValue refers to the Nth name here,
            // counting from 0. Inserting, removing or reordering a name shifts every later index,
            // so all the accessors must be renumbered to match.
            Attach("RecId;BelNr;PosNr;UPosNr;PrjNr;BelArt;BelegNr;Lkz;Artnr;Bez1;Bez2;Merkmal;LgKto;ZuAb;Menge;PreisJe;BruttoEk;Rabatt1;Rabatt2;NettoEk;NeJe100;NettoGes;UstSchl;VerbMenge;VerbNetto;Kst;NRHW;POSNRHW;Einheit;VerbrKto;BelTyp;VkPreis;VkGesamt;NonStock");
        }

        /// <summary>
        /// CSV-Feld 'RecId' (GET)
        /// </summary>
        public int RecId
        {
             // RecId writes value.ToString() directly instead of IntToString, unlike the other
             // integer fields. Its text form follows the default int formatting rather than the
             // shared helper's.
             get { return (craftsMgtTools.StringToInt(getFieldValue(0))); }
             set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// CSV-Feld 'BelNr' (GET)
        /// </summary>
        public Int32 m_BelNr
        {
             // The typed integer view parses the stored text with StringToInt. The core_ property
             // further down exposes the same field 1 unparsed, so both properties read and write
             // the same cell.
             get { return (craftsMgtTools.StringToInt(getFieldValue(1))); }
             set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// CSV-Feld 'BelNr' (String)
        /// </summary>
        public string core_BelNr
        {
             // Raw text access bypasses conversion and encoding. A value set here is stored
             // exactly as given, with no length limit and no csvEncode, so the caller must supply
             // text that is already in stored form.
             get { return (getFieldValue(1)); }
             set { setFieldValue(1, value); }
        }

        /// <summary>
        /// CSV-Feld 'PosNr' (GET)
        /// </summary>
        public Int32 m_PosNr
        {
             get { return (craftsMgtTools.StringToInt(getFieldValue(2))); }
             set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// CSV-Feld 'PosNr' (String)
        /// </summary>
        public string core_PosNr
        {
             get { return (getFieldValue(2)); }
             set { setFieldValue(2, value); }
        }

        /// <summary>
        /// CSV-Feld 'UPosNr' (GET)
        /// </summary>
        public Int32 m_UPosNr
        {
             get { return (craftsMgtTools.StringToInt(getFieldValue(3))); }
             set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// CSV-Feld 'UPosNr' (String)
        /// </summary>
        public string core_UPosNr
        {
             get { return (getFieldValue(3)); }
             set { setFieldValue(3, value); }
        }

        /// <summary>
        /// CSV-Feld 'PrjNr' (GET)
        /// </summary>
        public string m_PrjNr
        {
             // Text fields are stored CSV-encoded. Reading decodes them and writing encodes them,
             // so a value read from m_PrjNr and written back through the same property keeps its
             // form. Mixing the m_ and core_ views risks double or missing encoding.
             get { return craftsMgtTools.csvDecode(getFieldValue(4)); }
             // The value is cut or padded to 8 characters by NormalizeString before encoding, so
             // the limit applies to the unencoded text. The encoded result can be longer than 8
             // when escaping adds characters.
             set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'PrjNr' (String)
        /// </summary>
        public string core_PrjNr
        {
             get { return (getFieldValue(4)); }
             set { setFieldValue(4, value); }
        }

        /// <summary>
        /// CSV-Feld 'BelArt' (GET)
        /// </summary>
        public string m_BelArt
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(5)); }
             // Limited to 2 characters before encoding, so a longer value is shortened on write
             // and cannot be recovered from the record.
             set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        /// <summary>
        /// CSV-Feld 'BelArt' (String)
        /// </summary>
        public string core_BelArt
        {
             get { return (getFieldValue(5)); }
             set { setFieldValue(5, value); }
        }

        /// <summary>
        /// CSV-Feld 'BelegNr' (GET)
        /// </summary>
        public string m_BelegNr
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(6)); }
             set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'BelegNr' (String)
        /// </summary>
        public string core_BelegNr
        {
             get { return (getFieldValue(6)); }
             set { setFieldValue(6, value); }
        }

        /// <summary>
        /// CSV-Feld 'Lkz' (GET)
        /// </summary>
        public string m_Lkz
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(7)); }
             set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        /// <summary>
        /// CSV-Feld 'Lkz' (String)
        /// </summary>
        public string core_Lkz
        {
             get { return (getFieldValue(7)); }
             set { setFieldValue(7, value); }
        }

        /// <summary>
        /// CSV-Feld 'Artnr' (GET)
        /// </summary>
        public string m_Artnr
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(8)); }
             // Article numbers are limited to 18 characters. A longer number is shortened before
             // it is stored.
             set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
        }

        /// <summary>
        /// CSV-Feld 'Artnr' (String)
        /// </summary>
        public string core_Artnr
        {
             get { return (getFieldValue(8)); }
             set { setFieldValue(8, value); }
        }

        /// <summary>
        /// CSV-Feld 'Bez1' (GET)
        /// </summary>
        public string m_Bez1
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(9)); }
             // Bez1, Bez2 and Merkmal share the 42-character limit. Text beyond 42 characters is
             // shortened on write.
             set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }

        /// <summary>
        /// CSV-Feld 'Bez1' (String)
        /// </summary>
        public string core_Bez1
        {
             get { return (getFieldValue(9)); }
             set { setFieldValue(9, value); }
        }

        /// <summary>
        /// CSV-Feld 'Bez2' (GET)
        /// </summary>
        public string m_Bez2
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(10)); }
             set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }

        /// <summary>
        /// CSV-Feld 'Bez2' (String)
        /// </summary>
        public string core_Bez2
        {
             get { return (getFieldValue(10)); }
             set { setFieldValue(10, value); }
        }

        /// <summary>
        /// CSV-Feld 'Merkmal' (GET)
        /// </summary>
        public string m_Merkmal
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(11)); }
             set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }

        /// <summary>
        /// CSV-Feld 'Merkmal' (String)
        /// </summary>
        public string core_Merkmal
        {
             get { return (getFieldValue(11)); }
             set { setFieldValue(11, value); }
        }

        /// <summary>
        /// CSV-Feld 'LgKto' (GET)
        /// </summary>
        public string m_LgKto
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(12)); }
             set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'LgKto' (String)
        /// </summary>
        public string core_LgKto
        {
             get { return (getFieldValue(12)); }
             set { setFieldValue(12, value); }
        }

        /// <summary>
        /// CSV-Feld 'ZuAb' (GET)
        /// </summary>
        public string m_ZuAb
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(13)); }
             // Single-character field. Any longer input is reduced to one character by
             // NormalizeString before encoding.
             set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }

        /// <summary>
        /// CSV-Feld 'ZuAb' (String)
        /// </summary>
        public string core_ZuAb
        {
             get { return (getFieldValue(13)); }
             set { setFieldValue(13, value); }
        }

        /// <summary>
        /// CSV-Feld 'Menge' (GET)
        /// </summary>
        public Double m_Menge
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(14))); }
             // Amounts are written with DoubleToCoreString_EN, which uses an English-style number
             // format, so the stored text does not depend on the UI culture. Reading goes through
             // StringToDouble. A core_ write in another format, for example with a decimal comma,
             // may not parse back to the same number.
             set { setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'Menge' (String)
        /// </summary>
        public string core_Menge
        {
             // Raw text of the quantity. The string is not validated as a number, so whatever is
             // stored here is what m_Menge will later try to parse.
             get { return (getFieldValue(14)); }
             set { setFieldValue(14, value); }
        }

        /// <summary>
        /// CSV-Feld 'PreisJe' (GET)
        /// </summary>
        public Double m_PreisJe
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(15))); }
             set { setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'PreisJe' (String)
        /// </summary>
        public string core_PreisJe
        {
             get { return (getFieldValue(15)); }
             set { setFieldValue(15, value); }
        }

        /// <summary>
        /// CSV-Feld 'BruttoEk' (GET)
        /// </summary>
        public Double m_BruttoEk
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(16))); }
             set { setFieldValue(16, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'BruttoEk' (String)
        /// </summary>
        public string core_BruttoEk
        {
             get { return (getFieldValue(16)); }
             set { setFieldValue(16, value); }
        }

        /// <summary>
        /// CSV-Feld 'Rabatt1' (GET)
        /// </summary>
        public Double m_Rabatt1
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(17))); }
             set { setFieldValue(17, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'Rabatt1' (String)
        /// </summary>
        public string core_Rabatt1
        {
             get { return (getFieldValue(17)); }
             set { setFieldValue(17, value); }
        }

        /// <summary>
        /// CSV-Feld 'Rabatt2' (GET)
        /// </summary>
        public Double m_Rabatt2
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(18))); }
             set { setFieldValue(18, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'Rabatt2' (String)
        /// </summary>
        public string core_Rabatt2
        {
             get { return (getFieldValue(18)); }
             set { setFieldValue(18, value); }
        }

        /// <summary>
        /// CSV-Feld 'NettoEk' (GET)
        /// </summary>
        public Double m_NettoEk
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(19))); }
             set { setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'NettoEk' (String)
        /// </summary>
        public string core_NettoEk
        {
             get { return (getFieldValue(19)); }
             set { setFieldValue(19, value); }
        }

        /// <summary>
        /// CSV-Feld 'NeJe100' (GET)
        /// </summary>
        public Double m_NeJe100
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(20))); }
             set { setFieldValue(20, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'NeJe100' (String)
        /// </summary>
        public string core_NeJe100
        {
             get { return (getFieldValue(20)); }
             set { setFieldValue(20, value); }
        }

        /// <summary>
        /// CSV-Feld 'NettoGes' (GET)
        /// </summary>
        public Double m_NettoGes
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(21))); }
             set { setFieldValue(21, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'NettoGes' (String)
        /// </summary>
        public string core_NettoGes
        {
             get { return (getFieldValue(21)); }
             set { setFieldValue(21, value); }
        }

        /// <summary>
        /// CSV-Feld 'UstSchl' (GET)
        /// </summary>
        public string m_UstSchl
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(22)); }
             // The tax key is stored as text limited to 3 characters, not as a number, so leading
             // zeros are kept.
             set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
        }

        /// <summary>
        /// CSV-Feld 'UstSchl' (String)
        /// </summary>
        public string core_UstSchl
        {
             get { return (getFieldValue(22)); }
             set { setFieldValue(22, value); }
        }

        /// <summary>
        /// CSV-Feld 'VerbMenge' (GET)
        /// </summary>
        public Double m_VerbMenge
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(23))); }
             set { setFieldValue(23, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'VerbMenge' (String)
        /// </summary>
        public string core_VerbMenge
        {
             get { return (getFieldValue(23)); }
             set { setFieldValue(23, value); }
        }

        /// <summary>
        /// CSV-Feld 'VerbNetto' (GET)
        /// </summary>
        public Double m_VerbNetto
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(24))); }
             set { setFieldValue(24, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'VerbNetto' (String)
        /// </summary>
        public string core_VerbNetto
        {
             get { return (getFieldValue(24)); }
             set { setFieldValue(24, value); }
        }

        /// <summary>
        /// CSV-Feld 'Kst' (GET)
        /// </summary>
        public string m_Kst
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(25)); }
             set { setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'Kst' (String)
        /// </summary>
        public string core_Kst
        {
             get { return (getFieldValue(25)); }
             set { setFieldValue(25, value); }
        }

        /// <summary>
        /// CSV-Feld 'NRHW' (GET)
        /// </summary>
        public string m_NRHW
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(26)); }
             // Limited to 15 characters, unlike the 8 used by the other number-like text fields.
             set { setFieldValue(26, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }

        /// <summary>
        /// CSV-Feld 'NRHW' (String)
        /// </summary>
        public string core_NRHW
        {
             get { return (getFieldValue(26)); }
             set { setFieldValue(26, value); }
        }

        /// <summary>
        /// CSV-Feld 'POSNRHW' (GET)
        /// </summary>
        public string m_POSNRHW
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(27)); }
             // Limited to 10 characters before encoding.
             set { setFieldValue(27, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }

        /// <summary>
        /// CSV-Feld 'POSNRHW' (String)
        /// </summary>
        public string core_POSNRHW
        {
             get { return (getFieldValue(27)); }
             set { setFieldValue(27, value); }
        }

        /// <summary>
        /// CSV-Feld 'Einheit' (GET)
        /// </summary>
        public string m_Einheit
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(28)); }
             // The unit is limited to 6 characters.
             set { setFieldValue(28, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }

        /// <summary>
        /// CSV-Feld 'Einheit' (String)
        /// </summary>
        public string core_Einheit
        {
             get { return (getFieldValue(28)); }
             set { setFieldValue(28, value); }
        }

        /// <summary>
        /// CSV-Feld 'VerbrKto' (GET)
        /// </summary>
        public string m_VerbrKto
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(29)); }
             set { setFieldValue(29, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'VerbrKto' (String)
        /// </summary>
        public string core_VerbrKto
        {
             get { return (getFieldValue(29)); }
             set { setFieldValue(29, value); }
        }

        /// <summary>
        /// CSV-Feld 'BelTyp' (GET)
        /// </summary>
        public string m_BelTyp
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(30)); }
             set { setFieldValue(30, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }

        /// <summary>
        /// CSV-Feld 'BelTyp' (String)
        /// </summary>
        public string core_BelTyp
        {
             get { return (getFieldValue(30)); }
             set { setFieldValue(30, value); }
        }

        /// <summary>
        /// CSV-Feld 'VkPreis' (GET)
        /// </summary>
        public Double m_VkPreis
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(31))); }
             set { setFieldValue(31, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'VkPreis' (String)
        /// </summary>
        public string core_VkPreis
        {
             get { return (getFieldValue(31)); }
             set { setFieldValue(31, value); }
        }

        /// <summary>
        /// CSV-Feld 'VkGesamt' (GET)
        /// </summary>
        public Double m_VkGesamt
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(32))); }
             set { setFieldValue(32, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'VkGesamt' (String)
        /// </summary>
        public string core_VkGesamt
        {
             get { return (getFieldValue(32)); }
             set { setFieldValue(32, value); }
        }

        /// <summary>
        /// CSV-Feld 'NonStock' (GET)
        /// </summary>
        public Boolean m_NonStock
        {
             // The flag is stored as text through BoolToString and read back through StringToBool,
             // so the stored representation is whatever those helpers define. Writing a different
             // text through core_NonStock may not read back as expected.
             get { return (craftsMgtTools.StringToBool(getFieldValue(33))); }
             set { setFieldValue(33, craftsMgtTools.BoolToString(value)); }
        }

        /// <summary>
        /// CSV-Feld 'NonStock' (String)
        /// </summary>
        public string core_NonStock
        {
             get { return (getFieldValue(33)); }
             set { setFieldValue(33, value); }
        }
    }
}
