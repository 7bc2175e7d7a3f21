/*
 * Wraps one saRecordLib record so that a maintenance-order row can be read and written through
 * typed properties, and forwards every navigation, search, edit and import/export call unchanged
 * to that record. All state lives in the wrapped record m_rec, and this class keeps no copy of
 * field values, so moving the cursor with GoNext or SeekTo changes what every property returns.
 * Typed properties reach fields by fixed position, 1 to 22, through the _GetI/_SetI and
 * _xGetI/_xSetI helpers, so the field order of the underlying record must match these positions.
 * CreateNewInstance and CreateRecord build a second wrapper around a record obtained from m_rec.
 */
using System;

namespace craftsMgt.Database
{
    public class CWartungsAuftraege : IWartungsAuftraege
    {
        /// <summary>
        /// The record every member reads and writes. It is set once by the constructor and handed
        /// out as is by innerRecord, so code using innerRecord acts on the same cursor and buffer
        /// as this wrapper.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        /// <summary>
        /// Stores the reference without checking it. A null rec fails only later, with a
        /// NullReferenceException on the first member that calls into m_rec.
        /// </summary>
        public CWartungsAuftraege(saRecordLib.IsaRecord rec)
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
		/// Boxes the typed value into Object so it can go to the by-ref library call. Any value the
		/// library writes back into pValue stays in this local parameter and is not returned to the
		/// property caller.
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

		/// <summary>
		/// Reads and writes both go to the wrapped record, so changing the key here also changes it
		/// for anyone holding innerRecord.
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

		public int FieldDec (int nIndex)
		{
			return m_rec.FieldDec(nIndex);
		}

		public object Get(string bsName)
		{
			return m_rec.Get(bsName);
		}

		/// <summary>
		/// Copies pValue into a local before the by-ref call, so the caller's variable keeps its
		/// value even if m_rec.Set replaces it. SetI and xSetI below pass the caller's reference
		/// straight through instead, so there a replacement does reach the caller.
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
		/// The name is always read from the wrapped record. The setter discards its value, so
		/// assigning TableName has no effect.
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
        /// Returns the typed wrapper made by CreateNewInstance rather than the bare library record,
        /// handed back as the library record interface.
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
		/// Field 1 is the first typed position, and index 0 is never touched by these accessors.
		/// Each field comes in three forms: m_ goes through GetI/SetI, x_ through xGetI/xSetI, and
		/// o_ is write-only and takes any Object, so a value of another type can be stored without
		/// the typed conversion. The int getter unboxes: a null from the record throws
		/// NullReferenceException, and a boxed value of another type throws InvalidCastException.
		/// </summary>
		public int m_ObjektId
		{
			get { return (int)_GetI(1); }
			set { _SetI(1, value); }
		}
		public Object o_ObjektId
		{
			set { _SetI(1, value); }
		}

		public int x_ObjektId
		{
			get { return (int)_xGetI(1); }
			set { _xSetI(1, value ); }
		}
		


		public int m_AnlagenId
		{
			get { return (int)_GetI(2); }
			set { _SetI(2, value); }
		}
		public Object o_AnlagenId
		{
			set { _SetI(2, value); }
		}

		public int x_AnlagenId
		{
			get { return (int)_xGetI(2); }
			set { _xSetI(2, value ); }
		}
		


		/// <summary>
		/// String fields use a reference cast. A null from the record comes back as null, but a
		/// non-string value throws InvalidCastException.
		/// </summary>
		public string m_Nr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public Object o_Nr
		{
			set { _SetI(3, value); }
		}

		public string x_Nr
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value ); }
		}
		


		public string m_PrjNr
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}
		public Object o_PrjNr
		{
			set { _SetI(4, value); }
		}

		public string x_PrjNr
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value ); }
		}
		


		public string m_Datum
		{
			get { return (string)_GetI(5); }
			set { _SetI(5, value); }
		}
		public Object o_Datum
		{
			set { _SetI(5, value); }
		}

		public string x_Datum
		{
			get { return (string)_xGetI(5); }
			set { _xSetI(5, value ); }
		}
		


		public string m_BelNr
		{
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}
		public Object o_BelNr
		{
			set { _SetI(6, value); }
		}

		public string x_BelNr
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value ); }
		}
		


		public string m_BelArt
		{
			get { return (string)_GetI(7); }
			set { _SetI(7, value); }
		}
		public Object o_BelArt
		{
			set { _SetI(7, value); }
		}

		public string x_BelArt
		{
			get { return (string)_xGetI(7); }
			set { _xSetI(7, value ); }
		}
		


		public int m_Status
		{
			get { return (int)_GetI(8); }
			set { _SetI(8, value); }
		}
		public Object o_Status
		{
			set { _SetI(8, value); }
		}

		public int x_Status
		{
			get { return (int)_xGetI(8); }
			set { _xSetI(8, value ); }
		}
		


		public string m_Termin
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}
		public Object o_Termin
		{
			set { _SetI(9, value); }
		}

		public string x_Termin
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value ); }
		}
		


		public string m_Uhrzeit
		{
			get { return (string)_GetI(10); }
			set { _SetI(10, value); }
		}
		public Object o_Uhrzeit
		{
			set { _SetI(10, value); }
		}

		public string x_Uhrzeit
		{
			get { return (string)_xGetI(10); }
			set { _xSetI(10, value ); }
		}
		


		public string m_Monteur
		{
			get { return (string)_GetI(11); }
			set { _SetI(11, value); }
		}
		public Object o_Monteur
		{
			set { _SetI(11, value); }
		}

		public string x_Monteur
		{
			get { return (string)_xGetI(11); }
			set { _xSetI(11, value ); }
		}
		


		public int m_Art
		{
			get { return (int)_GetI(12); }
			set { _SetI(12, value); }
		}
		public Object o_Art
		{
			set { _SetI(12, value); }
		}

		public int x_Art
		{
			get { return (int)_xGetI(12); }
			set { _xSetI(12, value ); }
		}
		


		public int m_Ident
		{
			get { return (int)_GetI(13); }
			set { _SetI(13, value); }
		}
		public Object o_Ident
		{
			set { _SetI(13, value); }
		}

		public int x_Ident
		{
			get { return (int)_xGetI(13); }
			set { _xSetI(13, value ); }
		}
		


		public string m_KdNr
		{
			get { return (string)_GetI(14); }
			set { _SetI(14, value); }
		}
		public Object o_KdNr
		{
			set { _SetI(14, value); }
		}

		public string x_KdNr
		{
			get { return (string)_xGetI(14); }
			set { _xSetI(14, value ); }
		}
		


		public string m_Betreff
		{
			get { return (string)_GetI(15); }
			set { _SetI(15, value); }
		}
		public Object o_Betreff
		{
			set { _SetI(15, value); }
		}

		public string x_Betreff
		{
			get { return (string)_xGetI(15); }
			set { _xSetI(15, value ); }
		}
		


		public int m_MfrStatus
		{
			get { return (int)_GetI(16); }
			set { _SetI(16, value); }
		}
		public Object o_MfrStatus
		{
			set { _SetI(16, value); }
		}

		public int x_MfrStatus
		{
			get { return (int)_xGetI(16); }
			set { _xSetI(16, value ); }
		}
		


		public string m_MfrUpload
		{
			get { return (string)_GetI(17); }
			set { _SetI(17, value); }
		}
		public Object o_MfrUpload
		{
			set { _SetI(17, value); }
		}

		public string x_MfrUpload
		{
			get { return (string)_xGetI(17); }
			set { _xSetI(17, value ); }
		}
		


		public string m_MfrDownload
		{
			get { return (string)_GetI(18); }
			set { _SetI(18, value); }
		}
		public Object o_MfrDownload
		{
			set { _SetI(18, value); }
		}

		public string x_MfrDownload
		{
			get { return (string)_xGetI(18); }
			set { _xSetI(18, value ); }
		}
		


		public string m_MfrDone
		{
			get { return (string)_GetI(19); }
			set { _SetI(19, value); }
		}
		public Object o_MfrDone
		{
			set { _SetI(19, value); }
		}

		public string x_MfrDone
		{
			get { return (string)_xGetI(19); }
			set { _xSetI(19, value ); }
		}
		


		public string m_MfrClosed
		{
			get { return (string)_GetI(20); }
			set { _SetI(20, value); }
		}
		public Object o_MfrClosed
		{
			set { _SetI(20, value); }
		}

		public string x_MfrClosed
		{
			get { return (string)_xGetI(20); }
			set { _xSetI(20, value ); }
		}
		


		public string m_MfrIdent
		{
			get { return (string)_GetI(21); }
			set { _SetI(21, value); }
		}
		public Object o_MfrIdent
		{
			set { _SetI(21, value); }
		}

		public string x_MfrIdent
		{
			get { return (string)_xGetI(21); }
			set { _xSetI(21, value ); }
		}
		


		/// <summary>
		/// Position 22 is the last one addressed by a property. Its getter unboxes to bool under
		/// the same rules as the int fields.
		/// </summary>
		public bool m_Locked
		{
			get { return (bool)_GetI(22); }
			set { _SetI(22, value); }
		}
		public Object o_Locked
		{
			set { _SetI(22, value); }
		}

		public bool x_Locked
		{
			get { return (bool)_xGetI(22); }
			set { _xSetI(22, value ); }
		}
		

		#endregion




		/// <summary>
		/// Wraps whatever m_rec.CreateRecord returns in a new CWartungsAuftraege. This wrapper
		/// keeps m_rec, so each wrapper afterwards reaches only its own record reference.
		/// </summary>
		public IWartungsAuftraege CreateNewInstance()
		{
			return new CWartungsAuftraege(m_rec.CreateRecord());
		}

		/// <summary>
		/// Setzt alle Datenbankfelder auf "leer"
		/// </summary>
		public void Init()
		{
			// Walks positions 1 to FieldCount inclusive; with FieldCount 22 it writes "" to fields
			// 1 through 22. Field 0 is left as it is, and a FieldCount below 1 writes nothing. The
			// empty string is sent even to the int and bool fields, so whether m_Status or
			// m_Locked can be read afterwards depends on how the record converts it.
			for (int i = FieldCount, x = 1; x <= i; x++)
			{
				_SetI(x, "");
			}
		}

    }
}
