/*
 * Wraps a saRecordLib record so that one form-line row can be read and written through typed
 * properties, while every IsaRecord member is forwarded unchanged to the record held in m_rec.
 * Navigation, searching, editing, import and export all act on that one shared record, so the
 * typed properties read and write whatever state m_rec holds at the moment they are called. Each
 * column appears as three properties tied to a fixed field index from 1 to 18: m_ reads and writes
 * through GetI/SetI with a cast, o_ writes any object through SetI, and x_ uses xGetI/xSetI.
 * CreateNewInstance and CreateRecord return a fresh record wrapped in this same class, and Init
 * writes an empty string into fields 1 through FieldCount of the current buffer.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Implements both IBelFormLineData and IsaRecord, so an instance can be passed wherever a
    /// plain record is expected; the class keeps no state of its own beyond the wrapped record.
    /// </summary>
    public class CBelFormLineData : IBelFormLineData, saRecordLib.IsaRecord
    {
        /// <summary>
        /// Assigned only in the constructor here; if it is given null, each forwarding member
        /// throws NullReferenceException on first use.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        public CBelFormLineData(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// These protected helpers take and return plain object, so the typed properties can pass
        /// int, bool and string values, which are boxed on the way in.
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
        /// pValue is a by-value parameter, so when the record writes back through ref, the new
        /// value stays inside this method and never reaches the caller of the property setter.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Init uses this count as the inclusive upper bound of the fields it blanks.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return m_rec.FieldCount;
            }
        }

        public int KeyCount
        {
            get
            {
                return m_rec.KeyCount;
            }
        }

        public int CurrentKey
        {
            get
            {
                return m_rec.CurrentKey;
            }

            set
            {
                m_rec.CurrentKey = value;
            }
        }

        public int Recno
        {
            get
            {
                return m_rec.Recno;
            }
        }

        public int BufferAddr
        {
            get
            {
                return m_rec.BufferAddr;
            }
        }

        public int DbHandle
        {
            get
            {
                return m_rec.DbHandle;
            }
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
        /// Copies pValue into a local before forwarding, so anything the record writes back through
        /// ref is dropped; for example, if a caller passes o holding 5, o still holds 5 afterwards.
        /// xSet below does the same.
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

        /// <summary>
        /// Navigation and the edit calls below only forward to m_rec; the typed properties see
        /// whatever buffer state those calls leave behind.
        /// </summary>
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
        /// Search, seek and FindAndSave return the wrapped record's result unchanged; no check is
        /// made here on bsSearch, nLen or lRecno.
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

        /// <summary>
        /// Unlike Set, this passes the caller's own ref straight through, so a value the record
        /// writes back lands in the caller's variable; xSetI behaves the same way.
        /// </summary>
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
        /// Reads pass through to the wrapped record; the setter discards the value, so the table
        /// name cannot be changed through this wrapper.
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

        /// <summary>
        /// pSourceRecord is forwarded as is; the result comes from the wrapped record.
        /// </summary>
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new wrapper rather than a bare record, so code that only knows IsaRecord still
        /// gets typed field access on the new record.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        /// <summary>
        /// Export and import calls forward all their arguments unchanged to the wrapped record.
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
        /// Exposes the wrapped record itself, so callers can bypass this class; changes made
        /// through it show up in the typed properties because both use the same object.
        /// </summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get { return m_rec; }
        }

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        /// <summary>
        /// Field 1. The getter unboxes, so it throws InvalidCastException unless the record returns
        /// a boxed int: a boxed long or the string "7" both fail, and null throws
        /// NullReferenceException.
        /// </summary>
        public int m_FormNr
        {
            get
            {
                return (int)_GetI(1);
            }

            // Assigning 7 boxes the value and calls SetI(1, 7) on the record.
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Write-only form that passes any object to field 1 without conversion; reading it back
        /// through m_FormNr still needs a boxed int.
        /// </summary>
        public object o_FormNr
        {
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Uses the same index and cast as m_FormNr, but goes through xGetI/xSetI instead of
        /// GetI/SetI.
        /// </summary>
        public int x_FormNr
        {
            get
            {
                return (int)_xGetI(1);
            }

            set
            {
                _xSetI(1, value);
            }
        }

        /// <summary>
        /// Field 2; the m_, o_ and x_ properties follow the same pattern as FormNr.
        /// </summary>
        public int m_LfdNr
        {
            get
            {
                return (int)_GetI(2);
            }

            set
            {
                _SetI(2, value);
            }
        }

        public object o_LfdNr
        {
            set
            {
                _SetI(2, value);
            }
        }

        public int x_LfdNr
        {
            get
            {
                return (int)_xGetI(2);
            }

            set
            {
                _xSetI(2, value);
            }
        }

        /// <summary>
        /// Field 3, again unboxed to int on read.
        /// </summary>
        public int m_SubNr
        {
            get
            {
                return (int)_GetI(3);
            }

            set
            {
                _SetI(3, value);
            }
        }

        public object o_SubNr
        {
            set
            {
                _SetI(3, value);
            }
        }

        public int x_SubNr
        {
            get
            {
                return (int)_xGetI(3);
            }

            set
            {
                _xSetI(3, value);
            }
        }

        /// <summary>
        /// Field 4 is cast to string: null passes through as null, while any non-string value
        /// throws InvalidCastException.
        /// </summary>
        public string m_GDI
        {
            get
            {
                return (string)_GetI(4);
            }

            set
            {
                _SetI(4, value);
            }
        }

        public object o_GDI
        {
            set
            {
                _SetI(4, value);
            }
        }

        public string x_GDI
        {
            get
            {
                return (string)_xGetI(4);
            }

            set
            {
                _xSetI(4, value);
            }
        }

        /// <summary>
        /// Field 5; the string fields up to Data share the GDI casting rule.
        /// </summary>
        public string m_Field
        {
            get
            {
                return (string)_GetI(5);
            }

            set
            {
                _SetI(5, value);
            }
        }

        public object o_Field
        {
            set
            {
                _SetI(5, value);
            }
        }

        public string x_Field
        {
            get
            {
                return (string)_xGetI(5);
            }

            set
            {
                _xSetI(5, value);
            }
        }

        /// <summary>
        /// Fields 6 to 9 (X, Y, CX, CY) are typed as strings here, not numbers.
        /// </summary>
        public string m_X
        {
            get
            {
                return (string)_GetI(6);
            }

            set
            {
                _SetI(6, value);
            }
        }

        public object o_X
        {
            set
            {
                _SetI(6, value);
            }
        }

        public string x_X
        {
            get
            {
                return (string)_xGetI(6);
            }

            set
            {
                _xSetI(6, value);
            }
        }

        public string m_Y
        {
            get
            {
                return (string)_GetI(7);
            }

            set
            {
                _SetI(7, value);
            }
        }

        public object o_Y
        {
            set
            {
                _SetI(7, value);
            }
        }

        public string x_Y
        {
            get
            {
                return (string)_xGetI(7);
            }

            set
            {
                _xSetI(7, value);
            }
        }

        public string m_CX
        {
            get
            {
                return (string)_GetI(8);
            }

            set
            {
                _SetI(8, value);
            }
        }

        public object o_CX
        {
            set
            {
                _SetI(8, value);
            }
        }

        public string x_CX
        {
            get
            {
                return (string)_xGetI(8);
            }

            set
            {
                _xSetI(8, value);
            }
        }

        public string m_CY
        {
            get
            {
                return (string)_GetI(9);
            }

            set
            {
                _SetI(9, value);
            }
        }

        public object o_CY
        {
            set
            {
                _SetI(9, value);
            }
        }

        public string x_CY
        {
            get
            {
                return (string)_xGetI(9);
            }

            set
            {
                _xSetI(9, value);
            }
        }

        /// <summary>
        /// Fields 10 to 14 (R, G, B, Style, Size) are unboxed to int, just like FormNr.
        /// </summary>
        public int m_R
        {
            get
            {
                return (int)_GetI(10);
            }

            set
            {
                _SetI(10, value);
            }
        }

        public object o_R
        {
            set
            {
                _SetI(10, value);
            }
        }

        public int x_R
        {
            get
            {
                return (int)_xGetI(10);
            }

            set
            {
                _xSetI(10, value);
            }
        }

        public int m_G
        {
            get
            {
                return (int)_GetI(11);
            }

            set
            {
                _SetI(11, value);
            }
        }

        public object o_G
        {
            set
            {
                _SetI(11, value);
            }
        }

        public int x_G
        {
            get
            {
                return (int)_xGetI(11);
            }

            set
            {
                _xSetI(11, value);
            }
        }

        public int m_B
        {
            get
            {
                return (int)_GetI(12);
            }

            set
            {
                _SetI(12, value);
            }
        }

        public object o_B
        {
            set
            {
                _SetI(12, value);
            }
        }

        public int x_B
        {
            get
            {
                return (int)_xGetI(12);
            }

            set
            {
                _xSetI(12, value);
            }
        }

        public int m_Style
        {
            get
            {
                return (int)_GetI(13);
            }

            set
            {
                _SetI(13, value);
            }
        }

        public object o_Style
        {
            set
            {
                _SetI(13, value);
            }
        }

        public int x_Style
        {
            get
            {
                return (int)_xGetI(13);
            }

            set
            {
                _xSetI(13, value);
            }
        }

        public int m_Size
        {
            get
            {
                return (int)_GetI(14);
            }

            set
            {
                _SetI(14, value);
            }
        }

        public object o_Size
        {
            set
            {
                _SetI(14, value);
            }
        }

        public int x_Size
        {
            get
            {
                return (int)_xGetI(14);
            }

            set
            {
                _xSetI(14, value);
            }
        }

        /// <summary>
        /// Fields 15 and 16 return to string casts.
        /// </summary>
        public string m_Font
        {
            get
            {
                return (string)_GetI(15);
            }

            set
            {
                _SetI(15, value);
            }
        }

        public object o_Font
        {
            set
            {
                _SetI(15, value);
            }
        }

        public string x_Font
        {
            get
            {
                return (string)_xGetI(15);
            }

            set
            {
                _xSetI(15, value);
            }
        }

        public string m_Data
        {
            get
            {
                return (string)_GetI(16);
            }

            set
            {
                _SetI(16, value);
            }
        }

        public object o_Data
        {
            set
            {
                _SetI(16, value);
            }
        }

        public string x_Data
        {
            get
            {
                return (string)_xGetI(16);
            }

            set
            {
                _xSetI(16, value);
            }
        }

        /// <summary>
        /// Field 17 is unboxed to bool, so the record must return a boxed bool; null throws, and so
        /// does a number such as 1.
        /// </summary>
        public bool m_OnlyPV
        {
            get
            {
                return (bool)_GetI(17);
            }

            set
            {
                _SetI(17, value);
            }
        }

        public object o_OnlyPV
        {
            set
            {
                _SetI(17, value);
            }
        }

        public bool x_OnlyPV
        {
            get
            {
                return (bool)_xGetI(17);
            }

            set
            {
                _xSetI(17, value);
            }
        }

        /// <summary>
        /// Field 18 is the last mapped index; index 0 has no typed property in this class.
        /// </summary>
        public int m_InputId
        {
            get
            {
                return (int)_GetI(18);
            }

            set
            {
                _SetI(18, value);
            }
        }

        public object o_InputId
        {
            set
            {
                _SetI(18, value);
            }
        }

        public int x_InputId
        {
            get
            {
                return (int)_xGetI(18);
            }

            set
            {
                _xSetI(18, value);
            }
        }

        /// <summary>
        /// Asks the wrapped record for a new record and wraps it in a new CBelFormLineData, so the
        /// result holds that new record rather than this instance's m_rec.
        /// </summary>
        public IBelFormLineData CreateNewInstance()
        {
            return new CBelFormLineData(m_rec.CreateRecord());
        }

        /// <summary>
        /// Numeric and bool columns receive the same empty string as text columns; no conversion is
        /// done here, so the result depends on how the record stores it. With FieldCount 18 this
        /// makes 18 SetI calls, and with 0 the loop body never runs.
        /// </summary>
        public void Init()
        {
            // FieldCount is read once into lUpper, and the bound is inclusive to match the 1-based
            // indices the typed properties use.
            for (int lFieldIndex = 1, lUpper = FieldCount; lFieldIndex <= lUpper; lFieldIndex++)
            {
                _SetI(lFieldIndex, "");
            }
        }
    }
}
