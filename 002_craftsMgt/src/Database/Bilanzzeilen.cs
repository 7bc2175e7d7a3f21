/*
 * Maps two database tables to typed C# properties, each in two ways. CBilanzzeilen wraps a
 * saRecordLib IsaRecord and forwards every navigation, search, edit and import/export call to it
 * unchanged. It adds one typed property trio per column, which reads and writes the wrapped record
 * by field index. CBilanzzeilen_Csv holds the same columns as delimited text in a SqlCsvResult and
 * converts each value on every get and set. The two classes share the column order: record field
 * index N and CSV column N name the same column, and CSV column 0 carries RecId.
 */
using saRecordLib;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	/// <summary>
	/// Implements IsaRecord itself, so callers that expect a plain record can use this wrapper.
	/// Callers that know IBilanzzeilen also get the named column properties.
	/// </summary>
	public class	CBilanzzeilen : IBilanzzeilen, IsaRecord
	{
		/// <summary>
		/// Holds all state: cursor position, buffer and table handle live in the wrapped record.
		/// The constructor stores it without a null check, so a null record fails on the first
		/// member call.
		/// </summary>
		protected saRecordLib.IsaRecord		m_rec;

		public CBilanzzeilen( IsaRecord rec )
		{
			m_rec = rec;
		}

		/// <summary>
		/// Shortcuts for the typed properties below, which read by index rather than by name. The
		/// plain and x variants map to the record's GetI and xGetI pair.
		/// </summary>
		protected object		_GetI( int nFieldIndex )			{	return m_rec.GetI( nFieldIndex );			}
		protected object		_xGetI( int nFieldIndex )			{	return m_rec.xGetI( nFieldIndex );			}
		/// <summary>
		/// pValue is a by-value parameter, so anything the record writes back through ref lands in
		/// this local copy and never reaches the property caller.
		/// </summary>
		protected void			_SetI( int nFieldIndex, object pValue )	{	m_rec.SetI( nFieldIndex, ref pValue );			}
		protected void			_xSetI( int nFieldIndex, object pValue )	{	m_rec.xSetI( nFieldIndex, ref pValue );			}

		public int			FieldCount { get { return m_rec.FieldCount; } }
		public int			KeyCount { get { return m_rec.KeyCount; } }
		public int			CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
		public int			Recno { get { return m_rec.Recno; } }
		public int			BufferAddr { get { return m_rec.BufferAddr; } }
		public int			DbHandle { get { return m_rec.DbHandle; } }
		public int			FieldIndex( string bsName )					{	return m_rec.FieldIndex(bsName);					}
		public string			FieldName( int nIndex )						{	return m_rec.FieldName(nIndex);						}
		public int			FieldType( int nIndex )						{	return m_rec.FieldType(nIndex);						}
		public int			FieldLen( int nIndex )						{	return m_rec.FieldLen(nIndex);						}
		public int			FieldDec( int nIndex )						{	return m_rec.FieldDec(nIndex);						}

		public object			Get( string bsName )						{	return m_rec.Get(bsName);						}
		/// <summary>
		/// Copies pValue first, so a write-back by the record's Set changes pCopy only and the
		/// caller's variable keeps what it passed in. xSet below does the same.
		/// </summary>
		public void			Set( string bsName, ref object pValue )			{	object pCopy = pValue;	m_rec.Set(bsName,ref pCopy);				}
		public object			xGet( string bsName )						{	return m_rec.xGet(bsName);						}
		public void			xSet( string bsName, ref object pValue )		{	object pCopy = pValue;	m_rec.xSet(bsName,ref pCopy);				}
		public void			GoTop()								{	m_rec.GoTop();								}
		public void			GoBottom()							{	m_rec.GoBottom();							}
		public void			GoNext()							{	m_rec.GoNext();								}
		public void			GoPrev()							{	m_rec.GoPrev();								}
		public void			Refresh()							{	m_rec.Refresh();							}
		public void			Update()							{	m_rec.Update();								}
		public void			Insert()							{	m_rec.Insert();								}
		public void			Delete()							{	m_rec.Delete();								}
		public bool			FindFirst( string bsSearch, int nLen )				{	return m_rec.FindFirst( bsSearch, nLen );				}
		public bool			FindLast( string bsSearch, int nLen )				{	return m_rec.FindLast( bsSearch, nLen );				}
		public bool			SeekTo( int lRecno )						{	return m_rec.SeekTo( lRecno );						}
		public bool			FindAndSave( string bsSearch, int nLen )			{	return m_rec.FindAndSave( bsSearch, nLen );				}

		public object			GetI( int nFieldIndex )						{	return m_rec.GetI( nFieldIndex );			}
		/// <summary>
		/// Unlike Set, passes the caller's own reference straight through, so any value the record
		/// writes back reaches the caller. The same holds for xSetI.
		/// </summary>
		public void			SetI( int nFieldIndex, ref object pValue )			{	m_rec.SetI( nFieldIndex, ref pValue );			}
		public object			xGetI( int nFieldIndex )					{	return m_rec.xGetI( nFieldIndex );			}
		public void			xSetI( int nFieldIndex, ref object pValue )			{	m_rec.xSetI( nFieldIndex, ref pValue );			}

		/// <summary>
		/// The setter is empty, so assigning TableName has no effect; reads always come from the
		/// wrapped record.
		/// </summary>
		public string			TableName { get { return m_rec.TableName; } set {} }
		public bool			CopyBufferFrom( object pSourceRecord )				{	return m_rec.CopyBufferFrom(pSourceRecord);			}

		/// <summary>
		/// Routes through CreateNewInstance, so the IsaRecord interface yields a new CBilanzzeilen
		/// around a fresh inner record rather than a bare one.
		/// </summary>
		public IsaRecord		CreateRecord()					{	return CreateNewInstance();				}

		public string			GenExportHeader(int lTrenner)			{	return m_rec.GenExportHeader(lTrenner);			}
		public string			GenExportLine(int lTrenner, bool bHochkomma)	{	return m_rec.GenExportLine(lTrenner, bHochkomma);	}
		public bool			ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )	{	return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );	}
		public IsaRecord		innerRecord									{	get { return m_rec; }	} 
		public string			GetKeyExpression(int nIndex)					{	return m_rec.GetKeyExpression(nIndex);			}

		/// <summary>
		/// Each column gets three members at one index: m_ reads and writes through GetI/SetI, x_
		/// through xGetI/xSetI, and o_ is a set-only form taking object. o_ lets callers store a
		/// value of any type without first casting it to the column's C# type.
		/// </summary>
		public string m_LstNr { get { return (string)_GetI(1); } set { _SetI(1,value); } }
		public object o_LstNr { set { _SetI(1,value); } }
		public string x_LstNr { get { return (string)_xGetI(1); } set { _xSetI(1,value); } }
		/// <summary>
		/// The (int) cast unboxes the object that GetI returns. If that object is not a boxed int,
		/// for example a string after Init, the cast throws InvalidCastException. The bool getters
		/// behave the same way.
		/// </summary>
		public int m_LfdNr { get { return (int)_GetI(2); } set { _SetI(2,value); } }
		public object o_LfdNr { set { _SetI(2,value); } }
		public int x_LfdNr { get { return (int)_xGetI(2); } set { _xSetI(2,value); } }
		public int m_Tiefe { get { return (int)_GetI(3); } set { _SetI(3,value); } }
		public object o_Tiefe { set { _SetI(3,value); } }
		public int x_Tiefe { get { return (int)_xGetI(3); } set { _xSetI(3,value); } }
		public bool m_Still { get { return (bool)_GetI(4); } set { _SetI(4,value); } }
		public object o_Still { set { _SetI(4,value); } }
		public bool x_Still { get { return (bool)_xGetI(4); } set { _xSetI(4,value); } }
		public int m_PosTyp { get { return (int)_GetI(5); } set { _SetI(5,value); } }
		public object o_PosTyp { set { _SetI(5,value); } }
		public int x_PosTyp { get { return (int)_xGetI(5); } set { _xSetI(5,value); } }
		public string m_PosNr { get { return (string)_GetI(6); } set { _SetI(6,value); } }
		public object o_PosNr { set { _SetI(6,value); } }
		public string x_PosNr { get { return (string)_xGetI(6); } set { _xSetI(6,value); } }
		public string m_KtoTyp { get { return (string)_GetI(7); } set { _SetI(7,value); } }
		public object o_KtoTyp { set { _SetI(7,value); } }
		public string x_KtoTyp { get { return (string)_xGetI(7); } set { _xSetI(7,value); } }
		public string m_KtoVon { get { return (string)_GetI(8); } set { _SetI(8,value); } }
		public object o_KtoVon { set { _SetI(8,value); } }
		public string x_KtoVon { get { return (string)_xGetI(8); } set { _xSetI(8,value); } }
		public string m_KtoBis { get { return (string)_GetI(9); } set { _SetI(9,value); } }
		public object o_KtoBis { set { _SetI(9,value); } }
		public string x_KtoBis { get { return (string)_xGetI(9); } set { _xSetI(9,value); } }
		public string m_Text { get { return (string)_GetI(10); } set { _SetI(10,value); } }
		public object o_Text { set { _SetI(10,value); } }
		public string x_Text { get { return (string)_xGetI(10); } set { _xSetI(10,value); } }
		public bool m_Fett { get { return (bool)_GetI(11); } set { _SetI(11,value); } }
		public object o_Fett { set { _SetI(11,value); } }
		public bool x_Fett { get { return (bool)_xGetI(11); } set { _xSetI(11,value); } }
		public bool m_FormFeed { get { return (bool)_GetI(12); } set { _SetI(12,value); } }
		public object o_FormFeed { set { _SetI(12,value); } }
		public bool x_FormFeed { get { return (bool)_xGetI(12); } set { _xSetI(12,value); } }
		public bool m_LineFeed { get { return (bool)_GetI(13); } set { _SetI(13,value); } }
		public object o_LineFeed { set { _SetI(13,value); } }
		public bool x_LineFeed { get { return (bool)_xGetI(13); } set { _xSetI(13,value); } }
		public bool m_LineFeed2 { get { return (bool)_GetI(14); } set { _SetI(14,value); } }
		public object o_LineFeed2 { set { _SetI(14,value); } }
		public bool x_LineFeed2 { get { return (bool)_xGetI(14); } set { _xSetI(14,value); } }
		public int m_Header { get { return (int)_GetI(15); } set { _SetI(15,value); } }
		public object o_Header { set { _SetI(15,value); } }
		public int x_Header { get { return (int)_xGetI(15); } set { _xSetI(15,value); } }
		public int m_Footer { get { return (int)_GetI(16); } set { _SetI(16,value); } }
		public object o_Footer { set { _SetI(16,value); } }
		public int x_Footer { get { return (int)_xGetI(16); } set { _xSetI(16,value); } }
		public bool m_HideEmpty { get { return (bool)_GetI(17); } set { _SetI(17,value); } }
		public object o_HideEmpty { set { _SetI(17,value); } }
		public bool x_HideEmpty { get { return (bool)_xGetI(17); } set { _xSetI(17,value); } }
		public int m_SumUp { get { return (int)_GetI(18); } set { _SetI(18,value); } }
		public object o_SumUp { set { _SetI(18,value); } }
		public int x_SumUp { get { return (int)_xGetI(18); } set { _xSetI(18,value); } }

		/// <summary>
		/// Wraps the inner record's CreateRecord result, so the copy has the same typed columns but
		/// a record object separate from m_rec.
		/// </summary>
		public IBilanzzeilen	CreateNewInstance()				{	return new CBilanzzeilen(m_rec.CreateRecord());			}
		/// <summary>
		/// Writes an empty string into every field from 1 through FieldCount inclusive, leaving
		/// index 0 untouched. With FieldCount 18 the loop sets indices 1 to 18, one per column
		/// property above. The conversion of "" into non-text fields is left to the record.
		/// </summary>
		public void			Init()
		{
			for( int i=1, n=FieldCount; i<=n; i++ )	{	_SetI( i, "" );	}
		}
	}

	/// <summary>
	/// Offers the same columns as text rows. Each typed property converts on every access and keeps
	/// no cached value.
	/// </summary>
	public class	CBilanzzeilen_Csv  : SqlCsvResult
	{
		/// <summary>
		/// The semicolon list fixes the column positions that getFieldValue and setFieldValue use:
		/// RecId is 0, LstNr 1, and so on up to SumUp at 18. Reordering the list without
		/// renumbering the properties would mismatch them.
		/// </summary>
		public	CBilanzzeilen_Csv()	: base()	{	Attach("RecId;LstNr;LfdNr;Tiefe;Still;PosTyp;PosNr;KtoTyp;KtoVon;KtoBis;Text;Fett;FormFeed;LineFeed;LineFeed2;Header;Footer;HideEmpty;SumUp");	}

		/// <summary>
		/// Writes with value.ToString() rather than craftsMgtTools.IntToString, unlike the other
		/// int columns, so RecId text may be formatted differently from them.
		/// </summary>
		public	int RecId 		{ get { return craftsMgtTools.StringToInt(getFieldValue(0)); }	set { setFieldValue(0,value.ToString()); } }
		/// <summary>
		/// On set the value goes through NormalizeString with the column's number (4 here), then
		/// csvEncode. On get the stored text goes through csvDecode with false. The stored form is
		/// therefore always encoded text.
		/// </summary>
		public	string m_LstNr		{ get { return craftsMgtTools.csvDecode(getFieldValue(1),false); }	set { setFieldValue(1,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); } }
		/// <summary>
		/// core_ members read and write the stored text as is, with no decoding, encoding or
		/// NormalizeString. Text written here must already be in the encoded form that m_ getters
		/// expect.
		/// </summary>
		public	string core_LstNr	{ get { return getFieldValue(1); }	set { setFieldValue(1,value); } }
		/// <summary>
		/// Int columns convert through craftsMgtTools.StringToInt and IntToString. Tiefe, PosTyp,
		/// Header, Footer and SumUp follow the same path.
		/// </summary>
		public	int m_LfdNr		{ get { return craftsMgtTools.StringToInt(getFieldValue(2)); }	set { setFieldValue(2,craftsMgtTools.IntToString(value)); } }
		public	string core_LfdNr	{ get { return getFieldValue(2); }	set { setFieldValue(2,value); } }
		public	int m_Tiefe		{ get { return craftsMgtTools.StringToInt(getFieldValue(3)); }	set { setFieldValue(3,craftsMgtTools.IntToString(value)); } }
		public	string core_Tiefe	{ get { return getFieldValue(3); }	set { setFieldValue(3,value); } }
		/// <summary>
		/// Bool columns convert through StringToBool and BoolToString, as do Fett, FormFeed,
		/// LineFeed, LineFeed2 and HideEmpty.
		/// </summary>
		public	bool m_Still		{ get { return craftsMgtTools.StringToBool(getFieldValue(4)); }	set { setFieldValue(4,craftsMgtTools.BoolToString(value)); } }
		public	string core_Still	{ get { return getFieldValue(4); }	set { setFieldValue(4,value); } }
		public	int m_PosTyp		{ get { return craftsMgtTools.StringToInt(getFieldValue(5)); }	set { setFieldValue(5,craftsMgtTools.IntToString(value)); } }
		public	string core_PosTyp	{ get { return getFieldValue(5); }	set { setFieldValue(5,value); } }
		/// <summary>
		/// PosNr passes 20 to NormalizeString. The string columns' numbers are 4, 20, 1, 8, 8 and
		/// 50, so the number differs per column.
		/// </summary>
		public	string m_PosNr		{ get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }	set { setFieldValue(6,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public	string core_PosNr	{ get { return getFieldValue(6); }	set { setFieldValue(6,value); } }
		public	string m_KtoTyp		{ get { return craftsMgtTools.csvDecode(getFieldValue(7),false); }	set { setFieldValue(7,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }
		public	string core_KtoTyp	{ get { return getFieldValue(7); }	set { setFieldValue(7,value); } }
		public	string m_KtoVon		{ get { return craftsMgtTools.csvDecode(getFieldValue(8),false); }	set { setFieldValue(8,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public	string core_KtoVon	{ get { return getFieldValue(8); }	set { setFieldValue(8,value); } }
		public	string m_KtoBis		{ get { return craftsMgtTools.csvDecode(getFieldValue(9),false); }	set { setFieldValue(9,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public	string core_KtoBis	{ get { return getFieldValue(9); }	set { setFieldValue(9,value); } }
		/// <summary>
		/// Text passes 50, the largest number used among this class's string columns.
		/// </summary>
		public	string m_Text		{ get { return craftsMgtTools.csvDecode(getFieldValue(10),false); }	set { setFieldValue(10,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public	string core_Text	{ get { return getFieldValue(10); }	set { setFieldValue(10,value); } }
		public	bool m_Fett		{ get { return craftsMgtTools.StringToBool(getFieldValue(11)); }	set { setFieldValue(11,craftsMgtTools.BoolToString(value)); } }
		public	string core_Fett	{ get { return getFieldValue(11); }	set { setFieldValue(11,value); } }
		public	bool m_FormFeed		{ get { return craftsMgtTools.StringToBool(getFieldValue(12)); }	set { setFieldValue(12,craftsMgtTools.BoolToString(value)); } }
		public	string core_FormFeed	{ get { return getFieldValue(12); }	set { setFieldValue(12,value); } }
		public	bool m_LineFeed		{ get { return craftsMgtTools.StringToBool(getFieldValue(13)); }	set { setFieldValue(13,craftsMgtTools.BoolToString(value)); } }
		public	string core_LineFeed	{ get { return getFieldValue(13); }	set { setFieldValue(13,value); } }
		public	bool m_LineFeed2	{ get { return craftsMgtTools.StringToBool(getFieldValue(14)); }	set { setFieldValue(14,craftsMgtTools.BoolToString(value)); } }
		public	string core_LineFeed2	{ get { return getFieldValue(14); }	set { setFieldValue(14,value); } }
		public	int m_Header		{ get { return craftsMgtTools.StringToInt(getFieldValue(15)); }	set { setFieldValue(15,craftsMgtTools.IntToString(value)); } }
		public	string core_Header	{ get { return getFieldValue(15); }	set { setFieldValue(15,value); } }
		public	int m_Footer		{ get { return craftsMgtTools.StringToInt(getFieldValue(16)); }	set { setFieldValue(16,craftsMgtTools.IntToString(value)); } }
		public	string core_Footer	{ get { return getFieldValue(16); }	set { setFieldValue(16,value); } }
		public	bool m_HideEmpty	{ get { return craftsMgtTools.StringToBool(getFieldValue(17)); }	set { setFieldValue(17,craftsMgtTools.BoolToString(value)); } }
		public	string core_HideEmpty	{ get { return getFieldValue(17); }	set { setFieldValue(17,value); } }
		/// <summary>
		/// SumUp sits at index 18, the last entry of the Attach list. A new column would be index
		/// 19 and must be appended to that list as well.
		/// </summary>
		public	int m_SumUp		{ get { return craftsMgtTools.StringToInt(getFieldValue(18)); }	set { setFieldValue(18,craftsMgtTools.IntToString(value)); } }
		public	string core_SumUp	{ get { return getFieldValue(18); }	set { setFieldValue(18,value); } }
	}
}
