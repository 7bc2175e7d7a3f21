using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Kleinteile-Spezifische Implementation
    /// </summary>
    public class CKleinteile : IKleinteile, saRecordLib.IsaRecord
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public CKleinteile(saRecordLib.IsaRecord rec)
        {
            // The wrapper holds no field data of its own; every property and navigation call is
            // forwarded to this record, so the position and buffer are shared with anyone else
            // holding the same record.
            m_rec = rec;
        }
        /// <summary>
        /// Wrapped Record, shared by all the low-level functions
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
        /// <summary>
        /// inline-method 
        /// </summary>
        protected object _GetI( int nFieldIndex ) { return this.m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// inline-method 
        /// </summary>
        protected object _xGetI(int nFieldIndex)  { return this.m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// inline-method 
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { this.m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// inline-method 
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue) { this.m_rec.xSetI(nFieldIndex, ref pValue); }

        
        /// <summary>
        /// Liefert die Anzahl der Felder
        /// </summary>
        public int FieldCount
        {
            get
            {
                return this.m_rec.FieldCount;
            }            
        }
        /// <summary>
        /// Liefert die Anzahl der Schlüsselfelder
        /// </summary>
        public int KeyCount
        {
            get
            {
                return this.m_rec.KeyCount;
            }            
        }
        /// <summary>
        /// Liefert den aktuellen Schlüssel
        /// </summary>
        public int CurrentKey
        {
            get
            {
                return this.m_rec.CurrentKey;
            }
            set
            {
                this.m_rec.CurrentKey = value;
            }            
        }
        /// <summary>
        /// Liefert den aktuellen Datensatz
        /// </summary>
        public int Recno
        {
            get
            {
                return this.m_rec.Recno;
            }            
        }
        /// <summary>
        /// sendet den Adressraum-Zeiger der internen Satzbeschreibung
        /// </summary>
        public int BufferAddr
        {
            get
            {
                return this.m_rec.BufferAddr;
            }
        }
        /// <summary>
        /// Liefert den Handle, der die Datenbank eindeutig kennzeichnet
        /// </summary>
        public int DbHandle
        {
            get
            {
                return this.m_rec.DbHandle;
            }
        }
        /// <summary>
        /// Liefert positionsnummer eines angegebenen Datenfeldes (Basis 1)
        /// </summary>
        public int FieldIndex(string bsName)
        {
            return m_rec.FieldIndex( bsName );
        }
        /// <summary>
        /// Liefert den Feldnamen eines angegebenen Datenfeldes
        /// </summary>
        /// <param name="nIndex">feldnummer (Basis 1)</param>
        public string FieldName(int nIndex)
        {
            return m_rec.FieldName( nIndex );
        }
        /// <summary>
        /// Liefert den Typ eines angegebenen Datenfeldes
        /// </summary>
        /// <param name="nIndex">Feldnummer (Basis 1)</param>
        public int FieldType(int nIndex)
        {
            return m_rec.FieldType(nIndex);
        }
        /// <summary>
        /// Liefert die Länge eines angegebenen Datenfeldes
        /// </summary>
        /// <param name="nIndex">Feldnummer (Basis 1)</param>
        public int FieldLen(int nIndex)
        {
            return m_rec.FieldLen(nIndex);
        }
        /// <summary>
        ///  Liefert die Nachkommastellen eines angegebenen Datenfeldes
        /// </summary>
        /// <param name="nIndex">Feldnummer (Basis 1)</param>
        public int FieldDec(int nIndex)
        {
            return m_rec.FieldDec(nIndex);
        }
        /// <summary>
        /// Liefert den Inhalt eines angegebenen Datenfeldes
        /// </summary>
        public object Get(string bsName)
        {
            return m_rec.Get(bsName); ;
        }
        /// <summary>
        /// Kopiert den Inhalt in das angegebene Datenfeld
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            // The caller's value is copied into a local before being passed by reference, so any
            // change the record makes to the argument does not reach the caller's variable.
            object value = pValue;
            this.m_rec.Set(bsName, ref value);
        }
        /// <summary>
        /// wie Get(ohne Trimming von Blanks)
        /// </summary>
        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }
        /// <summary>
        /// wie Set (ohne Trimming von Blanks)
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            // As in Set, a local copy keeps the untrimmed write from altering the caller's
            // variable through the ref parameter.
            object value = pValue;
            this.m_rec.xSet(bsName, ref value);
        }
        /// <summary>
        /// positioniert auf den ersten Datensatz im aktuellen Index
        /// </summary>        
        public void GoTop()
        {
            this.m_rec.GoTop();
        }
        /// <summary>
        ///  positioniert auf den letzten Datensatz im aktuellen Index
        /// </summary>
        public void GoBottom()
        {
            this.m_rec.GoBottom();
        }
        /// <summary>
        /// positioniert auf den nächsten Datensatz
        /// </summary>
        public void GoNext()
        {
            this.m_rec.GoNext();
        }
        /// <summary>
        /// positioniert auf den vorhergehenden Datensatz
        /// </summary>        
        public void GoPrev()
        {
            this.m_rec.GoPrev();
        }
        /// <summary>
        /// aktualisiert den aktuellen Datensatz
        /// </summary>
        public void Refresh()
        {
            this.m_rec.Refresh();
        }
        /// <summary>
        /// speichert die Änderungen am aktuellen Datensatz ab
        /// </summary>
        public void Update()
        {
            this.m_rec.Update();
        }
        /// <summary>
        /// fügt einen neuen Datensatz in die Datenbank ein
        /// </summary>
        public void Insert()
        {
            this.m_rec.Insert();
        }
        /// <summary>
        ///  löscht den aktuellen Datensatz
        /// </summary>
        public void Delete()
        {
            this.m_rec.Delete();
        }
        /// <summary>
        /// positioniert auf den 1.Satz im Index,
        /// bei dem der Anfang der Schlüsselfelder mit dem angegebenen
        /// Suchtext übereinstimmt
        /// liefert TRUE, wenn eine Übereinstimmung gefunden wurde
        /// </summary>
        /// <param name="bsSearch">zu suchende Zeichenfolge</param>
        /// <param name="nLen">-1 oder Länge des zu suchenden Strings falls die Vergleichslänge
        /// vorgegeben werden soll (jede andere Zahl), dann wird bis zur entsprechenden Anzahl
        /// mit Blanks aufgefüllt oder der überstehende Rest abgetrennt</param>
        /// <remarks>
        /// FindFirst sucht versucht immer eine exakte Übereinstimmung zu finden.
        /// Wird nur ein Prefix gesucht, so kann nLen dazu verwendet werden, um die gewünschte
        /// Vergleichslänge anzugeben
        /// Alternativ kann auch die Methode 
        /// string FieldValue(int nFieldIndex, bool bTrim) mit FALSE für bTrim
        /// genutzt werden, um die gesuchte Zeichenfolge zu holen ohne sie zu kürzen
        /// </remarks>
        public bool FindFirst(string bsSearch, int nLen)
        {
            return this.m_rec.FindFirst(bsSearch, nLen);
        }
        /// <summary>
        /// positioniert auf den letzten Satz im Index,
        /// bei dem der Anfang der Schlüsselfelder mit dem angegebenen
        /// Suchtext übereinstimmt.
        /// liefert TRUE, wenn eine Übereinstimmung gefunden wurde
        /// </summary>
        /// <param name="bsSearch">zu suchende Zeichenfolge</param>
        /// <param name="nLen">-1 oder Länge des zu suchenden Strings falls die Vergleichslänge
        /// vorgegeben werden soll (jede andere Zahl), dann wird bis zur entsprechenden Anzahl
        /// mit Blanks aufgefüllt oder der überstehende Rest abgetrennt</param>
        /// <remarks>
        /// FindLast sucht versucht immer eine exakte Übereinstimmung zu finden.
        /// Wird nur ein Prefix gesucht, so kann nLen dazu verwendet werden, um die gewünschte
        /// Vergleichslänge anzugeben
        /// Alternativ kann auch die Methode 
        /// string FieldValue(int nFieldIndex, bool bTrim) mit FALSE für bTrim
        /// genutzt werden, um die gesuchte Zeichenfolge zu holen ohne sie zu kürzen
        /// </remarks>
        public bool FindLast(string bsSearch, int nLen)
        {
            return this.m_rec.FindLast( bsSearch, nLen );
        }
        /// <summary>
        /// positioniert direkt auf den Datensatz mit der angegebenen Recno
        /// </summary>
        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo( lRecno );
        }
        /// <summary>
        /// spezielle Methode, die das nachfolgende Update unterdrückt.
        /// (der Datensatz wird hier also nicht erst ausgelesen und dann wieder zurück
        /// gesichert.)  
        /// </summary>
        public bool FindAndSave(string bsSearch, int nLen)
        {
            return this.m_rec.FindAndSave( bsSearch, nLen );
        }
        /// <summary>
        /// liest den Inhalt aus einem angegebenen Datenfeld
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return this.m_rec.GetI(nFieldIndex);
        }
        /// <summary>
        /// kopiert den Inhalt in das angegebene Datenfeld
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue)
        {
             // Unlike Set and xSet, the ref argument is passed straight through, so the record can
             // overwrite the caller's variable.
             this.m_rec.SetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// wie GetI(ohne Trimming von Blanks)
        /// </summary>
        public object xGetI(int nFieldIndex)
        {
            return this.m_rec.xGetI(nFieldIndex);
        }
        /// <summary>
        /// wie SetI (ohne Trimming von Blanks)
        /// </summary>
        public void xSetI(int nFieldIndex, ref object pValue)
        {
            // As in SetI, the caller's variable is handed on by reference without a local copy.
            this.m_rec.xSetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// liefert den Namen der Datenbank, auf der der SATZ innvolviert ist
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }
        /// <summary>
        /// holt den Inhalt aus einem SATZ in diesen SATZ 
        /// liefert TRUE, falls die beiden SAETZE kompatibel sind
        /// (sie haben dann auch die gleiche Anzahl an Feldern, Typ usw.)
        /// </summary>
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return this.m_rec.CopyBufferFrom(pSourceRecord);

        }
        /// <summary>
        /// Erzeugt eine zusätzliche Instanz des aktuellen Satzes (einen neuen Cursor).
        /// </summary>
        public IsaRecord CreateRecord()
        {
            // Returns a wrapped record rather than the raw one, so callers of CreateRecord still
            // get the typed Kleinteile accessors.
            return this.CreateNewInstance();
        }
        /// <summary>
        /// holt die möglichen Export-Konfigurationen der zugrundeliegenden Datenbank.
        /// </summary>
        public string GenExportHeader(int lTrenner)
        {
            // The integer lTrenner is passed on unchanged as the separator choice; its meaning is
            // defined by the wrapped record.
            return this.m_rec.GenExportHeader(lTrenner);
        }
        /// <summary>
        /// exportiert den aktuellen Datensatz
        /// </summary>
        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return this.m_rec.GenExportLine(lTrenner, bHochkomma);
        }
        /// <summary>
        /// importiert ein Satz.
        /// </summary>
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return this.m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }
        /// <summary>
        /// interne Methode, die nicht ausgepackt wird
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec;} }
        /// <summary>
        /// liefert die Index-Expression des Indexes mit der angegebenen Nummer
        /// </summary>
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }


        /// <summary>
        /// string: character  (Länge  2)	
        /// </summary>
        public string m_Lkz
        {
            get
            {
                // Field indexes here are 1-based, matching FieldIndex and FieldName; index 1 is
                // the first field, not a leading record id.
                return (string)(this._GetI(1));
            }
            set
            {
                this._SetI( 1, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  2)	[Object-setter]
        /// </summary>
        public object o_Lkz
        {
            set
            {
                this._SetI(1, value );
            }
        }        
        /// <summary>
        /// string: character  (Länge  2)	[special x-setter]
        /// </summary>
        public string x_Lkz
        {
            get
            {
                return (string)(this._xGetI(1));
            }
            set
            {
                this._xSetI(1, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  18)	
        /// </summary>
        public string m_Artnr
        {
            get
            {
                return (string)(this._GetI(2));
            }
            set
            {
                this._SetI( 2, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  18)	[Object-setter]
        /// </summary>
        public object o_Artnr
        {
            set
            {
                this._SetI(2, value );
            }
        }        
        /// <summary>
        /// string: character  (Länge  18)	[special x-setter]
        /// </summary>
        public string x_Artnr
        {
            get
            {
                return (string)(this._xGetI(2));
            }
            set
            {
                this._xSetI(2, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  24)	
        /// </summary>
        public string m_LfdNr
        {
            get
            {
                return (string)(this._GetI(3));
            }
            set
            {
                this._SetI( 3, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  24)	[Object-setter]
        /// </summary>
        public object o_LfdNr
        {
            set
            {
                this._SetI(3, value );
            }
        }        
        /// <summary>
        /// string: character  (Länge  24)	[special x-setter]
        /// </summary>
        public string x_LfdNr
        {
            get
            {
                return (string)(this._xGetI(3));
            }
            set
            {
                this._xSetI(3, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  2)	
        /// </summary>
        public string m_RefLkz
        {
            get
            {
                return (string)(this._GetI(4));
            }
            set
            {
                this._SetI( 4, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  2)	[Object-setter]
        /// </summary>
        public object o_RefLkz
        {
            set
            {
                this._SetI(4, value );
            }
        }        
        /// <summary>
        /// string: character  (Länge  2)	[special x-setter]
        /// </summary>
        public string x_RefLkz
        {
            get
            {
                return (string)(this._xGetI(4));
            }
            set
            {
                this._xSetI(4, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  18)	
        /// </summary>
        public string m_RefArtnr
        {
            get
            {
                return (string)(this._GetI(5));
            }
            set
            {
                this._SetI( 5, value );
            }
        }
        /// <summary>
        /// string: character  (Länge  18)	[Object-setter]
        /// </summary>
        public object o_RefArtnr
        {
            set
            {
                this._SetI(5, value );
            }
        }        
        /// <summary>
        /// string: character  (Länge  18)	[special x-setter]
        /// </summary>
        public string x_RefArtnr
        {
            get
            {
                return (string)(this._xGetI(5));
            }
            set
            {
                this._xSetI(5, value );
            }
        }
        /// <summary>
        /// double: floating point  (Länge   7,  2)	
        /// </summary>
        public double m_RefMenge
        {
            get
            {
                // The getter unboxes with a direct cast, so the wrapped record must return a boxed
                // double for field 6; any other boxed type raises InvalidCastException.
                return (double)(this._GetI(6));
            }
            set
            {
                // The double is boxed into an object before being passed to SetI; the record
                // decides how it is rounded to the field's declared 7 digits with 2 decimals.
                this._SetI(6, value );
            }
        }
        /// <summary>
        /// double: floating point  (Länge   7,  2)	[Object-setter]
        /// </summary>
        public object o_RefMenge
        {
            set
            {
                this._SetI(6, value );
            }
        }        
        /// <summary>
        /// double: floating point  (Länge   7,  2)	[special x-setter]
        /// </summary>
        public double x_RefMenge
        {
            get
            {
                // Same unboxing rule as m_RefMenge, applied to the untrimmed read.
                return (double)(this._xGetI(6));
            }
            set
            {
                this._xSetI(6, value );
            }
        }

        /// <summary>
        /// CreateNewInstance
        /// </summary>
        /// <returns>new object implementing the appropriate interface</returns>
        public IKleinteile CreateNewInstance()
        {
            // The new wrapper owns a separate record from CreateRecord, so moving or editing it
            // does not move this instance's cursor.
            return new CKleinteile( this.m_rec.CreateRecord() );
        }
        /// <summary>
        /// Einen Satz mit Array-Initialisierungswerten vorbelegen.
        /// </summary>
        public void Init()
        {
            
            // The loop runs from 1 to FieldCount inclusive because record fields are numbered from
            // 1; starting at 0 or stopping before FieldCount would address a nonexistent field or
            // skip the last one.
            for (int i = 1; i <= this.m_rec.FieldCount; i++)
                _SetI(i, "");
        }

    }
}
