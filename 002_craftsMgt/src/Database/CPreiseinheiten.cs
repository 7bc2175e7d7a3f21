/*
 * Wraps a saRecordLib.IsaRecord held in m_rec and forwards cursor movement, searching, insert,
 * update and delete, import and export lines, and field access by name or index to it. On top of
 * that pass-through it adds typed properties for field index 1 as a string and field index 2 as a
 * double. Each property comes in an m_ form using GetI/SetI, an x_ form using xGetI/xSetI, and a
 * write-only o_ form taking any object. The wrapper keeps no state of its own, so its record
 * position and buffer are exactly those of the wrapped record.
 */
using System.Data.SqlClient;

namespace craftsMgt.Database
{
	#region CPreiseinheiten
	#region CPreiseinheiten_Aggregates
	public class CPreiseinheiten : IPreiseinheiten
	{
		/// <summary>
		/// The only state; every member reads or writes through this reference, so a null passed to
		/// the constructor surfaces as a NullReferenceException on first use.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		public CPreiseinheiten(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;

		}
		#region TableRec aggregate
		protected object _GetI(int nFieldIndex) {
			return m_rec.GetI(nFieldIndex);
		}
		protected object _xGetI(int nFieldIndex) {
			return m_rec.xGetI(nFieldIndex);
		}
		/// <summary>
		/// The value parameter is itself the variable handed by ref, so anything the inner record
		/// writes back to it is dropped when this helper returns.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue) {
			m_rec.SetI(nFieldIndex, ref pValue);
		}
		protected void _xSetI(int nFieldIndex, object pValue) {
			m_rec.xSetI(nFieldIndex, ref pValue);
		}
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
        /// pValue is copied to a local before the inner call, so whatever the inner record writes
        /// back through the ref stays in the local and the caller's variable keeps its old value.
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


        #endregion

        #region ISaRecord
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set and xSet, pValue is passed straight through, so any write-back by the inner
        /// record reaches the caller's variable.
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
        /// The setter discards its value; the name always comes from the wrapped record.
        /// </summary>
        public string TableName { 
            get { return m_rec.TableName; }
            set { }
        }


        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new typed wrapper around a fresh record from m_rec.CreateRecord rather than
        /// that raw record, so the result still exposes the typed properties.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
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
        /// <summary>
        /// Hands out the wrapped record itself, so cursor moves or writes made through it also
        /// change what this wrapper sees.
        /// </summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get { return m_rec; }
        }

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }


        #endregion

        #region Properties
		/// <summary>
		/// Reads field index 1; the cast throws InvalidCastException if the stored value is not a
		/// string.
		/// </summary>
		public string m_Nr         {
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}

		/// <summary>
		/// Write-only, and accepts any object for field 1, for callers whose value is not typed as
		/// string.
		/// </summary>
		public object o_Nr         {
			set { _SetI(1, value); }
		}
		public string x_Nr         {
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}

		/// <summary>
		/// The cast unboxes, so the stored value must be a boxed double exactly; a boxed int or
		/// decimal throws InvalidCastException.
		/// </summary>
		public double m_Faktor     {
			get { return (double)_GetI(2); }
			set { _SetI(2, (object)value); }
		}

		public object o_Faktor     {
			set { _SetI(2, value); }
		}
		/// <summary>
		/// Same field index as m_Faktor, but read and written through xGetI/xSetI, whose behaviour
		/// is decided by the inner record.
		/// </summary>
		public double x_Faktor     {
			get { return (double)_xGetI(2); }
			set { _xSetI(2, (object)value); }
		}

        public IPreiseinheiten CreateNewInstance() 
        {
            return new CPreiseinheiten(m_rec.CreateRecord());
        }

		/// <summary>
		/// Field indexes are 1-based and the bound is inclusive: with FieldCount 2, fields 1 and 2
		/// are each set to an empty string, including the field that m_Faktor reads as a double.
		/// </summary>
		public void Init()
		{
				for( int nFld=1; nFld <= FieldCount; nFld++) 
					_SetI(nFld, "");
		}
		
		#endregion

	}
	#endregion
	#endregion
}
