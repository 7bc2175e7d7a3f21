using System;
using System.Data.Odbc;

namespace craftsMgt.Database {
	/*
	 *	Erweiterungen für die Tabelle CBelPos
	 */
	/// <summary>
	/// Klasse zur Arbeit mit den CSV-Übergaben an Access für die Anzeige im Belegposition-Tabelle
	/// </summary>
	public class CBelPosDisplay_Csv : craftsMgt.CsvObjects.SqlCsvResult {
		/// <summary>
		/// The constructor attaches the column layout to the base result, so every accessor of this
		/// class depends on that call having run first.
		/// </summary>
		public CBelPosDisplay_Csv() {
			// The order of names in this string fixes every column index used below, so RecId is 0
			// and Color10 is 37. Inserting, removing or reordering a name shifts every later
			// index, and each getter and setter would then read or write the wrong column.
			this.Attach(	"RecId;ZeilenId;ZeilenNr;Summe;Titel;Paket;Leistung;Zubehoer"
									+";Titel1;Field1;Color1"	// 8
									+";Titel2;Field2;Color2"	// 11
									+";Titel3;Field3;Color3"
									+";Titel4;Field4;Color4"
									+";Titel5;Field5;Color5"
									+";Titel6;Field6;Color6"
									+";Titel7;Field7;Color7"
									+";Titel8;Field8;Color8"
									+";Titel9;Field9;Color9"
									+";Titel10;Field10;Color10"
									);
		}
		/// <summary>
		/// RecId writes the value with int.ToString rather than IntToString, so its stored form can
		/// differ from the other integer columns. It reads back through StringToInt like they do.
		/// </summary>
		public int RecId {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 0 ) ); }
			set{ this.setFieldValue( 0, value.ToString() ); }
		}
		/// <summary>
		/// The integer columns come in pairs of accessors. m_ converts through StringToInt and
		/// IntToString, and core_ exposes the raw text of the same column, so writing through
		/// either one changes what the other returns.
		/// </summary>
		public int m_ZeilenId {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 1 ) ); }
			set{ this.setFieldValue( 1, craftsMgtTools.IntToString(value) ); }
		}
		public string core_ZeilenId {
			get{ return this.getFieldValue( 1 ); }
			set{ this.setFieldValue( 1, value ); }
		}
		public int m_ZeilenNr {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 2 ) ); }
			set{ this.setFieldValue( 2, craftsMgtTools.IntToString(value) ); }
		}
		public string core_ZeilenNr {
			get{ return this.getFieldValue( 2 ); }
			set{ this.setFieldValue( 2, value ); }
		}
		public int m_Summe {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 3 ) ); }
			set{ this.setFieldValue( 3, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Summe {
			get{ return this.getFieldValue( 3 ); }
			set{ this.setFieldValue( 3, value ); }
		}
		public int m_Titel {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 4 ) ); }
			set{ this.setFieldValue( 4, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Titel {
			get{ return this.getFieldValue( 4 ); }
			set{ this.setFieldValue( 4, value ); }
		}
		public int m_Paket {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 5 ) ); }
			set{ this.setFieldValue( 5, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Paket {
			get{ return this.getFieldValue( 5 ); }
			set{ this.setFieldValue( 5, value ); }
		}
		public int m_Leistung {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 6 ) ); }
			set{ this.setFieldValue( 6, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Leistung {
			get{ return this.getFieldValue( 6 ); }
			set{ this.setFieldValue( 6, value ); }
		}
		public int m_Zubehoer {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 7 ) ); }
			set{ this.setFieldValue( 7, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Zubehoer {
			get{ return this.getFieldValue( 7 ); }
			set{ this.setFieldValue( 7, value ); }
		}
		/// <summary>
		/// Each slot stores the title capped at 30 and the field text capped at 14. The cap is
		/// applied by NormalizeString before csvEncode, so it limits the plain text and the stored,
		/// encoded string can be longer. The getter decodes again, so a value read back matches
		/// what was written after the cap.
		/// </summary>
		public string m_Titel1 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 8 ), false );}
			set{ this.setFieldValue( 8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		/// <summary>
		/// The core_ accessors read and write the stored string exactly as it is, with no encoding,
		/// decoding or length cap. A value set here must already be in the encoded form, or the m_
		/// getter of the same column will decode it wrongly.
		/// </summary>
		public string core_Titel1 {
			get{ return this.getFieldValue( 8 ); }
			set{ this.setFieldValue( 8, value ); }
		}
		public string m_Field1 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 9 ), false );}
			set{ this.setFieldValue( 9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field1 {
			get{ return this.getFieldValue( 9 ); }
			set{ this.setFieldValue( 9, value ); }
		}
		/// <summary>
		/// Colour values are stored as integer text in the same column scheme as the other
		/// integers: the m_ form converts and the core_ form stays raw.
		/// </summary>
		public int m_Color1 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 10 ) ); }
			set{ this.setFieldValue( 10, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color1 {
			get{ return this.getFieldValue( 10 ); }
			set{ this.setFieldValue( 10, value ); }
		}
		public string m_Titel2 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 11 ), false );}
			set{ this.setFieldValue( 11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel2 {
			get{ return this.getFieldValue( 11 ); }
			set{ this.setFieldValue( 11, value ); }
		}
		public string m_Field2 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 12 ), false );}
			set{ this.setFieldValue( 12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field2 {
			get{ return this.getFieldValue( 12 ); }
			set{ this.setFieldValue( 12, value ); }
		}
		public int m_Color2 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 13 ) ); }
			set{ this.setFieldValue( 13, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color2 {
			get{ return this.getFieldValue( 13 ); }
			set{ this.setFieldValue( 13, value ); }
		}
		public string m_Titel3 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 14 ), false );}
			set{ this.setFieldValue( 14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel3 {
			get{ return this.getFieldValue( 14 ); }
			set{ this.setFieldValue( 14, value ); }
		}
		public string m_Field3 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 15 ), false );}
			set{ this.setFieldValue( 15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field3 {
			get{ return this.getFieldValue( 15 ); }
			set{ this.setFieldValue( 15, value ); }
		}
		public int m_Color3 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 16 ) ); }
			set{ this.setFieldValue( 16, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color3 {
			get{ return this.getFieldValue( 16 ); }
			set{ this.setFieldValue( 16, value ); }
		}
		public string m_Titel4 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 17 ), false );}
			set{ this.setFieldValue( 17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel4 {
			get{ return this.getFieldValue( 17 ); }
			set{ this.setFieldValue( 17, value ); }
		}
		public string m_Field4 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 18 ), false );}
			set{ this.setFieldValue( 18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field4 {
			get{ return this.getFieldValue( 18 ); }
			set{ this.setFieldValue( 18, value ); }
		}
		public int m_Color4 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 19 ) ); }
			set{ this.setFieldValue( 19, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color4 {
			get{ return this.getFieldValue( 19 ); }
			set{ this.setFieldValue( 19, value ); }
		}
		public string m_Titel5 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 20 ), false );}
			set{ this.setFieldValue( 20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel5 {
			get{ return this.getFieldValue( 20 ); }
			set{ this.setFieldValue( 20, value ); }
		}
		public string m_Field5 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 21 ), false );}
			set{ this.setFieldValue( 21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field5 {
			get{ return this.getFieldValue( 21 ); }
			set{ this.setFieldValue( 21, value ); }
		}
		public int m_Color5 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 22 ) ); }
			set{ this.setFieldValue( 22, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color5 {
			get{ return this.getFieldValue( 22 ); }
			set{ this.setFieldValue( 22, value ); }
		}
		public string m_Titel6 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 23 ), false );}
			set{ this.setFieldValue( 23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel6 {
			get{ return this.getFieldValue( 23 ); }
			set{ this.setFieldValue( 23, value ); }
		}
		public string m_Field6 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 24 ), false );}
			set{ this.setFieldValue( 24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field6 {
			get{ return this.getFieldValue( 24 ); }
			set{ this.setFieldValue( 24, value ); }
		}
		public int m_Color6 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 25 ) ); }
			set{ this.setFieldValue( 25, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color6 {
			get{ return this.getFieldValue( 25 ); }
			set{ this.setFieldValue( 25, value ); }
		}
		public string m_Titel7 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 26 ), false );}
			set{ this.setFieldValue( 26, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel7 {
			get{ return this.getFieldValue( 26 ); }
			set{ this.setFieldValue( 26, value ); }
		}
		public string m_Field7 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 27 ), false );}
			set{ this.setFieldValue( 27, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field7 {
			get{ return this.getFieldValue( 27 ); }
			set{ this.setFieldValue( 27, value ); }
		}
		public int m_Color7 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 28 ) ); }
			set{ this.setFieldValue( 28, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color7 {
			get{ return this.getFieldValue( 28 ); }
			set{ this.setFieldValue( 28, value ); }
		}
		public string m_Titel8 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 29 ), false );}
			set{ this.setFieldValue( 29, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel8 {
			get{ return this.getFieldValue( 29 ); }
			set{ this.setFieldValue( 29, value ); }
		}
		public string m_Field8 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 30 ), false );}
			set{ this.setFieldValue( 30, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field8 {
			get{ return this.getFieldValue( 30 ); }
			set{ this.setFieldValue( 30, value ); }
		}
		public int m_Color8 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 31 ) ); }
			set{ this.setFieldValue( 31, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color8 {
			get{ return this.getFieldValue( 31 ); }
			set{ this.setFieldValue( 31, value ); }
		}
		public string m_Titel9 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 32 ), false );}
			set{ this.setFieldValue( 32, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel9 {
			get{ return this.getFieldValue( 32 ); }
			set{ this.setFieldValue( 32, value ); }
		}
		public string m_Field9 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 33 ), false );}
			set{ this.setFieldValue( 33, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field9 {
			get{ return this.getFieldValue( 33 ); }
			set{ this.setFieldValue( 33, value ); }
		}
		public int m_Color9 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 34 ) ); }
			set{ this.setFieldValue( 34, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color9 {
			get{ return this.getFieldValue( 34 ); }
			set{ this.setFieldValue( 34, value ); }
		}
		public string m_Titel10 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 35 ), false );}
			set{ this.setFieldValue( 35, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Titel10 {
			get{ return this.getFieldValue( 35 ); }
			set{ this.setFieldValue( 35, value ); }
		}
		public string m_Field10 {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 36 ), false );}
			set{ this.setFieldValue( 36, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14)) ); }
		}
		public string core_Field10 {
			get{ return this.getFieldValue( 36 ); }
			set{ this.setFieldValue( 36, value ); }
		}
		public int m_Color10 {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 37 ) ); }
			set{ this.setFieldValue( 37, craftsMgtTools.IntToString(value) ); }
		}
		public string core_Color10 {
			get{ return this.getFieldValue( 37 ); }
			set{ this.setFieldValue( 37, value ); }
		}
	}

	#region Berichte

	#region Berichtevariablen

	/// <summary>
	/// Klasse des Wrappers zu <see cref="CBerichtsVariablen"/>.
	/// </summary>
	/// <remarks>
	/// Der Wrapper wird mit einem <see cref="saRecordLib.IsaRecord"/> korrekt initialisiert.
	/// </remarks>
	public class CBerichtsVariablen : IBerichtsVariablen, saRecordLib.IsaRecord
	{
		/// <summary>
		/// Der gekapselte Record.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		/// <summary>
		/// Initialisiert den Wrapper mit dem übergebenen Record.
		/// </summary>
		/// <param name="rec">
		/// Der zu kapselnde Record vom Typ <see cref="saRecordLib.IsaRecord"/>.
		/// </param>
		public CBerichtsVariablen( saRecordLib.IsaRecord rec )
		{
			// The record is stored without any check, and every member of the wrapper forwards to
			// it. A null record is therefore only noticed at the first call that uses it.
			m_rec = rec;
		}

		#region FeldWerte aus/setzen
		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> abgefragt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu holende Feature-Index.
		/// </param>
		/// <returns>
		/// liefert den holen Wert als <b>Objekt</b>.
		/// </returns>
		protected object	_GetI( int nFieldIndex )			{ return m_rec.GetI( nFieldIndex ); }

		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> abgefragt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu holende Feature-Index.
		/// </param>
		/// <returns>
		/// liefert den holen Wert als <b>Objekt</b>.
		/// </returns>		
		protected object 	_xGetI( int nFieldIndex )			{ return m_rec.xGetI( nFieldIndex ); }

		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> gesetzt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu setzende Feature-Index.
		/// </param>
		/// <param name="pValue">
		/// Die zu setzende Feature.
		/// </param>
		protected void		_SetI( int nFieldIndex, object pValue )			
		{ 
			// _SetI receives the value by value, so the ref passed on here only refers to the
			// local copy. Anything the record writes back into it never reaches the caller.
			m_rec.SetI( nFieldIndex, ref pValue ); 
		}

		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> gesetzt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu setzende Feature-Index.
		/// </param>
		/// <param name="pValue">
		/// Die zu setzende Feature.
		/// </param>
		protected void 	_xSetI( int nFieldIndex, object pValue )			
		{ 
			// As with _SetI, a value written back by xSetI stays in this local parameter.
			m_rec.xSetI( nFieldIndex, ref pValue ); 
		}
		#endregion

		#region Properties/Methoden des saRecordLib.IsaRecord Interfaces
		/// <summary>
		/// liefert die Anzahl der Felder
		/// </summary>
		/// <value>
		/// liefert die Anzahl der Felder.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldCount"/> und liefert 
		/// die Anzahl der Felder, die mit diesem Klassen-Interface gehalten werden.
		/// </remarks>
		public int FieldCount { get{ return m_rec.FieldCount; }	}

		/// <summary>
		/// liefert die Anzahl der Indecies
		/// </summary>
		/// <value>
		/// liefert die Anzahl der Indecies.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.KeyCount"/> und liefert 
		/// die Anzahl der Indecies, die mit diesem Klassen-Interface gehalten werden.
		/// </remarks>
		public int KeyCount { get{ return m_rec.KeyCount; }	}

		/// <summary>
		/// liefert den aktuell gewählten Index
		/// </summary>
		/// <value>
		/// Gibt vor und liefert den aktuell gewählten Index.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.CurrentKey"/> und liefert 
		/// den aktuell gewählten Index.
		/// </remarks>
		public int	CurrentKey 
		{ 
			get	{ return m_rec.CurrentKey; }
			set	{ m_rec.CurrentKey = value; }
		}

		/// <summary>liefert die aktuelle Zeilenposition (Record-Nr.)</summary>
		/// <value>
		/// liefert die aktuelle Zeilenposition.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Recno"/> und liefert die 
		/// aktuelle Zeilenposition (<b><i>Record</i></b>-Nr.)
		/// </remarks>
		public int	Recno 
		{ 
			get { return m_rec.Recno; } 
		}

		/// <summary>liefert die aktuelle Buffer-Speicheradresse im Speicher</summary>
		/// <value>
		/// liefert die aktuelle Buffer-Speicheradresse im Speicher.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.BufferAddr"/> und liefert 
		/// die aktuelle Buffer-Speicheradresse im Speicher.
		/// </remarks>
		public int	BufferAddr 
		{
			get { return m_rec.BufferAddr; } 
		}

		/// <summary>liefert das aktuelle DatenbankHandle</summary>
		/// <value>
		/// liefert das aktuelle DatenbankHandle.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.DbHandle"/> und liefert 
		/// das aktuelle DatenbankHandle.
		/// </remarks>
		public int	DbHandle 
		{
			get { return m_rec.DbHandle; } 
		}

		/// <summary>liefert zum IsaWrapper den Feldindex zum String-Feldnamen</summary>
		/// <param name="bsName">
		/// Der Feldname im String-Format
		/// </param>
		/// <returns>
		/// liefert den Feldindex zum String-Feldnamen
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldIndex(string)"/> und liefert 
		/// den Feldindex zum String-Feldnamen.
		/// </remarks>
		public int FieldIndex( string bsName )	{ return m_rec.FieldIndex( bsName ); }

		/// <summary>
		/// Liefert den Feldnamen über den Index.
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldnamen über den Index.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldName"/> und liefert 
		/// diesen Feldnamen über den Index.
		/// </remarks>
		public string	FieldName( int nIndex )		{ return m_rec.FieldName( nIndex ); }

		/// <summary>
		/// Liefert den Type des Feldes.
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Type des Feldes.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldType"/> und liefert 
		/// diesen Feldtype des Feldes.
		/// </remarks>
		public int		FieldType( int nIndex )		{ return m_rec.FieldType( nIndex ); }

		/// <summary>
		/// Liefert die Feldlänge.
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert die Feldlänge
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldLen"/> und liefert 
		/// die Feldlänge.
		/// </remarks>
		public int		FieldLen( int nIndex )		{ return m_rec.FieldLen( nIndex ); }

		/// <summary>
		/// Liefert die Feldbeschreibung
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert die Beschreibung des Feldes
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldDec"/> und liefert 
		/// die Feldbeschreibung.
		/// </remarks>
		public int		FieldDec( int nIndex )		{ return m_rec.FieldDec( nIndex ); }

		/// <summary>
		/// Liefert den Feldwert über den Feldnamen.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Get"/> und liefert 
		/// den Feldwert über den Feldnamen als <b>object</b>.
		/// </remarks>
		public object Get( string bsName )		{ return m_rec.Get( bsName ); }

		/// <summary>
		/// Setzt den Feldwert über den Feldnamen.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Set"/> und setzt 
		/// den Feldwert über den Feldnamen.
		/// </remarks>
		public void Set( string bsName, ref object pValue ) 
		{ 
			// The value is copied into a local before it is passed by ref. Any change the record
			// makes to it therefore does not flow back into the caller's pValue, even though this
			// method's own signature takes it by ref.
			saRecordLib.IsaRecord rec = m_rec;		// Klassen-Interface halten
			object value = pValue;
			rec.Set( bsName, ref value ); 
		}

		/// <summary>
		/// Liefert den Feldwert über den Feldnamen ohne Konvertierung.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xGet"/> und liefert 
		/// den Feldwert über den Feldnamen als <b>object</b>.
		/// </remarks>
		public object xGet( string bsName )		{ return m_rec.xGet( bsName ); }

		/// <summary>
		/// Setzt den Feldwert über den Feldnamen ohne Konvertierung.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xSet"/> und setzt 
		/// den Feldwert über den Feldnamen ohne Konvertierung.
		/// </remarks>
		public void xSet( string bsName, ref object pValue ) 
		{ 
			// The same copy as in Set: whatever xSet writes back into value is not seen by the
			// caller.
			saRecordLib.IsaRecord rec = m_rec;		// Klassen-Interface halten
			object value = pValue;
			rec.xSet( bsName, ref value ); 
		}

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoTop"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoTop()															{ m_rec.GoTop(); }

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoBottom"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoBottom()													{ m_rec.GoBottom(); }

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoNext"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoNext()															{ m_rec.GoNext(); }

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoPrev"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoPrev()															{ m_rec.GoPrev(); }

		/// <summary>
		/// Liest den gewählten Recordbuffer neu ein. 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Refresh"/> und 
		/// liest den gewählten Recordbuffer neu ein. 
		/// </remarks>
		public void Refresh()														{ m_rec.Refresh(); }

		/// <summary>
		/// Update des RecordBuffer auf der Datenbank 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Update"/> und 
		/// aktualisiert die gewählten Felder im Recordbuffer in der Datenbank 
		/// </remarks>
		public void Update()														{ m_rec.Update(); }

		/// <summary>
		/// Insert einen neuen Recordbuffer in der Datenbank
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Insert"/> und 
		/// sorgt für ein insert einen neuen Recordbuffer in der Dadenbank. 
		/// </remarks>
		public void Insert()														{ m_rec.Insert(); }

		/// <summary>
		/// Löscht den gewählten Recordbuffer auf der Datenbank.
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Delete"/> und 
		/// sorgt für das Löschen des gewählten Recordbuffer in der Datenbank. 
		/// </remarks>
		public void Delete()														{ m_rec.Delete(); }

		/// <summary>
		/// Sucht nach Datenbank-Eintrag, der im gesuchten Index am Anfang den bsSerach-String hat. Der
		/// Record-Pointer wird auf den Selektionsanfang gesetzt. 
		/// </summary>
		/// <param name="bsSearch">
		/// Der String nach dem gesucht wird.
		/// </param>
		/// <param name="nLen">
		/// Die Länge wie weit mit dem String verglichen wird,vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert true wenn gefunden, sonst false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FindFirst"/> und 
		/// sucht einen Datensatz mit dem übergeben Suchbegriff.
		/// </remarks>
		public bool FindFirst( string bsSearch, int nLen )			
		{ 
			return m_rec.FindFirst( bsSearch, nLen ); 
		}

		/// <summary>
		/// Sucht nach Datenbank-Eintrag, der im gesuchten Index am Ende den bsSerach-String hat. Der
		/// Record-Pointer wird auf das Ende der Daten (EOF+1, also leer) gesetzt.
		/// </summary>
		/// <param name="bsSearch">
		/// Der String nach dem gesucht wird.
		/// </param>
		/// <param name="nLen">
		/// Die Länge wie weit mit dem String verglichen wird,vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		///  liefert true wenn gefunden, sonst false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FindLast"/> und implementiert einen neuen Suchbegriff.
		/// liefert true wenn gefunden, sonst false
		/// </remarks>
		public bool FindLast( string bsSearch, int nLen )						
		{ 
			return m_rec.FindLast( bsSearch, nLen ); 
		}

		/// <summary>
		/// Sucht nach Datenbank-Eintrag der die angegebene Zeile hat.
		/// </summary>
		/// <param name="lRecno">
		/// Die RecordNr. nach die gesucht wird, vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		///  liefert true wenn gefunden, sonst false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.SeekTo"/> und sucht 
		/// ob die angegebene Zeilenposition schon Vorhanden ist.
		/// liefert true wenn gefunden, sonst false
		/// </remarks>
		public bool SeekTo( int lRecno )										
		{ 
			return m_rec.SeekTo( lRecno ); 
		}

		/// <summary>
		/// FindAndSave+Next sucht einen Datenbank-Record mit FindFirst, speichert die
		/// Zeilenposition des Records in einer internen Liste (CalcList) und setzt
		/// die Record-Position (Recno) mit GoNext weiter auf den nächsten Record.
		/// </summary>
		/// <param name="bsSearch">
		/// Der String nach dem gesucht wird
		/// </param>
		/// <param name="nLen">
		/// Die Länge wie weit mit dem String verglichen wird
		/// </param>
		/// <returns>
		///  liefert true wenn gefunden wurde.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FindAndSave"/> und suecht
		/// Zeilenposition des Records in einer internen Liste (CalcList) und setzt
		/// die Record-Position (Recno) mit GoNext weiter auf den nächsten Record.
		/// </remarks>
		public bool FindAndSave( string bsSearch, int nLen )			
		{ 
			return m_rec.FindAndSave( bsSearch, nLen ); 
		}

		/// <summary>
		/// Liefert den Feldwert über die Feldnummer.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GetI"/> und liefert 
		/// den Feldwert über die Feldnummer als <b>object</b>.
		/// </remarks>
		public object GetI( int nFieldIndex ) { return m_rec.GetI( nFieldIndex ); }

		/// <summary>
		/// Setzt den Feldwert über den FeldIndex.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.SetI"/> und setzt 
		/// den Feldwert über den FeldIndex.
		/// </remarks>
		public void SetI( int nFieldIndex, ref object pValue )			
		{ 
			// Unlike Set and xSet, this passes the caller's ref directly through. A value the
			// record writes back therefore does reach the caller's variable.
			m_rec.SetI( nFieldIndex, ref pValue ); 
		}

		/// <summary>
		/// Liefert den Feldwert über die Feldnummer ohne Konvertierung.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xGetI"/> und liefert 
		/// den Feldwert über die Feldnummer ohne Konvertierung.
		/// </remarks>
		public object xGetI( int nFieldIndex ) { return m_rec.xGetI( nFieldIndex ); }

		/// <summary>
		/// Setzt den Feldwert über den Feldindex ohne Konvertierung.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xSetI"/> und liefert 
		/// den Feldwert über den Feldindex ohne Konvertierung.
		/// </remarks>
		public void xSetI( int nFieldIndex, ref object pValue )			
		{ 
			// This also passes the caller's ref straight through, so write-backs from xSetI reach
			// the caller.
			m_rec.xSetI( nFieldIndex, ref pValue ); 
		}

		/// <summary>
		/// Setzt/liefert den TabellenNamen
		/// </summary>
		/// <value>
		/// Setzt/Liefert den Tabellenname.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.TableName"/> und liefert 
		/// den Tabellenname.
		/// </remarks>
		public string TableName 
		{ 
			get { return m_rec.TableName; }
			// The setter ignores every value it is given. Assigning TableName through this wrapper
			// has no effect, and reading it always returns the wrapped record's name.
			set { /* ist readonly und somit nichts zu setzen ...*/ }
		}

		/// <summary>
		/// Kopiert den Buffer von dem Klassen Interface in ein fremdes Quell-Recordset-Objekt.
		/// </summary>
		/// <param name="pSourceRecord">
		/// Das Quell Recordset vom Typ <b>object</b>.
		/// </param>
		/// <returns>
		/// liefert ein True bei Erfolg, ansonsten false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.CopyBufferFrom"/> und 
		/// kopiert den Buffer von dem Klassen Interface in ein fremdes 
		/// Quell-Recordset-Objekt.
		/// </remarks>
		public bool CopyBufferFrom( object pSourceRecord )	
		{
			return m_rec.CopyBufferFrom( pSourceRecord ); 
		}

		/// <summary>
		/// Liefert den aktuellen Buffer des Objektes.
		/// </summary>
		/// <returns>
		///  liefert den aktuellen Buffer des Objektes.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.CreateRecord"/> und 
		/// liefert den aktuellen Buffer des Objektes.
		/// </remarks>
		public saRecordLib.IsaRecord CreateRecord() { return this.CreateNewInstance(); }

		/// <summary>
		/// Liefert die Exportzeile der Tabelle mit Feldnamen.
		/// </summary>
		/// <param name="lTrenner">
		/// Der Zahlen-Code des striges vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Export-String.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GenExportHeader"/> und 
		/// liefert die Exportzeile der Tabelle mit Feldnamen.
		/// </remarks>
		public string GenExportHeader( int lTrenner )
		{
			return m_rec.GenExportHeader( lTrenner );
		}

		/// <summary>
		/// Liefert die Exportzeile der Tabelle aktuellen Recordset.
		/// </summary>
		/// <param name="lTrenner">
		/// Der Zahlen-Code des striges vom Typ <b>int</b>.
		/// </param>
		/// <param name="bHochkomma">
		/// Der Hochkommaschalter in der Ausgabezeichenfolge vom Typ <b>bool</b>.
		/// </param>
		/// <returns>
		/// liefert eine Exportzeile mit Werten vom aktuellen RecordSet vom Typ <b>string</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GenExportLine"/> und 
		/// liefert die Exportzeile der Tabelle aktuellen Recordset.
		/// </remarks>
		public string GenExportLine( int lTrenner, bool bHochkomma )
		{
			return m_rec.GenExportLine( lTrenner, bHochkomma );
		}
	
		/// <summary>
		/// Liest aus dem übergeben String bsLine, die Werte aus, die in bsFields stehen.
		/// </summary>
		/// <param name="bsLine">
		/// Der Eingabestring vom Typ <b>string</b>.
		/// </param>
		/// <param name="bsFields">
		/// Der AuswahlString vom Typ <b>string</b>.
		/// </param>
		/// <param name="lTrenner">
		/// Der Zahlencode des Strings vom Typ <b>int</b>.
		/// </param>
		/// <param name="bHochkomma">
		/// Der Hochkommaschalter der Ausgabezeichenfolge vom Typ <b>bool</b>.
		/// </param>
		/// <returns>
		/// liefert true, wenn das lesen erfolgreich war, ansonsten false vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.ScanImportLine"/> und 
		/// liefert die Exportzeile der Tabelle aktuellen Recordset.
		/// </remarks>
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
		{
			return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );
		}
		#endregion

		/// <summary>
		/// Liefert den inneren Record
		/// </summary>
		/// <value>
		/// Liefert den inneren Record als <b>IsaRecord</b>
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.innerRecord"/> und liefert 
		/// den inneren <b>IsaRecord</b>.
		/// </remarks>
		public saRecordLib.IsaRecord innerRecord
		{
			// This hands out the wrapped record itself, not a copy. Moving or writing through it
			// changes what this wrapper sees.
			get{ return m_rec; }
		}

		/// <summary>
		/// Liefert den Key Expression String
		/// </summary>
		/// <param name="nIndex">
		/// Der Key-Index, nachdem gesucht wird.
		/// </param>
		/// <returns>
		/// Liefert den Key Expression String.
		/// </returns>
		public string GetKeyExpression(int nIndex){return m_rec.GetKeyExpression(nIndex);}
		#region Propertys der einzelnen Tabellenfelder
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Nr</b>.
		/// </summary>
		public string m_Nr 
		{ 
			// Field indices of this record start at 1 and follow the order Nr, LfdNr, Prompt,
			// VarName, Format, DefVal (1 to 6). The cast to string leaves a null value as null,
			// but throws if the record returns a different type.
			get{ return (string)_GetI( 1 );} 
			set{ _SetI( 1, value );} 
		}
		/// <summary>
		/// This is a write-only setter that takes any object and hands it to the converting SetI
		/// for field 1. It lets callers pass values that are not strings.
		/// </summary>
		public object o_Nr { set { _SetI( 1, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Nr</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Nr 
		{ 
			// The x_ accessors use the non-converting xGetI and xSetI on the same index as the m_
			// form. The value must therefore already have the field's stored type, or the string
			// cast will throw.
			get{ return (string)_xGetI( 1 );} 
			set{ _xSetI( 1, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>LfdNr</b>.
		/// </summary>
		public string m_LfdNr 
		{ 
			get{ return (string)_GetI( 2 );} 
			set{ _SetI( 2, value );} 
		}
		public object o_LfdNr { set { _SetI( 2, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>LfdNr</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_LfdNr 
		{ 
			get{ return (string)_xGetI( 2 );} 
			set{ _xSetI( 2, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Prompt</b>.
		/// </summary>
		public string m_Prompt 
		{ 
			get{ return (string)_GetI( 3 );} 
			set{ _SetI( 3, value );} 
		}
		public object o_Prompt { set { _SetI( 3, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Prompt</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Prompt 
		{ 
			get{ return (string)_xGetI( 3 );} 
			set{ _xSetI( 3, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>VarName</b>.
		/// </summary>
		public string m_VarName 
		{ 
			get{ return (string)_GetI( 4 );} 
			set{ _SetI( 4, value );} 
		}
		public object o_VarName { set { _SetI( 4, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>VarName</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_VarName 
		{ 
			get{ return (string)_xGetI( 4 );} 
			set{ _xSetI( 4, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Format</b>.
		/// </summary>
		public string m_Format 
		{ 
			get{ return (string)_GetI( 5 );} 
			set{ _SetI( 5, value );} 
		}
		public object o_Format { set { _SetI( 5, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Format</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Format 
		{ 
			get{ return (string)_xGetI( 5 );} 
			set{ _xSetI( 5, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>DefVal</b>.
		/// </summary>
		public string m_DefVal 
		{ 
			get{ return (string)_GetI( 6 );} 
			set{ _SetI( 6, value );} 
		}
		public object o_DefVal { set { _SetI( 6, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>DefVal</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_DefVal 
		{ 
			get{ return (string)_xGetI( 6 );} 
			set{ _xSetI( 6, value );} 
		}
		#endregion

		/// <summary>
		/// Liefert eine neue Instanz dieser Klasse mit aktuell geöffneter Tabelle.
		/// </summary>
		/// <returns>
		/// liefert die Instanz als <see cref="IBerichtsVariablen"/>.
		/// </returns>
		public IBerichtsVariablen CreateNewInstance() { return new CBerichtsVariablen( m_rec.CreateRecord() ); }

		/// <summary>
		/// Init Klassen Interface
		/// </summary>
		public void Init()
		{
			// The loop runs from 1 to FieldCount inclusive because field indices here start at 1;
			// starting at 0 or stopping before FieldCount would miss a field. It writes an empty
			// string through the converting setter, and with no fields the loop does nothing.
			int			lI;
			for( lI = 1;lI <= FieldCount; lI++ )
				_SetI( lI, "" );
		}
	}
	#endregion

	#region Berichtsvariablen Csv Übergaben
	/// <summary>
	/// Erweiterung für die Tabelle BerichtsVariablen
	/// </summary>
	public class CBerichtsVariablen_Csv : craftsMgt.CsvObjects.SqlCsvResult {
		public CBerichtsVariablen_Csv() {
			// The column order is RecId, Nr, LfdNr, Prompt, VarName, Format, DefVal, giving
			// indices 0 to 6. These must match the getFieldValue and setFieldValue indices below.
			this.Attach(	"RecId;Nr;LfdNr;Prompt;VarName;Format;DefVal"
									);
		}
		/// <summary>
		/// RecId is the only integer column in this class. It reads back through StringToInt and
		/// writes with plain ToString.
		/// </summary>
		public int RecId {
			get{ return craftsMgtTools.StringToInt( this.getFieldValue( 0 ) ); }
			set{ this.setFieldValue( 0, value.ToString() ); }
		}
		/// <summary>
		/// The text setters cap the plain value before encoding, at these widths: Nr 4, LfdNr 2,
		/// Prompt 30, VarName 10, Format 10, DefVal 30. Longer input is passed through
		/// NormalizeString with that limit before it is stored.
		/// </summary>
		public string m_Nr {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 1 ), false );}
			set{ this.setFieldValue( 1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,4)) ); }
		}
		/// <summary>
		/// This writes and reads the raw stored text of column 1 without a length cap or encoding.
		/// The caller must supply text that is already encoded.
		/// </summary>
		public string core_Nr {
			get{ return this.getFieldValue( 1 ); }
			set{ this.setFieldValue( 1, value ); }
		}
		public string m_LfdNr {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 2 ), false );}
			set{ this.setFieldValue( 2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2)) ); }
		}
		public string core_LfdNr {
			get{ return this.getFieldValue( 2 ); }
			set{ this.setFieldValue( 2, value ); }
		}
		public string m_Prompt {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 3 ), false );}
			set{ this.setFieldValue( 3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_Prompt {
			get{ return this.getFieldValue( 3 ); }
			set{ this.setFieldValue( 3, value ); }
		}
		public string m_VarName {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 4 ), false );}
			set{ this.setFieldValue( 4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10)) ); }
		}
		public string core_VarName {
			get{ return this.getFieldValue( 4 ); }
			set{ this.setFieldValue( 4, value ); }
		}
		public string m_Format {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 5 ), false );}
			set{ this.setFieldValue( 5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10)) ); }
		}
		public string core_Format {
			get{ return this.getFieldValue( 5 ); }
			set{ this.setFieldValue( 5, value ); }
		}
		public string m_DefVal {
			get{ return craftsMgtTools.csvDecode( this.getFieldValue( 6 ), false );}
			set{ this.setFieldValue( 6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)) ); }
		}
		public string core_DefVal {
			get{ return this.getFieldValue( 6 ); }
			set{ this.setFieldValue( 6, value ); }
		}
	}
	#endregion

	#region Berichte

	/// <summary>
	/// Klasse des Wrappers zu <see cref="CBerichte"/>.
	/// </summary>
	/// <remarks>
	/// Der Wrapper wird mit einem <see cref="saRecordLib.IsaRecord"/> korrekt initialisiert.
	/// </remarks>
	public class CBerichte : IBerichte, saRecordLib.IsaRecord
	{
		/// <summary>
		/// Der gekapselte Record.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		/// <summary>
		/// Initialisiert den Wrapper mit dem übergebenen Record.
		/// </summary>
		/// <param name="rec">
		/// Der zu kapselnde Record vom Typ <see cref="saRecordLib.IsaRecord"/>.
		/// </param>
		public CBerichte( saRecordLib.IsaRecord rec )
		{
			// The record is kept without a check, and every member forwards to it, so a null
			// record only shows up at the first use.
			m_rec = rec;
		}

		#region FeldWerte aus/setzen
		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> abgefragt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu holende Feature-Index.
		/// </param>
		/// <returns>
		/// liefert den holen Wert als <b>Objekt</b>.
		/// </returns>
		protected object	_GetI( int nFieldIndex )			{ return m_rec.GetI( nFieldIndex ); }

		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> abgefragt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu holende Feature-Index.
		/// </param>
		/// <returns>
		/// liefert den holen Wert als <b>Objekt</b>.
		/// </returns>		
		protected object 	_xGetI( int nFieldIndex )			{ return m_rec.xGetI( nFieldIndex ); }

		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> gesetzt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu setzende Feature-Index.
		/// </param>
		/// <param name="pValue">
		/// Die zu setzende Feature.
		/// </param>
		protected void		_SetI( int nFieldIndex, object pValue )			
		{ 
			// Because the value arrives by value, a write-back by SetI stays in this local
			// parameter.
			m_rec.SetI( nFieldIndex, ref pValue ); 
		}

		/// <summary>
		/// Ein Featurewert wird über die Klasse <see cref="saRecordLib.IsaRecord"/> gesetzt.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der zu setzende Feature-Index.
		/// </param>
		/// <param name="pValue">
		/// Die zu setzende Feature.
		/// </param>
		protected void 	_xSetI( int nFieldIndex, object pValue )			
		{ 
			// As with _SetI, a value written back by xSetI is not returned to the caller.
			m_rec.xSetI( nFieldIndex, ref pValue ); 
		}
		#endregion

		#region Properties/Methoden des saRecordLib.IsaRecord Interfaces
		/// <summary>
		/// liefert die Anzahl der Felder
		/// </summary>
		/// <value>
		/// liefert die Anzahl der Felder.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldCount"/> und liefert 
		/// die Anzahl der Felder, die mit diesem Klassen-Interface gehalten werden.
		/// </remarks>
		public int FieldCount { get{ return m_rec.FieldCount; }	}

		/// <summary>
		/// liefert die Anzahl der Indecies
		/// </summary>
		/// <value>
		/// liefert die Anzahl der Indecies.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.KeyCount"/> und liefert 
		/// die Anzahl der Indecies, die mit diesem Klassen-Interface gehalten werden.
		/// </remarks>
		public int KeyCount { get{ return m_rec.KeyCount; }	}

		/// <summary>
		/// liefert den aktuell gewählten Index
		/// </summary>
		/// <value>
		/// Gibt vor und liefert den aktuell gewählten Index.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.CurrentKey"/> und liefert 
		/// den aktuell gewählten Index.
		/// </remarks>
		public int	CurrentKey 
		{ 
			get	{ return m_rec.CurrentKey; }
			set	{ m_rec.CurrentKey = value; }
		}

		/// <summary>liefert die aktuelle Zeilenposition (Record-Nr.)</summary>
		/// <value>
		/// liefert die aktuelle Zeilenposition.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Recno"/> und liefert die 
		/// aktuelle Zeilenposition (<b><i>Record</i></b>-Nr.)
		/// </remarks>
		public int	Recno 
		{ 
			get { return m_rec.Recno; } 
		}

		/// <summary>liefert die aktuelle Buffer-Speicheradresse im Speicher</summary>
		/// <value>
		/// liefert die aktuelle Buffer-Speicheradresse im Speicher.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.BufferAddr"/> und liefert 
		/// die aktuelle Buffer-Speicheradresse im Speicher.
		/// </remarks>
		public int	BufferAddr 
		{
			get { return m_rec.BufferAddr; } 
		}

		/// <summary>liefert das aktuelle DatenbankHandle</summary>
		/// <value>
		/// liefert das aktuelle DatenbankHandle.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.DbHandle"/> und liefert 
		/// das aktuelle DatenbankHandle.
		/// </remarks>
		public int	DbHandle 
		{
			get { return m_rec.DbHandle; } 
		}

		/// <summary>liefert zum IsaWrapper den Feldindex zum String-Feldnamen</summary>
		/// <param name="bsName">
		/// Der Feldname im String-Format
		/// </param>
		/// <returns>
		/// liefert den Feldindex zum String-Feldnamen
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldIndex(string)"/> und liefert 
		/// den Feldindex zum String-Feldnamen.
		/// </remarks>
		public int FieldIndex( string bsName )	{ return m_rec.FieldIndex( bsName ); }

		/// <summary>
		/// Liefert den Feldnamen über den Index.
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldnamen über den Index.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldName"/> und liefert 
		/// diesen Feldnamen über den Index.
		/// </remarks>
		public string	FieldName( int nIndex )		{ return m_rec.FieldName( nIndex ); }

		/// <summary>
		/// Liefert den Type des Feldes.
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Type des Feldes.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldType"/> und liefert 
		/// diesen Feldtype des Feldes.
		/// </remarks>
		public int		FieldType( int nIndex )		{ return m_rec.FieldType( nIndex ); }

		/// <summary>
		/// Liefert die Feldlänge.
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert die Feldlänge
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldLen"/> und liefert 
		/// die Feldlänge.
		/// </remarks>
		public int		FieldLen( int nIndex )		{ return m_rec.FieldLen( nIndex ); }

		/// <summary>
		/// Liefert die Feldbeschreibung
		/// </summary>
		/// <param name="nIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert die Beschreibung des Feldes
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FieldDec"/> und liefert 
		/// die Feldbeschreibung.
		/// </remarks>
		public int		FieldDec( int nIndex )		{ return m_rec.FieldDec( nIndex ); }

		/// <summary>
		/// Liefert den Feldwert über den Feldnamen.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Get"/> und liefert 
		/// den Feldwert über den Feldnamen als <b>object</b>.
		/// </remarks>
		public object Get( string bsName )		{ return m_rec.Get( bsName ); }

		/// <summary>
		/// Setzt den Feldwert über den Feldnamen.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Set"/> und setzt 
		/// den Feldwert über den Feldnamen.
		/// </remarks>
		public void Set( string bsName, ref object pValue ) 
		{ 
			// The copy into a local keeps the caller's pValue unchanged by anything Set writes
			// back through the ref.
			saRecordLib.IsaRecord rec = m_rec;		// Klassen-Interface halten
			object value = pValue;
			rec.Set( bsName, ref value ); 
		}

		/// <summary>
		/// Liefert den Feldwert über den Feldnamen ohne Konvertierung.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xGet"/> und liefert 
		/// den Feldwert über den Feldnamen als <b>object</b>.
		/// </remarks>
		public object xGet( string bsName )		{ return m_rec.xGet( bsName ); }

		/// <summary>
		/// Setzt den Feldwert über den Feldnamen ohne Konvertierung.
		/// </summary>
		/// <param name="bsName">
		/// Der Feldname vom Typ <b>string</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xSet"/> und setzt 
		/// den Feldwert über den Feldnamen ohne Konvertierung.
		/// </remarks>
		public void xSet( string bsName, ref object pValue ) 
		{ 
			// The same copy as in Set, here for the non-converting xSet.
			saRecordLib.IsaRecord rec = m_rec;		// Klassen-Interface halten
			object value = pValue;
			rec.xSet( bsName, ref value ); 
		}

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoTop"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoTop()															{ m_rec.GoTop(); }

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoBottom"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoBottom()													{ m_rec.GoBottom(); }

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoNext"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoNext()															{ m_rec.GoNext(); }

		/// <summary>
		/// Setzt den Record-Pointer 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GoPrev"/> und 
		/// setzt den Record-Pointer 
		/// </remarks>
		public void GoPrev()															{ m_rec.GoPrev(); }

		/// <summary>
		/// Liest den gewählten Recordbuffer neu ein. 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Refresh"/> und 
		/// liest den gewählten Recordbuffer neu ein. 
		/// </remarks>
		public void Refresh()														{ m_rec.Refresh(); }

		/// <summary>
		/// Update des RecordBuffer auf der Datenbank 
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Update"/> und 
		/// aktualisiert die gewählten Felder im Recordbuffer in der Datenbank 
		/// </remarks>
		public void Update()														{ m_rec.Update(); }

		/// <summary>
		/// Insert einen neuen Recordbuffer in der Datenbank
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Insert"/> und 
		/// sorgt für ein insert einen neuen Recordbuffer in der Dadenbank. 
		/// </remarks>
		public void Insert()														{ m_rec.Insert(); }

		/// <summary>
		/// Löscht den gewählten Recordbuffer auf der Datenbank.
		/// </summary>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.Delete"/> und 
		/// sorgt für das Löschen des gewählten Recordbuffer in der Datenbank. 
		/// </remarks>
		public void Delete()														{ m_rec.Delete(); }

		/// <summary>
		/// Sucht nach Datenbank-Eintrag, der im gesuchten Index am Anfang den bsSerach-String hat. Der
		/// Record-Pointer wird auf den Selektionsanfang gesetzt. 
		/// </summary>
		/// <param name="bsSearch">
		/// Der String nach dem gesucht wird.
		/// </param>
		/// <param name="nLen">
		/// Die Länge wie weit mit dem String verglichen wird,vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert true wenn gefunden, sonst false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FindFirst"/> und 
		/// sucht einen Datensatz mit dem übergeben Suchbegriff.
		/// </remarks>
		public bool FindFirst( string bsSearch, int nLen )			
		{ 
			return m_rec.FindFirst( bsSearch, nLen ); 
		}

		/// <summary>
		/// Sucht nach Datenbank-Eintrag, der im gesuchten Index am Ende den bsSerach-String hat. Der
		/// Record-Pointer wird auf das Ende der Daten (EOF+1, also leer) gesetzt.
		/// </summary>
		/// <param name="bsSearch">
		/// Der String nach dem gesucht wird.
		/// </param>
		/// <param name="nLen">
		/// Die Länge wie weit mit dem String verglichen wird,vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		///  liefert true wenn gefunden, sonst false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FindLast"/> und implementiert einen neuen Suchbegriff.
		/// liefert true wenn gefunden, sonst false
		/// </remarks>
		public bool FindLast( string bsSearch, int nLen )						
		{ 
			return m_rec.FindLast( bsSearch, nLen ); 
		}

		/// <summary>
		/// Sucht nach Datenbank-Eintrag der die angegebene Zeile hat.
		/// </summary>
		/// <param name="lRecno">
		/// Die RecordNr. nach die gesucht wird, vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		///  liefert true wenn gefunden, sonst false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.SeekTo"/> und sucht 
		/// ob die angegebene Zeilenposition schon Vorhanden ist.
		/// liefert true wenn gefunden, sonst false
		/// </remarks>
		public bool SeekTo( int lRecno )										
		{ 
			return m_rec.SeekTo( lRecno ); 
		}

		/// <summary>
		/// FindAndSave+Next sucht einen Datenbank-Record mit FindFirst, speichert die
		/// Zeilenposition des Records in einer internen Liste (CalcList) und setzt
		/// die Record-Position (Recno) mit GoNext weiter auf den nächsten Record.
		/// </summary>
		/// <param name="bsSearch">
		/// Der String nach dem gesucht wird
		/// </param>
		/// <param name="nLen">
		/// Die Länge wie weit mit dem String verglichen wird
		/// </param>
		/// <returns>
		///  liefert true wenn gefunden wurde.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.FindAndSave"/> und suecht
		/// Zeilenposition des Records in einer internen Liste (CalcList) und setzt
		/// die Record-Position (Recno) mit GoNext weiter auf den nächsten Record.
		/// </remarks>
		public bool FindAndSave( string bsSearch, int nLen )			
		{ 
			return m_rec.FindAndSave( bsSearch, nLen ); 
		}

		/// <summary>
		/// Liefert den Feldwert über die Feldnummer.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GetI"/> und liefert 
		/// den Feldwert über die Feldnummer als <b>object</b>.
		/// </remarks>
		public object GetI( int nFieldIndex ) { return m_rec.GetI( nFieldIndex ); }

		/// <summary>
		/// Setzt den Feldwert über den FeldIndex.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.SetI"/> und setzt 
		/// den Feldwert über den FeldIndex.
		/// </remarks>
		public void SetI( int nFieldIndex, ref object pValue )			
		{ 
			// This passes the caller's ref directly through, so a write-back from SetI reaches the
			// caller, unlike Set.
			m_rec.SetI( nFieldIndex, ref pValue ); 
		}

		/// <summary>
		/// Liefert den Feldwert über die Feldnummer ohne Konvertierung.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Feldwert vom Typ <b>object</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xGetI"/> und liefert 
		/// den Feldwert über die Feldnummer ohne Konvertierung.
		/// </remarks>
		public object xGetI( int nFieldIndex ) { return m_rec.xGetI( nFieldIndex ); }

		/// <summary>
		/// Setzt den Feldwert über den Feldindex ohne Konvertierung.
		/// </summary>
		/// <param name="nFieldIndex">
		/// Der Feldindex vom Typ <b>int</b>.
		/// </param>
		/// <param name="pValue">
		/// Der zu setzende Wert vom Typ <b>object</b>.
		/// </param>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.xSetI"/> und liefert 
		/// den Feldwert über den Feldindex ohne Konvertierung.
		/// </remarks>
		public void xSetI( int nFieldIndex, ref object pValue )			
		{ 
			// This passes the caller's ref directly through, so a write-back from xSetI reaches
			// the caller.
			m_rec.xSetI( nFieldIndex, ref pValue ); 
		}

		/// <summary>
		/// Setzt/liefert den TabellenNamen
		/// </summary>
		/// <value>
		/// Setzt/Liefert den Tabellenname.
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.TableName"/> und liefert 
		/// den Tabellenname.
		/// </remarks>
		public string TableName 
		{ 
			get { return m_rec.TableName; }
			// Values assigned here are dropped, and TableName always reports the wrapped record's
			// table.
			set { /* ist readonly und somit nichts zu setzen ...*/ }
		}

		/// <summary>
		/// Kopiert den Buffer von dem Klassen Interface in ein fremdes Quell-Recordset-Objekt.
		/// </summary>
		/// <param name="pSourceRecord">
		/// Das Quell Recordset vom Typ <b>object</b>.
		/// </param>
		/// <returns>
		/// liefert ein True bei Erfolg, ansonsten false, vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.CopyBufferFrom"/> und 
		/// kopiert den Buffer von dem Klassen Interface in ein fremdes 
		/// Quell-Recordset-Objekt.
		/// </remarks>
		public bool CopyBufferFrom( object pSourceRecord )	
		{
			return m_rec.CopyBufferFrom( pSourceRecord ); 
		}

		/// <summary>
		/// Liefert den aktuellen Buffer des Objektes.
		/// </summary>
		/// <returns>
		///  liefert den aktuellen Buffer des Objektes.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.CreateRecord"/> und 
		/// liefert den aktuellen Buffer des Objektes.
		/// </remarks>
		public saRecordLib.IsaRecord CreateRecord() { return this.CreateNewInstance(); }

		/// <summary>
		/// Liefert die Exportzeile der Tabelle mit Feldnamen.
		/// </summary>
		/// <param name="lTrenner">
		/// Der Zahlen-Code des striges vom Typ <b>int</b>.
		/// </param>
		/// <returns>
		/// liefert den Export-String.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GenExportHeader"/> und 
		/// liefert die Exportzeile der Tabelle mit Feldnamen.
		/// </remarks>
		public string GenExportHeader( int lTrenner )
		{
			return m_rec.GenExportHeader( lTrenner );
		}

		/// <summary>
		/// Liefert die Exportzeile der Tabelle aktuellen Recordset.
		/// </summary>
		/// <param name="lTrenner">
		/// Der Zahlen-Code des striges vom Typ <b>int</b>.
		/// </param>
		/// <param name="bHochkomma">
		/// Der Hochkommaschalter in der Ausgabezeichenfolge vom Typ <b>bool</b>.
		/// </param>
		/// <returns>
		/// liefert eine Exportzeile mit Werten vom aktuellen RecordSet vom Typ <b>string</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.GenExportLine"/> und 
		/// liefert die Exportzeile der Tabelle aktuellen Recordset.
		/// </remarks>
		public string GenExportLine( int lTrenner, bool bHochkomma )
		{
			return m_rec.GenExportLine( lTrenner, bHochkomma );
		}
	
		/// <summary>
		/// Liest aus dem übergeben String bsLine, die Werte aus, die in bsFields stehen.
		/// </summary>
		/// <param name="bsLine">
		/// Der Eingabestring vom Typ <b>string</b>.
		/// </param>
		/// <param name="bsFields">
		/// Der AuswahlString vom Typ <b>string</b>.
		/// </param>
		/// <param name="lTrenner">
		/// Der Zahlencode des Strings vom Typ <b>int</b>.
		/// </param>
		/// <param name="bHochkomma">
		/// Der Hochkommaschalter der Ausgabezeichenfolge vom Typ <b>bool</b>.
		/// </param>
		/// <returns>
		/// liefert true, wenn das lesen erfolgreich war, ansonsten false vom Typ <b>bool</b>.
		/// </returns>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.ScanImportLine"/> und 
		/// liefert die Exportzeile der Tabelle aktuellen Recordset.
		/// </remarks>
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
		{
			return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );
		}
		#endregion

		/// <summary>
		/// Liefert den inneren Record
		/// </summary>
		/// <value>
		/// Liefert den inneren Record als <b>IsaRecord</b>
		/// </value>
		/// <remarks>
		/// Implementiert <see cref="saRecordLib.IsaRecord.innerRecord"/> und liefert 
		/// den inneren <b>IsaRecord</b>.
		/// </remarks>
		public saRecordLib.IsaRecord innerRecord
		{
			// This returns the wrapped record itself, so any cursor move or write through it
			// changes this wrapper's state.
			get{ return m_rec; }
		}

		/// <summary>
		/// Liefert den Key Expression String
		/// </summary>
		/// <param name="nIndex">
		/// Der Key-Index, nachdem gesucht wird.
		/// </param>
		/// <returns>
		/// Liefert den Key Expression String.
		/// </returns>
		public string GetKeyExpression(int nIndex){return m_rec.GetKeyExpression(nIndex);}
		#region Propertys der einzelnen Tabellenfelder
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Tabelle</b>.
		/// </summary>
		public string m_Tabelle 
		{ 
			// The fields are numbered from 1 in the order Tabelle, Titel, Datei, Output, Nr,
			// Design, Engine (1 to 7). The string casts leave null as null.
			get{ return (string)_GetI( 1 );} 
			set{ _SetI( 1, value );} 
		}
		public object o_Tabelle { set { _SetI( 1, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Tabelle</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Tabelle 
		{ 
			get{ return (string)_xGetI( 1 );} 
			set{ _xSetI( 1, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Titel</b>.
		/// </summary>
		public string m_Titel 
		{ 
			get{ return (string)_GetI( 2 );} 
			set{ _SetI( 2, value );} 
		}
		public object o_Titel { set { _SetI( 2, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Titel</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Titel 
		{ 
			get{ return (string)_xGetI( 2 );} 
			set{ _xSetI( 2, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Datei</b>.
		/// </summary>
		public string m_Datei 
		{ 
			get{ return (string)_GetI( 3 );} 
			set{ _SetI( 3, value );} 
		}
		public object o_Datei { set { _SetI( 3, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Datei</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Datei 
		{ 
			get{ return (string)_xGetI( 3 );} 
			set{ _xSetI( 3, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Output</b>.
		/// </summary>
		public string m_Output 
		{ 
			get{ return (string)_GetI( 4 );} 
			set{ _SetI( 4, value );} 
		}
		public object o_Output { set { _SetI( 4, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Output</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Output 
		{ 
			get{ return (string)_xGetI( 4 );} 
			set{ _xSetI( 4, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Nr</b>.
		/// </summary>
		public string m_Nr 
		{ 
			get{ return (string)_GetI( 5 );} 
			set{ _SetI( 5, value );} 
		}
		public object o_Nr { set { _SetI( 5, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Nr</b> ohne autom. Konvertierung.
		/// </summary>
		public string x_Nr 
		{ 
			get{ return (string)_xGetI( 5 );} 
			set{ _xSetI( 5, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Design</b>.
		/// </summary>
		public bool m_Design 
		{ 
			// The bool cast unboxes the stored value. It throws if the record returns null or any
			// type other than a boxed bool for this field.
			get{ return (bool)_GetI( 6 );} 
			set{ _SetI( 6, value );} 
		}
		/// <summary>
		/// This write-only setter accepts any object for Design and leaves the conversion to SetI.
		/// </summary>
		public object o_Design { set { _SetI( 6, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Design</b> ohne autom. Konvertierung.
		/// </summary>
		public bool x_Design 
		{ 
			// Without conversion, the stored value must already be a boxed bool, or the cast
			// throws.
			get{ return (bool)_xGetI( 6 );} 
			set{ _xSetI( 6, value );} 
		}
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Engine</b>.
		/// </summary>
		public int m_Engine 
		{ 
			// The int cast unboxes the stored value. It throws on null or on any other boxed
			// numeric type.
			get{ return (int)_GetI( 7 );} 
			// The int is boxed into an object before it goes to the converting SetI.
			set{ _SetI( 7, value );} 
		}
		public object o_Engine { set { _SetI( 7, value ); } }
		/// <summary>
		/// Liefert und setzt den Wert des Feldes <b>Engine</b> ohne autom. Konvertierung.
		/// </summary>
		public int x_Engine 
		{ 
			// The non-converting read must return a boxed int exactly, or the cast throws.
			get{ return (int)_xGetI( 7 );} 
			set{ _xSetI( 7, value );} 
		}
		#endregion

		/// <summary>
		/// Liefert eine neue Instanz dieser Klasse mit aktuell geöffneter Tabelle.
		/// </summary>
		/// <returns>
		/// liefert die Instanz als <see cref="IBerichte"/>.
		/// </returns>
		public IBerichte CreateNewInstance() { return new CBerichte( m_rec.CreateRecord() ); }

		/// <summary>
		/// Init Klassen Interface
		/// </summary>
		public void Init()
		{
			// Every field from 1 to FieldCount, including Design (bool) and Engine (int), is given
			// an empty string. This relies on the converting SetI accepting a string for those
			// fields; reading m_Design or m_Engine afterwards depends on what SetI stored for it.
			int			lI;
			for( lI = 1;lI <= FieldCount; lI++ )
				_SetI( lI, "" );
		}
	}
	#endregion
	#endregion
}
