/*
 * Wraps one saRecordLib.IsaRecord, held in m_rec, for WartungsAnhang rows. Every IsaRecord member
 * is forwarded unchanged, so cursor moves and searches decide which row the typed properties act
 * on. The eight column properties use the protected _GetI/_SetI and _xGetI/_xSetI helpers with
 * fixed 1-based indices that must match the wrapped record. CreateNewInstance builds a fresh typed
 * wrapper that CreateRecord returns, and Init blanks the current buffer.
 */
using System.Windows.Forms;

namespace craftsMgt.Database
{
	/// <summary>
	/// Wrapper class for Interface IWartungsAnhang
	/// </summary>
    public class CWartungsAnhang : IWartungsAnhang, saRecordLib.IsaRecord
    {
        #region RecordBase
        /// <summary>
        /// The only state of the wrapper. Every read, write, search and cursor move goes to this
        /// one inner record.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        /// <summary>
        /// No null check is made. With a null rec the first member called throws, because each one
        /// dereferences m_rec.
        /// </summary>
        public CWartungsAnhang(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
            
        }

        /// <summary>
        /// The result stays an object here. The typed getters cast it directly, so the int columns
        /// throw if the value is null or is not a boxed int.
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
        /// Takes pValue by value so property setters can hand plain ints and strings to SetI's ref
        /// parameter. A reassignment by SetI stays in this local copy.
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

        #region IWartungsAnhang interface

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
            // Copying into pCopy keeps the caller's variable unchanged even if the inner record
            // reassigns the ref argument. SetI and xSetI below do not copy.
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
            // Cursor moves only touch m_rec. The field properties read fresh on each access, so
            // they follow the new position at once.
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
            // The found flag comes straight from m_rec in all four search methods. The wrapper
            // neither retries nor repositions on false.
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
            // The caller's reference goes straight to the inner record, so a reassignment there is
            // visible to the caller.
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
                // The empty setter below means assignments are ignored, and the name always comes
                // from the inner record.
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
            // Returns the new record wrapped as a CWartungsAnhang, so callers using the IsaRecord
            // interface still get typed access.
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
                // Returns the same object as m_rec, not a copy, so work done through it and
                // through this wrapper shares one cursor and buffer.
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

        public int m_AuftragId
        {
            get
            {
	            // Indices: AuftragId 1, PosNr 2, LfdNr 3, ObjektId 4 and AnlagenId 5 are ints, and
	            // Stamp 6, OrgName 7 and Extension 8 are strings. Moving one means changing its
	            // m_, o_ and x_ members together.
	            return (int)_GetI( 1);
            }
            set 
            {
                _SetI( 1, value);
            }
        }
        public object o_AuftragId
        {
            set 
            {
                // Write-only. It takes any object and stores it at index 1 uncast, leaving
                // conversion to the inner record.
                _SetI( 1, value);
            }
        }

		public int x_AuftragId
		{
			get
			{
	            // Same index 1, but through xGetI/xSetI. The (int) unboxing has the same
	            // strictness as in m_AuftragId.
	            return (int)_xGetI( 1);
			}
			set 
			{
                _xSetI( 1, value);
			}
		}


        public int m_PosNr
        {
            get
            {
	            return (int)_GetI( 2);
            }
            set 
            {
                _SetI( 2, value);
            }
        }
        public object o_PosNr
        {
            set 
            {
                _SetI( 2, value);
            }
        }

		public int x_PosNr
		{
			get
			{
	            return (int)_xGetI( 2);
			}
			set 
			{
                _xSetI( 2, value);
			}
		}


        public int m_LfdNr
        {
            get
            {
	            return (int)_GetI( 3);
            }
            set 
            {
                _SetI( 3, value);
            }
        }
        public object o_LfdNr
        {
            set 
            {
                _SetI( 3, value);
            }
        }

		public int x_LfdNr
		{
			get
			{
	            return (int)_xGetI( 3);
			}
			set 
			{
                _xSetI( 3, value);
			}
		}


        public int m_ObjektId
        {
            get
            {
	            return (int)_GetI( 4);
            }
            set 
            {
                _SetI( 4, value);
            }
        }
        public object o_ObjektId
        {
            set 
            {
                _SetI( 4, value);
            }
        }

		public int x_ObjektId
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


        public int m_AnlagenId
        {
            get
            {
	            return (int)_GetI( 5);
            }
            set 
            {
                _SetI( 5, value);
            }
        }
        public object o_AnlagenId
        {
            set 
            {
                _SetI( 5, value);
            }
        }

		public int x_AnlagenId
		{
			get
			{
	            return (int)_xGetI( 5);
			}
			set 
			{
                _xSetI( 5, value);
			}
		}


        public string m_Stamp
        {
            get
            {
	            // A (string) cast passes a null value through as null. Only the int getters above
	            // throw on null.
	            return (string)_GetI( 6);
            }
            set 
            {
                _SetI( 6, value);
            }
        }
        public object o_Stamp
        {
            set 
            {
                _SetI( 6, value);
            }
        }

		public string x_Stamp
		{
			get
			{
	            return (string)_xGetI( 6);
			}
			set 
			{
                _xSetI( 6, value);
			}
		}


        public string m_OrgName
        {
            get
            {
	            return (string)_GetI( 7);
            }
            set 
            {
                _SetI( 7, value);
            }
        }
        public object o_OrgName
        {
            set 
            {
                _SetI( 7, value);
            }
        }

		public string x_OrgName
		{
			get
			{
	            return (string)_xGetI( 7);
			}
			set 
			{
                _xSetI( 7, value);
			}
		}


        public string m_Extension
        {
            get
            {
	            return (string)_GetI( 8);
            }
            set 
            {
                _SetI( 8, value);
            }
        }
        public object o_Extension
        {
            set 
            {
                _SetI( 8, value);
            }
        }

		public string x_Extension
		{
			get
			{
	            return (string)_xGetI( 8);
			}
			set 
			{
                _xSetI( 8, value);
			}
		}


        #endregion

		#region Additional Methods
        public IWartungsAnhang CreateNewInstance()
        {
            // return an empty storage with the same layout
	        CWartungsAnhang o = new CWartungsAnhang(m_rec.CreateRecord());
   	        return o;
        }

        // Init a record-buffer with empty fields
		public void Init()
		{
			// Indices are 1-based, so the loop includes FieldCount. With a FieldCount of 8 it
			// writes "" to indices 1 through 8, including the five int columns. With 0 it writes
			// nothing.
			for(int i = 1; i <= FieldCount; i++)
			{
				this._SetI(i, "");
			}
		}
		#endregion
    }
}
