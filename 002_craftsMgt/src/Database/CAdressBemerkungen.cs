/*
 * Wraps a generic IsaRecord so an address remark record can be read and written through typed
 * properties. Every IsaRecord member is passed straight to the wrapped record m_rec, so the cursor
 * position, the current key and the record buffer live there and are shared with anything else
 * holding that record. The typed properties reach fields 1 to 5 by fixed index through the
 * protected _GetI, _xGetI, _SetI and _xSetI helpers, each field in an m_, o_ and x_ variant.
 * CreateRecord and CreateNewInstance wrap a fresh inner record in a new instance, and Init blanks
 * every field.
 */
using craftsMgt;
using saRecordLib;
using System;

namespace craftsMgt.Database
{
    public class CAdressBemerkungen : IAdressBemerkungen, IsaRecord
    {
        /// <summary>
        /// The record every call is forwarded to; it is set once in the constructor and exposed
        /// through innerRecord, so the wrapper keeps no state of its own.
        /// </summary>
        protected IsaRecord m_rec;
        public CAdressBemerkungen(IsaRecord rec)
        {
            m_rec = rec;
        }

        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// Takes the value by copy and passes a reference to that parameter, so anything the inner
        /// SetI writes back through ref stays local and the caller's variable is not changed.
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

        public void Set(string bsName, ref object pValue)
        {
            // Copies pValue into a local before the call, so a value the inner Set writes back
            // into o does not reach the caller's pValue; SetI and xSetI below pass pValue through
            // directly, so changes written back there do reach the caller.
            Object o = pValue;
            m_rec.Set(bsName, ref o);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            // Same copy as in Set, so the caller's pValue stays as it was.
            Object o = pValue;
            m_rec.xSet(bsName, ref o);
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

        public Boolean FindFirst(String bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }

        public Boolean FindLast(String bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }

        public Boolean SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }

        public Boolean FindAndSave(String bsSearch, int nLen)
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

        public string TableName
        {
            get
            {
                return m_rec.TableName;
            }
            // The setter discards the value, so the table name can only be read and always comes
            // from the inner record.
            set
            {
            }
        }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new wrapper around a new inner record rather than the raw inner record, so
        /// callers that use only the IsaRecord interface still get an object with the typed
        /// properties.
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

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

        public IsaRecord innerRecord
        {
            get
            {
                return m_rec;
            }
        }

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        /// <summary>
        /// Field 1 as a string; the cast throws InvalidCastException if the inner record hands back
        /// a non-string value, while null passes through as null. The same fixed-index pattern
        /// repeats for fields 2 to 5, so these indexes must match the field order of the inner
        /// record.
        /// </summary>
        public String m_AdrNr
        {
            get
            {
                return (String)(_GetI(1));
            }
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Write-only setter taking any object, for values that are not already strings; it goes
        /// through the same _SetI call as m_AdrNr.
        /// </summary>
        public Object o_AdrNr
        {
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Same field, but read and written through xGetI and xSetI instead of GetI and SetI.
        /// </summary>
        public String x_AdrNr
        {
            get
            {
                return (String)(_xGetI(1));
            }
            set
            {
                _xSetI(1, value);
            }
        }

        public String m_ZNr
        {
            get
            {
                return (String)(_GetI(2));
            }
            set
            {
                _SetI(2, value);
            }
        }

        public Object o_ZNr
        {
            set
            {
                _SetI(2, value);
            }
        }

        public String x_ZNr
        {
            get
            {
                return (String)(_xGetI(2));
            }
            set
            {
                _xSetI(2, value);
            }
        }

        public String m_DatumAnl
        {
            get
            {
                return (String)(_GetI(3));
            }
            set
            {
                _SetI(3, value);
            }
        }

        public Object o_DatumAnl
        {
            set
            {
                _SetI(3, value);
            }
        }

        public String x_DatumAnl
        {
            get
            {
                return (String)(_xGetI(3));
            }
            set
            {
                _xSetI(3, value);
            }
        }

        public String m_DatumAen
        {
            get
            {
                return (String)(_GetI(4));
            }
            set
            {
                _SetI(4, value);
            }
        }

        public Object o_DatumAen
        {
            set
            {
                _SetI(4, value);
            }
        }

        public String x_DatumAen
        {
            get
            {
                return (String)(_xGetI(4));
            }
            set
            {
                _xSetI(4, value);
            }
        }

        public String m_Bemerkung
        {
            get
            {
                return (String)(_GetI(5));
            }
            set
            {
                _SetI(5, value);
            }
        }

        public Object o_Bemerkung
        {
            set
            {
                _SetI(5, value);
            }
        }

        public String x_Bemerkung
        {
            get
            {
                return (String)(_xGetI(5));
            }
            set
            {
                _xSetI(5, value);
            }
        }


        /// <summary>
        /// The new wrapper's inner record is whatever m_rec.CreateRecord returns.
        /// </summary>
        public IAdressBemerkungen CreateNewInstance()
        {
            CAdressBemerkungen obj = new CAdressBemerkungen(m_rec.CreateRecord());
            return obj;
        }

        public void Init()
        {
            int nCount = FieldCount;
            int nField;
            // Field indexes run from 1 to FieldCount inclusive, matching the 1-based indexes of
            // the typed properties; with FieldCount 5 this writes an empty string to fields 1
            // through 5 and never touches index 0, and with FieldCount 0 the loop does nothing.
            for (nField = 1; nField <= nCount; nField++)
            {
                _SetI(nField, "");
            }
        }
    }
}
