/*
 * Wraps a record object from saRecordLib so that one kind of document-type row can be read and
 * written through named, typed properties, and defines two CSV row classes on a shared base.
 * CBelegDocumentType holds a single IsaRecord and forwards every IsaRecord member to it. Its typed
 * properties map fixed field indices 1 to 19 onto GetI/SetI and xGetI/xSetI and cast the returned
 * object to string or bool. The wrapped record owns the cursor and buffer, so navigation and
 * search calls change what the typed properties read next. The two CSV classes declare their
 * column order once through Attach in the constructor, then read and write columns by position,
 * converting text to typed values on the way.
 */
using System;

namespace craftsMgt.Database
{
    #region "Records"

	#region "BShRecord001 : RelatedBelegtyp (RelatedBelegtyp)"
	/// <summary>
	/// Implements IsaRecord purely by delegation, so it can be passed wherever an IsaRecord is
	/// expected while adding named field accessors; apart from m_rec it keeps no state of its own.
	/// </summary>
	public class CBelegDocumentType : IBelegDocumentType, saRecordLib.IsaRecord
	{
		#region "members"
		/// <summary>
		/// Every member dereferences this field, so a wrapper built with null throws
		/// NullReferenceException on first use. Cursor, key and buffer state all live in this
		/// object and are shared with anyone else holding the same record.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec = null;
		#endregion members

		#region "Proto int's"

		#region "Conversion and virtual methods"
		/// <summary>
		/// Nothing is copied or opened here: caller and wrapper hold the same record instance, so a
		/// move or edit made through either is seen by both.
		/// </summary>
		public CBelegDocumentType( saRecordLib.IsaRecord rec )
		{
			m_rec = rec;
		}

		/// <summary>
		/// Returns the raw object from the record; each typed getter below casts it, so the cast,
		/// not this helper, decides what happens on a wrong type.
		/// </summary>
		protected object _GetI( int nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}

		protected object _xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}

		/// <summary>
		/// pValue arrives by value and only this local copy is passed by ref, so anything the
		/// record writes back into the argument is discarded and never reaches the typed setters.
		/// </summary>
		protected void _SetI( int nFieldIndex, object pValue )
		{
			m_rec.SetI( nFieldIndex, ref pValue );
		}

		/// <summary>
		/// Same as _SetI but through the record's xSetI path; any write-back into the ref argument
		/// is likewise lost.
		/// </summary>
		protected void _xSetI( int nFieldIndex, object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}
		#endregion Conversion and virtual methods
		#region "IsaRecord"
		public int FieldCount
		{
			get { return m_rec.FieldCount; }
		}

		public int KeyCount
		{
			get { return m_rec.KeyCount; }
		}

		/// <summary>
		/// Both directions go straight to the wrapped record, so setting the key here changes it
		/// for every other holder of that record as well.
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

		public int FieldIndex( string bsName )
		{
			return m_rec.FieldIndex( bsName );
		}

		public string FieldName( int nIndex )
		{
			return m_rec.FieldName( nIndex );
		}

		public int FieldType( int nIndex )
		{
			return m_rec.FieldType( nIndex );
		}

		public int FieldLen( int nIndex )
		{
			return m_rec.FieldLen( nIndex );
		}

		public int FieldDec( int nIndex )
		{
			return m_rec.FieldDec( nIndex );
		}

		public object Get( string bsName )
		{
			return m_rec.Get( bsName );
		}

		/// <summary>
		/// pValue is copied into a local before the ref call, so a value the record writes into the
		/// argument does not reach the caller's variable. SetI and xSetI further down pass the
		/// caller's reference straight through, so there a write-back does reach the caller.
		/// </summary>
		public void Set( string bsName, ref object pValue )
		{
			object value = pValue;
			m_rec.Set( bsName, ref value );           
		}

		public object xGet( string bsName )
		{
			return m_rec.xGet( bsName );
		}

		/// <summary>
		/// Same copy-before-ref step as Set: the caller's pValue stays unchanged whatever xSet does
		/// with its argument.
		/// </summary>
		public void xSet( string bsName, ref object pValue )
		{
			object value = pValue;
			m_rec.xSet( bsName, ref value );
		}

		/// <summary>
		/// The navigation methods move the cursor of the shared record; the typed properties always
		/// read whichever row is current after the move.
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

		/// <summary>
		/// The search methods return the wrapped record's result unchanged; the wrapper adds no
		/// positioning of its own before or after the call.
		/// </summary>
		public bool FindFirst( string bsSearch, int nLen )
		{
			return m_rec.FindFirst( bsSearch, nLen );
		}

		public bool FindLast( string bsSearch, int nLen )
		{
			return m_rec.FindLast( bsSearch, nLen );
		}

		public bool SeekTo( int lRecno )
		{
			return m_rec.SeekTo( lRecno );
		}

		public bool FindAndSave( string bsSearch, int nLen )
		{
			return m_rec.FindAndSave( bsSearch, nLen );
		}

		public object GetI( int nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}

		/// <summary>
		/// Unlike Set, the caller's own reference is passed on, so if the record changes the
		/// argument the caller sees the change.
		/// </summary>
		public void SetI( int nFieldIndex, ref object pValue )
		{
			m_rec.SetI( nFieldIndex, ref pValue );
		}

		public object xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}

		public void xSetI( int nFieldIndex, ref object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}

		public string TableName
		{
			get
			{
				return m_rec.TableName;
			}
			set
			{
			}
		}

		public bool CopyBufferFrom( object pSourceRecord )
		{
			return m_rec.CopyBufferFrom( pSourceRecord );
		}

		/// <summary>
		/// Goes through CreateNewInstance instead of returning m_rec.CreateRecord() directly, so
		/// the new record comes back already wrapped as a CBelegDocumentType.
		/// </summary>
		public saRecordLib.IsaRecord CreateRecord()
		{
			return CreateNewInstance();
		}

		/// <summary>
		/// The separator argument and the quoting flag in these export and import methods are
		/// passed on untouched; all formatting is done by the wrapped record.
		/// </summary>
		public string GenExportHeader( int lTrenner )
		{
			return m_rec.GenExportHeader( lTrenner );
		}

		public string GenExportLine( int lTrenner, bool bHochkomma )
		{
			return m_rec.GenExportLine( lTrenner, bHochkomma );
		}

		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
		{
			return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );
		}

		/// <summary>
		/// Gives callers the wrapped record itself, bypassing the typed properties and the
		/// field-index mapping of this class.
		/// </summary>
		public saRecordLib.IsaRecord innerRecord
		{
			get 
			{
				return m_rec;
			}
		}

		public string GetKeyExpression( int nIndex )
		{
			return m_rec.GetKeyExpression( nIndex );
		}

		#endregion "IsaRecord"
		#endregion "Proto int's"
	
		#region "Fields"
		/// <summary>
		/// Field index 1. The getter's (string) cast returns null for a null value but throws
		/// InvalidCastException if the record hands back another type. These indices must stay in
		/// step with the field order of the underlying table and with columns 1 to 19 of the CSV
		/// class below.
		/// </summary>
		public		string		m_Code
		{
			get
			{ 
				return (string) _GetI( 1 );
			}
			set
			{ 
				_SetI( 1, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_Code
		{ 
			// Write-only: accepts any object and passes it to SetI unchanged, so any conversion is
			// left to the wrapped record.
			set
			{ 
				_SetI( 1, value ); 
			}
		}
		/// <summary>
		/// Reads and writes the same index 1 as m_Code, but through the record's xGetI/xSetI path;
		/// both properties address one field, and the wrapper does not reconcile the two paths.
		/// </summary>
		public		string		x_Code
		{
			get
			{ 
				return (string) _xGetI( 1 );
			}
			set
			{ 
				_xSetI( 1, value ); 
			}
		}
		/// <summary>
		/// Index 2, same string pattern as index 1; indices 3 and 4 follow the same way.
		/// </summary>
		public		string		m_Descr
		{
			get
			{ 
				return (string) _GetI( 2 );
			}
			set
			{ 
				_SetI( 2, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_Descr
		{ 
			set
			{ 
				_SetI( 2, value ); 
			}
		}
		public		string		x_Descr
		{
			get
			{ 
				return (string) _xGetI( 2 );
			}
			set
			{ 
				_xSetI( 2, value ); 
			}
		}
		public		string		m_Kind
		{
			get
			{ 
				return (string) _GetI( 3 );
			}
			set
			{ 
				_SetI( 3, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_Kind
		{ 
			set
			{ 
				_SetI( 3, value ); 
			}
		}
		public		string		x_Kind
		{
			get
			{ 
				return (string) _xGetI( 3 );
			}
			set
			{ 
				_xSetI( 3, value ); 
			}
		}
		public		string		m_ApplTo
		{
			get
			{ 
				return (string) _GetI( 4 );
			}
			set
			{ 
				_SetI( 4, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_ApplTo
		{ 
			set
			{ 
				_SetI( 4, value ); 
			}
		}
		public		string		x_ApplTo
		{
			get
			{ 
				return (string) _xGetI( 4 );
			}
			set
			{ 
				_xSetI( 4, value ); 
			}
		}
		/// <summary>
		/// Index 5 is the first of the bool fields 5 to 9. The (bool) unboxing throws
		/// NullReferenceException if the record returns null and InvalidCastException for any boxed
		/// non-bool, such as a string.
		/// </summary>
		public		bool		m_AddX89B
		{
			get
			{ 
				return (bool) _GetI( 5 );
			}
			set
			{ 
				_SetI( 5, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_AddX89B
		{ 
			set
			{ 
				_SetI( 5, value ); 
			}
		}
		/// <summary>
		/// Same index 5 through the x path, with the same unboxing rules as m_AddX89B.
		/// </summary>
		public		bool		x_AddX89B
		{
			get
			{ 
				return (bool) _xGetI( 5 );
			}
			set
			{ 
				_xSetI( 5, value ); 
			}
		}
		public		bool		m_AddParts
		{
			get
			{ 
				return (bool) _GetI( 6 );
			}
			set
			{ 
				_SetI( 6, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_AddParts
		{ 
			set
			{ 
				_SetI( 6, value ); 
			}
		}
		public		bool		x_AddParts
		{
			get
			{ 
				return (bool) _xGetI( 6 );
			}
			set
			{ 
				_xSetI( 6, value ); 
			}
		}
		public		bool		m_AddPDF
		{
			get
			{ 
				return (bool) _GetI( 7 );
			}
			set
			{ 
				_SetI( 7, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_AddPDF
		{ 
			set
			{ 
				_SetI( 7, value ); 
			}
		}
		public		bool		x_AddPDF
		{
			get
			{ 
				return (bool) _xGetI( 7 );
			}
			set
			{ 
				_xSetI( 7, value ); 
			}
		}
		public		bool		m_AddSummar
		{
			get
			{ 
				return (bool) _GetI( 8 );
			}
			set
			{ 
				_SetI( 8, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_AddSummar
		{ 
			set
			{ 
				_SetI( 8, value ); 
			}
		}
		public		bool		x_AddSummar
		{
			get
			{ 
				return (bool) _xGetI( 8 );
			}
			set
			{ 
				_xSetI( 8, value ); 
			}
		}
		public		bool		m_AddDocs
		{
			get
			{ 
				return (bool) _GetI( 9 );
			}
			set
			{ 
				_SetI( 9, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_AddDocs
		{ 
			set
			{ 
				_SetI( 9, value ); 
			}
		}
		public		bool		x_AddDocs
		{
			get
			{ 
				return (bool) _xGetI( 9 );
			}
			set
			{ 
				_xSetI( 9, value ); 
			}
		}
		/// <summary>
		/// Index 10 starts the second run of string fields, which continues without gaps up to
		/// index 19.
		/// </summary>
		public		string		m_Disclaimer
		{
			get
			{ 
				return (string) _GetI( 10 );
			}
			set
			{ 
				_SetI( 10, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_Disclaimer
		{ 
			set
			{ 
				_SetI( 10, value ); 
			}
		}
		public		string		x_Disclaimer
		{
			get
			{ 
				return (string) _xGetI( 10 );
			}
			set
			{ 
				_xSetI( 10, value ); 
			}
		}
		public		string		m_EmbFile
		{
			get
			{ 
				return (string) _GetI( 11 );
			}
			set
			{ 
				_SetI( 11, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_EmbFile
		{ 
			set
			{ 
				_SetI( 11, value ); 
			}
		}
		public		string		x_EmbFile
		{
			get
			{ 
				return (string) _xGetI( 11 );
			}
			set
			{ 
				_xSetI( 11, value ); 
			}
		}
		/// <summary>
		/// Index 12, a string field read and written like index 1.
		/// </summary>
		public		string		m_FileExt
		{
			get
			{ 
				return (string) _GetI( 12 );
			}
			set
			{ 
				_SetI( 12, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_FileExt
		{ 
			set
			{ 
				_SetI( 12, value ); 
			}
		}
		public		string		x_FileExt
		{
			get
			{ 
				return (string) _xGetI( 12 );
			}
			set
			{ 
				_xSetI( 12, value ); 
			}
		}
		public		string		m_Stylesheet
		{
			get
			{ 
				return (string) _GetI( 13 );
			}
			set
			{ 
				_SetI( 13, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_Stylesheet
		{ 
			set
			{ 
				_SetI( 13, value ); 
			}
		}
		public		string		x_Stylesheet
		{
			get
			{ 
				return (string) _xGetI( 13 );
			}
			set
			{ 
				_xSetI( 13, value ); 
			}
		}
		public		string		m_DisclPDF
		{
			get
			{ 
				return (string) _GetI( 14 );
			}
			set
			{ 
				_SetI( 14, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_DisclPDF
		{ 
			set
			{ 
				_SetI( 14, value ); 
			}
		}
		public		string		x_DisclPDF
		{
			get
			{ 
				return (string) _xGetI( 14 );
			}
			set
			{ 
				_xSetI( 14, value ); 
			}
		}
		/// <summary>
		/// Index 15, string; getter and setter use the same index, so a wrong number here would
		/// silently read one field and write another.
		/// </summary>
		public		string		m_EmbMimeTyp
		{
			get
			{ 
				return (string) _GetI( 15 );
			}
			set
			{ 
				_SetI( 15, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_EmbMimeTyp
		{ 
			set
			{ 
				_SetI( 15, value ); 
			}
		}
		public		string		x_EmbMimeTyp
		{
			get
			{ 
				return (string) _xGetI( 15 );
			}
			set
			{ 
				_xSetI( 15, value ); 
			}
		}
		public		string		m_EmbRelate
		{
			get
			{ 
				return (string) _GetI( 16 );
			}
			set
			{ 
				_SetI( 16, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_EmbRelate
		{ 
			set
			{ 
				_SetI( 16, value ); 
			}
		}
		public		string		x_EmbRelate
		{
			get
			{ 
				return (string) _xGetI( 16 );
			}
			set
			{ 
				_xSetI( 16, value ); 
			}
		}
		public		string		m_EmbDescr
		{
			get
			{ 
				return (string) _GetI( 17 );
			}
			set
			{ 
				_SetI( 17, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_EmbDescr
		{ 
			set
			{ 
				_SetI( 17, value ); 
			}
		}
		public		string		x_EmbDescr
		{
			get
			{ 
				return (string) _xGetI( 17 );
			}
			set
			{ 
				_xSetI( 17, value ); 
			}
		}
		public		string		m_MetaFile
		{
			get
			{ 
				return (string) _GetI( 18 );
			}
			set
			{ 
				_SetI( 18, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_MetaFile
		{ 
			set
			{ 
				_SetI( 18, value ); 
			}
		}
		public		string		x_MetaFile
		{
			get
			{ 
				return (string) _xGetI( 18 );
			}
			set
			{ 
				_xSetI( 18, value ); 
			}
		}
		/// <summary>
		/// Index 19 is the highest index used; Init below reaches it only when the record's
		/// FieldCount is at least 19.
		/// </summary>
		public		string		m_MetaParams
		{
			get
			{ 
				return (string) _GetI( 19 );
			}
			set
			{ 
				_SetI( 19, value ); 
			}
		}
		/// <summary>Set raw value to database, Not recommended, type conversion necessary !</summary>
		public		object		o_MetaParams
		{ 
			set
			{ 
				_SetI( 19, value ); 
			}
		}
		public		string		x_MetaParams
		{
			get
			{ 
				return (string) _xGetI( 19 );
			}
			set
			{ 
				_xSetI( 19, value ); 
			}
		}
		#endregion Fields
		#region Create new instance
		/// <summary>
		/// Asks the wrapped record for a new record through its CreateRecord and wraps the result;
		/// this wrapper keeps its own m_rec.
		/// </summary>
		public IBelegDocumentType CreateNewInstance()
		{
			return new CBelegDocumentType( m_rec.CreateRecord() );
		}
		#endregion Create new instance
		#region Init Record
		/// <summary>
		/// Writes "" through SetI into every index from 1 to FieldCount, including the bool fields
		/// 5 to 9, so the wrapped record must accept an empty string for them. Index 0 is never
		/// written. With a FieldCount of 19 the loop makes 19 calls, for j = 1 up to 19; with 0 or
		/// less it makes none.
		/// </summary>
		public void Init()
		{
			// FieldCount is read once into i before the loop starts, so the upper bound does not
			// change while fields are written.
			for ( int i = FieldCount, j = 1; j <= i; j++ )
			{
				_SetI( j, "");
			}
		}
		#endregion Init Record
	}
	#endregion "BShRecord001 : RelatedBelegtyp (RelatedBelegtyp)"
	#endregion Records
	#region "Csv-Objects"
	#region "BShRecord001 : Belegart (Belegart)"
	/// <summary>
	/// One CSV row of 20 columns: column 0 is RecId and columns 1 to 19 follow the same order and
	/// the same indices as the record wrapper above. Attach, getFieldValue and setFieldValue come
	/// from SqlCsvResult.
	/// </summary>
	public class CBelegDocumentType_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		/// <summary>
		/// The position of each name in this semicolon list is the index used by the matching
		/// property below, so inserting or reordering a name shifts every later index.
		/// </summary>
		public CBelegDocumentType_Csv()
		{
			// --- Only for defining of the CORE field s ---
			Attach( @"RecId;Code;Descr;Kind;ApplTo;AddX89B;AddParts;AddPDF;AddSummar;AddDocs;Disclaimer;EmbFile;FileExt;Stylesheet;DisclPDF;EmbMimeTyp;EmbRelate;EmbDescr;MetaFile;MetaParams" );
		}

		/// <summary>
		/// Read through StringToInt, but written with the plain int ToString rather than a shared
		/// helper.
		/// </summary>
		public int	RecId
		{
			get { return craftsMgtTools.StringToInt( getFieldValue( 0 ) ); }
			set { setFieldValue( 0, value.ToString() ); }
		}
		/// <summary>
		/// On write the value passes through NormalizeString (with 10) and then csvEncode; on read
		/// only csvDecode runs, so the normalization is not undone and reading back can return text
		/// that differs from what was assigned.
		/// </summary>
		public string					m_Code
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 1 ), false ); }
			set { setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10 ) ) ); }
		}
		/// <summary>
		/// Raw column text with no encoding or normalization; whatever is written here must already
		/// be in encoded form, because m_Code will run csvDecode on it.
		/// </summary>
		public string					core_Code
		{
			get { return getFieldValue( 1 ); }
			set { setFieldValue( 1, value ); }
		}
		/// <summary>
		/// Same pattern as m_Code, with 50 passed to NormalizeString; the number given differs from
		/// column to column.
		/// </summary>
		public string					m_Descr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 2 ), false ); }
			set { setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_Descr
		{
			get { return getFieldValue( 2 ); }
			set { setFieldValue( 2, value ); }
		}
		public string					m_Kind
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 3 ), false ); }
			set { setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
		}
		public string					core_Kind
		{
			get { return getFieldValue( 3 ); }
			set { setFieldValue( 3, value ); }
		}
		public string					m_ApplTo
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 4 ), false ); }
			set { setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_ApplTo
		{
			get { return getFieldValue( 4 ); }
			set { setFieldValue( 4, value ); }
		}
		/// <summary>
		/// Bool columns 5 to 9 are stored as text through BoolToString and parsed back with
		/// StringToBool; the core_ twin exposes that stored text.
		/// </summary>
		public bool						m_AddX89B
		{
			get { return craftsMgtTools.StringToBool( getFieldValue( 5 ) ); }
			set { setFieldValue( 5, craftsMgtTools.BoolToString( value ) ); }
		}
		public string					core_AddX89B
		{
			get { return getFieldValue( 5 ); }
			set { setFieldValue( 5, value ); }
		}
		public bool						m_AddParts
		{
			get { return craftsMgtTools.StringToBool( getFieldValue( 6 ) ); }
			set { setFieldValue( 6, craftsMgtTools.BoolToString( value ) ); }
		}
		public string					core_AddParts
		{
			get { return getFieldValue( 6 ); }
			set { setFieldValue( 6, value ); }
		}
		public bool						m_AddPDF
		{
			get { return craftsMgtTools.StringToBool( getFieldValue( 7 ) ); }
			set { setFieldValue( 7, craftsMgtTools.BoolToString( value ) ); }
		}
		public string					core_AddPDF
		{
			get { return getFieldValue( 7 ); }
			set { setFieldValue( 7, value ); }
		}
		public bool						m_AddSummar
		{
			get { return craftsMgtTools.StringToBool( getFieldValue( 8 ) ); }
			set { setFieldValue( 8, craftsMgtTools.BoolToString( value ) ); }
		}
		public string					core_AddSummar
		{
			get { return getFieldValue( 8 ); }
			set { setFieldValue( 8, value ); }
		}
		public bool						m_AddDocs
		{
			get { return craftsMgtTools.StringToBool( getFieldValue( 9 ) ); }
			set { setFieldValue( 9, craftsMgtTools.BoolToString( value ) ); }
		}
		public string					core_AddDocs
		{
			get { return getFieldValue( 9 ); }
			set { setFieldValue( 9, value ); }
		}
		/// <summary>
		/// Disclaimer and DisclPDF both pass 18 to NormalizeString, unlike the other text columns.
		/// </summary>
		public string					m_Disclaimer
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 10 ), false ); }
			set { setFieldValue( 10, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 18 ) ) ); }
		}
		public string					core_Disclaimer
		{
			get { return getFieldValue( 10 ); }
			set { setFieldValue( 10, value ); }
		}
		public string					m_EmbFile
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 11 ), false ); }
			set { setFieldValue( 11, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_EmbFile
		{
			get { return getFieldValue( 11 ); }
			set { setFieldValue( 11, value ); }
		}
		public string					m_FileExt
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 12 ), false ); }
			set { setFieldValue( 12, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10 ) ) ); }
		}
		public string					core_FileExt
		{
			get { return getFieldValue( 12 ); }
			set { setFieldValue( 12, value ); }
		}
		public string					m_Stylesheet
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 13 ), false ); }
			set { setFieldValue( 13, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_Stylesheet
		{
			get { return getFieldValue( 13 ); }
			set { setFieldValue( 13, value ); }
		}
		public string					m_DisclPDF
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 14 ), false ); }
			set { setFieldValue( 14, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 18 ) ) ); }
		}
		public string					core_DisclPDF
		{
			get { return getFieldValue( 14 ); }
			set { setFieldValue( 14, value ); }
		}
		public string					m_EmbMimeTyp
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 15 ), false ); }
			set { setFieldValue( 15, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_EmbMimeTyp
		{
			get { return getFieldValue( 15 ); }
			set { setFieldValue( 15, value ); }
		}
		public string					m_EmbRelate
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 16 ), false ); }
			set { setFieldValue( 16, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_EmbRelate
		{
			get { return getFieldValue( 16 ); }
			set { setFieldValue( 16, value ); }
		}
		public string					m_EmbDescr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 17 ), false ); }
			set { setFieldValue( 17, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) ); }
		}
		public string					core_EmbDescr
		{
			get { return getFieldValue( 17 ); }
			set { setFieldValue( 17, value ); }
		}
		public string					m_MetaFile
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 18 ), false ); }
			set { setFieldValue( 18, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 100 ) ) ); }
		}
		public string					core_MetaFile
		{
			get { return getFieldValue( 18 ); }
			set { setFieldValue( 18, value ); }
		}
		/// <summary>
		/// MetaParams passes 250, the largest number in this class; the value is still normalized
		/// before it is encoded.
		/// </summary>
		public string					m_MetaParams
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 19 ), false ); }
			set { setFieldValue( 19, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 250 ) ) ); }
		}
		public string					core_MetaParams
		{
			get { return getFieldValue( 19 ); }
			set { setFieldValue( 19, value ); }
		}
	}
	#endregion "BShRecord001 : Belegart (Belegart)"
	#region "BShRecord001 : BelegArchiv (BelegArchiv)"
	/// <summary>
	/// One CSV row of 18 columns, RecId at 0, mixing text, int, bool, date, time and double
	/// columns, each with a typed m_ property and a raw core_ twin.
	/// </summary>
	public class CBelegArchiv_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		/// <summary>
		/// As in the class above, this list fixes the index of every property; positions 0 to 17
		/// must match the getFieldValue and setFieldValue calls below.
		/// </summary>
		public CBelegArchiv_Csv()
		{
			// --- Only for defining of the CORE field s ---
			Attach( @"RecId;PrjNr;BelArt;BelNr;LfdNr;Type;BlobId;Manuell;Datum;Uhrzeit;BelDatum;Netto;BshLogin;WinLogin;Station;FileName;Bemerkung;FileStamp" );
		}

		public int	RecId
		{
			get { return craftsMgtTools.StringToInt( getFieldValue( 0 ) ); }
			set { setFieldValue( 0, value.ToString() ); }
		}
		public string					m_PrjNr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 1 ), false ); }
			set { setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
		}
		public string					core_PrjNr
		{
			get { return getFieldValue( 1 ); }
			set { setFieldValue( 1, value ); }
		}
		public string					m_BelArt
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 2 ), false ); }
			set { setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) ); }
		}
		public string					core_BelArt
		{
			get { return getFieldValue( 2 ); }
			set { setFieldValue( 2, value ); }
		}
		public string					m_BelNr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 3 ), false ); }
			set { setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
		}
		public string					core_BelNr
		{
			get { return getFieldValue( 3 ); }
			set { setFieldValue( 3, value ); }
		}
		/// <summary>
		/// The int columns 4 to 6 go through IntToString on write and StringToInt on read, unlike
		/// RecId, which uses ToString.
		/// </summary>
		public int						m_LfdNr
		{
			get { return craftsMgtTools.StringToInt( getFieldValue( 4 ) ); }
			set { setFieldValue( 4, craftsMgtTools.IntToString( value ) ); }
		}
		public string					core_LfdNr
		{
			get { return getFieldValue( 4 ); }
			set { setFieldValue( 4, value ); }
		}
		public int						m_Type
		{
			get { return craftsMgtTools.StringToInt( getFieldValue( 5 ) ); }
			set { setFieldValue( 5, craftsMgtTools.IntToString( value ) ); }
		}
		public string					core_Type
		{
			get { return getFieldValue( 5 ); }
			set { setFieldValue( 5, value ); }
		}
		public int						m_BlobId
		{
			get { return craftsMgtTools.StringToInt( getFieldValue( 6 ) ); }
			set { setFieldValue( 6, craftsMgtTools.IntToString( value ) ); }
		}
		public string					core_BlobId
		{
			get { return getFieldValue( 6 ); }
			set { setFieldValue( 6, value ); }
		}
		public bool						m_Manuell
		{
			get { return craftsMgtTools.StringToBool( getFieldValue( 7 ) ); }
			set { setFieldValue( 7, craftsMgtTools.BoolToString( value ) ); }
		}
		public string					core_Manuell
		{
			get { return getFieldValue( 7 ); }
			set { setFieldValue( 7, value ); }
		}
		/// <summary>
		/// The same DateStr_ODBC helper converts in both directions, so the stored text and the
		/// returned value both have the form that helper produces; core_Datum gives the stored form
		/// unconverted.
		/// </summary>
		public string					m_Datum
		{
			get { return craftsMgtTools.DateStr_ODBC( getFieldValue( 8 ) ); }
			set { setFieldValue( 8, craftsMgtTools.DateStr_ODBC( value ) ); }
		}
		public string					core_Datum
		{
			get { return getFieldValue( 8 ); }
			set { setFieldValue( 8, value ); }
		}
		/// <summary>
		/// The time is kept as plain text, normalized with 5 and CSV-encoded, with no date helper
		/// involved.
		/// </summary>
		public string					m_Uhrzeit
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 9 ), false ); }
			set { setFieldValue( 9, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 5 ) ) ); }
		}
		public string					core_Uhrzeit
		{
			get { return getFieldValue( 9 ); }
			set { setFieldValue( 9, value ); }
		}
		/// <summary>
		/// Same DateStr_ODBC round trip as m_Datum, at column 10.
		/// </summary>
		public string					m_BelDatum
		{
			get { return craftsMgtTools.DateStr_ODBC( getFieldValue( 10 ) ); }
			set { setFieldValue( 10, craftsMgtTools.DateStr_ODBC( value ) ); }
		}
		public string					core_BelDatum
		{
			get { return getFieldValue( 10 ); }
			set { setFieldValue( 10, value ); }
		}
		/// <summary>
		/// Read and write use different helpers, StringToDouble and DoubleToCoreString_EN, so a
		/// round trip keeps its value only when the text one writes can be parsed by the other.
		/// </summary>
		public double					m_Netto
		{
			get { return craftsMgtTools.StringToDouble( getFieldValue( 11 ) ); }
			set { setFieldValue( 11, craftsMgtTools.DoubleToCoreString_EN( value ) ); }
		}
		public string					core_Netto
		{
			get { return getFieldValue( 11 ); }
			set { setFieldValue( 11, value ); }
		}
		/// <summary>
		/// Text column normalized with 20; the next two columns use 128.
		/// </summary>
		public string					m_BshLogin
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 12 ), false ); }
			set { setFieldValue( 12, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20 ) ) ); }
		}
		public string					core_BshLogin
		{
			get { return getFieldValue( 12 ); }
			set { setFieldValue( 12, value ); }
		}
		public string					m_WinLogin
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 13 ), false ); }
			set { setFieldValue( 13, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 128 ) ) ); }
		}
		public string					core_WinLogin
		{
			get { return getFieldValue( 13 ); }
			set { setFieldValue( 13, value ); }
		}
		public string					m_Station
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 14 ), false ); }
			set { setFieldValue( 14, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 128 ) ) ); }
		}
		public string					core_Station
		{
			get { return getFieldValue( 14 ); }
			set { setFieldValue( 14, value ); }
		}
		/// <summary>
		/// File name column, normalized with 250 before encoding.
		/// </summary>
		public string					m_FileName
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 15 ), false ); }
			set { setFieldValue( 15, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 250 ) ) ); }
		}
		public string					core_FileName
		{
			get { return getFieldValue( 15 ); }
			set { setFieldValue( 15, value ); }
		}
		public string					m_Bemerkung
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 16 ), false ); }
			set { setFieldValue( 16, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 80 ) ) ); }
		}
		public string					core_Bemerkung
		{
			get { return getFieldValue( 16 ); }
			set { setFieldValue( 16, value ); }
		}
		/// <summary>
		/// Last column, index 17; the stamp is handled as encoded text like the other string
		/// columns, not as a date.
		/// </summary>
		public string					m_FileStamp
		{
			get { return craftsMgtTools.csvDecode( getFieldValue( 17 ), false ); }
			set { setFieldValue( 17, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 32 ) ) ); }
		}
		public string					core_FileStamp
		{
			get { return getFieldValue( 17 ); }
			set { setFieldValue( 17, value ); }
		}
	}
	#endregion "BShRecord001 : BelegArchiv (BelegArchiv)"
	#endregion Csv-Objects
}
