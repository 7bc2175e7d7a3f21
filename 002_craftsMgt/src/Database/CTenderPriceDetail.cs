/*
 * Wraps one saRecordLib.IsaRecord, held in m_rec, and exposes it in two ways: through the full
 * IsaRecord surface and through typed properties for the columns of a tender price row. Every
 * interface member forwards straight to m_rec. Cursor calls such as GoTop, GoNext or FindFirst
 * therefore move the inner record, and the typed properties then read or write whatever row m_rec
 * currently holds, because the wrapper caches nothing. The column properties reach the data
 * through the protected _GetI/_SetI and _xGetI/_xSetI helpers, using fixed 1-based field indices
 * that must match the wrapped record's layout. CreateRecord and CreateNewInstance return new
 * wrappers, and Init blanks every field of the current buffer.
 */
using System.Windows.Forms;

namespace craftsMgt.Database
{
	/// <summary>
	/// Wrapper class for Interface ITenderPriceDetail
	/// </summary>
    public class CTenderPriceDetail : ITenderPriceDetail, saRecordLib.IsaRecord
    {
        #region RecordBase
        /// <summary>
        /// Every member of this class goes through this single inner record, including reads,
        /// writes, cursor moves and searches, so the wrapper adds no state of its own.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        /// <summary>
        /// rec must not be null. It is stored unchecked, and every member dereferences m_rec, so a
        /// null here shows up later as a NullReferenceException in whichever member is called
        /// first.
        /// </summary>
        public CTenderPriceDetail(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
            
        }

        /// <summary>
        /// Returns the inner value as a plain object. The typed getters then apply a direct cast,
        /// so a runtime type other than the one cast to throws instead of being converted.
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
        /// pValue is taken by value so that property setters can pass a plain string, int or
        /// double, boxed here, and still satisfy SetI's ref parameter. Any reassignment SetI makes
        /// to that ref argument lands on this local and never reaches the caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue); 
        }

        /// <summary>
        /// Same pattern as _SetI, but routed to xSetI. Only the x_ properties use it.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        #endregion

        #region ITenderPriceDetail interface

        /// <summary>
        /// Read on every pass of Init's loop, where it is the inclusive upper bound of the field
        /// indices written.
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

        /// <summary>
        /// Both directions pass through to m_rec. The wrapper keeps no copy of the key number, so a
        /// change made directly on innerRecord is seen here too.
        /// </summary>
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

        /// <summary>
        /// Name and index lookups are answered by the inner record. The typed properties further
        /// down do not use them and rely on hard-coded indices instead.
        /// </summary>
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

        /// <summary>
        /// pValue is copied into pCopy before being passed by ref, so a reassignment by the inner
        /// record does not reach the caller's variable. SetI and xSetI below pass the caller's
        /// reference straight through and lack this isolation.
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            object pCopy = pValue;
            m_rec.Set(bsName, ref pCopy);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        /// <summary>
        /// Same isolation as Set, through xSet: the caller's variable keeps its value whatever xSet
        /// does with the ref argument.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object pCopy = pValue;
            m_rec.xSet(bsName, ref pCopy);
        }

        /// <summary>
        /// Cursor moves act on m_rec only. Afterwards the m_ and x_ properties see the new current
        /// row, because they fetch on every access.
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
            // Update, Insert and Delete forward directly. The wrapper adds no checks and keeps no
            // state before or after the call.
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
            // The found flags of FindFirst, FindLast, SeekTo and FindAndSave come straight from
            // m_rec. The wrapper does not retry or reposition when a search fails.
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
            // Unlike Set, the caller's own reference is handed on, so if the inner record
            // reassigns pValue the caller's variable changes as well.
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
                // The setter below is empty, so assigning TableName has no effect and this getter
                // always reports the inner record's name.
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
            // Returns a new typed wrapper from CreateNewInstance rather than the bare result of
            // m_rec.CreateRecord. Callers that only know the IsaRecord interface still receive a
            // CTenderPriceDetail.
            return CreateNewInstance();
        }

        public string GenExportHeader(int lTrenner)
        {
            // Export and import follow the inner record's own field list. lTrenner and bHochkomma
            // are passed on untouched, in GenExportLine and ScanImportLine as well.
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
                // Hands out the same object as m_rec, not a copy. Cursor moves or writes made
                // through it are visible to this wrapper, and the reverse holds too.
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

        public string m_TenderNo
        {
            get
            {
	            // Indices run from 1 to 15 in this order: TenderNo, Tenderer, PosRefKey, LfdNr,
	            // Lkz, Artnr, Bez1, Bez2, Qty, QtyUnit, PriceUnit, Price, RequQty, RequAmount,
	            // Vkz. Moving one means changing its m_, o_ and x_ members together. A (string)
	            // cast turns a null value into null, whereas the int and double getters throw on
	            // null.
	            return (string)_GetI( 1);
            }
            set 
            {
                _SetI( 1, value);
            }
        }
        /// <summary>
        /// Write-only companion of m_TenderNo. It accepts any object and stores it at index 1
        /// without a cast, leaving any conversion to the inner record.
        /// </summary>
        public object o_TenderNo
        {
            set 
            {
                _SetI( 1, value);
            }
        }

		public string x_TenderNo
		{
			get
			{
	            // Same index 1 as m_TenderNo, but read and written through xGetI/xSetI instead of
	            // GetI/SetI.
	            return (string)_xGetI( 1);
			}
			set 
			{
                _xSetI( 1, value);
			}
		}


        public int m_Tenderer
        {
            get
            {
	            // (int) is an unboxing cast. It succeeds only if field 2 comes back as a boxed
	            // int, so a boxed long, a string or null throws.
	            return (int)_GetI( 2);
            }
            set 
            {
                _SetI( 2, value);
            }
        }
        public object o_Tenderer
        {
            set 
            {
                _SetI( 2, value);
            }
        }

		public int x_Tenderer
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


        public string m_PosRefKey
        {
            get
            {
	            return (string)_GetI( 3);
            }
            set 
            {
                _SetI( 3, value);
            }
        }
        public object o_PosRefKey
        {
            set 
            {
                _SetI( 3, value);
            }
        }

		public string x_PosRefKey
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


        public int m_LfdNr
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
        public object o_LfdNr
        {
            set 
            {
                _SetI( 4, value);
            }
        }

		public int x_LfdNr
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


        public string m_Lkz
        {
            get
            {
	            return (string)_GetI( 5);
            }
            set 
            {
                _SetI( 5, value);
            }
        }
        public object o_Lkz
        {
            set 
            {
                _SetI( 5, value);
            }
        }

		public string x_Lkz
		{
			get
			{
	            return (string)_xGetI( 5);
			}
			set 
			{
                _xSetI( 5, value);
			}
		}


        public string m_Artnr
        {
            get
            {
	            return (string)_GetI( 6);
            }
            set 
            {
                _SetI( 6, value);
            }
        }
        public object o_Artnr
        {
            set 
            {
                _SetI( 6, value);
            }
        }

		public string x_Artnr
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


        public string m_Bez1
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
        public object o_Bez1
        {
            set 
            {
                _SetI( 7, value);
            }
        }

		public string x_Bez1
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


        public string m_Bez2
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
        public object o_Bez2
        {
            set 
            {
                _SetI( 8, value);
            }
        }

		public string x_Bez2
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


        public double m_Qty
        {
            get
            {
	            // Unboxing to double needs a boxed double exactly: a boxed 3.0 works, but a boxed
	            // int 3 throws InvalidCastException. The same holds for fields 11 to 14.
	            return (double)_GetI( 9);
            }
            set 
            {
                _SetI( 9, value);
            }
        }
        public object o_Qty
        {
            set 
            {
                _SetI( 9, value);
            }
        }

		public double x_Qty
		{
			get
			{
	            return (double)_xGetI( 9);
			}
			set 
			{
                _xSetI( 9, value);
			}
		}


        public string m_QtyUnit
        {
            get
            {
	            return (string)_GetI( 10);
            }
            set 
            {
                _SetI( 10, value);
            }
        }
        public object o_QtyUnit
        {
            set 
            {
                _SetI( 10, value);
            }
        }

		public string x_QtyUnit
		{
			get
			{
	            return (string)_xGetI( 10);
			}
			set 
			{
                _xSetI( 10, value);
			}
		}


        public double m_PriceUnit
        {
            get
            {
	            return (double)_GetI( 11);
            }
            set 
            {
                _SetI( 11, value);
            }
        }
        public object o_PriceUnit
        {
            set 
            {
                _SetI( 11, value);
            }
        }

		public double x_PriceUnit
		{
			get
			{
	            return (double)_xGetI( 11);
			}
			set 
			{
                _xSetI( 11, value);
			}
		}


        public double m_Price
        {
            get
            {
	            return (double)_GetI( 12);
            }
            set 
            {
                _SetI( 12, value);
            }
        }
        public object o_Price
        {
            set 
            {
                _SetI( 12, value);
            }
        }

		public double x_Price
		{
			get
			{
	            return (double)_xGetI( 12);
			}
			set 
			{
                _xSetI( 12, value);
			}
		}


        public double m_RequQty
        {
            get
            {
	            return (double)_GetI( 13);
            }
            set 
            {
                _SetI( 13, value);
            }
        }
        public object o_RequQty
        {
            set 
            {
                _SetI( 13, value);
            }
        }

		public double x_RequQty
		{
			get
			{
	            return (double)_xGetI( 13);
			}
			set 
			{
                _xSetI( 13, value);
			}
		}


        public double m_RequAmount
        {
            get
            {
	            return (double)_GetI( 14);
            }
            set 
            {
                _SetI( 14, value);
            }
        }
        public object o_RequAmount
        {
            set 
            {
                _SetI( 14, value);
            }
        }

		public double x_RequAmount
		{
			get
			{
	            return (double)_xGetI( 14);
			}
			set 
			{
                _xSetI( 14, value);
			}
		}


        public int m_Vkz
        {
            get
            {
	            // Index 15 is the highest this class names. If the inner FieldCount is larger,
	            // Init still writes to the extra fields.
	            return (int)_GetI( 15);
            }
            set 
            {
                _SetI( 15, value);
            }
        }
        public object o_Vkz
        {
            set 
            {
                _SetI( 15, value);
            }
        }

		public int x_Vkz
		{
			get
			{
	            return (int)_xGetI( 15);
			}
			set 
			{
                _xSetI( 15, value);
			}
		}


        #endregion

		#region Additional Methods
        public ITenderPriceDetail CreateNewInstance()
        {
            // return an empty storage with the same layout
	        CTenderPriceDetail o = new CTenderPriceDetail(m_rec.CreateRecord());
   	        return o;
        }

        // Init a record-buffer with empty fields
		public void Init()
		{
			// Fields are 1-based, so the loop starts at 1 and includes FieldCount. With a
			// FieldCount of 15 it writes "" to indices 1 through 15, and with 0 it writes nothing.
			// The same empty string also goes to the int and double columns, so how they read back
			// afterwards is up to the inner record.
			for(int i = 1; i <= FieldCount; i++)
			{
				this._SetI(i, "");
			}
		}
		#endregion
    }
}
