/*
 * Wraps an IsaRecord and exposes its fields as typed properties, and forwards the IsaRecord
 * members to the wrapped record so the wrapper can stand wherever a plain record is expected.
 * Field indexes 1 to 23 each get three accessors: an m_ property using GetI/SetI, a write-only o_
 * property taking any object, and an x_ property using xGetI/xSetI. The wrapper keeps no state of
 * its own, so navigation, finds and buffer writes all act on the wrapped record's current row.
 * CreateNewInstance and CreateRecord build a fresh wrapper around a new record from the wrapped
 * one, and Init blanks every field.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	public class CtmpKGSummen: ItmpKGSummen, IsaRecord
	{
		/// <summary>
		/// The wrapped record that every member reads from and writes to. The constructor does not
		/// check it, so a null record makes the first member access throw NullReferenceException.
		/// </summary>
		protected IsaRecord m_rec;

		public CtmpKGSummen(IsaRecord rec)
		{
			m_rec = rec;
		}

		/// <summary>
		/// Protected helpers behind the typed properties. The public GetI/SetI/xGetI/xSetI make the
		/// same calls.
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
		/// pValue is a by-value parameter, so the ref call below can change only this local copy.
		/// Any value the wrapped record writes back is not seen by the property setter's caller.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		/* IsaRecord implementieren */

		#region IsaRecord-Implementierung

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

		/// <summary>
		/// The value is copied into a local before the ref call, so the caller's variable keeps its
		/// original value even if the wrapped record reassigns the ref argument.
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

		/// <summary>
		/// Same copy-before-ref step as Set, so the caller's variable is not changed by xSet on the
		/// wrapped record.
		/// </summary>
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

		/// <summary>
		/// Unlike Set and xSet, pValue is passed straight through by ref, so a reassignment inside
		/// the wrapped record reaches the caller's variable.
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
		/// The name always comes from the wrapped record. The setter is empty, so assignments here
		/// have no effect.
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
		/// Returns a new wrapper rather than the bare record from m_rec.CreateRecord. Callers of
		/// the IsaRecord interface therefore still get typed field access.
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

		/// <summary>
		/// Gives direct access to the wrapped record. Because the wrapper copies nothing, changes
		/// made through it are visible at once through this wrapper's properties.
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

		#region Properties
		#region m_PrjNr
		/// <summary>
		/// Field indexes here are 1-based, matching the loop in Init. A string getter passes null
		/// through unchanged, but a non-string stored value throws InvalidCastException.
		/// </summary>
		public string m_PrjNr
		{
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Write-only setter that hands any object to SetI without conversion. Use it when the
		/// value is not already a string, or to pass null.
		/// </summary>
		public object o_PrjNr
		{
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Same field as m_PrjNr but read and written through xGetI/xSetI. The difference between
		/// the two paths lies in the wrapped record.
		/// </summary>
		public string x_PrjNr
		{
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}
		#endregion m_PrjNr
		#region m_BelArt
		public string m_BelArt
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}
		public object o_BelArt
		{
			set { _SetI(2, value); }
		}
		public string x_BelArt
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}
		#endregion m_BelArt
		#region m_BelNr
		public string m_BelNr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public object o_BelNr
		{
			set { _SetI(3, value); }
		}
		public string x_BelNr
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}
		#endregion m_BelNr
		#region m_RefKey
		public string m_RefKey
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}
		public object o_RefKey
		{
			set { _SetI(4, value); }
		}
		public string x_RefKey
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value); }
		}
		#endregion m_RefKey
		#region m_KGruppe
		/// <summary>
		/// The getter unboxes, so the stored object must be a boxed int exactly. For example, a
		/// boxed long 5 or a boxed double 5.0 throws InvalidCastException instead of converting.
		/// The setter boxes the int explicitly before passing it on.
		/// </summary>
		public int m_KGruppe
		{
			get { return (int)_GetI(5); }
			set { _SetI(5, (object)value); }
		}
		public object o_KGruppe
		{
			set { _SetI(5, value); }
		}
		public int x_KGruppe
		{
			get { return (int)_xGetI(5); }
			set { _xSetI(5, (object)value); }
		}
		#endregion m_KGruppe
		#region m_EkMat
		/// <summary>
		/// Unboxing to double needs a boxed double. If the wrapped record returned a boxed int 12,
		/// this cast would throw rather than yield 12.0. The same rule holds for every double
		/// property down to m_LohnAnt2.
		/// </summary>
		public double m_EkMat
		{
			get { return (double)_GetI(6); }
			set { _SetI(6, (object)value); }
		}
		public object o_EkMat
		{
			set { _SetI(6, value); }
		}
		public double x_EkMat
		{
			get { return (double)_xGetI(6); }
			set { _xSetI(6, (object)value); }
		}
		#endregion m_EkMat
		#region m_VkMat
		public double m_VkMat
		{
			get { return (double)_GetI(7); }
			set { _SetI(7, (object)value); }
		}
		public object o_VkMat
		{
			set { _SetI(7, value); }
		}
		public double x_VkMat
		{
			get { return (double)_xGetI(7); }
			set { _xSetI(7, (object)value); }
		}
		#endregion m_VkMat
		#region m_EkLohn
		public double m_EkLohn
		{
			get { return (double)_GetI(8); }
			set { _SetI(8, (object)value); }
		}
		public object o_EkLohn
		{
			set { _SetI(8, value); }
		}
		public double x_EkLohn
		{
			get { return (double)_xGetI(8); }
			set { _xSetI(8, (object)value); }
		}
		#endregion m_EkLohn
		#region m_VkLohn
		public double m_VkLohn
		{
			get { return (double)_GetI(9); }
			set { _SetI(9, (object)value); }
		}
		public object o_VkLohn
		{
			set { _SetI(9, value); }
		}
		public double x_VkLohn
		{
			get { return (double)_xGetI(9); }
			set { _xSetI(9, (object)value); }
		}
		#endregion m_VkLohn
		#region m_EkFremd
		public double m_EkFremd
		{
			get { return (double)_GetI(10); }
			set { _SetI(10, (object)value); }
		}
		public object o_EkFremd
		{
			set { _SetI(10, value); }
		}
		public double x_EkFremd
		{
			get { return (double)_xGetI(10); }
			set { _xSetI(10, (object)value); }
		}
		#endregion m_EkFremd
		#region m_VkFremd
		public double m_VkFremd
		{
			get { return (double)_GetI(11); }
			set { _SetI(11, (object)value); }
		}
		public object o_VkFremd
		{
			set { _SetI(11, value); }
		}
		public double x_VkFremd
		{
			get { return (double)_xGetI(11); }
			set { _xSetI(11, (object)value); }
		}
		#endregion m_VkFremd
		#region m_Zeit
		public double m_Zeit
		{
			get { return (double)_GetI(12); }
			set { _SetI(12, (object)value); }
		}
		public object o_Zeit
		{
			set { _SetI(12, value); }
		}
		public double x_Zeit
		{
			get { return (double)_xGetI(12); }
			set { _xSetI(12, (object)value); }
		}
		#endregion m_Zeit
		#region m_DBMat
		public double m_DBMat
		{
			get { return (double)_GetI(13); }
			set { _SetI(13, (object)value); }
		}
		public object o_DBMat
		{
			set { _SetI(13, value); }
		}
		public double x_DBMat
		{
			get { return (double)_xGetI(13); }
			set { _xSetI(13, (object)value); }
		}
		#endregion m_DBMat
		#region m_DBLohn
		public double m_DBLohn
		{
			get { return (double)_GetI(14); }
			set { _SetI(14, (object)value); }
		}
		public object o_DBLohn
		{
			set { _SetI(14, value); }
		}
		public double x_DBLohn
		{
			get { return (double)_xGetI(14); }
			set { _xSetI(14, (object)value); }
		}
		#endregion m_DBLohn
		#region m_DBFremd
		public double m_DBFremd
		{
			get { return (double)_GetI(15); }
			set { _SetI(15, (object)value); }
		}
		public object o_DBFremd
		{
			set { _SetI(15, value); }
		}
		public double x_DBFremd
		{
			get { return (double)_xGetI(15); }
			set { _xSetI(15, (object)value); }
		}
		#endregion m_DBFremd
		#region m_AufMat
		public double m_AufMat
		{
			get { return (double)_GetI(16); }
			set { _SetI(16, (object)value); }
		}
		public object o_AufMat
		{
			set { _SetI(16, value); }
		}
		public double x_AufMat
		{
			get { return (double)_xGetI(16); }
			set { _xSetI(16, (object)value); }
		}
		#endregion m_AufMat
		#region m_AufLohn
		public double m_AufLohn
		{
			get { return (double)_GetI(17); }
			set { _SetI(17, (object)value); }
		}
		public object o_AufLohn
		{
			set { _SetI(17, value); }
		}
		public double x_AufLohn
		{
			get { return (double)_xGetI(17); }
			set { _xSetI(17, (object)value); }
		}
		#endregion m_AufLohn
		#region m_AufFremd
		public double m_AufFremd
		{
			get { return (double)_GetI(18); }
			set { _SetI(18, (object)value); }
		}
		public object o_AufFremd
		{
			set { _SetI(18, value); }
		}
		public double x_AufFremd
		{
			get { return (double)_xGetI(18); }
			set { _xSetI(18, (object)value); }
		}
		#endregion m_AufFremd
		#region m_FixMat
		public double m_FixMat
		{
			get { return (double)_GetI(19); }
			set { _SetI(19, (object)value); }
		}
		public object o_FixMat
		{
			set { _SetI(19, value); }
		}
		public double x_FixMat
		{
			get { return (double)_xGetI(19); }
			set { _xSetI(19, (object)value); }
		}
		#endregion m_FixMat
		#region m_FixLohn
		public double m_FixLohn
		{
			get { return (double)_GetI(20); }
			set { _SetI(20, (object)value); }
		}
		public object o_FixLohn
		{
			set { _SetI(20, value); }
		}
		public double x_FixLohn
		{
			get { return (double)_xGetI(20); }
			set { _xSetI(20, (object)value); }
		}
		#endregion m_FixLohn
		#region m_LohnAnt1
		public double m_LohnAnt1
		{
			get { return (double)_GetI(21); }
			set { _SetI(21, (object)value); }
		}
		public object o_LohnAnt1
		{
			set { _SetI(21, value); }
		}
		public double x_LohnAnt1
		{
			get { return (double)_xGetI(21); }
			set { _xSetI(21, (object)value); }
		}
		#endregion m_LohnAnt1
		#region m_LohnAnt2
		public double m_LohnAnt2
		{
			get { return (double)_GetI(22); }
			set { _SetI(22, (object)value); }
		}
		public object o_LohnAnt2
		{
			set { _SetI(22, value); }
		}
		public double x_LohnAnt2
		{
			get { return (double)_xGetI(22); }
			set { _xSetI(22, (object)value); }
		}
		#endregion m_LohnAnt2
		#region m_KgName
		/// <summary>
		/// Index 23 is the last typed field. Init instead clears up to FieldCount as the wrapped
		/// record reports it.
		/// </summary>
		public string m_KgName
		{
			get { return (string)_GetI(23); }
			set { _SetI(23, value); }
		}
		public object o_KgName
		{
			set { _SetI(23, value); }
		}
		public string x_KgName
		{
			get { return (string)_xGetI(23); }
			set { _xSetI(23, value); }
		}
		#endregion m_KgName
		#endregion Properties

		#region Methoden

		/// <summary>
		/// Asks the wrapped record for a new record of its own kind and wraps it. The new instance
		/// shares no buffer with this one unless CreateRecord on the wrapped record makes it so.
		/// </summary>
		public ItmpKGSummen CreateNewInstance()
		{
			return new CtmpKGSummen(m_rec.CreateRecord());
		}
		/// <summary>
		/// Writes an empty string into each field through SetI, the numeric fields included. How ""
		/// is turned into a value for double or int fields is decided by the wrapped record, and
		/// the typed getters above fail if it stores the string unchanged.
		/// </summary>
		public void Init()
		{
			int i;
			int count = FieldCount;
			// Runs from 1 to count inclusive, so with FieldCount 23 it touches indexes 1 through
			// 23 and never index 0. If FieldCount is 0 the loop body does not run.
			for (i = 1; i <= count; i++)
				_SetI(i, "");
		}
		#endregion Methoden
	}
}
