/*
 * Presents one row of a record-based table with three text columns as a typed object. Every
 * navigation, search, field, export and import call is forwarded to the IsaRecord handed to the
 * constructor. The typed properties at the end reach their columns by fixed 1-based index through
 * four protected helpers, so those numbers must match the wrapped record's layout. The wrapper
 * keeps no state of its own: position, buffer and current key all live in m_rec. Two wrappers
 * built on the same record therefore see each other's moves and edits.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    public class CArtikelDimensionen : IArtikelDimensionen
    {
            /// <summary>
            /// The only state of this object; every member reads or changes this record, and it is
            /// set once in the constructor, so a null passed in surfaces as a
            /// NullReferenceException on the first forwarded call.
            /// </summary>
            protected IsaRecord m_rec;
            public CArtikelDimensionen(IsaRecord rec)
            {
                m_rec = rec;
            }

            #region IsaRecord Member
            /// <summary>
            /// The protected helpers are what the typed properties use; the public GetI/SetI
            /// further down do the same forwarding but take the value by ref.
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
            /// The value parameter is a local copy, so anything SetI writes back through ref is
            /// dropped here and the typed setters can pass plain strings or literals.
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

            /// <summary>
            /// Setting the key changes it on the wrapped record itself, so later FindFirst,
            /// FindLast and navigation calls run on the new key, and other holders of m_rec see the
            /// change.
            /// </summary>
            public int CurrentKey
            {
                get { return m_rec.CurrentKey; }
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
            /// pValue is copied to a local first, so a write-back by the record never reaches the
            /// caller's variable; SetI and xSetI below pass the caller's ref straight through and
            /// do let it through.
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
            /// The search text and length go through unchanged; the bool is whatever the wrapped
            /// record reports.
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
            /// Reads come from the wrapped record; the setter body is empty, so assigning a table
            /// name has no effect.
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
            /// Returns a new wrapper around the record m_rec.CreateRecord() produces, not this row;
            /// innerRecord.CreateRecord() would return the bare record instead.
            /// </summary>
            public IsaRecord CreateRecord()
            {
                return this.CreateNewInstance();
            }

            /// <summary>
            /// The export and import calls forward lTrenner and bHochkomma unchanged and add no
            /// formatting of their own.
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
            /// Hands out the wrapped record itself, so moves or edits made through it change what
            /// this wrapper reports.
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
            /// Column 1 in three forms: m_ reads and writes through GetI/SetI, o_ is write-only and
            /// accepts any object, x_ uses xGetI/xSetI. The getters cast with (string), so a stored
            /// value of another type throws InvalidCastException, while null comes back as null.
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
            /// Column 2, with the same three access forms and the same cast rule as column 1.
            /// </summary>
            public string m_LfdNr
            {
                get { return (string)_GetI(2); }
                set { _SetI(2, value); }
            }

            public object o_LfdNr
            {
                set { _SetI(2, value); }
            }

            public string x_LfdNr
            {
                get { return (string)_xGetI(2); }
                set { _xSetI(2, value); }
            }

            /// <summary>
            /// Column 3, the last index this class maps; Init still walks up to FieldCount,
            /// whatever that is.
            /// </summary>
            public string m_Bez
            {
                get { return (string)_GetI(3); }
                set { _SetI(3, value); }
            }

            public object o_Bez
            {
                set { _SetI(3, value); }
            }

            public string x_Bez
            {
                get { return (string)_xGetI(3); }
                set { _xSetI(3, value); }
            }

            /// <summary>
            /// Used by CreateRecord; each call wraps a record freshly obtained from
            /// m_rec.CreateRecord().
            /// </summary>
            public IArtikelDimensionen CreateNewInstance()
            {
                return new CArtikelDimensionen(m_rec.CreateRecord());
            }

            /// <summary>
            /// Walks indices 1 through FieldCount inclusive, the same 1-based range the typed
            /// properties use, and writes an empty string to each. With FieldCount 3 it sets
            /// columns 1, 2 and 3 to "".
            /// </summary>
            public void Init()
            {
                int n = FieldCount;
                for (int i = 1; i <= n; i++)
                    _SetI(i, "");
            }
    }

}
