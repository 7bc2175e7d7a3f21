/*
 * Wraps one record of the discount product-group table around an inner saRecordLib.IsaRecord and
 * forwards every navigation, search, import/export and field call to it unchanged. On top of that
 * it adds typed properties that map fixed field indexes 1 to 10 onto named columns. The m_ and x_
 * accessors take the GetI/SetI and xGetI/xSetI paths of the inner record, and the o_ setters
 * accept an untyped value. m_HauptWGru and m_UnterWGru split the IDENT key into a three-character
 * main group and the rest as a sub group.
 */
using System;

namespace craftsMgt.Database
{
	/// <summary>
	/// Klasse CRabWaGruppen zum Zugriff auf einen Datensatz der Rabatt-Warengruppen
	/// </summary>
	public class CRabWaGruppen : IRabWaGruppen, saRecordLib.IsaRecord
	{
		/// <summary>
		/// The only state of the wrapper; all members read and write through it, so every record
		/// instance built with CreateNewInstance has its own buffer.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		/// <summary>
		/// The record is stored as given without a null check, so a null here surfaces only when a
		/// member is first used.
		/// </summary>
		public CRabWaGruppen(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;
		}

		/// <summary>
		/// The four protected helpers box the value and drop the ref, which lets the typed
		/// properties pass plain values.
		/// </summary>
		protected object _GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}
		protected object _xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}
		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		#region Implementierung von IsaRecord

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
			// The value is copied into a local before the call, so anything the inner Set writes
			// back through ref does not reach the caller's variable, unlike SetI and xSetI below,
			// which pass the caller's reference on.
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
            get { return m_rec.TableName; }
			// The setter discards the value, so the table name always comes from the inner record.
			set { }
		}

		public bool CopyBufferFrom(object pSourceRecord)
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}

        /// <summary>
        /// Returns a fresh wrapper around a new inner record rather than the inner record itself,
        /// so callers keep the typed field properties.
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
		#endregion

		#region Property InnerRecord
		/// <summary>
		/// Test: wenn nicht null, dann Objekt existiert schon
		/// </summary>
		public saRecordLib.IsaRecord innerRecord
		{
			get { return m_rec; }
		}
		#endregion

		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}

		#region Implementierung Feld BEREICH
		/// <summary>
		/// Field indexes start at 1, matching the loop in Init.
		/// </summary>
		public string m_BEREICH
		{
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Write-only: lets a caller store a value of any type without a typed cast.
		/// </summary>
		public object o_BEREICH
		{
			set { _SetI(1, value); }
		}
		/// <summary>
		/// The x_ variants use the inner record's xGetI/xSetI path instead of GetI/SetI.
		/// </summary>
		public string x_BEREICH
		{
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}
		#endregion

		#region Implementierung Feld LKZ
		public string m_LKZ
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}
		public object o_LKZ
		{
			set { _SetI(2, value); }
		}
		public string x_LKZ
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}
		#endregion

		#region Implementierung Feld IDENT
		public string m_IDENT
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public object o_IDENT
		{
			set { _SetI(3, value); }
		}
		public string x_IDENT
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}
		#endregion

		#region Implementierung Feld TEXT
		public string m_TEXT
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}
		public object o_TEXT
		{
			set { _SetI(4, value); }
		}
		public string x_TEXT
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value); }
		}
		#endregion

		#region Implementierung Feld WERT1
		public double m_WERT1
		{
			// Unboxing demands a boxed double exactly; a boxed int or null from the inner record
			// throws instead of converting.
			get { return (double)_GetI(5); }
			set { _SetI(5, value); }
		}
		public object o_WERT1
		{
			set { _SetI(5, value); }
		}
		public double x_WERT1
		{
			get { return (double)_xGetI(5); }
			set { _xSetI(5, value); }
		}
		#endregion

		#region Implementierung Feld WERT2
		public double m_WERT2
		{
			get { return (double)_GetI(6); }
			set { _SetI(6, value); }
		}
		public object o_WERT2
		{
			set { _SetI(6, value); }
		}
		public double x_WERT2
		{
			get { return (double)_xGetI(6); }
			set { _xSetI(6, value); }
		}
		#endregion

		#region Implementierung Feld OPTION1
		public int m_OPTION1
		{
			// Same unboxing rule as the double fields, but for a boxed int.
			get { return (int)_GetI(7); }
			set { _SetI(7, value); }
		}
		public object o_OPTION1
		{
			set { _SetI(7, value); }
		}
		public int x_OPTION1
		{
			get { return (int)_xGetI(7); }
			set { _xSetI(7, value); }
		}
		#endregion

		#region Implementierung Feld OPTION2
		public int m_OPTION2
		{
			get { return (int)_GetI(8); }
			set { _SetI(8, value); }
		}
		public object o_OPTION2
		{
			set { _SetI(8, value); }
		}
		public int x_OPTION2
		{
			get { return (int)_xGetI(8); }
			set { _xSetI(8, value); }
		}
		#endregion

		#region Implementierung Feld LgKto
		public string m_LgKto
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}
		public object o_LgKto
		{
			set { _SetI(9, value); }
		}
		public string x_LgKto
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value); }
		}
		#endregion

		#region Implementierung Feld LgKtoNF
		public string m_LgKtoNF
		{
			get { return (string)_GetI(10); }
			set { _SetI(10, value); }
		}
		public object o_LgKtoNF
		{
			set { _SetI(10, value); }
		}
		public string x_LgKtoNF
		{
			get { return (string)_xGetI(10); }
			set { _xSetI(10, value); }
		}
		#endregion

		public IRabWaGruppen CreateNewInstance()
		{
			return new CRabWaGruppen(m_rec.CreateRecord());
		}

		/// <summary>
		/// Felder mit sinnvollen Anfangswerten belegen
		/// </summary>
		public void Init()
		{
			// Runs from 1 through FieldCount inclusive, so it covers every field the inner record
			// reports, not just the ten named here.
			for (int i = 1; i <= FieldCount; ++i)
			{
				// The empty string is written to every field, including those the properties read
				// as double or int.
				_SetI(i, string.Empty);
			}
		}

		#region Zusätzliche Eigenschaften
		/// <summary>
		/// Hauptwarengruppen
		/// </summary>
		public string m_HauptWGru
		{
			// Takes the first part of IDENT as produced by KeyStr with width 3 and strips trailing
			// blanks.
			get { return craftsMgtTools.KeyStr(this.m_IDENT, 3).TrimEnd(); }
			// Reads the current IDENT before writing, so the sub group from position 3 onward is
			// kept while the first three characters are replaced. Substring(3) throws if KeyStr
			// returns fewer than three characters.
			set { this.m_IDENT = (craftsMgtTools.KeyStr(value, 3) + craftsMgtTools.KeyStr(this.m_IDENT, 13).Substring(3)).TrimEnd(); }
		}

		/// <summary>
		/// Unterwarengruppen
		/// </summary>
		public string m_UnterWGru
		{
			// The sub group is whatever KeyStr of width 13 yields from position 3 on, with
			// trailing blanks removed.
			get { return craftsMgtTools.KeyStr(this.m_IDENT, 13).Substring(3).TrimEnd(); }
			// Keeps the first three characters of IDENT and appends the new sub group at width 10;
			// TrimEnd means trailing blanks are never stored in IDENT.
			set { this.m_IDENT = (craftsMgtTools.KeyStr(this.m_IDENT, 3) + craftsMgtTools.KeyStr(value, 10)).TrimEnd(); }
		}

		#endregion
	}
}
