/*
 * Supplies the record and variable objects that a report form reads through. CReportRecord walks
 * an IsaRecord table by index, with an optional key-prefix filter and an optional reversed order.
 * CReportRecord_Date walks a calendar one day per step and exposes computed date fields, and
 * CReportRecord_Sql steps through the lines of an SQL result. All three are cursors used through
 * IReportRecord: GoTop or Find positions the cursor, GoNext advances it, and Eof is checked before
 * fields are read by 1-based index with GetI. CReportStack holds named variables and records per
 * scope, searches parent scopes and turns a name such as REC.FIELD plus a formatting suffix into
 * text via Resolve, while CReportVariable keeps one value as text normalized to its type code,
 * length and decimals.
 */
using craftsMgt;
using craftsReport.Interfaces;
using saRecordLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace craftsReport
{
    /// <summary>
    /// Record-Objekt für das Druckformular
    /// </summary>
    internal class CReportRecord : IReportRecord
    {
        /// <summary>
        /// Underlying table cursor, whose Recno of 0 means no current row; every navigation method
        /// here sets its CurrentKey again before moving.
        /// </summary>
        private IsaRecord m_rec = null;
        /// <summary>
        /// Index number in the range 0 to KeyCount-1 once the constructor has stripped the
        /// hundreds.
        /// </summary>
        private int m_Key;
        /// <summary>
        /// Index wird vertauscht (Key == CurrentKey + 100) 
        /// </summary>
        private bool m_bInvertOrder = false;
        /// <summary>
        /// Len des Filters in m_bsFilter
        /// </summary>
        private int m_FilterLen;
        /// <summary>
        /// Key prefix that is exactly m_FilterLen characters long once the constructor has padded
        /// or cut it; it is compared with the leading part of each row's key.
        /// </summary>
        private string m_bsFilter;
        /// <summary>
        /// Set by each positioning method from Recno or from the filter test; GoNext, Update and
        /// Delete do nothing while it is true.
        /// </summary>
        private bool m_Eof;
        /// <summary>
        /// Die Felder die in einem Key verwendet werden
        /// in der Reihenfolge wie sie im Suchfilter gesetzt werden müssen.
        /// </summary>
        private Dictionary<int, string> m_KeyFields = null;
        /// <summary>
        /// Nacheschlageliste für Feldnamen -> FieldIndex
        /// </summary>
        private Dictionary<string, int> m_FieldNameIndex = null;
        /// <param name="rec">Datenbank Record</param>
        /// <param name="nKey">Index（＞100：Sortierung invertieren)</param>
        /// <param name="nKeyFilterLen">Filter LEN</param>
        /// <param name="bsFilter">Filter</param>
        internal CReportRecord(IsaRecord rec, int nKey, int nKeyFilterLen, string bsFilter)
        {
            m_rec = rec;
            // nKey 102 gives index 2 walked in reverse, and nKey 5 gives index 5 in normal order;
            // a negative nKey keeps its sign under % and is rejected by the range check below.
            m_Key = nKey % 100;
            m_bInvertOrder = (nKey >= 100);
            m_FilterLen = nKeyFilterLen;
            // Pads or cuts the filter to the stated length, e.g. "AB" with length 4 becomes "AB  "
            // and "ABCDEF" becomes "ABCD".
            m_bsFilter = bsFilter.PadRight(m_FilterLen).Substring(0, nKeyFilterLen);

            if (m_Key < 0 || m_Key >= rec.KeyCount) //Key not supported
            {
                throw new NotSupportedException("CurrentKey = " + nKey.ToString() + " not supported on table " + rec.TableName);
            }
            // Both lookup tables are built before GoTop, so the cursor stands on its first row, or
            // at Eof, when construction finishes.
            m_FieldNameIndex = ParseFieldNames();
            // Throws when the key expression names an unknown field and is neither a plain
            // UPPER(...) wrapper nor one of the fixed expressions. Ends as null when a translation
            // still names an unknown field; construction then succeeds and only EvalKey, reached
            // from GoNext when a filter is set, throws.
            m_KeyFields = ParseKeyFields();
            GoTop();
        }

        /// <summary>
        /// Key Expresseion解析
        /// <br/>
        /// CSA標準フィールド名に無い項目を除去し、フィールドIndexに変更する
        /// </summary>
        /// <param name="bsKeyExpressionParam">
        /// 解析したKey Expressionの指定(nullの場合はDBから取得) <br/>
        /// nullの場合、標準フィールド名に無いカラムが見つかった場合、自動で変換を行う
        /// </param>
        /// <returns></returns>
        private Dictionary<int,string> ParseKeyFields(String bsKeyExpressionParam = null)
        {
            // Returns null for a key outside the table's range; the constructor already rejects
            // such keys.
            if (m_Key < 0 || m_Key >= m_rec.KeyCount)
            {
                return null;
            }
            

            String bsKeyExpression = bsKeyExpressionParam != null? bsKeyExpressionParam : m_rec.GetKeyExpression(m_Key);
            // The expression is read as a comma-separated field list; any other form makes
            // FieldIndex miss some item and leads to the translation below.
            string[] bsKeyFields = bsKeyExpression.Split(',');

            Dictionary<int, string> fieldIndex = new Dictionary<int, string>();
            foreach (var item in bsKeyFields)
            {
                int nFieldIndex = m_rec.FieldIndex(item);
                // Field indexes are 1-based, so a value below 1 means the name was not found.
                if (nFieldIndex < 1)
                {
                    // Only the first call, which read the expression from the table, may
                    // translate. The recursive call passes the translated text, so a second miss
                    // returns null and the recursion stops after one level.
                    if (bsKeyExpressionParam == null)
                    {
                        bsKeyExpression = TranslateKeyExpression(bsKeyExpression); //指定されたキー式にフィールド名が見つからなかった場合、演算式を解析
                        if (bsKeyExpression != null)
                        {
                            return ParseKeyFields(bsKeyExpression);
                        }
                    }


                    return null; //Key not translatable
                }
                // Keyed by field index, so a field listed twice in one expression makes Add throw.
                fieldIndex.Add(nFieldIndex/*Index*/, item/*Name*/);
            }

            return fieldIndex;
        }

        /// <summary>
        /// キー式の変換
        /// <br/>
        /// </summary>
        /// <param name="bsKeyExpression">解析したキー式</param>
        /// <returns></returns>
        private String TranslateKeyExpression(String bsKeyExpression)
        {
            // Example: "UPPER(A+B)" has length 10; the text between the first 6 characters and the
            // last one is "A+B", which is returned as "A,B".
            int nLen = bsKeyExpression.Length;
            //from SA,UPPER(xxx) to SA,xxx only
            if (nLen>7 && bsKeyExpression.Substring(0,6) == "UPPER(")
            {
                String bs = bsKeyExpression.Substring(6, nLen - 7);
                // Nested calls such as STR or SUBSTR cannot be reduced by replacing characters, so
                // they fall through to the fixed cases.
                if (bs.IndexOf('(') < 0) //関数は含まれていないか
                {
                    return bs.Replace(" ","").Replace('+',',');
                }
            }

            //回ってくる場合のキー式ごとに以下設定している

            switch (bsKeyExpression.Replace(" ", "")) //すべてのスペース除去
            {
                case "UPPER(PRJNR+BELART+BELNR+STR(TEXTART,1,0)+REFKEY+STR(LFDNR,4,0))":
                    return "PRJNR,BELART,BELNR,TEXTART,REFKEY,LFDNR";

                case "UPPER(RECHNAN+KDNR+NR+SUBSTR(VONDATUM,7,4)+\"-\"+SUBSTR(VONDATUM,4,2)+\"-\"+SUBSTR(VONDATUM,1,2)+SUBSTR(BISDATUM,7,4)+\"-\"+SUBSTR(BISDATUM,4,2)+\"-\"+SUBSTR(BISDATUM,1,2)+STR(PERIODEN,5,0)+STR(RABATTVH,6,2)+VERTRART+ARTNR)":
                    return "RECHNAN,KDNR,NR,VONDATUM,BISDATUM,PERIODEN,RABATTVH,VERTRART,ARTNR";

                default:
                    // Any other expression cannot be mapped, so building the record fails with the
                    // table, key and expression in the message.
                    throw new NotSupportedException("CReportRecord\r\nTranslateKeyExpression\r\n" + m_rec.TableName + " CurrentKey == " + m_Key.ToString() + "\r\n" + bsKeyExpression);
            }

        }

        /// <summary>
        /// Feldname -> FieldIndexのデータを解析
        /// </summary>
        /// <returns>Dictionary&lt;Feldname, FieldIndex&gt;</returns>
        private Dictionary<string, int> ParseFieldNames()
        {
            // Names are cut to 10 characters, trimmed and upper-cased, so FieldIndex(string),
            // which applies the same length limit and upper-casing, finds them regardless of case.
            // When two names collide after cutting, the lower field index is kept.
            Dictionary<string, int> names = new Dictionary<string, int>();
            int nFieldCount = m_rec.FieldCount;
            for (int i = 1; i <= nFieldCount; i++)
            {
                string fieldName = m_rec.FieldName(i).PadRight(10).Substring(0, 10).TrimEnd().ToUpperInvariant();
                if (!names.ContainsKey(fieldName))
                {
                    names.Add(fieldName, i);
                }
            }
            return names;
        }

        /// <summary>
        /// データ行のKey値を生成する
        /// </summary>
        /// <returns></returns>
        private string EvalKey()
        {
            // Without parsed key fields no key text can be built, so filtered iteration in GoNext
            // fails here with the raw expression in the message.
            if (m_KeyFields == null)
            {
                String bsKeyExpression = m_Key < 0 || m_Key >= m_rec.KeyCount ? "" : m_rec.GetKeyExpression(m_Key);
                throw new NotSupportedException("CReportRecord\r\nExpression not parsed.\r\n" + m_rec.TableName + " CurrentKey == " + m_Key.ToString() + "\r\n" + bsKeyExpression);
            }


            StringBuilder result = new StringBuilder();
            // Appends one fixed-width segment per key field, so the result lines up with the
            // filter prefix taken from the same key.
            foreach (var item in m_KeyFields.Keys)
            {
                string bsValue = m_rec.GetI(item).ToString();
                int nFieldType = m_rec.FieldType(item);
                int nFieldLen = m_rec.FieldLen(item);

                switch (nFieldType)
                {
                    case 'C':
                    case 'c':
                    case 'u':
                        // Character fields are padded to their declared length, e.g. "AB" in a
                        // 5-character field adds "AB   ", so later fields start at fixed offsets.
                        result.Append(bsValue.PadRight(nFieldLen));
                        break;
                    case 'N':
                        // Numbers are parsed and reformatted to the field's length and decimals,
                        // which gives the same width on every row.
                        result.Append(craftsMgtTools.DoubleToString(craftsMgtTools.StringToDouble(bsValue), nFieldLen, m_rec.FieldDec(item), false));
                        break;
                    default: //date
                        // Every other type is read as DD.MM.YYYY: positions 6-9, 3-4 and 0-1 are
                        // joined as YYYY-MM-DD. Padding to 10 first keeps Substring in range for
                        // an empty value, which then gives spaces around the two dashes.
                        bsValue = bsValue.PadRight(10);
                        bsValue = bsValue.Substring(6, 4) + "-" + bsValue.Substring(3, 2) + "-" + bsValue.Substring(0,2); //YYYY-MM-DD
                        result.Append(bsValue);
                        break;
                }
            }


            return result.ToString();
        }

        /// <summary>
        /// Writes an empty string into every field of m_rec, from 1 to FieldCount. Each positioning
        /// method calls it when it ends at Eof, so field reads at Eof see these values.
        /// </summary>
        private void InitFields()
        {
            int nFieldCount = m_rec.FieldCount;
            for (int i = 1; i <= nFieldCount; i++)
            {
                object value = ""; //文字列として初期化
                m_rec.SetI(i, ref value);
            }
        }

        #region IReportRecord メンバ

        public bool Eof
        {
            get { return m_Eof; }
        }

        /// <summary>
        /// Returns the 1-based index from the table built by ParseFieldNames, or 0 when the name is
        /// unknown; names longer than 10 characters are cut the same way the table keys were.
        /// </summary>
        public int FieldIndex(string bsName)
        {
            if (bsName.Length > 10)
            {
                bsName = bsName.Substring(0, 10);
            }

            bsName = bsName.ToUpperInvariant();

            if (m_FieldNameIndex.ContainsKey(bsName))
            {
                return m_FieldNameIndex[bsName];
            }
            return 0;
        }

        public int FieldType(int nIndex)
        {
            return m_rec.FieldType(nIndex);
        }

        public int FieldLen(int nIndex)
        {
            return m_rec.FieldLen(nIndex);
        }

        public int FieldDec(int nIndex)
        {
            return m_rec.FieldDec(nIndex);
        }

        public void GoTop()
        {
            // Set on every positioning call, so the index used always matches m_Key whatever
            // CurrentKey held before.
            m_rec.CurrentKey = m_Key;
            if (m_FilterLen > 0)
            {
                // With a filter, reversed order starts at the last row whose key begins with the
                // filter and normal order starts at the first such row. GoNext then walks away
                // from that row until the prefix no longer matches.
                if (m_bInvertOrder)
                {
                    m_rec.FindLast(m_bsFilter, m_FilterLen);
                }
                else
                {
                    m_rec.FindFirst(m_bsFilter, m_FilterLen);
                }
            }
            else if (m_bInvertOrder)
            {
                m_rec.GoBottom();
            }
            else
            {
                m_rec.GoTop();
            }

            // A Recno of 0 means no row was found, for example when no key starts with the filter
            // or the table is empty.
            m_Eof = (m_rec.Recno == 0);
            if (m_Eof)
            {
                InitFields(); //NULL値で更新
            }
        }

        public void GoNext()
        {
            // Once at Eof the cursor stays there; only GoTop, Find, Seek or Insert can leave it.
            if (!Eof)
            {
                m_rec.CurrentKey = m_Key; //Geändertes AddOn aktivieren!
                // Reversed order walks backwards with GoPrev, the counterpart of starting at the
                // last match in GoTop.
                if (m_bInvertOrder)
                {
                    m_rec.GoPrev();
                }
                else
                {
                    m_rec.GoNext();
                }

                if (m_rec.Recno == 0)
                {
                    m_Eof = true;
                }
                else if (m_FilterLen > 0)
                {
                    // Rebuilds the new row's key and compares its first m_FilterLen characters
                    // with the filter. With filter "AB", a row whose key starts "AC" ends the
                    // walk, because in key order no later row can start with "AB".
                    string bsKey = EvalKey();
                    m_Eof = (bsKey.PadRight(m_FilterLen).Substring(0, m_FilterLen) != m_bsFilter);
                }

                if (m_Eof)
                {
                    InitFields(); //NULL値で更新
                }
            }
        }

        public void Find(string bsSearch)
        {
            // The filter forms the start of the search key and bsSearch continues it: filter "AB"
            // plus "12" searches "AB12" with length 4. With no filter and an empty search, the
            // cursor goes to the first or last row instead.
            string bsKey = (m_FilterLen > 0 ? m_bsFilter.PadRight(m_FilterLen).Substring(0, m_FilterLen) : "") + bsSearch;
            // Only positioning uses the longer key; GoNext keeps testing the original filter, so
            // it continues past rows that match bsSearch as long as they still match the filter.
            int nKeyLen = m_FilterLen + bsSearch.Length;

            m_rec.CurrentKey = m_Key; //Geändertes AddOn aktivieren!
            if (nKeyLen > 0)
            {
                if (m_bInvertOrder)
                {
                    // FindLast keeps the reversed order: the walk starts at the last row matching
                    // the combined key.
                    m_rec.FindLast(bsKey, nKeyLen);
                }
                else
                {
                    m_rec.FindFirst(bsKey, nKeyLen);
                }
            }
            else if (m_bInvertOrder)
            {
                m_rec.GoBottom();
            }
            else
            {
                m_rec.GoTop();
            }

            m_Eof = (m_rec.Recno == 0);
            if (m_Eof)
            {
                InitFields(); //NULL値で更新
            }
        }

        public void Seek(int Recno)
        {
            // Positions by record number without setting CurrentKey; Eof follows from whether the
            // table cursor has a record afterwards.
            m_rec.SeekTo(Recno);
            m_Eof = (m_rec.Recno == 0);
            if (m_Eof)
            {
                InitFields(); //NULL値で更新
            }
        }

        public void Update()
        {
            // Writes the current row only when there is one.
            if (!Eof)
            {
                m_rec.Update();
            }
        }

        public void Insert()
        {
            m_rec.Insert();
            // After Insert, Eof reflects whether the table cursor reports a record number for the
            // new row.
            m_Eof = (m_rec.Recno == 0);
            if (m_Eof)
            {
                InitFields(); //NULL値で更新
            }
        }

        public void Delete()
        {
            if (!Eof)
            {
                // A second cursor on the same table is placed on the current row, so that this
                // cursor can move on first. GoNext leaves the row, or reaches Eof, before the row
                // is deleted through the second cursor, which keeps this cursor off the deleted
                // row.
                IsaRecord rec = m_rec.CreateRecord();
                rec.SeekTo(m_rec.Recno);
                GoNext(); //Move to next active record
                rec.Delete();
            }
        }

        /// <summary>
        /// Reads through m_rec directly, so at Eof the values are those written by InitFields.
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        public void SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Only sets the flag; the table cursor and its field values stay as they are.
        /// </summary>
        public void SetEof()
        {
            m_Eof = true;
        }

        #endregion
    }

    #region $craftsReport Record: Datum
    /// <summary>
    /// Calendar cursor with no table behind it: the position is a date, GoNext adds one day, and
    /// every field in m_FieldDesc is computed from that date. Key 0 orders by Tagzahl, key 1 by
    /// YYYYMMDD and key 2 by Kalenderjahr plus week. A filter is a prefix of that key text and ends
    /// the iteration once the current date's key no longer starts with it.
    /// </summary>
    internal class CReportRecord_Date : IReportRecord
    {
        /// <summary>
        /// Each entry reads as "name,type,length,decimals", and its array position plus one is the
        /// field index used by FieldIndex, FieldType, FieldLen and GetI. The sixth entry's name is
        /// "Kalenderwo", and lookups compare names exactly.
        /// </summary>
        private static string[] m_FieldDesc =
        {
            "Tagzahl,N,5,0",
            "Text,C,10,0",
            "Jahr,N,4,0",
            "Monat,N,2,0",
            "Tag,N,2,0",
            "Kalenderwo,N,2,0",
            "Kalenderjahr,N,4,0",
            "NWochentag,N,1,0",
            "TWochentag,C,10,0",
        };


        private DateTime m_Date;
        private int m_Key;
        private int m_FilterLen;
        private string m_bsFilter;
        internal CReportRecord_Date(int nKey, int nKeyFilterLen, string bsFilter)
        {
            m_Key = nKey;
            m_FilterLen = nKeyFilterLen;
            // Padded and cut the same way as in CReportRecord, so m_bsFilter.Length equals
            // m_FilterLen; GoTop relies on that length to pick the start date.
            m_bsFilter = bsFilter.PadRight(m_FilterLen).Substring(0, nKeyFilterLen);

            // GoTop throws for a filter it cannot turn into a start date, so such a record cannot
            // be constructed.
            GoTop();
        }

        private string EvalKey()
        {
            switch (m_Key)
            {
                // Left-padded with spaces to 5 characters, matching a 5-character filter.
                case 0: return Tagzahl.ToString().PadLeft(5);
                // Zero-padded year, month and day give 8 characters, so a 4-, 6- or 8-character
                // filter selects a year, a month or a single day.
                case 1: return Jahr.ToString().PadLeft(4, '0') + Monat.ToString().PadLeft(2, '0') + Tag.ToString().PadLeft(2, '0');
                // Uses Kalenderjahr instead of Jahr, so January days counted as week 53 keep the
                // previous year's prefix.
                case 2: return Kalenderjahr.ToString().PadLeft(4, '0') + Kalenderwoche.ToString().PadLeft(2, '0');
            }
            return "";
        }


        private int Tagzahl
        {
            get
            {
                return craftsMgtTools.DateToTagzahl(m_Date);
            }
        }

        private int Jahr
        {
            get { return m_Date.Year; }
        }

        private int Monat
        {
            get { return m_Date.Month; }
        }

        private int Tag
        {
            get { return m_Date.Day; }
        }

        private int Kalenderjahr
        {
            get
            {
                // Die Tage vor dem ersten Montag, die TagzahlToKalenderwoche als KW 53 zählt,
                // gehören zum Vorjahr.
                return (Monat == 1 && Kalenderwoche == 53) ? Jahr - 1 : Jahr;
            }
        }

        private int Kalenderwoche
        {
            get
            {
                return craftsMgtTools.TagzahlToKalenderwoche(Tagzahl);
            }
        }

        private int NWochentag
        {
            get
            {
                return craftsMgtTools.TagzahlToWochentag(Tagzahl);
            }
        }

        private string TWochentag
        {
            get
            {
                string[] wochentage = new string[] { "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" };
                // The array starts with Montag, so TagzahlToWochentag must return 0 to 6 for the
                // lookup to stay in range.
                return wochentage[NWochentag];
            }
        }


        #region IReportRecord Member

        public bool Eof
        {
            get
            {
                // With a filter, the iteration ends when the current date's key no longer starts
                // with it. For key 1 and a year-and-month filter, stepping from the last day of
                // that month to the next day makes the month digits differ.
                if (m_FilterLen > 0)
                {
                    return (m_bsFilter.PadRight(m_FilterLen).Substring(0, m_FilterLen) != EvalKey().PadRight(m_FilterLen).Substring(0, m_FilterLen));
                }
                else
                {
                    // Without a filter the walk runs up to a fixed end date, and SetEof jumps one
                    // day beyond it.
                    return (m_Date > craftsMgtTools.DateFromString("31.12.2199"));
                }
            }
        }

        public int FieldIndex(string bsName)
        {
            // Linear 1-based search over the definitions, case-sensitive and on the full name.
            int i = 1;
            foreach (string fieldDef in m_FieldDesc)
            {
                if (fieldDef.Split(',')[0] == bsName) return i;
                i++;
            }
            return 0;
        }

        public int FieldType(int nIndex)
        {
            if (nIndex > 0 && nIndex <= m_FieldDesc.Length)
            {
                // The type code is the first character of the second part, returned as its
                // character value, e.g. 'N' for numbers.
                return m_FieldDesc[nIndex - 1].Split(',')[1][0];
            }
            return 0;
        }

        public int FieldLen(int nIndex)
        {
            if (nIndex > 0 && nIndex <= m_FieldDesc.Length)
            {
                return craftsMgtTools.StringToInt(m_FieldDesc[nIndex - 1].Split(',')[2]);
            }
            return 0;
        }

        public int FieldDec(int nIndex)
        {
            // All definitions have 0 decimals.
            return 0;
        }

        public void GoTop()
        {
            // Without a filter, the walk starts at a fixed first date.
            if (m_FilterLen == 0)
            {
                m_Date = craftsMgtTools.DateFromString("01.01.1900");
                return;
            }

            switch (m_Key)
            {
                case 0: //Tagzahl
                    // Key 0 needs the whole 5-character filter, which is read as a Tagzahl.
                    if (m_bsFilter.Length == 5)
                    {
                        m_Date = craftsMgtTools.TagzahlToDate(craftsMgtTools.StringToInt(m_bsFilter.Substring(0, 5)));
                        return;
                    }
                    break;
                case 1: //Datum
                    // Key 1 accepts a year, a year and month, or a full date; a 6-character
                    // "YYYYMM" filter is rearranged to "01.MM.YYYY" for DateFromString.
                    switch (m_bsFilter.Length)
                    {
                        case 4: //Jahr
                            m_Date = craftsMgtTools.DateFromString("01.01." + m_bsFilter.Substring(0, 4));
                            return;
                        case 6: //Jahr & Monat
                            m_Date = craftsMgtTools.DateFromString("01." + m_bsFilter.Substring(4, 2) + "." + m_bsFilter.Substring(0, 4));
                            return;
                        case 8: //Jahr & Monat & Tag
                            m_Date = craftsMgtTools.DateFromString(m_bsFilter.Substring(6, 2) + "." + m_bsFilter.Substring(4, 2) + "." + m_bsFilter.Substring(0, 4));
                            return;
                    }
                    break;
            }
            // Any other key, or a filter length not handled above, cannot give a start date.
            throw new NotImplementedException("CReportRecord_Date.GoTop() m_Key == " + m_Key.ToString() + ", m_bsFilter == " + m_bsFilter);
        }

        public void GoNext()
        {
            // Only moves the date; Eof is computed again from the new date on each read.
            m_Date = m_Date.AddDays(1.0);
        }

        public void Update()
        {
            throw new NotImplementedException("CReportRecord_Date.Update()");
        }

        public void Insert()
        {
            throw new NotImplementedException("CReportRecord_Date.Insert()");
        }

        public void Delete()
        {
            throw new NotImplementedException("CReportRecord_Date.Delete()");
        }

        public object GetI(int nFieldIndex)
        {
            switch (nFieldIndex)
            {
                case 1: return Tagzahl;
                // The Text field is the date formatted by DateToString.
                case 2: return craftsMgtTools.DateToString(m_Date, false);
                case 3: return Jahr;
                case 4: return Monat;
                case 5: return Tag;
                case 6: return Kalenderwoche;
                case 7: return Kalenderjahr;
                case 8: return NWochentag;
                case 9: return TWochentag;
                default: return "";
            }
        }

        public void SetI(int nFieldIndex, object pValue)
        {
            throw new NotImplementedException("CReportRecord_Date.SetI()");
        }

        public void SetEof()
        {
            // Sets a date past the end bound used without a filter; with a filter, Eof still
            // depends on the key comparison.
            m_Date = craftsMgtTools.DateFromString("01.01.2200");
        }

        public void Find(string bsSearch)
        {
            if (m_FilterLen != 0)
            {
                // The filter is put in front, so the search continues the filter's key text:
                // filter "YYYY" with search "MM" gives the 6-character form.
                bsSearch = m_bsFilter.Substring(0, m_FilterLen) + bsSearch;
            }


            //nur default: Key1 Datum
            if (m_Key == 1)
            {
                // Only key 1 is searchable; the combined length chooses year, month or day, as in
                // GoTop.
                switch (bsSearch.Length)
                {
                    case 4: //Jahr
                        m_Date = craftsMgtTools.DateFromString("01.01." + bsSearch.Substring(0, 4));
                        return;
                    case 6: //Jahr & Monat
                        m_Date = craftsMgtTools.DateFromString("01." + bsSearch.Substring(4, 2) + "." + bsSearch.Substring(0, 4));
                        return;
                    case 8: //Jahr & Monat & Tag
                        m_Date = craftsMgtTools.DateFromString(bsSearch.Substring(6, 2) + "." + bsSearch.Substring(4, 2) + "." + bsSearch.Substring(0, 4));
                        return;
                }
            }

            throw new NotImplementedException("CReportRecord_Date.Find('" + bsSearch + "')");
        }

        public void Seek(int Recno)
        {
            throw new NotImplementedException("CReportRecord_Date.Seek");
        }

        #endregion
    }
    #endregion

    #region $craftsReport Record: SQL
    /// <summary>
    /// Read-only forward cursor over an SQL result. Positions run from 0 to the record count, the
    /// line at the current position is cached in m_Line, and fields are exposed with 1-based
    /// indexes mapped to the line's 0-based ones. Writing and searching throw
    /// NotImplementedException.
    /// </summary>
    internal class CReportRecord_Sql : IReportRecord
    {
        private IcraftsMgtSQLResult m_sqlResult = null;
        private IcraftsMgtSQLResultLine m_Line = null;
        /// <summary>
        /// Read again from the result at each GoTop.
        /// </summary>
        private int m_RecordCount;
        private int m_RecordPos;
        internal CReportRecord_Sql(IcraftsMgtSQLResult sqlResult)
        {
            m_sqlResult = sqlResult;
            GoTop();
        }

        #region IReportRecord Member

        public bool Eof
        {
            // Eof once the position reaches the count: with 3 lines, positions 0, 1 and 2 are
            // readable and 3 is Eof. An empty result is at Eof right after GoTop.
            get { return m_RecordPos >= m_RecordCount; }
        }

        public void Delete()
        {
            throw new NotImplementedException();
        }

        public int FieldDec(int nIndex)
        {
            return 0;
        }

        public int FieldIndex(string bsName)
        {
            // Searches the names of the cached line and returns the position plus one, or 0 when
            // the name is absent.
            for (int i = 0; i < m_Line.GetFieldCount(); i++)
            {
                if (m_Line.GetFieldName(i) == bsName)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        public int FieldLen(int nIndex)
        {
            // Every column reports this same length, and the same type and 0 decimals, whatever
            // the SQL column holds.
            return 255;
        }

        public int FieldType(int nIndex)
        {
            return 99;
        }

        public void Find(string bsSearch)
        {
            throw new NotImplementedException();
        }

        public object GetI(int nFieldIndex)
        {
            return m_Line.GetI(nFieldIndex - 1);
        }

        public void GoNext()
        {
            if (!Eof)
            {
                // Increments only while not at Eof, so the position never passes the count; the
                // next line is loaded only if it exists.
                m_RecordPos++;
            }
            if (!Eof)
            {
                m_Line = m_sqlResult.getRecord(m_RecordPos);
            }
        }

        public void GoTop()
        {
            m_RecordCount = m_sqlResult.getRecordCount();
            m_RecordPos = 0;
            if (!Eof)
            {
                m_Line = m_sqlResult.getRecord(m_RecordPos);
            }
        }

        public void Insert()
        {
            throw new NotImplementedException();
        }

        public void Seek(int Recno)
        {
            throw new NotImplementedException();
        }

        public void SetEof()
        {
            // Moving the position to the count makes Eof true, while m_Line keeps the last loaded
            // line.
            m_RecordPos = m_RecordCount;
        }

        public void SetI(int nFieldIndex, object pValue)
        {
            throw new NotImplementedException();
        }

        public void Update()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
    #endregion

    #region $Reporting Stack Class
    /// <summary>
    /// One scope of named variables and records. A scope created with a parent looks up names in
    /// itself first and then along the parent chain, so inner names hide outer ones. Names are
    /// upper-cased on entry, which makes every lookup case-insensitive.
    /// </summary>
    internal class CReportStack
    {
        private Dictionary<string, IReportVariable> m_Vars;
        private Dictionary<string, IReportRecord> m_Recs;




        /// <summary>
        /// このStackの親Object
        /// </summary>
        internal CReportStack Parent
        {
            get;
            set;
        }

        internal CReportStack(CReportStack paramParent = null)
        {
            m_Vars = new Dictionary<string, IReportVariable>();
            m_Recs = new Dictionary<string, IReportRecord>();
            Parent = paramParent;
        }


        internal void Cleanup()
        {
        }

        /// <summary>
        /// Returns false only for a name already in this scope; the same name in a parent is
        /// allowed and is then hidden.
        /// </summary>
        internal bool AddVariable(string bsName, IReportVariable variable)
        {
            bsName = bsName.ToUpperInvariant();
            if (!m_Vars.ContainsKey(bsName))
            {
                m_Vars.Add(bsName, variable);
                return true;
            }
            return false;
        }

        internal bool AddRecord(string bsName, IReportRecord record)
        {
            bsName = bsName.ToUpperInvariant();
            if (!m_Recs.ContainsKey(bsName))
            {
                m_Recs.Add(bsName, record);
                return true;
            }
            else
            {
                // A duplicate record name is shown in a message box before false is returned.
                System.Windows.Forms.MessageBox.Show(bsName, "AddRecord-FALSE");
                return false;
            }
        }

        /// <summary>
        /// 変数名から変数オブジェクトを取得
        /// <br/>
        /// 親奈保検索して、最初に見つけたらもどす：存在しない場合はnull
        /// </summary>
        /// <param name="bsName">変数名</param>
        /// <returns>変数Object</returns>
        internal IReportVariable FindVariable(string bsName)
        {
            bsName = bsName.ToUpperInvariant();
            if (m_Vars.ContainsKey(bsName))
            {
                return m_Vars[bsName];
            }
            else if (Parent == null)
            {
                return null;
            }
            else
            {
                return Parent.FindVariable(bsName);
            }
        }

        /// <summary>
        /// Recordオブジェクトを取得する
        /// 親DB変数も検索対象
        /// </summary>
        /// <param name="bsName"></param>
        /// <returns></returns>
        internal IReportRecord FindRecord(string bsName)
        {
            bsName = bsName.ToUpperInvariant();
            if (m_Recs.ContainsKey(bsName))
            {
                return m_Recs[bsName];
            }
            else if (Parent == null)
            {
                return null;
            }
            else
            {
                return Parent.FindRecord(bsName);
            }
        }

        /// <summary>
        /// 指定IDに指定値を設定する
        /// </summary>
        /// <param name="bsName">内容物ID</param>
        /// <param name="bsValue">内容値</param>
        /// <returns>結果</returns>
        internal bool Set(string bsName, string bsValue)
        {
            // A dot splits "RECORD.FIELD" at its first occurrence. A name without a dot is a plain
            // variable, and a name starting with a dot fits neither branch.
            int nPos = bsName.IndexOf('.');
            if (nPos < 0) //Singe Variable
            {
                IReportVariable var = FindVariable(bsName);
                if (var != null)
                {
                    var.Set(bsValue);
                    return true;
                }
            }
            else if (nPos > 0) //DB-Field
            {
                IReportRecord rec = FindRecord(bsName.Substring(0, nPos));
                if (rec != null)
                {
                    int i = rec.FieldIndex(bsName.Substring(nPos + 1));
                    if (i > 0)
                    {
                        // The text is passed on as it is, and the record's SetI handles any
                        // conversion.
                        rec.SetI(i, bsValue);
                        return true;
                    }
                }
            }

            // Reached whenever the variable, record or field is not found, so a failed assignment
            // always raises an error.
            throw new NotSupportedException("CReportStack.Set " + bsName + " := " + bsValue);
        }

        /// <summary>
        /// 指定IDの値を取得する
        /// </summary>
        /// <param name="bsName"></param>
        /// <returns></returns>
        internal IReportVariable Get(string bsName)
        {
            int nPos = bsName.IndexOf('.');
            if (nPos < 0) //Singe Variable
            {
                return FindVariable(bsName);
            }
            else if (nPos > 0) //DB-Field
            {
                IReportRecord rec = FindRecord(bsName.Substring(0, nPos));
                if (rec != null)
                {
                    int i = rec.FieldIndex(bsName.Substring(nPos + 1));
                    if (i > 0)
                    {
                        // Field values are wrapped in a new CReportVariable built from the field's
                        // type, length and decimals, so the value is normalized like a variable;
                        // setting that copy does not change the record.
                        return new CReportVariable(rec.FieldType(i), rec.FieldLen(i), rec.FieldDec(i), rec.GetI(i));
                    }
                }
            }
            // Unknown names yield null here, unlike Set, which throws.
            return null;
        }

        internal int GetFieldType(string bsName)
        {
            int nPos = bsName.IndexOf('.');
            if (nPos < 0) //Singe Variable
            {
                IReportVariable var = FindVariable(bsName);
                if (var != null)
                {
                    return var.FieldType;
                }
            }
            else if (nPos > 0) //DB-Field
            {
                IReportRecord rec = FindRecord(bsName.Substring(0, nPos));
                if (rec != null)
                {
                    int i = rec.FieldIndex(bsName.Substring(nPos + 1));
                    if (i > 0)
                    {
                        return rec.FieldType(i);
                    }
                }
            }
            // 0 means the name was not found.
            return 0;
        }

        /// <summary>
        /// 指定IDが文字配列内容かどうか
        /// <br/>
        /// 変数は文字列に依存するため、数値変数ではEvalVariableは動作しない
        /// </summary>
        /// <param name="bsName"></param>
        /// <returns></returns>
        internal bool IsStringBased(string bsName)
        {
            // An unknown name passes type 0 to IsTypeStringBased.
            return CReportHost.IsTypeStringBased((char)GetFieldType(bsName));
        }

        /// <summary>
        /// 指定した式を解析して処理した結果を返す
        /// <br/>
        /// 式が <br/>
        /// [StackID]<L[Íntegerl] (左[Integer]文字以下を左Trim)
        /// [StackID]>R[Íntegerl] (右[Integer]文字以下を右Trim)
        /// [数値]#D[Íntegerl] (小数[2]位を丸める)
        /// [数値]!S (借方貸方表示に) 
        /// [数値]!s (空白または借方貸方表示に) 
        /// [数値]!0 (空白または数値表示に) 
        /// </summary>
        /// <param name="bsExpression">Stack ID</param>
        /// <param name="bEnableTrim">値のTrimを行うか</param>
        /// <returns>Stackが持つ値 / 取得できない場合は異常終了</returns>
        internal string Resolve(string bsExpression, bool bEnableTrim = true)
        {
            int nLen = bsExpression.Length;
            int i = 0;
            // The name ends at the first of the option characters <, >, ! or #. "A.B<5" gives name
            // "A.B" and options "<5"; text without any of them is all name.
            while (i < nLen && 0 > "<>!#".IndexOf(bsExpression[i])) { i++; }

            string bsName = bsExpression.Substring(0, i);
            string bsOptions = bsExpression.Substring(i);

            IReportVariable var = this.Get(bsName);
            if (var == null) throw new NotSupportedException("CReportStack.Resolve " + bsName + " nicht gefunden.");
            string bsValue = var.Get();
            // Trailing blanks are always removed, such as the padding a 'C' variable adds; leading
            // blanks are removed only when no option follows and bEnableTrim is set.
            bsValue = bsValue.TrimEnd();

            if (string.IsNullOrEmpty(bsOptions))
            {
                if (bEnableTrim)
                {
                    bsValue = bsValue.TrimStart();
                }
                return bsValue;
            }

            // Everything after the option character is read as the count for <, > and #.
            int nOptionValue = craftsMgtTools.StringToInt(bsOptions.Substring(1));
            switch (bsOptions[0])
            {
                case '<': //LEFT(...., nOptionValue)
                    bsValue = CReportHost.Left(bsValue, nOptionValue);
                    break;
                case '>': //RIGHT(...., nOptionValue)
                    bsValue = CReportHost.Right(bsValue, nOptionValue);
                    break;
                case '!': //借方貸方表示
                    var d = craftsMgtTools.StringToDouble(bsValue);
                    // The character after '!' picks the form. 'S' shows the absolute amount with S
                    // for zero or negative values and H for positive ones. 's' does the same but
                    // gives empty text when the amount formats as zero, and '0' only blanks a zero
                    // and otherwise keeps the trimmed text.
                    switch (bsOptions[1])
                    {
                        case 'S':
                            if (d <= 0.0)
                            {
                                // For example, -12.5 is shown as 12.5 formatted with 2 decimals
                                // and followed by S; zero also gets S.
                                bsValue = craftsMgtTools.DoubleToString(-d, 14, 2, false).TrimStart() + "S";
                            }
                            else
                            {
                                bsValue = craftsMgtTools.DoubleToString(d, 14, 2, false).TrimStart() + "H";
                            }
                            break;
                        case 's':
                            // Zero is detected on the formatted text, so amounts that round to
                            // zero at 2 decimals also become empty; the comparison expects the
                            // comma decimal form.
                            if (craftsMgtTools.DoubleToString(d, 14, 2, false).TrimStart() == ("0,00"))
                            {
                                bsValue = "";
                            }
                            else if (d <= 0.0)
                            {
                                bsValue = craftsMgtTools.DoubleToString(-d, 14, 2, false).TrimStart() + "S";
                            }
                            else
                            {
                                bsValue = craftsMgtTools.DoubleToString(d, 14, 2, false).TrimStart() + "H";
                            }
                            break;
                        case '0':
                            // Uses 3 decimals, so an amount that rounds to zero at 2 decimals but
                            // not at 3 stays visible.
                            if (craftsMgtTools.DoubleToString(d, 14, 3, false).TrimStart() == ("0,000"))
                            {
                                bsValue = "";
                            }
                            break;
                    }
                    break;
                case '#': //小数点丸め
                    var l = craftsMgtTools.StringToDouble(bsValue);
                    // Reformats to nOptionValue decimals; "#2" gives two.
                    bsValue = craftsMgtTools.DoubleToString(l, 14, nOptionValue, true).TrimStart();
                    break;
            }

            // No other option character can reach the switch, because the name scan stops only at
            // the four that are handled.
            return bsValue;
        }
    }
    #endregion

    #region $craftsReport 内部クラス
    /// <summary>
    /// Variable-Object für das Druckformular
    /// </summary>
    internal class CReportVariable : IReportVariable
    {
        /// <summary>
        /// Length and decimals that Set uses to normalize text for the C, u, N and d types.
        /// </summary>
        private int m_Len;
        private int m_Dec;
        /// <summary>
        /// Always held in the normalized form produced by Set.
        /// </summary>
        private string m_Value;

        internal CReportVariable(int cType, int nLen, int nDec, object initValue = null)
        {
            // FieldType is set first because Set below chooses its conversion from it.
            FieldType = cType;
            m_Len = nLen;
            m_Dec = nDec;
            // Every initial value goes through Set, so a type code that Set rejects makes the
            // constructor throw. Bools become "1" or "0", which the 'L' type reads as nonzero or
            // zero.
            if (initValue == null)
            {
                this.Set("");
            }
            else if (initValue is bool)
            {
                this.Set((bool)initValue ? "1" : "0");
            }
            else
            {
                this.Set(initValue.ToString());
            }
        }

        #region IReportVariable メンバ
        public int FieldType
        {
            set;
            get;
        }

        public bool IsEmpty
        {
            get
            {
                // Only character and date types can be empty; numeric and logical values always
                // count as present, so Get returns their formatted text even for zero.
                switch (FieldType)
                {
                    case 'u':
                    case 'C':
                    case 'c':
                        return (m_Value.Trim() == "");
                    case 'D':
                        // A date counts as empty when it is blank or equals either of the two
                        // fixed values listed.
                        return (m_Value == "01.01.1900" || m_Value == "00.00.0000" || m_Value.Trim() == "");
                }
                return false;
            }
        }

        public bool Set(string bsValue)
        {
            switch (FieldType)
            {
                case 'C':
                    // Fixed width: length 5 turns "AB" into "AB   " and "ABCDEFG" into "ABCDE".
                    m_Value = bsValue.PadRight(m_Len).Substring(0, m_Len);
                    break;
                case 'u':
                    m_Value = bsValue.PadRight(m_Len).Substring(0, m_Len).ToUpperInvariant();
                    break;
                case 'c':
                    m_Value = bsValue; //Cx
                    break;

                case 'N':
                case 'd':
                    // Parsed and reformatted to the stored length and decimals, which gives
                    // fixed-width numeric text.
                    m_Value = craftsMgtTools.DoubleToString(craftsMgtTools.StringToDouble(bsValue), m_Len, m_Dec, false);
                    break;

                case 'L':
                    // Any integer text other than zero becomes "1".
                    m_Value = ((craftsMgtTools.StringToInt(bsValue) != 0) ? "1" : "0");
                    break;

                case 'l':
                case 's':
                    // Integer text right-aligned in 10 characters, whatever m_Len is.
                    m_Value = (craftsMgtTools.StringToInt(bsValue).ToString().PadLeft(10));
                    break;


                case 'D':
                    // Passes through DateFromString and DateToString, so every date is stored in
                    // one format.
                    m_Value = craftsMgtTools.DateToString(craftsMgtTools.DateFromString(bsValue), false);
                    break;

                default:
                    // Unknown type codes throw, including when called from the constructor.
                    throw new NotSupportedException("CReportVariable.Set with FieldType = " + ((char)FieldType).ToString());
            }
            return true;
        }

        public string Get()
        {
            // Empty values read as "", so blank dates and strings print nothing.
            return (IsEmpty ? "" : m_Value);
        }

        public double GetDouble()
        {
            // Parses the text returned by Get, so an empty value is parsed from "".
            return (craftsMgtTools.StringToDouble(Get()));
        }

        public int GetInt()
        {
            return (craftsMgtTools.StringToInt(Get()));
        }
        #endregion

    }

    #endregion

}
