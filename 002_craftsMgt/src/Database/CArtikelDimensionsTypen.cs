/*
 * Wraps an IsaRecord whose rows carry two text columns and forwards every record operation to it.
 * Typed properties read and write those columns by 1-based index through protected helpers. All
 * position, key and buffer state stays in the wrapped record, so the wrapper adds only the typed
 * view and a way to create a sibling wrapper.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    public class CArtikelDimensionsTypen : IArtikelDimensionsTypen
    {
            /// <summary>
            /// The sole field; set once in the constructor and never replaced, so a null record
            /// fails with NullReferenceException on first use.
            /// </summary>
            protected IsaRecord m_rec;
            public CArtikelDimensionsTypen(IsaRecord rec)
            {
                m_rec = rec;
            }

            #region IsaRecord Member
            protected object _GetI(int nFieldIndex)
            {
                return m_rec.GetI(nFieldIndex);
            }
            protected object _xGetI(int nFieldIndex)
            {
                return m_rec.xGetI(nFieldIndex);
            }
            /// <summary>
            /// SetI receives a reference to this method's own parameter, so a value the record
            /// writes back does not leave the helper.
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
                // The assignment goes straight to the wrapped record and selects the key that the
                // Find calls and navigation then follow.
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
            /// A local copy stands between the caller's ref and the record, so any write-back stops
            /// here. SetI and xSetI, by contrast, pass the caller's ref on directly.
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
            /// The search text and nLen pass through untouched, and the result is the record's own
            /// verdict.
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
            /// The getter asks the wrapped record; the setter is empty, so writes to TableName
            /// change nothing.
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
            /// Builds a new CArtikelDimensionsTypen via CreateNewInstance rather than returning
            /// this row or the raw inner record.
            /// </summary>
            public IsaRecord CreateRecord()
            {
                return this.CreateNewInstance();
            }

            /// <summary>
            /// lTrenner and bHochkomma are forwarded as given; the text comes entirely from the
            /// wrapped record.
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
            /// Gives direct access to the wrapped record; changes made through it show up in this
            /// wrapper at once.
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
            /// Column 1: m_ uses GetI/SetI, o_ writes any object, x_ uses xGetI/xSetI. The (string)
            /// casts throw InvalidCastException for a non-string value and pass null through.
            /// </summary>
            public string m_Nr
            {
                get { return (string)_GetI(1); }
                set { _SetI(1, value); }
            }

            public object o_Nr
            {
                set { _SetI(1, value); }
            }

            public string x_Nr
            {
                get { return (string)_xGetI(1); }
                set { _xSetI(1, value); }
            }

            /// <summary>
            /// Column 2, the last one mapped here, with the same three forms and cast rule.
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

            /// <summary>
            /// Each call wraps a new record obtained from m_rec.CreateRecord().
            /// </summary>
            public IArtikelDimensionsTypen CreateNewInstance()
            {
                return new CArtikelDimensionsTypen(m_rec.CreateRecord());
            }

            /// <summary>
            /// Writes "" to each index from 1 to FieldCount inclusive. With a FieldCount of 2,
            /// columns 1 and 2 both become empty strings.
            /// </summary>
            public void Init()
            {
                int n = FieldCount;
                for (int i = 1; i <= n; i++)
                    _SetI(i, "");
            }
    }

}
