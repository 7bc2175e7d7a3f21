/*
 * Maps a second table the same way as the first pair of classes. CWaehrungen forwards every
 * IsaRecord member to a wrapped saRecordLib record and adds typed column properties for record
 * field indices 1 to 6. CWaehrungen_Csv keeps the same columns as delimited text with RecId at
 * column 0 and converts values on each get and set. One column holds a double, which is formatted
 * through an English-style conversion when stored as text.
 */
using saRecordLib;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	/// <summary>
	/// Like the other record wrapper, it keeps no state of its own and carries no column logic
	/// apart from the typed casts below.
	/// </summary>
	public class	CWaehrungen : IWaehrungen, IsaRecord
	{
		/// <summary>
		/// Stored by the constructor without a null check; every member below dereferences it.
		/// </summary>
		protected saRecordLib.IsaRecord		m_rec;

		public CWaehrungen( IsaRecord rec )
		{
			m_rec = rec;
		}

		protected object		_GetI( int nFieldIndex )			{	return m_rec.GetI( nFieldIndex );			}
		protected object		_xGetI( int nFieldIndex )			{	return m_rec.xGetI( nFieldIndex );			}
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
		/// Copies pValue before the ref call, so a write-back from the record does not change the
		/// caller's variable.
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
		public void			SetI( int nFieldIndex, ref object pValue )			{	m_rec.SetI( nFieldIndex, ref pValue );			}
		public object			xGetI( int nFieldIndex )					{	return m_rec.xGetI( nFieldIndex );			}
		public void			xSetI( int nFieldIndex, ref object pValue )			{	m_rec.xSetI( nFieldIndex, ref pValue );			}

		/// <summary>
		/// Assignments to TableName are ignored; the value always comes from the wrapped record.
		/// </summary>
		public string			TableName { get { return m_rec.TableName; } set {} }
		public bool			CopyBufferFrom( object pSourceRecord )				{	return m_rec.CopyBufferFrom(pSourceRecord);			}

		public IsaRecord		CreateRecord()					{	return CreateNewInstance();				}

		public string			GenExportHeader(int lTrenner)			{	return m_rec.GenExportHeader(lTrenner);			}
		public string			GenExportLine(int lTrenner, bool bHochkomma)	{	return m_rec.GenExportLine(lTrenner, bHochkomma);	}
		public bool			ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )	{	return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );	}
		public IsaRecord		innerRecord									{	get { return m_rec; }	} 
		public string			GetKeyExpression(int nIndex)					{	return m_rec.GetKeyExpression(nIndex);			}

		public string m_Nummer { get { return (string)_GetI(1); } set { _SetI(1,value); } }
		public object o_Nummer { set { _SetI(1,value); } }
		public string x_Nummer { get { return (string)_xGetI(1); } set { _xSetI(1,value); } }
		public string m_Name { get { return (string)_GetI(2); } set { _SetI(2,value); } }
		public object o_Name { set { _SetI(2,value); } }
		public string x_Name { get { return (string)_xGetI(2); } set { _xSetI(2,value); } }
		public string m_Kuerzel { get { return (string)_GetI(3); } set { _SetI(3,value); } }
		public object o_Kuerzel { set { _SetI(3,value); } }
		public string x_Kuerzel { get { return (string)_xGetI(3); } set { _xSetI(3,value); } }
		/// <summary>
		/// Unboxes to double, so GetI must return a boxed double here. Any other boxed type, even a
		/// float or int, throws InvalidCastException.
		/// </summary>
		public double m_Eurokurs { get { return (double)_GetI(4); } set { _SetI(4,value); } }
		public object o_Eurokurs { set { _SetI(4,value); } }
		public double x_Eurokurs { get { return (double)_xGetI(4); } set { _xSetI(4,value); } }
		public string m_Bemerkung { get { return (string)_GetI(5); } set { _SetI(5,value); } }
		public object o_Bemerkung { set { _SetI(5,value); } }
		public string x_Bemerkung { get { return (string)_xGetI(5); } set { _xSetI(5,value); } }
		public string m_Zeichen { get { return (string)_GetI(6); } set { _SetI(6,value); } }
		public object o_Zeichen { set { _SetI(6,value); } }
		public string x_Zeichen { get { return (string)_xGetI(6); } set { _xSetI(6,value); } }

		/// <summary>
		/// Creates a separate wrapper over a new inner record obtained from m_rec.CreateRecord.
		/// </summary>
		public IWaehrungen	CreateNewInstance()				{	return new CWaehrungen(m_rec.CreateRecord());			}
		/// <summary>
		/// Sets fields 1 through FieldCount to "" and leaves index 0 alone. The numeric Eurokurs
		/// field also receives a string, so its getter depends on how the record stores that value.
		/// </summary>
		public void			Init()
		{
			for( int i=1, n=FieldCount; i<=n; i++ )	{	_SetI( i, "" );	}
		}
	}

	/// <summary>
	/// Text-backed counterpart to CWaehrungen with the same column order, shifted by RecId at
	/// column 0.
	/// </summary>
	public class	CWaehrungen_Csv  : SqlCsvResult
	{
		/// <summary>
		/// The list gives seven positions, 0 to 6, that match the indices used by the properties
		/// below.
		/// </summary>
		public	CWaehrungen_Csv()	: base()	{	Attach("RecId;Nummer;Name;Kuerzel;Eurokurs;Bemerkung;Zeichen");	}

		public	int RecId 		{ get { return craftsMgtTools.StringToInt(getFieldValue(0)); }	set { setFieldValue(0,value.ToString()); } }
		public	string m_Nummer		{ get { return craftsMgtTools.csvDecode(getFieldValue(1),false); }	set { setFieldValue(1,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); } }
		public	string core_Nummer	{ get { return getFieldValue(1); }	set { setFieldValue(1,value); } }
		/// <summary>
		/// Name and Kuerzel both pass 10 to NormalizeString before csvEncode; the getters csvDecode
		/// with false.
		/// </summary>
		public	string m_Name		{ get { return craftsMgtTools.csvDecode(getFieldValue(2),false); }	set { setFieldValue(2,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public	string core_Name	{ get { return getFieldValue(2); }	set { setFieldValue(2,value); } }
		public	string m_Kuerzel	{ get { return craftsMgtTools.csvDecode(getFieldValue(3),false); }	set { setFieldValue(3,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public	string core_Kuerzel	{ get { return getFieldValue(3); }	set { setFieldValue(3,value); } }
		/// <summary>
		/// Eurokurs is read with StringToDouble and written with DoubleToCoreString_EN, so the text
		/// form follows the English number convention that the function name marks. core_Eurokurs
		/// bypasses both conversions.
		/// </summary>
		public	double m_Eurokurs	{ get { return craftsMgtTools.StringToDouble(getFieldValue(4)); }	set { setFieldValue(4,craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public	string core_Eurokurs	{ get { return getFieldValue(4); }	set { setFieldValue(4,value); } }
		/// <summary>
		/// Bemerkung passes 42, and Zeichen below passes 1, the smallest number in this class.
		/// </summary>
		public	string m_Bemerkung	{ get { return craftsMgtTools.csvDecode(getFieldValue(5),false); }	set { setFieldValue(5,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); } }
		public	string core_Bemerkung	{ get { return getFieldValue(5); }	set { setFieldValue(5,value); } }
		public	string m_Zeichen	{ get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }	set { setFieldValue(6,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); } }
		public	string core_Zeichen	{ get { return getFieldValue(6); }	set { setFieldValue(6,value); } }
	}
}
