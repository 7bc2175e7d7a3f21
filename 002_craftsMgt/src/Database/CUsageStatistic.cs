/*
 * Wraps one saRecordLib.IsaRecord, held in m_rec, for usage statistic rows. Every IsaRecord member
 * is forwarded to that inner record, so searches and cursor moves change the row that the typed
 * properties then read. The Module, Action, LastDate and Counter properties reach fields 1 to 4
 * through the protected _GetI/_SetI and _xGetI/_xSetI helpers. Their indices must match the
 * wrapped record's layout. CreateRecord returns a fresh typed wrapper, and Init blanks the current
 * buffer.
 */
using System.Windows.Forms;

namespace craftsMgt.Database
{
	/// <summary>
	/// Wrapper class for Interface IUsageStatistic
	/// </summary>
    public class CUsageStatistic : IUsageStatistic, saRecordLib.IsaRecord
    {
        #region RecordBase
        protected saRecordLib.IsaRecord m_rec;

        /// <summary>
        /// rec is stored without a null check, and every member dereferences m_rec, so passing null
        /// fails only later, on first use.
        /// </summary>
        public CUsageStatistic(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
            
        }

        /// <summary>
        /// Values come back as object. The typed getters cast them directly, so a field holding an
        /// unexpected runtime type throws at the property rather than here.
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
        /// Taking pValue by value lets the setters pass plain strings and ints, boxed here, to
        /// SetI's ref parameter. Any reassignment SetI makes stays in this local.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue); 
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        #endregion

        #region IUsageStatistic interface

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
            object pResult = m_rec.Get(bsName);
            return pResult;
        }

        public void Set(string bsName, ref object pValue)
        {
            // The copy in pCopy keeps a reassignment by the inner record away from the caller's
            // variable. SetI and xSetI do not copy.
            object pCopy = pValue;
            m_rec.Set(bsName, ref pCopy);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            object pCopy = pValue;
            m_rec.xSet(bsName, ref pCopy);
        }

        public void GoTop()
        {
            // Navigation moves m_rec. The field properties read the new row because they fetch on
            // every access.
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

        public bool FindFirst(string bsSearch, int nLen)
        {
            bool bFound = m_rec.FindFirst(bsSearch, nLen); 
            return bFound;
        }

        public bool FindLast(string bsSearch, int nLen)
        {
            bool bFound = m_rec.FindLast(bsSearch, nLen);
            return bFound;
        }

        public bool SeekTo(int lRecno)
        {
            bool bFound = m_rec.SeekTo(lRecno);
            return bFound;
        }

        public bool FindAndSave(string bsSearch, int nLen)
        {
            bool bFound = m_rec.FindAndSave(bsSearch, nLen);
            return bFound;
        }

        public object GetI(int nFieldIndex)
        {
            object bsResult = m_rec.GetI(nFieldIndex);
            return bsResult;
        }

        public void SetI(int nFieldIndex, ref object pValue)
        {
            // The caller's reference is passed on directly, so a reassignment of pValue inside the
            // inner record changes the caller's variable.
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex)
        {
            object bsResult = m_rec.xGetI(nFieldIndex);
            return bsResult;
        }

        public void xSetI(int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        public string TableName
        {
            // QualifiedName of the encapsulated Record
            get
            {
                // The setter is empty: assigning TableName is ignored, and this getter always
                // returns the inner record's value.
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

        public saRecordLib.IsaRecord CreateRecord()
        {
            // Wraps the new record in a CUsageStatistic before returning it, so interface-level
            // callers get the typed wrapper.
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

        // References the innerRecord
        public saRecordLib.IsaRecord innerRecord
        {
            get
            {
                // Returns m_rec itself, so changes made through it and through this wrapper act on
                // one object.
                return m_rec;
            }
        }

        // returns a key string, which can be used by the comparer in the RecordListView
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        #endregion

        #region Fields and Properties

        //##RECORD-BODY##

        public string m_Module
        {
            get
            {
	            // Field indices: Module 1, Action 2, LastDate 3, Counter 4. A (string) cast yields
	            // null for a null value instead of throwing.
	            return (string)_GetI( 1);
            }
            set 
            {
                _SetI( 1, value);
            }
        }
        public object o_Module
        {
            set 
            {
                // Write-only. It accepts any object and stores it at index 1 without a cast, for
                // values not already typed as string.
                _SetI( 1, value);
            }
        }

		public string x_Module
		{
			get
			{
	            // Same index 1, but read through xGetI and written through xSetI instead of
	            // GetI/SetI.
	            return (string)_xGetI( 1);
			}
			set 
			{
                _xSetI( 1, value);
			}
		}


        public string m_Action
        {
            get
            {
	            return (string)_GetI( 2);
            }
            set 
            {
                _SetI( 2, value);
            }
        }
        public object o_Action
        {
            set 
            {
                _SetI( 2, value);
            }
        }

		public string x_Action
		{
			get
			{
	            return (string)_xGetI( 2);
			}
			set 
			{
                _xSetI( 2, value);
			}
		}


        public string m_LastDate
        {
            get
            {
	            // LastDate is handled as a plain string here with no conversion, whereas
	            // CUsageStatistic_Csv runs the same column through DateStr_ODBC.
	            return (string)_GetI( 3);
            }
            set 
            {
                _SetI( 3, value);
            }
        }
        public object o_LastDate
        {
            set 
            {
                _SetI( 3, value);
            }
        }

		public string x_LastDate
		{
			get
			{
	            return (string)_xGetI( 3);
			}
			set 
			{
                _xSetI( 3, value);
			}
		}


        public int m_Counter
        {
            get
            {
	            // (int) unboxes. Field 4 must come back as a boxed int: a boxed long, a string or
	            // null throws.
	            return (int)_GetI( 4);
            }
            set 
            {
                _SetI( 4, value);
            }
        }
        public object o_Counter
        {
            set 
            {
                _SetI( 4, value);
            }
        }

		public int x_Counter
		{
			get
			{
	            return (int)_xGetI( 4);
			}
			set 
			{
                _xSetI( 4, value);
			}
		}


        #endregion

		#region Additional Methods
        public IUsageStatistic CreateNewInstance()
        {
            // return an empty storage with the same layout
	        CUsageStatistic o = new CUsageStatistic(m_rec.CreateRecord());
   	        return o;
        }

        // Init a record-buffer with empty fields
		public void Init()
		{
			// The loop runs from 1 to FieldCount inclusive. For a FieldCount of 4 it writes "" to
			// Module, Action, LastDate and Counter, including the int column Counter. For 0 it
			// writes nothing.
			for(int i = 1; i <= FieldCount; i++)
			{
				this._SetI(i, "");
			}
		}
		#endregion
    }
}
