/*
 * Typed access to three record layouts, each stored either in a database record or in a text
 * result set. The *_Csv classes derive from SqlCsvResult. Their constructors attach a
 * semicolon-separated column list, and each property then reads or writes a column by its position
 * in that list. The m_ properties convert the text (decode and encode, normalize, int, double,
 * bool or date), while the core_ properties expose the stored text unchanged. CBelMassRef and
 * CBelMassPosRef wrap an IsaRecord and forward navigation, editing, searching and import/export
 * calls to it. Their typed properties address fields by the same index numbers that the matching
 * _Csv class uses for the same column names.
 */
using craftsMgt.CsvObjects;
using saRecordLib;


namespace craftsMgt.Database
{
#region Table InnerClass CBelBauabschnitte_Csv
	/// <summary>
	/// Columns of this result set are identified only by their position in the Attach list. Index 0
	/// is RecId and indexes 1 to 7 follow the remaining names in order.
	/// </summary>
	public class CBelBauabschnitte_Csv : SqlCsvResult
	{
		/// <summary>
		/// The order of names here fixes every index used below. BaRef is the fifth name, so it is
		/// read with getFieldValue(4). Inserting or reordering a name means renumbering every
		/// property after it.
		/// </summary>
		public CBelBauabschnitte_Csv()
		{ Attach("RecId;PrjNr;BelArt;BelNr;BaRef;Fertig;Bez1;Bez2");

		}

		/// <summary>
		/// Parsed with StringToInt on read. On write it uses value.ToString() directly, while the
		/// integer column in CBelMassRef_Csv goes through IntToString.
		/// </summary>
		public int RecId
		{
			get{ return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set{setFieldValue(0, value.ToString());}
		}
			
		/// <summary>
		/// On read the stored text is decoded. On write the value is first normalized with a length
		/// argument of 8 and then encoded, so the stored text is the encoded form, not the caller's
		/// string.
		/// </summary>
		public string m_PrjNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(1)); }
			set{setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
		}
				
		/// <summary>
		/// The raw stored text, bypassing both normalization and encoding. Anything assigned here
		/// must already be in stored form. Reading it after setting m_PrjNr returns the encoded
		/// text rather than the original value.
		/// </summary>
		public string core_PrjNr
		{
			get{ return getFieldValue(1); }
			set{setFieldValue(1, value);}
		}

		/// <summary>
		/// Same decode/normalize/encode path as m_PrjNr, with a length argument of 2.
		/// </summary>
		public string m_BelArt
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(2)); }
			set{setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));}
		}
				
		public string core_BelArt
		{
			get{ return getFieldValue(2); }
			set{setFieldValue(2, value);}
		}

		/// <summary>
		/// Same path as m_PrjNr, with a length argument of 8.
		/// </summary>
		public string m_BelNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(3)); }
			set{setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
		}
				
		public string core_BelNr
		{
			get{ return getFieldValue(3); }
			set{setFieldValue(3, value);}
		}

		/// <summary>
		/// The length argument here is 20, the same as BaRef in CBelMassPosRef_Csv.
		/// </summary>
		public string m_BaRef
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(4)); }
			set{setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));}
		}
				
		public string core_BaRef
		{
			get{ return getFieldValue(4); }
			set{setFieldValue(4, value);}
		}

		/// <summary>
		/// Stored as text through BoolToString and read back with StringToBool. core_Fertig shows
		/// the exact text that BoolToString produced.
		/// </summary>
		public bool m_Fertig
		{
			get{ return craftsMgtTools.StringToBool(getFieldValue(5)); }
			set{setFieldValue(5, craftsMgtTools.BoolToString(value));}
		}
				
		public string core_Fertig
		{
			get{ return getFieldValue(5); }
			set{setFieldValue(5, value);}
		}

		/// <summary>
		/// Bez1 and Bez2 both use a length argument of 60 before encoding.
		/// </summary>
		public string m_Bez1
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(6)); }
			set{setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 60)));}
		}
				
		public string core_Bez1
		{
			get{ return getFieldValue(6); }
			set{setFieldValue(6, value);}
		}

		public string m_Bez2
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(7)); }
			set{setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 60)));}
		}
				
		public string core_Bez2
		{
			get{ return getFieldValue(7); }
			set{setFieldValue(7, value);}
		}
	}//class CBelBauabschnitte_Csv

#endregion
#region Table InnerClass CBelMassRef
	/// <summary>
	/// A thin wrapper around one IsaRecord. Every navigation, edit, search and import/export member
	/// forwards directly to m_rec. The typed properties address fields 1 to 12 by index, in the
	/// order that matches CBelMassRef_Csv.
	/// </summary>
	public class CBelMassRef : IBelMassRef
	{
		/// <summary>
		/// The wrapper's only state. All properties read and write whatever record m_rec currently
		/// holds, so their results change after GoNext, SeekTo, FindFirst and similar calls. A null
		/// record passed to the constructor surfaces as a NullReferenceException on first use.
		/// </summary>
		protected IsaRecord m_rec;

		public CBelMassRef(IsaRecord rec){ m_rec = rec;	}

		/// <summary>
		/// These protected helpers are what the typed properties go through. The GetI variant and
		/// the xGetI variant are kept separate, and each typed field exposes both as m_ and x_.
		/// </summary>
		protected object _GetI(int nFieldIndex ){	return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// Passing the method's own parameter by ref means anything SetI writes back through the
		/// reference is discarded. Property setters therefore never see a changed value.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue){	m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object pValue){ m_rec.xSetI(nFieldIndex, ref pValue); }

		/// <summary>
		/// These counters and handles are read live from m_rec on every access. Nothing is cached
		/// in the wrapper.
		/// </summary>
		public int FieldCount	{	get{ return m_rec.FieldCount;	}	}
		public int KeyCount	{	get{ return m_rec.KeyCount;	}	}
		/// <summary>
		/// The only settable navigation property. The value is passed straight to m_rec.CurrentKey.
		/// </summary>
		public int CurrentKey	{	get{ return m_rec.CurrentKey;	} set{m_rec.CurrentKey = value;}	}
		public int Recno	{	get{ return m_rec.Recno;	} }
		public int BufferAddr  {  get{return m_rec.BufferAddr;} }
		public int DbHandle	{	get{ return m_rec.DbHandle;	} }

		public int FieldIndex(string bsName){ return m_rec.FieldIndex(bsName);}
		public string FieldName(int nIndex) { return m_rec.FieldName(nIndex);}
		public int FieldType(int nIndex) { return m_rec.FieldType(nIndex);}
		public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex);}
		public int FieldDec(int nIndex)  {  return m_rec.FieldDec(nIndex);}
		
		public object Get(string bsName) { return m_rec.Get(bsName);}
		/// <summary>
		/// The caller's value is copied into a local before the ref call, so m_rec.Set cannot
		/// change the caller's variable even though the signature takes it by ref.
		/// </summary>
		public void Set(string bsName, ref object pValue){ object value = pValue; m_rec.Set(bsName, ref value);}

		public object xGet(string bsName) {return m_rec.xGet(bsName);}
		/// <summary>
		/// Same local-copy step as Set, so any write-back from m_rec.xSet stays inside this method.
		/// </summary>
		public void xSet(string bsName, ref object pValue){ object value = pValue; m_rec.xSet(bsName, ref value);}

		/// <summary>
		/// Cursor movement is delegated entirely. After any of these calls the typed properties
		/// reflect the new current record.
		/// </summary>
		public void GoTop(){ m_rec.GoTop();}
		public void GoBottom() { m_rec.GoBottom();}
		public void GoNext() { m_rec.GoNext();}
		public void GoPrev() { m_rec.GoPrev();}
		public void Refresh(){ m_rec.Refresh();}

		/// <summary>
		/// Update, Insert and Delete act on m_rec's current buffer. Typed setters must run before
		/// Update or Insert for their values to be included.
		/// </summary>
		public void Update(){ m_rec.Update();}
		public void Insert(){ m_rec.Insert();}
		public void Delete() { m_rec.Delete();}

		/// <summary>
		/// Search results are returned unchanged from m_rec. A false result leaves the cursor
		/// wherever m_rec puts it.
		/// </summary>
		public bool FindFirst(string bsSearch, int nLen){ return m_rec.FindFirst(bsSearch, nLen);	}
		public bool FindLast(string bsSearch, int nLen){ return m_rec.FindLast(bsSearch, nLen);	}
		public bool SeekTo(int lRecno){ return m_rec.SeekTo(lRecno);	}
		public bool FindAndSave(string bsSearch, int nLen){	return m_rec.FindAndSave(bsSearch, nLen);	}

		public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		/// <summary>
		/// Unlike Set and xSet, the caller's ref argument is passed through unchanged, so a
		/// write-back by m_rec.SetI reaches the caller's variable.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue) {m_rec.SetI( nFieldIndex,  ref pValue );}
		public object xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue){m_rec.xSetI(nFieldIndex, ref pValue );}

		/// <summary>
		/// The setter has an empty body, so assignments are discarded and the getter always reports
		/// m_rec.TableName.
		/// </summary>
		public string TableName { get {return m_rec.TableName;} set{} }
		public bool CopyBufferFrom(object pSourceRecord){ return m_rec.CopyBufferFrom(pSourceRecord); }

		/// <summary>
		/// Returns a fresh wrapper built by CreateNewInstance around m_rec.CreateRecord(), not the
		/// bare inner record. The returned IBelMassRef is used here as an IsaRecord.
		/// </summary>
		public IsaRecord CreateRecord(){ return CreateNewInstance(); }
		public string GenExportHeader(int lTrenner){ return m_rec.GenExportHeader(lTrenner ); }
		/// <summary>
		/// The separator is passed as an int and the quoting flag as a bool. Both go unchanged to
		/// m_rec, which builds the line.
		/// </summary>
		public string GenExportLine(int lTrenner, bool bHochkomma ){ return m_rec.GenExportLine(lTrenner , bHochkomma );	}
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma){ return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);}

		/// <summary>
		/// Exposes the wrapped record itself, so changes through it and through this wrapper affect
		/// the same buffer.
		/// </summary>
		public IsaRecord innerRecord{ get{ return m_rec; } }
		public string GetKeyExpression(int nIndex){ return m_rec.GetKeyExpression(nIndex); }
		/// <summary>
		/// The cast requires GetI to return a string or null. Any other object type throws
		/// InvalidCastException.
		/// </summary>
		public string m_PrjNr
		{
			get	{	return (string)_GetI(1); }
			set	{  _SetI(1, value); }
		}

		/// <summary>
		/// Write-only. It accepts any object and hands it to SetI without conversion, leaving type
		/// handling to m_rec.
		/// </summary>
		public object o_PrjNr
		{
			set	{  _SetI(1, value); }
		}

		/// <summary>
		/// Uses the xGetI/xSetI pair instead of GetI/SetI for the same field index 1.
		/// </summary>
		public string x_PrjNr
		{
			get	{	return (string)_xGetI(1); }
			set	{  _xSetI(1, value); }
		}

		public string m_BelArt
		{
			get	{	return (string)_GetI(2); }
			set	{  _SetI(2, value); }
		}

		public object o_BelArt
		{
			set	{  _SetI(2, value); }
		}

		public string x_BelArt
		{
			get	{	return (string)_xGetI(2); }
			set	{  _xSetI(2, value); }
		}

		public string m_BelNr
		{
			get	{	return (string)_GetI(3); }
			set	{  _SetI(3, value); }
		}

		public object o_BelNr
		{
			set	{  _SetI(3, value); }
		}

		public string x_BelNr
		{
			get	{	return (string)_xGetI(3); }
			set	{  _xSetI(3, value); }
		}

		/// <summary>
		/// Field 4 here is AmRefKey, whereas CBelMassPosRef uses index 4 for LfdNr and 5 for
		/// AmRefKey.
		/// </summary>
		public string m_AmRefKey
		{
			get	{	return (string)_GetI(4); }
			set	{  _SetI(4, value); }
		}

		public object o_AmRefKey
		{
			set	{  _SetI(4, value); }
		}

		public string x_AmRefKey
		{
			get	{	return (string)_xGetI(4); }
			set	{  _xSetI(4, value); }
		}

		/// <summary>
		/// Unboxing to double succeeds only when GetI returns a boxed double. A boxed int such as 3
		/// throws InvalidCastException instead of converting to 3.0. The setter boxes the double
		/// explicitly.
		/// </summary>
		public double m_Wert
		{
			get	{	return (double)_GetI(5); }
			set	{  _SetI(5, (object)value); }
		}

		public object o_Wert
		{
			set	{  _SetI(5, value); }
		}

		/// <summary>
		/// Same unboxing rule as m_Wert, applied to the value returned by xGetI.
		/// </summary>
		public double x_Wert
		{
			get	{	return (double)_xGetI(5); }
			set	{  _xSetI(5, (object)value); }
		}

		/// <summary>
		/// Unboxing to int requires a boxed int. A boxed long or double from GetI throws
		/// InvalidCastException.
		/// </summary>
		public int m_AmNr
		{
			get	{	return (int)_GetI(6); }
			set	{  _SetI(6, (object)value); }
		}

		public object o_AmNr
		{
			set	{  _SetI(6, value); }
		}

		public int x_AmNr
		{
			get	{	return (int)_xGetI(6); }
			set	{  _xSetI(6, (object)value); }
		}

		/// <summary>
		/// Blatt, Spalte, RaumNr, Bauteil, REBStart and REBSumme follow the same string pattern at
		/// indexes 7 to 12.
		/// </summary>
		public string m_Blatt
		{
			get	{	return (string)_GetI(7); }
			set	{  _SetI(7, value); }
		}

		public object o_Blatt
		{
			set	{  _SetI(7, value); }
		}

		public string x_Blatt
		{
			get	{	return (string)_xGetI(7); }
			set	{  _xSetI(7, value); }
		}

		public string m_Spalte
		{
			get	{	return (string)_GetI(8); }
			set	{  _SetI(8, value); }
		}

		public object o_Spalte
		{
			set	{  _SetI(8, value); }
		}

		public string x_Spalte
		{
			get	{	return (string)_xGetI(8); }
			set	{  _xSetI(8, value); }
		}

		public string m_RaumNr
		{
			get	{	return (string)_GetI(9); }
			set	{  _SetI(9, value); }
		}

		public object o_RaumNr
		{
			set	{  _SetI(9, value); }
		}

		public string x_RaumNr
		{
			get	{	return (string)_xGetI(9); }
			set	{  _xSetI(9, value); }
		}

		public string m_Bauteil
		{
			get	{	return (string)_GetI(10); }
			set	{  _SetI(10, value); }
		}

		public object o_Bauteil
		{
			set	{  _SetI(10, value); }
		}

		public string x_Bauteil
		{
			get	{	return (string)_xGetI(10); }
			set	{  _xSetI(10, value); }
		}

		public string m_REBStart
		{
			get	{	return (string)_GetI(11); }
			set	{  _SetI(11, value); }
		}

		public object o_REBStart
		{
			set	{  _SetI(11, value); }
		}

		public string x_REBStart
		{
			get	{	return (string)_xGetI(11); }
			set	{  _xSetI(11, value); }
		}

		public string m_REBSumme
		{
			get	{	return (string)_GetI(12); }
			set	{  _SetI(12, value); }
		}

		public object o_REBSumme
		{
			set	{  _SetI(12, value); }
		}

		public string x_REBSumme
		{
			get	{	return (string)_xGetI(12); }
			set	{  _xSetI(12, value); }
		}

		/// <summary>
		/// Creates the new record through m_rec, so the new wrapper refers to a record that
		/// m_rec.CreateRecord() produced.
		/// </summary>
		public IBelMassRef CreateNewInstance(){ return new CBelMassRef(m_rec.CreateRecord()); }
		/// <summary>
		/// Assigns an empty string to every field from 1 up to FieldCount inclusive. With 12 fields
		/// that covers indexes 1 to 12, matching the typed properties, and index 0 is never
		/// touched. Numeric fields such as Wert and AmNr also receive the empty string, and how
		/// they store it depends on SetI.
		/// </summary>
		public void Init()
		{
			int n = FieldCount;
			for(int i = 1; i <= n; ++i) _SetI(i, "");
		}
	}//class CBelMassRef
#endregion
#region Table InnerClass CBelMassRef_Csv

	/// <summary>
	/// Mirrors CBelMassRef. RecId sits at index 0, and PrjNr through REBSumme keep the same indexes
	/// 1 to 12 as the record wrapper.
	/// </summary>
	public class CBelMassRef_Csv : SqlCsvResult
	{
		/// <summary>
		/// Thirteen names in total. Index 12 (REBSumme) is the last valid position.
		/// </summary>
		public CBelMassRef_Csv()
		{ Attach("RecId;PrjNr;BelArt;BelNr;AmRefKey;Wert;AmNr;Blatt;Spalte;RaumNr;Bauteil;REBStart;REBSumme");

		}

		public int RecId
		{
			get{ return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set{setFieldValue(0, value.ToString());}
		}
			
		public string m_PrjNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(1)); }
			set{setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
		}
				
		public string core_PrjNr
		{
			get{ return getFieldValue(1); }
			set{setFieldValue(1, value);}
		}

		public string m_BelArt
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(2)); }
			set{setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));}
		}
				
		public string core_BelArt
		{
			get{ return getFieldValue(2); }
			set{setFieldValue(2, value);}
		}

		public string m_BelNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(3)); }
			set{setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
		}
				
		public string core_BelNr
		{
			get{ return getFieldValue(3); }
			set{setFieldValue(3, value);}
		}

		/// <summary>
		/// The length argument is 6, the same as RaumNr, Bauteil, REBStart and REBSumme in this
		/// class.
		/// </summary>
		public string m_AmRefKey
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(4)); }
			set{setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_AmRefKey
		{
			get{ return getFieldValue(4); }
			set{setFieldValue(4, value);}
		}

		/// <summary>
		/// Parsed with StringToDouble and written with DoubleToCoreString_EN. core_Wert exposes
		/// that written text.
		/// </summary>
		public double m_Wert
		{
			get{ return craftsMgtTools.StringToDouble(getFieldValue(5)); }
			set{setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value));}
		}
				
		public string core_Wert
		{
			get{ return getFieldValue(5); }
			set{setFieldValue(5, value);}
		}

		/// <summary>
		/// Unlike RecId, which uses ToString, this column is written with IntToString and parsed
		/// back with StringToInt.
		/// </summary>
		public int m_AmNr
		{
			get{ return craftsMgtTools.StringToInt(getFieldValue(6)); }
			set{setFieldValue(6, craftsMgtTools.IntToString(value));}
		}
				
		public string core_AmNr
		{
			get{ return getFieldValue(6); }
			set{setFieldValue(6, value);}
		}

		/// <summary>
		/// Blatt and Spalte both use a length argument of 4 before encoding.
		/// </summary>
		public string m_Blatt
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(7)); }
			set{setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));}
		}
				
		public string core_Blatt
		{
			get{ return getFieldValue(7); }
			set{setFieldValue(7, value);}
		}

		public string m_Spalte
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(8)); }
			set{setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));}
		}
				
		public string core_Spalte
		{
			get{ return getFieldValue(8); }
			set{setFieldValue(8, value);}
		}

		public string m_RaumNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(9)); }
			set{setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_RaumNr
		{
			get{ return getFieldValue(9); }
			set{setFieldValue(9, value);}
		}

		public string m_Bauteil
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(10)); }
			set{setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_Bauteil
		{
			get{ return getFieldValue(10); }
			set{setFieldValue(10, value);}
		}

		public string m_REBStart
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(11)); }
			set{setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_REBStart
		{
			get{ return getFieldValue(11); }
			set{setFieldValue(11, value);}
		}

		public string m_REBSumme
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(12)); }
			set{setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_REBSumme
		{
			get{ return getFieldValue(12); }
			set{setFieldValue(12, value);}
		}
	}//class CBelMassRef_Csv

#endregion
#region Table InnerClass CBelMassPosRef
	/// <summary>
	/// Same forwarding wrapper as CBelMassRef, over a record whose typed fields occupy indexes 1 to
	/// 9, in the order used by CBelMassPosRef_Csv.
	/// </summary>
	public class CBelMassPosRef : IBelMassPosRef
	{
		protected IsaRecord m_rec;

		public CBelMassPosRef(IsaRecord rec){ m_rec = rec;	}

		protected object _GetI(int nFieldIndex ){	return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// As in CBelMassRef, the value is passed by ref from the parameter itself, so any
		/// write-back is dropped.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue){	m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object pValue){ m_rec.xSetI(nFieldIndex, ref pValue); }

		public int FieldCount	{	get{ return m_rec.FieldCount;	}	}
		public int KeyCount	{	get{ return m_rec.KeyCount;	}	}
		public int CurrentKey	{	get{ return m_rec.CurrentKey;	} set{m_rec.CurrentKey = value;}	}
		public int Recno	{	get{ return m_rec.Recno;	} }
		public int BufferAddr  {  get{return m_rec.BufferAddr;} }
		public int DbHandle	{	get{ return m_rec.DbHandle;	} }

		public int FieldIndex(string bsName){ return m_rec.FieldIndex(bsName);}
		public string FieldName(int nIndex) { return m_rec.FieldName(nIndex);}
		public int FieldType(int nIndex) { return m_rec.FieldType(nIndex);}
		public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex);}
		public int FieldDec(int nIndex)  {  return m_rec.FieldDec(nIndex);}
		
		public object Get(string bsName) { return m_rec.Get(bsName);}
		/// <summary>
		/// Copies the argument into a local before the ref call, so the caller's variable is left
		/// unchanged.
		/// </summary>
		public void Set(string bsName, ref object pValue){ object value = pValue; m_rec.Set(bsName, ref value);}

		public object xGet(string bsName) {return m_rec.xGet(bsName);}
		public void xSet(string bsName, ref object pValue){ object value = pValue; m_rec.xSet(bsName, ref value);}

		public void GoTop(){ m_rec.GoTop();}
		public void GoBottom() { m_rec.GoBottom();}
		public void GoNext() { m_rec.GoNext();}
		public void GoPrev() { m_rec.GoPrev();}
		public void Refresh(){ m_rec.Refresh();}

		public void Update(){ m_rec.Update();}
		public void Insert(){ m_rec.Insert();}
		public void Delete() { m_rec.Delete();}

		public bool FindFirst(string bsSearch, int nLen){ return m_rec.FindFirst(bsSearch, nLen);	}
		public bool FindLast(string bsSearch, int nLen){ return m_rec.FindLast(bsSearch, nLen);	}
		public bool SeekTo(int lRecno){ return m_rec.SeekTo(lRecno);	}
		public bool FindAndSave(string bsSearch, int nLen){	return m_rec.FindAndSave(bsSearch, nLen);	}

		public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		/// <summary>
		/// Passes the caller's reference straight through, unlike Set and xSet.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue) {m_rec.SetI( nFieldIndex,  ref pValue );}
		public object xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue){m_rec.xSetI(nFieldIndex, ref pValue );}

		/// <summary>
		/// The empty setter ignores assignments, and the getter reads m_rec.TableName.
		/// </summary>
		public string TableName { get {return m_rec.TableName;} set{} }
		public bool CopyBufferFrom(object pSourceRecord){ return m_rec.CopyBufferFrom(pSourceRecord); }

		/// <summary>
		/// Returns a new CBelMassPosRef around a record created by m_rec, typed as IsaRecord.
		/// </summary>
		public IsaRecord CreateRecord(){ return CreateNewInstance(); }
		public string GenExportHeader(int lTrenner){ return m_rec.GenExportHeader(lTrenner ); }
		public string GenExportLine(int lTrenner, bool bHochkomma ){ return m_rec.GenExportLine(lTrenner , bHochkomma );	}
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma){ return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);}

		public IsaRecord innerRecord{ get{ return m_rec; } }
		public string GetKeyExpression(int nIndex){ return m_rec.GetKeyExpression(nIndex); }
		public string m_PrjNr
		{
			get	{	return (string)_GetI(1); }
			set	{  _SetI(1, value); }
		}

		public object o_PrjNr
		{
			set	{  _SetI(1, value); }
		}

		public string x_PrjNr
		{
			get	{	return (string)_xGetI(1); }
			set	{  _xSetI(1, value); }
		}

		public string m_BelArt
		{
			get	{	return (string)_GetI(2); }
			set	{  _SetI(2, value); }
		}

		public object o_BelArt
		{
			set	{  _SetI(2, value); }
		}

		public string x_BelArt
		{
			get	{	return (string)_xGetI(2); }
			set	{  _xSetI(2, value); }
		}

		public string m_BelNr
		{
			get	{	return (string)_GetI(3); }
			set	{  _SetI(3, value); }
		}

		public object o_BelNr
		{
			set	{  _SetI(3, value); }
		}

		public string x_BelNr
		{
			get	{	return (string)_xGetI(3); }
			set	{  _xSetI(3, value); }
		}

		/// <summary>
		/// LfdNr is read and written as a string, and the CSV class stores it with a length
		/// argument of 6.
		/// </summary>
		public string m_LfdNr
		{
			get	{	return (string)_GetI(4); }
			set	{  _SetI(4, value); }
		}

		public object o_LfdNr
		{
			set	{  _SetI(4, value); }
		}

		public string x_LfdNr
		{
			get	{	return (string)_xGetI(4); }
			set	{  _xSetI(4, value); }
		}

		/// <summary>
		/// AmRefKey is at index 5 here, one position later than in CBelMassRef.
		/// </summary>
		public string m_AmRefKey
		{
			get	{	return (string)_GetI(5); }
			set	{  _SetI(5, value); }
		}

		public object o_AmRefKey
		{
			set	{  _SetI(5, value); }
		}

		public string x_AmRefKey
		{
			get	{	return (string)_xGetI(5); }
			set	{  _xSetI(5, value); }
		}

		public string m_PosRefKey
		{
			get	{	return (string)_GetI(6); }
			set	{  _SetI(6, value); }
		}

		public object o_PosRefKey
		{
			set	{  _SetI(6, value); }
		}

		public string x_PosRefKey
		{
			get	{	return (string)_xGetI(6); }
			set	{  _xSetI(6, value); }
		}

		/// <summary>
		/// Held as a plain string with no date conversion in this wrapper. The CSV class, by
		/// contrast, runs the value through DateStr_ODBC.
		/// </summary>
		public string m_Datum
		{
			get	{	return (string)_GetI(7); }
			set	{  _SetI(7, value); }
		}

		public object o_Datum
		{
			set	{  _SetI(7, value); }
		}

		public string x_Datum
		{
			get	{	return (string)_xGetI(7); }
			set	{  _xSetI(7, value); }
		}

		public string m_BaRef
		{
			get	{	return (string)_GetI(8); }
			set	{  _SetI(8, value); }
		}

		public object o_BaRef
		{
			set	{  _SetI(8, value); }
		}

		public string x_BaRef
		{
			get	{	return (string)_xGetI(8); }
			set	{  _xSetI(8, value); }
		}

		public string m_REBSumme
		{
			get	{	return (string)_GetI(9); }
			set	{  _SetI(9, value); }
		}

		public object o_REBSumme
		{
			set	{  _SetI(9, value); }
		}

		public string x_REBSumme
		{
			get	{	return (string)_xGetI(9); }
			set	{  _xSetI(9, value); }
		}

		/// <summary>
		/// The wrapper is built around m_rec.CreateRecord(), so it does not share the current
		/// buffer.
		/// </summary>
		public IBelMassPosRef CreateNewInstance(){ return new CBelMassPosRef(m_rec.CreateRecord()); }
		/// <summary>
		/// Clears indexes 1 through FieldCount with empty strings. For 9 fields that is indexes 1
		/// to 9, leaving index 0 untouched.
		/// </summary>
		public void Init()
		{
			int n = FieldCount;
			for(int i = 1; i <= n; ++i) _SetI(i, "");
		}
	}//class CBelMassPosRef
#endregion
#region Table InnerClass CBelMassPosRef_Csv

	/// <summary>
	/// Column list for CBelMassPosRef rows. RecId is at index 0, followed by the same nine names at
	/// the same indexes as the record wrapper.
	/// </summary>
	public class CBelMassPosRef_Csv : SqlCsvResult
	{
		/// <summary>
		/// Ten names. Datum is the eighth, so it is read with index 7.
		/// </summary>
		public CBelMassPosRef_Csv()
		{ Attach("RecId;PrjNr;BelArt;BelNr;LfdNr;AmRefKey;PosRefKey;Datum;BaRef;REBSumme");

		}

		public int RecId
		{
			get{ return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set{setFieldValue(0, value.ToString());}
		}
			
		public string m_PrjNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(1)); }
			set{setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
		}
				
		public string core_PrjNr
		{
			get{ return getFieldValue(1); }
			set{setFieldValue(1, value);}
		}

		public string m_BelArt
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(2)); }
			set{setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));}
		}
				
		public string core_BelArt
		{
			get{ return getFieldValue(2); }
			set{setFieldValue(2, value);}
		}

		public string m_BelNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(3)); }
			set{setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));}
		}
				
		public string core_BelNr
		{
			get{ return getFieldValue(3); }
			set{setFieldValue(3, value);}
		}

		/// <summary>
		/// LfdNr, AmRefKey, PosRefKey and REBSumme all use a length argument of 6 before encoding.
		/// </summary>
		public string m_LfdNr
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(4)); }
			set{setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_LfdNr
		{
			get{ return getFieldValue(4); }
			set{setFieldValue(4, value);}
		}

		public string m_AmRefKey
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(5)); }
			set{setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_AmRefKey
		{
			get{ return getFieldValue(5); }
			set{setFieldValue(5, value);}
		}

		public string m_PosRefKey
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(6)); }
			set{setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_PosRefKey
		{
			get{ return getFieldValue(6); }
			set{setFieldValue(6, value);}
		}

		/// <summary>
		/// DateStr_ODBC is applied both when reading and when writing, with no csv encoding.
		/// core_Datum returns the text exactly as DateStr_ODBC stored it.
		/// </summary>
		public string m_Datum
		{
			get{ return craftsMgtTools.DateStr_ODBC(getFieldValue(7)); }
			set{setFieldValue(7, craftsMgtTools.DateStr_ODBC(value));}
		}
				
		public string core_Datum
		{
			get{ return getFieldValue(7); }
			set{setFieldValue(7, value);}
		}

		/// <summary>
		/// A length argument of 20, matching BaRef in CBelBauabschnitte_Csv.
		/// </summary>
		public string m_BaRef
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(8)); }
			set{setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));}
		}
				
		public string core_BaRef
		{
			get{ return getFieldValue(8); }
			set{setFieldValue(8, value);}
		}

		public string m_REBSumme
		{
			get{ return craftsMgtTools.csvDecode(getFieldValue(9)); }
			set{setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));}
		}
				
		public string core_REBSumme
		{
			get{ return getFieldValue(9); }
			set{setFieldValue(9, value);}
		}
	}//class CBelMassPosRef_Csv

#endregion
}
