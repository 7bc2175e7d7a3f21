/*
 * Wraps one saRecordLib record for a lookup row of eleven typed fields, in the same pattern as
 * CWartungsAuftraege. It forwards every navigation, search, edit and import/export call unchanged
 * to that record. All field data and cursor state live in m_rec, so moving the cursor changes what
 * each typed property returns. Typed properties address positions 1 to 11 through the _GetI/_SetI
 * and _xGetI/_xSetI helpers; Ident at 1 is the only int, and the rest are strings.
 * CreateNewInstance and CreateRecord return a new wrapper around m_rec.CreateRecord().
 */
using System;

namespace craftsMgt.Database
{
    public class CWartungsAuftraege_Lookup : IWartungsAuftraege_Lookup
    {
        /// <summary>
        /// Shared by every member and returned as is by innerRecord, so code using innerRecord
        /// moves the same cursor as this wrapper.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        /// <summary>
        /// There is no null check. A null rec throws only when a member first calls into m_rec.
        /// </summary>
        public CWartungsAuftraege_Lookup(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

		protected Object _GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		protected Object _xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// The boxed value is the by-ref argument. A replacement written back by the library stays
		/// in this parameter and does not reach the property caller.
		/// </summary>
		protected void _SetI(int nFieldIndex, Object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		protected void _xSetI(int nFieldIndex, Object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		// IDBRecord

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

		public int FieldDec (int nIndex)
		{
			return m_rec.FieldDec(nIndex);
		}

		public object Get(string bsName)
		{
			return m_rec.Get(bsName);
		}

		/// <summary>
		/// Copies the argument into a local before the by-ref call, so the caller's pValue is never
		/// replaced. SetI and xSetI pass the caller's reference through directly.
		/// </summary>
		public void Set(string bsName, ref object pValue)
		{
			object value = pValue;
			m_rec.Set(bsName, ref value);
		}

		public Object xGet(string bsName)
		{
			return m_rec.xGet(bsName);
		}

		public void xSet(string bsName, ref Object pValue)
		{
			Object value = pValue;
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

		public bool FindFirst(string bsSearch, int  nLen)
		{
			return m_rec.FindFirst (bsSearch, nLen);
		}
		
		public bool FindLast(string bsSearch, int nLen)
		{
			return m_rec.FindLast (bsSearch, nLen);
		}

		public bool SeekTo(int lRecno)
		{
			return m_rec.SeekTo (lRecno);
		}

		public bool FindAndSave(string bsSearch, int nLen)
		{
			return m_rec.FindAndSave (bsSearch, nLen);
		}

		public object GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		public void SetI(int nFieldIndex, ref Object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		public object xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		public void xSetI(int nFieldIndex, ref Object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		/// <summary>
		/// The name is read from m_rec. The empty setter ignores any assigned name.
		/// </summary>
		public string TableName
		{
            get { return m_rec.TableName; }
            set { }
        }

        public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}

        /// <summary>
        /// Returns the typed lookup wrapper built by CreateNewInstance, typed as the library record
        /// interface.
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

        public saRecordLib.IsaRecord innerRecord
        {
            get { return m_rec; }
        }

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }




		#region Property Accessors

		/// <summary>
		/// Position 0 is not addressed. The getter unboxes to int, so a null from the record throws
		/// NullReferenceException and any other boxed type throws InvalidCastException. o_Ident
		/// writes any Object without that conversion.
		/// </summary>
		public int m_Ident
		{
			get { return (int)_GetI(1); }
			set { _SetI(1, value); }
		}
		public Object o_Ident
		{
			set { _SetI(1, value); }
		}

		public int x_Ident
		{
			get { return (int)_xGetI(1); }
			set { _xSetI(1, value ); }
		}
		


		/// <summary>
		/// String getters use a reference cast. Null comes back as null, and a non-string value
		/// throws InvalidCastException.
		/// </summary>
		public string m_MT_Name1
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}
		public Object o_MT_Name1
		{
			set { _SetI(2, value); }
		}

		public string x_MT_Name1
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value ); }
		}
		


		public string m_KD_Nr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public Object o_KD_Nr
		{
			set { _SetI(3, value); }
		}

		public string x_KD_Nr
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value ); }
		}
		


		public string m_KD_Name1
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}
		public Object o_KD_Name1
		{
			set { _SetI(4, value); }
		}

		public string x_KD_Name1
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value ); }
		}
		


		public string m_SO_Strasse
		{
			get { return (string)_GetI(5); }
			set { _SetI(5, value); }
		}
		public Object o_SO_Strasse
		{
			set { _SetI(5, value); }
		}

		public string x_SO_Strasse
		{
			get { return (string)_xGetI(5); }
			set { _xSetI(5, value ); }
		}
		


		public string m_SO_Plz
		{
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}
		public Object o_SO_Plz
		{
			set { _SetI(6, value); }
		}

		public string x_SO_Plz
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value ); }
		}
		


		public string m_SO_Ort
		{
			get { return (string)_GetI(7); }
			set { _SetI(7, value); }
		}
		public Object o_SO_Ort
		{
			set { _SetI(7, value); }
		}

		public string x_SO_Ort
		{
			get { return (string)_xGetI(7); }
			set { _xSetI(7, value ); }
		}
		


		public string m_AN_Nr
		{
			get { return (string)_GetI(8); }
			set { _SetI(8, value); }
		}
		public Object o_AN_Nr
		{
			set { _SetI(8, value); }
		}

		public string x_AN_Nr
		{
			get { return (string)_xGetI(8); }
			set { _xSetI(8, value ); }
		}
		


		public string m_AN_Bez1
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}
		public Object o_AN_Bez1
		{
			set { _SetI(9, value); }
		}

		public string x_AN_Bez1
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value ); }
		}
		


		public string m_AN_Bez2
		{
			get { return (string)_GetI(10); }
			set { _SetI(10, value); }
		}
		public Object o_AN_Bez2
		{
			set { _SetI(10, value); }
		}

		public string x_AN_Bez2
		{
			get { return (string)_xGetI(10); }
			set { _xSetI(10, value ); }
		}
		


		/// <summary>
		/// Position 11 is the last one addressed by a property.
		/// </summary>
		public string m_WM_Bearb
		{
			get { return (string)_GetI(11); }
			set { _SetI(11, value); }
		}
		public Object o_WM_Bearb
		{
			set { _SetI(11, value); }
		}

		public string x_WM_Bearb
		{
			get { return (string)_xGetI(11); }
			set { _xSetI(11, value ); }
		}
		

		#endregion




		public IWartungsAuftraege_Lookup CreateNewInstance()
		{
			return new CWartungsAuftraege_Lookup(m_rec.CreateRecord());
		}

		/// <summary>
		/// Setzt alle Datenbankfelder auf "leer"
		/// </summary>
		public void Init()
		{
			// Writes "" to positions 1 through FieldCount; with FieldCount 11 that is fields 1 to
			// 11. Position 0 is skipped, and nothing is written when FieldCount is below 1. Ident
			// also receives the empty string, so m_Ident can be read afterwards only if the record
			// turns that into a boxed int.
			for (int i = FieldCount, x = 1; x <= i; x++)
			{
				_SetI(x, "");
			}
		}

    }
}
