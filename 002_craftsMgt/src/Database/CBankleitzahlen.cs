using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// Datenbankrecord Bankleitzahlen. 
	/// </summary>
	public class CBankleitzahlen : IBankleitzahlen, IsaRecord
	{
		/// <summary>
		/// Every member below forwards to this record; it is not checked for null here, so a
		/// wrapper built with null fails on the first field or navigation call.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary>
		/// Der Konstruktor des Datenbankrecords
		/// </summary>
		/// <param name="rec">Null oder der zu verbindende Basisrecord</param>
		public CBankleitzahlen(IsaRecord rec) 
		{
			// The wrapper holds the given record rather than copying it, so field changes and
			// navigation are shared with any other holder of the same record.
			m_rec = rec;
		}	

		#region Base-Access-Method-Code-Block

		protected object _GetI(int nFieldIndex) {  return m_rec.GetI(nFieldIndex);  }
		protected object _xGetI(int nFieldIndex) {  return m_rec.xGetI(nFieldIndex);  }
		/// <summary>
		/// The value is passed by ref to SetI, so whatever the base record writes back goes into
		/// this local parameter and is not returned to the caller.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue) {  m_rec.SetI(nFieldIndex, ref pValue);  }
		protected void _xSetI(int nFieldIndex, object pValue) {  m_rec.xSetI(nFieldIndex, ref pValue);  }
		// Anzahl der Datenfelder
		public int FieldCount 
		{    
			get { return m_rec.FieldCount;   }     
		}
		// Anzahl der definierten Schlüssel
		public int KeyCount 
		{   
			get { return m_rec.KeyCount;   }    
		}
		// aktueller Suchschlüssel (Index)
		public int CurrentKey   
		{   
			get { return m_rec.CurrentKey;   }   
			set { m_rec.CurrentKey = value;   }   
		}
		// aktuelle Satznummer
		public int Recno 
		{   
			get { return m_rec.Recno;   }    
		}
		// Adresse des Datenpuffers
		public int BufferAddr 
		{   
			get { return m_rec.BufferAddr;   }    
		}
		// interner Tabellen-Handle
		public int DbHandle 
		{   
			get { return m_rec.DbHandle;   }   
		}
		// Index eines Feldes
		public int FieldIndex(string bsName) {  return m_rec.FieldIndex(bsName);  }
		// Name eines Feldes 
		public string FieldName(int nIndex) {  return m_rec.FieldName(nIndex);  }
		// Typ eines Feldes 
		public int FieldType(int nIndex) {  return m_rec.FieldType(nIndex);  }
		// Länge eines Feldes 
		public int FieldLen(int nIndex) {  return m_rec.FieldLen(nIndex);  }
		// Dezimalstellen eines Feldes 
		public int FieldDec(int nIndex) {  return m_rec.FieldDec(nIndex);  }
		// Wert eines Datenfeldes lesen                               
		public object Get(string bsName) {  return m_rec.Get(bsName);  }
		// Wert eines Datenfeldes setzen                                                  
		public void Set(string bsName, ref object pValue) {  object value = pValue; m_rec.Set(bsName, ref value);  }
		// alten Wert eines Datenfeldes lesen                                     
		public object xGet(string bsName) {  return m_rec.xGet(bsName);  }
		// alten Wert eines Datenfeldes setzen                                                     
		public void xSet(string bsName, ref object pValue) {  object value = pValue; m_rec.xSet(bsName, ref value);  }
		public void GoTop() {   m_rec.GoTop();  }                  
		public void GoBottom() {   m_rec.GoBottom();  }            
		public void GoNext() {   m_rec.GoNext();  }                
		public void GoPrev() {   m_rec.GoPrev();  }                
		// Felder und Sonderwerte aktualisieren                
		public void Refresh() {   m_rec.Refresh();  }            
		// aktuelle Datei im Puffer updaten                            
		public void Update() {   m_rec.Update();  }              
		// aktuellen Datenpuffer einfügen                              
		public void Insert() {   m_rec.Insert();  }              
		// aktuelle Datei löschen                                      
		public void Delete() {   m_rec.Delete();  }              
		// erste Datei einer Bereichssuche                      
		public bool FindFirst(string bsSearch, int nLen) {  return m_rec.FindFirst(bsSearch, nLen);  }
		// letzte Datei einer Bereichssuche                         
		public bool FindLast(string bsSearch, int nLen) {  return m_rec.FindLast(bsSearch, nLen);  }
		// Datei einer Bereichssuche an Position suchen + laden                 
		public bool SeekTo(int lRecno) {  return m_rec.SeekTo(lRecno);  }
		// aktuelle Satznummer einem BSearchkey zuordnen                      
		public bool FindAndSave(string bsSearch, int nLen) {  return m_rec.FindAndSave(bsSearch, nLen);  }
		// Wert eines Datenfeldes lesen                               
		public object GetI(int nFieldIndex) {  return m_rec.GetI(nFieldIndex);  }
		// Wert eines Datenfeldes setzen                                                  
		public void SetI(int nFieldIndex, ref object pValue) {  m_rec.SetI(nFieldIndex, ref pValue);  }
		// alten Wert eines Datenfeldes lesen                                     
		public object xGetI(int nFieldIndex) {  return m_rec.xGetI(nFieldIndex);  }
		// alten Wert eines Datenfeldes setzen                                                     
		public void xSetI(int nFieldIndex, ref object pValue) {  m_rec.xSetI(nFieldIndex, ref pValue);  }
		public string TableName 
		{  
			get { return m_rec.TableName;   }   
			// The setter is empty, so assigning TableName has no effect and the name always comes
			// from the base record.
			set { 					}   
		}
		public bool CopyBufferFrom(object pSourceRecord) {  return m_rec.CopyBufferFrom(pSourceRecord);  }
		/// <summary>
		/// CreateRecord returns a new wrapper around a fresh base record, not the bare base record,
		/// so callers keep typed access.
		/// </summary>
		public IsaRecord CreateRecord() {  return CreateNewInstance();  }
		public string GenExportHeader(int lTrenner) {  return m_rec.GenExportHeader(lTrenner);  }
		public string GenExportLine(int lTrenner, bool bHochkomma) {  return m_rec.GenExportLine(lTrenner, bHochkomma);  }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) {  return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);  }
		/// <summary>
		/// Exposes the wrapped record for code that needs the base object itself.
		/// </summary>
		public IsaRecord innerRecord {  get { return m_rec; }  }
				
		//Eigenschaftszugriff auf den (semantischen) 
		// Schlüsselausdruck eines Basisrecord
		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}
		#endregion
		
				//Eigenschaftszugriff auf die FeldId="6181ADA2D1BB452883B03A54D04C7FBC" aus FeldName="BLZ"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld BLZ
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_BLZ 
		{
			// Field indexes start at 1 because index 0 is the RecId column; the direct cast throws
			// InvalidCastException if the base record returns a non-string value for this field.
			get { return (string) _GetI(1); }
			// Setting a field changes only the buffer; Update or Insert must follow for the value
			// to be stored.
			set { _SetI(1, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_BLZ 
		{
            // The object setter accepts any value without conversion, leaving any type check to
            // the base record.
            set { _SetI(1, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld BLZ
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_BLZ 
		{
			// The x_ accessors work on the value held from the last read, so comparing m_BLZ with
			// x_BLZ shows whether the field was changed since then.
			get { return (string) _xGetI(1); }
			set { _xSetI(1, value); }
		}
				//Eigenschaftszugriff auf die FeldId="A36EF05CFD9B4EE9928209A15F947A27" aus FeldName="Bankname"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Bankname
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Bankname 
		{
			get { return (string) _GetI(2); }
			set { _SetI(2, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Bankname 
		{
            set { _SetI(2, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Bankname
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Bankname 
		{
			get { return (string) _xGetI(2); }
			set { _xSetI(2, value); }
		}
				//Eigenschaftszugriff auf die FeldId="7C360C73752F494D866C7890672F320D" aus FeldName="SWIFT_BIC"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld SWIFT_BIC
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_SWIFT_BIC 
		{
			get { return (string) _GetI(3); }
			set { _SetI(3, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_SWIFT_BIC 
		{
            set { _SetI(3, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld SWIFT_BIC
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_SWIFT_BIC 
		{
			get { return (string) _xGetI(3); }
			set { _xSetI(3, value); }
		}
				//Eigenschaftszugriff auf die FeldId="D866E74F42B446C8AF0BE72659BF47BD" aus FeldName="Bankbez"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Bankbez
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Bankbez 
		{
			get { return (string) _GetI(4); }
			set { _SetI(4, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Bankbez 
		{
            set { _SetI(4, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Bankbez
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Bankbez 
		{
			get { return (string) _xGetI(4); }
			set { _xSetI(4, value); }
		}
				//Eigenschaftszugriff auf die FeldId="D86911F7340B4A649FED8E57E180AFF2" aus FeldName="Plz"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Plz
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Plz 
		{
			get { return (string) _GetI(5); }
			set { _SetI(5, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Plz 
		{
            set { _SetI(5, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Plz
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Plz 
		{
			get { return (string) _xGetI(5); }
			set { _xSetI(5, value); }
		}
				//Eigenschaftszugriff auf die FeldId="B049219DFE1B4E01944F600ECC3EB49C" aus FeldName="Ort"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Ort
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Ort 
		{
			get { return (string) _GetI(6); }
			set { _SetI(6, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Ort 
		{
            set { _SetI(6, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Ort
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Ort 
		{
			get { return (string) _xGetI(6); }
			set { _xSetI(6, value); }
		}
				//Eigenschaftszugriff auf die FeldId="A345CB3FC983440E8A6EFF3DB942B171" aus FeldName="KzPz"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld KzPz
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_KzPz 
		{
			get { return (string) _GetI(7); }
			set { _SetI(7, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_KzPz 
		{
            set { _SetI(7, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld KzPz
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_KzPz 
		{
			get { return (string) _xGetI(7); }
			set { _xSetI(7, value); }
		}
				//Eigenschaftszugriff auf die FeldId="7D6F964F192C41BC86A33A1C69D42E9D" aus FeldName="Pan"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Pan
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Pan 
		{
			get { return (string) _GetI(8); }
			// Pan is the last field, at index 8.
			set { _SetI(8, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Pan 
		{
            set { _SetI(8, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Pan
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Pan 
		{
			get { return (string) _xGetI(8); }
			set { _xSetI(8, value); }
		}
				// Um eine neue Instanz dieses Wrappers zu erstellen
		public IBankleitzahlen CreateNewInstance()
		{  
			// The new instance wraps a new base record and does not share this record's buffer or
			// position.
			return new CBankleitzahlen(m_rec.CreateRecord());
		}
		
		public void Init() 
		{  
			// The loop runs from 1 to FieldCount inclusive and leaves index 0 untouched; with 8
			// fields it clears indexes 1 to 8, which assumes the base record counts fields without
			// index 0.
			for (int    i = 1; i <= FieldCount; i++)
			{
				// Every field is given an empty string, whatever its type.
				_SetI(i, "");
			}
		}
	}
}
