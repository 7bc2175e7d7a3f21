/*
 * Gives one row of a record-based table a typed face with fifteen columns: nine text columns, one
 * int column and four bool columns. Every cursor, search, field, export and import call is
 * forwarded to the IsaRecord given to the constructor. The typed properties reach their columns by
 * fixed 1-based index through four protected helpers, so those indices must match the wrapped
 * record's layout. All position, key and buffer state lives in that record, and a sibling row
 * object is made through CreateNewInstance.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    public class CArtikelKladdenKopf : IArtikelKladdenKopf
    {
            /// <summary>
            /// The only state; assigned once in the constructor, so a null record throws
            /// NullReferenceException on the first forwarded call.
            /// </summary>
            protected IsaRecord m_rec;
            public CArtikelKladdenKopf(IsaRecord rec)
            {
                m_rec = rec;
            }

            #region IsaRecord Member
            /// <summary>
            /// The typed properties below go through these four helpers instead of the public
            /// ref-taking GetI/SetI.
            /// </summary>
            protected object _GetI(int nFieldIndex)
            {
                return m_rec.GetI(nFieldIndex);
            }
            protected object _xGetI(int nFieldIndex)
            {
                return m_rec.xGetI(nFieldIndex);
            }
            /// <summary>
            /// A reference to this method's own parameter is what SetI gets, so any ref write-back
            /// is discarded and callers can pass literals and boxed ints or bools.
            /// </summary>
            protected void _SetI(int nFieldIndex, object pValue)
            {
                m_rec.SetI(nFieldIndex, ref pValue);
            }
            protected void _xSetI(int nFieldIndex, object pValue)
            {
                m_rec.xSetI(nFieldIndex, ref pValue);
            }

            public int FieldCount
            {
                get { return m_rec.FieldCount; }
            }

            public int KeyCount
            {
                get { return m_rec.KeyCount; }
            }

            public int CurrentKey
            {
                get { return m_rec.CurrentKey; }
                // Changing the key here changes it on the shared record, and the following Find
                // and Go calls follow it.
                set { m_rec.CurrentKey = value; }
            }

            public int Recno
            {
                get { return m_rec.Recno; }
            }

            public int BufferAddr
            {
                get { return m_rec.BufferAddr; }
            }

            public int DbHandle
            {
                get { return m_rec.DbHandle; }
            }

            public int FieldIndex(string bsName)
            {
                return m_rec.FieldIndex(bsName);
            }

            public string FieldName(int nIndex)
            {
                return m_rec.FieldName(nIndex);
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

            public object Get(string bsName)
            {
                return m_rec.Get(bsName);
            }

            /// <summary>
            /// The local copy keeps the record from writing back into the caller's pValue; SetI and
            /// xSetI pass the caller's ref through unchanged.
            /// </summary>
            public void Set(string bsName, ref object pValue)
            {
                object value = pValue;
                m_rec.Set(bsName, ref value);
            }

            public object xGet(string bsName)
            {
                return m_rec.xGet(bsName);
            }

            public void xSet(string bsName, ref object pValue)
            {
                object value = pValue;
                m_rec.xSet(bsName, ref value);
            }

            public void GoTop()
            {
                m_rec.GoTop();
            }

            public void GoBottom()
            {
                m_rec.GoBottom();
            }

            public void GoNext()
            {
                m_rec.GoNext();
            }

            public void GoPrev()
            {
                m_rec.GoPrev();
            }

            public void Refresh()
            {
                m_rec.Refresh();
            }

            public void Update()
            {
                m_rec.Update();
            }

            public void Insert()
            {
                m_rec.Insert();
            }

            public void Delete()
            {
                m_rec.Delete();
            }

            /// <summary>
            /// nLen and the search text are forwarded as given; the bool reports the record's own
            /// match result.
            /// </summary>
            public bool FindFirst(string bsSearch, int nLen)
            {
                return m_rec.FindFirst(bsSearch, nLen);
            }

            public bool FindLast(string bsSearch, int nLen)
            {
                return m_rec.FindLast(bsSearch, nLen);
            }

            public bool SeekTo(int lRecno)
            {
                return m_rec.SeekTo(lRecno);
            }

            public bool FindAndSave(string bsSearch, int nLen)
            {
                return m_rec.FindAndSave(bsSearch, nLen);
            }

            public object GetI(int nFieldIndex)
            {
                return m_rec.GetI(nFieldIndex);
            }

            public void SetI(int nFieldIndex, ref object pValue)
            {
                m_rec.SetI(nFieldIndex, ref pValue);
            }

            public object xGetI(int nFieldIndex)
            {
                return m_rec.xGetI(nFieldIndex);
            }

            public void xSetI(int nFieldIndex, ref object pValue)
            {
                m_rec.xSetI(nFieldIndex, ref pValue);
            }

            /// <summary>
            /// The name always comes from the wrapped record; the setter body is empty, so
            /// assignments are ignored.
            /// </summary>
            public string TableName
            {
                get
                {
                    return m_rec.TableName;
                }
                set
                {
                }
            }

            public bool CopyBufferFrom(object pSourceRecord)
            {
                return m_rec.CopyBufferFrom(pSourceRecord);
            }


            /// <summary>
            /// Returns a new CArtikelKladdenKopf built on a record from m_rec.CreateRecord(), not
            /// this row itself.
            /// </summary>
            public IsaRecord CreateRecord()
            {
                return this.CreateNewInstance();
            }

            /// <summary>
            /// The header, line and import calls pass lTrenner and bHochkomma through, so the exact
            /// text format is decided by the wrapped record.
            /// </summary>
            public string GenExportHeader(int lTrenner)
            {
                return m_rec.GenExportHeader(lTrenner);
            }

            public string GenExportLine(int lTrenner, bool bHochkomma)
            {
                return m_rec.GenExportLine(lTrenner, bHochkomma);
            }

            public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
            {
                return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
            }

            /// <summary>
            /// Exposes m_rec directly; moving or editing through it is seen by this wrapper as
            /// well.
            /// </summary>
            public IsaRecord innerRecord
            {
                get { return m_rec; }
            }

            public string GetKeyExpression(int nIndex)
            {
                return m_rec.GetKeyExpression(nIndex);
            }


        #endregion

            /// <summary>
            /// Column 1 in three forms: m_ via GetI/SetI, write-only o_ taking any object, x_ via
            /// xGetI/xSetI. The (string) cast throws InvalidCastException for a non-string value
            /// and returns null for null.
            /// </summary>
            public string m_Code
            {
                get { return (string)_GetI(1); }
                set { _SetI(1, value); }
            }

            public object o_Code
            {
                set { _SetI(1, value); }
            }

            public string x_Code
            {
                get { return (string)_xGetI(1); }
                set { _xSetI(1, value); }
            }

            /// <summary>
            /// Columns 2 to 9 follow the same pattern, each with a (string) cast on read.
            /// </summary>
            public string m_Bez
            {
                get { return (string)_GetI(2); }
                set { _SetI(2, value); }
            }

            public object o_Bez
            {
                set { _SetI(2, value); }
            }

            public string x_Bez
            {
                get { return (string)_xGetI(2); }
                set { _xSetI(2, value); }
            }

            public string m_LogName
            {
                get { return (string)_GetI(3); }
                set { _SetI(3, value); }
            }

            public object o_LogName
            {
                set { _SetI(3, value); }
            }

            public string x_LogName
            {
                get { return (string)_xGetI(3); }
                set { _xSetI(3, value); }
            }

            public string m_BuchKladde
            {
                get { return (string)_GetI(4); }
                set { _SetI(4, value); }
            }

            public object o_BuchKladde
            {
                set { _SetI(4, value); }
            }

            public string x_BuchKladde
            {
                get { return (string)_xGetI(4); }
                set { _xSetI(4, value); }
            }

            public string m_KZ_ZA
            {
                get { return (string)_GetI(5); }
                set { _SetI(5, value); }
            }

            public object o_KZ_ZA
            {
                set { _SetI(5, value); }
            }

            public string x_KZ_ZA
            {
                get { return (string)_xGetI(5); }
                set { _xSetI(5, value); }
            }

            public string m_Lkz
            {
                get { return (string)_GetI(6); }
                set { _SetI(6, value); }
            }

            public object o_Lkz
            {
                set { _SetI(6, value); }
            }

            public string x_Lkz
            {
                get { return (string)_xGetI(6); }
                set { _xSetI(6, value); }
            }

            /// <summary>
            /// Column 7, a text column like the ones around it.
            /// </summary>
            public string m_PrjNr
            {
                get { return (string)_GetI(7); }
                set { _SetI(7, value); }
            }

            public object o_PrjNr
            {
                set { _SetI(7, value); }
            }

            public string x_PrjNr
            {
                get { return (string)_xGetI(7); }
                set { _xSetI(7, value); }
            }

            public string m_BelArt
            {
                get { return (string)_GetI(8); }
                set { _SetI(8, value); }
            }

            public object o_BelArt
            {
                set { _SetI(8, value); }
            }

            public string x_BelArt
            {
                get { return (string)_xGetI(8); }
                set { _xSetI(8, value); }
            }

            public string m_BelNr
            {
                get { return (string)_GetI(9); }
                set { _SetI(9, value); }
            }

            public object o_BelNr
            {
                set { _SetI(9, value); }
            }

            public string x_BelNr
            {
                get { return (string)_xGetI(9); }
                set { _xSetI(9, value); }
            }

            /// <summary>
            /// Column 10 is read with an unboxing cast (int). The record must hand back a boxed
            /// int: a null throws NullReferenceException, and any other boxed type, even a long or
            /// a string, throws InvalidCastException. The setter boxes the int before passing it
            /// on.
            /// </summary>
            public int m_Layout
            {
                get { return (int)_GetI(10); }
                set { _SetI(10, value); }
            }

            public object o_Layout
            {
                set { _SetI(10, value); }
            }

            public int x_Layout
            {
                get { return (int)_xGetI(10); }
                set { _xSetI(10, value); }
            }

            /// <summary>
            /// Columns 11 to 14 unbox with (bool) under the same rule. The record has to return a
            /// boxed bool; null or another type throws.
            /// </summary>
            public bool m_CpyDatum
            {
                get { return (bool)_GetI(11); }
                set { _SetI(11, value); }
            }

            public object o_CpyDatum
            {
                set { _SetI(11, value); }
            }

            public bool x_CpyDatum
            {
                get { return (bool)_xGetI(11); }
                set { _xSetI(11, value); }
            }

            public bool m_CpyKZZA
            {
                get { return (bool)_GetI(12); }
                set { _SetI(12, value); }
            }

            public object o_CpyKZZA
            {
                set { _SetI(12, value); }
            }

            public bool x_CpyKZZA
            {
                get { return (bool)_xGetI(12); }
                set { _xSetI(12, value); }
            }

            public bool m_CpyPrjNr
            {
                get { return (bool)_GetI(13); }
                set { _SetI(13, value); }
            }

            public object o_CpyPrjNr
            {
                set { _SetI(13, value); }
            }

            public bool x_CpyPrjNr
            {
                get { return (bool)_xGetI(13); }
                set { _xSetI(13, value); }
            }

            public bool m_CpyExtBelN
            {
                get { return (bool)_GetI(14); }
                set { _SetI(14, value); }
            }

            public object o_CpyExtBelN
            {
                set { _SetI(14, value); }
            }

            public bool x_CpyExtBelN
            {
                get { return (bool)_xGetI(14); }
                set { _xSetI(14, value); }
            }

            /// <summary>
            /// Column 15, the highest index this class maps, read and written as text.
            /// </summary>
            public string m_Annr
            {
                get { return (string)_GetI(15); }
                set { _SetI(15, value); }
            }

            public object o_Annr
            {
                set { _SetI(15, value); }
            }

            public string x_Annr
            {
                get { return (string)_xGetI(15); }
                set { _xSetI(15, value); }
            }

            /// <summary>
            /// CreateRecord goes through here, and each call wraps a newly created record.
            /// </summary>
            public IArtikelKladdenKopf CreateNewInstance()
            {
                return new CArtikelKladdenKopf(m_rec.CreateRecord());
            }

            /// <summary>
            /// Writes "" into every index from 1 to FieldCount inclusive, whatever type the typed
            /// property gives that column. With fifteen fields this also passes "" for the int
            /// column 10 and the bool columns 11 to 14. What those columns then return depends on
            /// the wrapped record, and the unboxing getters require an int or bool back.
            /// </summary>
            public void Init()
            {
                int n = FieldCount;
                for (int i = 1; i <= n; i++)
                    _SetI(i, "");
            }
    }

}
