using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// Datenbankrecord CodeUnit. 
	/// </summary>
	public class CCodeUnits : ICodeUnits, IsaRecord
	{
		/// <summary>
		/// Every member forwards to this record; a null record is not checked here, so the first
		/// access fails.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary>
		/// Der Konstruktor des Datenbankrecords
		/// </summary>
		/// <param name="rec">Null oder der zu verbindende Basisrecord</param>
		public CCodeUnits(IsaRecord rec) 
		{
			m_rec = rec;
		}	

		#region Base-Access-Method-Code-Block

		protected object _GetI(int nFieldIndex) {  return m_rec.GetI(nFieldIndex);  }
		protected object _xGetI(int nFieldIndex) {  return m_rec.xGetI(nFieldIndex);  }
		/// <summary>
		/// The value is passed by ref, so anything the base record writes back stays in this local
		/// parameter.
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
			// The setter is empty, so assigning TableName has no effect.
			set { 					}   
		}
		public bool CopyBufferFrom(object pSourceRecord) {  return m_rec.CopyBufferFrom(pSourceRecord);  }
		/// <summary>
		/// CreateRecord returns a new typed wrapper around a fresh base record rather than the bare
		/// base record.
		/// </summary>
		public IsaRecord CreateRecord() {  return CreateNewInstance();  }
		public string GenExportHeader(int lTrenner) {  return m_rec.GenExportHeader(lTrenner);  }
		public string GenExportLine(int lTrenner, bool bHochkomma) {  return m_rec.GenExportLine(lTrenner, bHochkomma);  }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) {  return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);  }
		public IsaRecord innerRecord {  get { return m_rec; }  }
				
		//Eigenschaftszugriff auf den (semantischen) 
		// Schlüsselausdruck eines Basisrecord
		public string GetKeyExpression(int nIndex)
		{
			return m_rec.GetKeyExpression(nIndex);
		}
		#endregion
		
				//Eigenschaftszugriff auf die FeldId="49567FE8B8E4437BA34BB6E4B9940C73" aus FeldName="Nr"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Nr
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public int m_Nr 
		{
			// Nr is read with a direct int cast; a null or string value from the base record makes
			// the cast throw.
			get { return (int) _GetI(1); }
			// Setting changes only the buffer until Update or Insert is called.
			set { _SetI(1, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Nr 
		{
            set { _SetI(1, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Nr
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public int x_Nr 
		{
			// Reads the value held from the last read, for comparison with m_Nr.
			get { return (int) _xGetI(1); }
			set { _xSetI(1, value); }
		}
				//Eigenschaftszugriff auf die FeldId="7DA4C215409A402DB1FE0AC5FB52169D" aus FeldName="Version"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Version
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Version 
		{
			get { return (string) _GetI(2); }
			set { _SetI(2, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Version 
		{
            set { _SetI(2, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Version
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Version 
		{
			get { return (string) _xGetI(2); }
			set { _xSetI(2, value); }
		}
				//Eigenschaftszugriff auf die FeldId="988A5201473247D58DF64BB4FEF167A4" aus FeldName="LastEdit"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld LastEdit
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_LastEdit 
		{
			get { return (string) _GetI(3); }
			set { _SetI(3, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_LastEdit 
		{
            set { _SetI(3, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld LastEdit
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_LastEdit 
		{
			get { return (string) _xGetI(3); }
			set { _xSetI(3, value); }
		}
				//Eigenschaftszugriff auf die FeldId="BB903499F7C145ABB6B74B2E7C05C28D" aus FeldName="Author"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Author
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Author 
		{
			get { return (string) _GetI(4); }
			set { _SetI(4, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Author 
		{
            set { _SetI(4, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Author
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Author 
		{
			get { return (string) _xGetI(4); }
			set { _xSetI(4, value); }
		}
				//Eigenschaftszugriff auf die FeldId="A5E4B6F083EE46C4BC13E9AF6CCCC9CE" aus FeldName="Modify"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Modify
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public bool m_Modify 
		{
			// Modify is cast directly to bool, so an empty or non-bool value in the buffer throws
			// on read.
			get { return (bool) _GetI(5); }
			set { _SetI(5, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Modify 
		{
            set { _SetI(5, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Modify
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public bool x_Modify 
		{
			get { return (bool) _xGetI(5); }
			set { _xSetI(5, value); }
		}
				//Eigenschaftszugriff auf die FeldId="251129B9517F4930B55E7620E4C35866" aus FeldName="Descr"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld Descr
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_Descr 
		{
			get { return (string) _GetI(6); }
			set { _SetI(6, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_Descr 
		{
            set { _SetI(6, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld Descr
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_Descr 
		{
			get { return (string) _xGetI(6); }
			set { _xSetI(6, value); }
		}
				//Eigenschaftszugriff auf die FeldId="C408E71DC44B43F89AB1250111B1C41F" aus FeldName="UserBit"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld UserBit
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public int m_UserBit 
		{
			// UserBit, BshMin and BshBit are all read with a direct int cast.
			get { return (int) _GetI(7); }
			set { _SetI(7, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_UserBit 
		{
            set { _SetI(7, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld UserBit
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public int x_UserBit 
		{
			get { return (int) _xGetI(7); }
			set { _xSetI(7, value); }
		}
				//Eigenschaftszugriff auf die FeldId="924B575AA9AB4E6196A7C90FEB65353A" aus FeldName="BshMin"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld BshMin
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public int m_BshMin 
		{
			get { return (int) _GetI(8); }
			set { _SetI(8, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_BshMin 
		{
            set { _SetI(8, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld BshMin
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public int x_BshMin 
		{
			get { return (int) _xGetI(8); }
			set { _xSetI(8, value); }
		}
				//Eigenschaftszugriff auf die FeldId="5CF55ED2B7314D80B52A9BD6313DE516" aus FeldName="BshBit"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld BshBit
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public int m_BshBit 
		{
			get { return (int) _GetI(9); }
			set { _SetI(9, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_BshBit 
		{
            set { _SetI(9, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld BshBit
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public int x_BshBit 
		{
			get { return (int) _xGetI(9); }
			set { _xSetI(9, value); }
		}
				//Eigenschaftszugriff auf die FeldId="4FC0D59D6A4043E2BABE9972EF4DD89E" aus FeldName="DefTarged"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld DefTarged
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_DefTarged 
		{
			get { return (string) _GetI(10); }
			set { _SetI(10, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_DefTarged 
		{
            set { _SetI(10, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld DefTarged
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_DefTarged 
		{
			get { return (string) _xGetI(10); }
			set { _xSetI(10, value); }
		}
				//Eigenschaftszugriff auf die FeldId="14A4A292BBAC4D3C82FCD7B537742C26" aus FeldName="MenuName"
		
		/// <summary>
		/// Der Getter-Zugriff auf das Datenbankfeld MenuName
		/// Liest den Inhalt von der Datenquelle
		/// Mit dieser Funktion wird der aktuelle Wert gelesen.
		/// </summary>
		public string m_MenuName 
		{
			get { return (string) _GetI(11); }
			set { _SetI(11, value); } 
		}
		/// <summary>
		/// Der Objekt-Setter-Zugriff auf ein Datenbankfeld. 
		/// Mit dieser Funktion wird der aktuelle Wert gesetzt (aber noch nicht Aktualisiert!).
		/// </summary>
		public object o_MenuName 
		{
            set { _SetI(11, value); }
		}
		/// <summary>
		/// Der Zugriff auf das letzte bekannte Datenbankfeld MenuName
		/// Der Wert, der beim letzten LESEN empfangen wurde wird hierdurch geliefert.
		/// </summary>
		public string x_MenuName 
		{
			get { return (string) _xGetI(11); }
			set { _xSetI(11, value); }
		}
				// Um eine neue Instanz dieses Wrappers zu erstellen
		public ICodeUnits CreateNewInstance()
		{  
			// The new wrapper gets a fresh base record and does not share this buffer or position.
			return new CCodeUnits(m_rec.CreateRecord());
		}
		
		public void Init() 
		{  
			// Indexes 1 to FieldCount inclusive are cleared and RecId at index 0 is left
			// unchanged.
			for (int    i = 1; i <= FieldCount; i++)
			{
				// Every field gets an empty string, including the int fields Nr, UserBit, BshMin,
				// BshBit and the bool Modify; reading m_Nr or m_Modify afterwards throws if the
				// base record stores the string as given.
				_SetI(i, "");
			}
		}
	}
}
