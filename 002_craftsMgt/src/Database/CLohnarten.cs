/*
 * Gives typed access to a 26-field record through the same delegation as CKostenstellen: m_rec
 * holds all state, and each IsaRecord member is forwarded to it. Fields are addressed by fixed
 * 1-based index. The string fields are lohnart, abrgruppe and lohnarttxt at 1 to 3, and SachKonto
 * and ZeitKonto at 24 and 25. The fields from baustunden at 4 to produktive at 21 are int.
 * ekfaktor, vkfaktor and Betrag at 22, 23 and 26 are double. Every numeric getter unboxes the
 * object returned by GetI or xGetI, so the stored type must match exactly.
 */
using System;

namespace craftsMgt.Database
{
    public class CLohnarten : ILohnarten, saRecordLib.IsaRecord
    {
        #region --------------- Konstruktoren -----------------
    
        /// <summary>
        /// Sole field: every property and forwarded call reads or changes this record, so the
        /// wrapper adds typing but keeps no copy of field values.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
    
        /// <summary>
        /// rec is stored unchecked; with null, the first forwarded member throws
        /// NullReferenceException, not the constructor.
        /// </summary>
        public CLohnarten( saRecordLib.IsaRecord rec )
        {
            m_rec = rec;
        }
    
        #endregion
        #region --------------- Datenmember IsaRecord ------------ 
    
        /// <summary>
        /// Shared by all m_ getters below; returns the record's object unchanged so each property
        /// can apply its own cast.
        /// </summary>
        protected object _GetI( int nFieldIndex )
        {
                return m_rec.GetI( nFieldIndex);
        }

        protected object _xGetI( int nFieldIndex )
        {
                return m_rec.xGetI( nFieldIndex);
        }

        /// <summary>
        /// Boxes the typed value into the local pValue and passes that by ref. A write-back by SetI
        /// lands in this local and is lost, so typed setters never see it. For example,
        /// m_baustunden = 8 stores a boxed int 8.
        /// </summary>
        protected void _SetI( int nFieldIndex, object pValue )		
        {
                m_rec.SetI( nFieldIndex , ref pValue );
        }

        /// <summary>
        /// Counterpart of _SetI for the x_ properties, with the same loss of any value written back
        /// through ref.
        /// </summary>
        protected void _xSetI( int nFieldIndex, object pValue )
        {
                m_rec.xSetI( nFieldIndex , ref pValue );
        }

        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } } 
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
    
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
    
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The by-ref pValue is handed on without ref, so the caller's variable is not updated by
        /// the record even though the signature allows it.
        /// </summary>
        public void Set(string bsName , ref object pValue) { m_rec.Set(bsName , pValue ); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName , ref object pValue) { m_rec.xSet(bsName , pValue ); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch , int nLen) { return m_rec.FindFirst(bsSearch , nLen); }
        public bool FindLast(string bsSearch , int nLen) { return m_rec.FindLast(bsSearch , nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch , int nLen) { return m_rec.FindAndSave(bsSearch , nLen); }

        public object GetI(int nFieldIndex)		
        {
             return m_rec.GetI( nFieldIndex);
        }

        /// <summary>
        /// Passes the caller's own variable by ref, unlike _SetI, so the caller sees any value SetI
        /// writes back.
        /// </summary>
        public void SetI(int nFieldIndex , ref object pValue)		
        {
                 m_rec.SetI( nFieldIndex , ref pValue );
        }

        public object xGetI(int nFieldIndex)
        {
           return m_rec.xGetI( nFieldIndex);
        }

        public void xSetI(int nFieldIndex , ref object pValue)
        {
                m_rec.xSetI( nFieldIndex , ref pValue );
        }

        /// <summary>
        /// The setter discards its value; the name always comes from the wrapped record.
        /// </summary>
        public string TableName { get {return m_rec.TableName;} set { } } 
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Routed through CreateNewInstance so that code holding only the IsaRecord interface still
        /// receives a CLohnarten wrapper around the new record.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord() { return CreateNewInstance() ; }
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner , bool bHochkomma) { return m_rec.GenExportLine(lTrenner , bHochkomma ); }
        public bool ScanImportLine(string bsLine , string bsFields , int lTrenner , bool bHochkomma) { return m_rec.ScanImportLine(bsLine , bsFields , lTrenner , bHochkomma ) ; } 
        /// <summary>
        /// Gives the bare record. Calls on it skip the typed properties, and its CreateRecord
        /// returns the record that CreateNewInstance would otherwise wrap.
        /// </summary>
        public saRecordLib.IsaRecord innerRecord { get { return m_rec ; } }
        public string GetKeyExpression( int nIndex  ) { return m_rec.GetKeyExpression( nIndex  ); }


        #endregion
        #region --------------- Field:lohnart --------------

        /// <summary>
        /// Index 1, read as string: a stored null comes back as null, while any non-string object
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public string m_lohnart
        {
            get { return (string)_GetI( 1 ); } 
            set { _SetI( 1 , value ); }        
        }

        /// <summary>
        /// Write-only object setter for index 1. It lets a caller store a value of any type,
        /// including null, without first converting it to string, and offers nothing to read back.
        /// </summary>
        public object o_lohnart
        {
            set { _SetI( 1 , value ); }
        }

        /// <summary>
        /// Same index as m_lohnart but through xGetI and xSetI; the cast to string applies here
        /// too.
        /// </summary>
        public string x_lohnart
        {
            get { return (string)_xGetI( 1 ); }
            set { _xSetI( 1 , value ); }
        }

        #endregion
        #region --------------- Field:abrgruppe --------------

        /// <summary>
        /// Index 2; same string handling as index 1.
        /// </summary>
        public string m_abrgruppe
        {
            get { return (string)_GetI( 2 ); } 
            set { _SetI( 2 , value ); }        
        }

        public object o_abrgruppe
        {
            set { _SetI( 2 , value ); }
        }

        public string x_abrgruppe
        {
            get { return (string)_xGetI( 2 ); }
            set { _xSetI( 2 , value ); }
        }

        #endregion
        #region --------------- Field:lohnarttxt --------------

        /// <summary>
        /// Index 3, the last of the leading string fields; from index 4 on the fields are int.
        /// </summary>
        public string m_lohnarttxt
        {
            get { return (string)_GetI( 3 ); } 
            set { _SetI( 3 , value ); }        
        }

        public object o_lohnarttxt
        {
            set { _SetI( 3 , value ); }
        }

        public string x_lohnarttxt
        {
            get { return (string)_xGetI( 3 ); }
            set { _xSetI( 3 , value ); }
        }

        #endregion
        #region --------------- Field:baustunden --------------

        /// <summary>
        /// Index 4, first int field. The getter unboxes, which demands exactly a boxed Int32. A
        /// boxed Int16 or Int64 of value 8 throws InvalidCastException, and a null throws
        /// NullReferenceException, where a string field would just return null.
        /// </summary>
        public int m_baustunden
        {
            get { return (int)_GetI( 4 ); } 
            set { _SetI( 4 , value ); }        
        }

        /// <summary>
        /// Takes object, so unlike m_baustunden it can store a non-int such as a string or a
        /// double. Reading it back through m_baustunden then works only if the record returns a
        /// boxed int.
        /// </summary>
        public object o_baustunden
        {
            set { _SetI( 4 , value ); }
        }

        /// <summary>
        /// Reads through xGetI, so the exact-type rule for the int cast holds for whatever that
        /// accessor returns.
        /// </summary>
        public int x_baustunden
        {
            get { return (int)_xGetI( 4 ); }
            set { _xSetI( 4 , value ); }
        }

        #endregion
        #region --------------- Field:bsoll --------------

        /// <summary>
        /// Index 5; same int rules as index 4.
        /// </summary>
        public int m_bsoll
        {
            get { return (int)_GetI( 5 ); } 
            set { _SetI( 5 , value ); }        
        }

        public object o_bsoll
        {
            set { _SetI( 5 , value ); }
        }

        public int x_bsoll
        {
            get { return (int)_xGetI( 5 ); }
            set { _xSetI( 5 , value ); }
        }

        #endregion
        #region --------------- Field:btagweise --------------

        /// <summary>
        /// Index 6; int, unboxed like index 4.
        /// </summary>
        public int m_btagweise
        {
            get { return (int)_GetI( 6 ); } 
            set { _SetI( 6 , value ); }        
        }

        public object o_btagweise
        {
            set { _SetI( 6 , value ); }
        }

        public int x_btagweise
        {
            get { return (int)_xGetI( 6 ); }
            set { _xSetI( 6 , value ); }
        }

        #endregion
        #region --------------- Field:bjahrsamm --------------

        public int m_bjahrsamm
        {
            get { return (int)_GetI( 7 ); } 
            set { _SetI( 7 , value ); }        
        }

        public object o_bjahrsamm
        {
            set { _SetI( 7 , value ); }
        }

        public int x_bjahrsamm
        {
            get { return (int)_xGetI( 7 ); }
            set { _xSetI( 7 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher1 --------------

        /// <summary>
        /// bspeicher1 to bspeicher9 take indices 8 to 16 in order, so index = 7 + digit; for
        /// example, bspeicher3 is 7 + 3 = 10.
        /// </summary>
        public int m_bspeicher1
        {
            get { return (int)_GetI( 8 ); } 
            set { _SetI( 8 , value ); }        
        }

        public object o_bspeicher1
        {
            set { _SetI( 8 , value ); }
        }

        public int x_bspeicher1
        {
            get { return (int)_xGetI( 8 ); }
            set { _xSetI( 8 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher2 --------------

        public int m_bspeicher2
        {
            get { return (int)_GetI( 9 ); } 
            set { _SetI( 9 , value ); }        
        }

        public object o_bspeicher2
        {
            set { _SetI( 9 , value ); }
        }

        public int x_bspeicher2
        {
            get { return (int)_xGetI( 9 ); }
            set { _xSetI( 9 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher3 --------------

        public int m_bspeicher3
        {
            get { return (int)_GetI( 10 ); } 
            set { _SetI( 10 , value ); }        
        }

        public object o_bspeicher3
        {
            set { _SetI( 10 , value ); }
        }

        public int x_bspeicher3
        {
            get { return (int)_xGetI( 10 ); }
            set { _xSetI( 10 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher4 --------------

        public int m_bspeicher4
        {
            get { return (int)_GetI( 11 ); } 
            set { _SetI( 11 , value ); }        
        }

        public object o_bspeicher4
        {
            set { _SetI( 11 , value ); }
        }

        public int x_bspeicher4
        {
            get { return (int)_xGetI( 11 ); }
            set { _xSetI( 11 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher5 --------------

        public int m_bspeicher5
        {
            get { return (int)_GetI( 12 ); } 
            set { _SetI( 12 , value ); }        
        }

        public object o_bspeicher5
        {
            set { _SetI( 12 , value ); }
        }

        public int x_bspeicher5
        {
            get { return (int)_xGetI( 12 ); }
            set { _xSetI( 12 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher6 --------------

        public int m_bspeicher6
        {
            get { return (int)_GetI( 13 ); } 
            set { _SetI( 13 , value ); }        
        }

        public object o_bspeicher6
        {
            set { _SetI( 13 , value ); }
        }

        public int x_bspeicher6
        {
            get { return (int)_xGetI( 13 ); }
            set { _xSetI( 13 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher7 --------------

        public int m_bspeicher7
        {
            get { return (int)_GetI( 14 ); } 
            set { _SetI( 14 , value ); }        
        }

        public object o_bspeicher7
        {
            set { _SetI( 14 , value ); }
        }

        public int x_bspeicher7
        {
            get { return (int)_xGetI( 14 ); }
            set { _xSetI( 14 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher8 --------------

        public int m_bspeicher8
        {
            get { return (int)_GetI( 15 ); } 
            set { _SetI( 15 , value ); }        
        }

        public object o_bspeicher8
        {
            set { _SetI( 15 , value ); }
        }

        public int x_bspeicher8
        {
            get { return (int)_xGetI( 15 ); }
            set { _xSetI( 15 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher9 --------------

        public int m_bspeicher9
        {
            get { return (int)_GetI( 16 ); } 
            set { _SetI( 16 , value ); }        
        }

        public object o_bspeicher9
        {
            set { _SetI( 16 , value ); }
        }

        public int x_bspeicher9
        {
            get { return (int)_xGetI( 16 ); }
            set { _xSetI( 16 , value ); }
        }

        #endregion
        #region --------------- Field:bspeicher0 --------------

        /// <summary>
        /// bspeicher0 breaks the 7 + digit rule: it sits after bspeicher9 at index 17, not at 7,
        /// which belongs to bjahrsamm.
        /// </summary>
        public int m_bspeicher0
        {
            get { return (int)_GetI( 17 ); } 
            set { _SetI( 17 , value ); }        
        }

        public object o_bspeicher0
        {
            set { _SetI( 17 , value ); }
        }

        public int x_bspeicher0
        {
            get { return (int)_xGetI( 17 ); }
            set { _xSetI( 17 , value ); }
        }

        #endregion
        #region --------------- Field:vkz --------------

        /// <summary>
        /// Index 18. CKostenstellen_Csv treats its VKZ column as text, but this field is read and
        /// written as int.
        /// </summary>
        public int m_vkz
        {
            get { return (int)_GetI( 18 ); } 
            set { _SetI( 18 , value ); }        
        }

        public object o_vkz
        {
            set { _SetI( 18 , value ); }
        }

        public int x_vkz
        {
            get { return (int)_xGetI( 18 ); }
            set { _xSetI( 18 , value ); }
        }

        #endregion
        #region --------------- Field:stdloa --------------

        /// <summary>
        /// Index 19; int, like every field from 4 to 21.
        /// </summary>
        public int m_stdloa
        {
            get { return (int)_GetI( 19 ); } 
            set { _SetI( 19 , value ); }        
        }

        public object o_stdloa
        {
            set { _SetI( 19 , value ); }
        }

        public int x_stdloa
        {
            get { return (int)_xGetI( 19 ); }
            set { _xSetI( 19 , value ); }
        }

        #endregion
        #region --------------- Field:bnurtag --------------

        public int m_bnurtag
        {
            get { return (int)_GetI( 20 ); } 
            set { _SetI( 20 , value ); }        
        }

        public object o_bnurtag
        {
            set { _SetI( 20 , value ); }
        }

        public int x_bnurtag
        {
            get { return (int)_xGetI( 20 ); }
            set { _xSetI( 20 , value ); }
        }

        #endregion
        #region --------------- Field:produktive --------------

        /// <summary>
        /// Index 21, the last int field; the double fields start at 22.
        /// </summary>
        public int m_produktive
        {
            get { return (int)_GetI( 21 ); } 
            set { _SetI( 21 , value ); }        
        }

        public object o_produktive
        {
            set { _SetI( 21 , value ); }
        }

        public int x_produktive
        {
            get { return (int)_xGetI( 21 ); }
            set { _xSetI( 21 , value ); }
        }

        #endregion
        #region --------------- Field:ekfaktor --------------

        /// <summary>
        /// Index 22, read as double by unboxing, so the record must return a boxed Double. A boxed
        /// int 2 or a float 2.0f throws InvalidCastException rather than widening.
        /// </summary>
        public double m_ekfaktor
        {
            get { return (double)_GetI( 22 ); } 
            set { _SetI( 22 , value ); }        
        }

        /// <summary>
        /// Any object can be stored here, so setting o_ekfaktor to an int 2 compiles. A later
        /// m_ekfaktor read still needs the record to return the value as a double.
        /// </summary>
        public object o_ekfaktor
        {
            set { _SetI( 22 , value ); }
        }

        public double x_ekfaktor
        {
            get { return (double)_xGetI( 22 ); }
            set { _xSetI( 22 , value ); }
        }

        #endregion
        #region --------------- Field:vkfaktor --------------

        /// <summary>
        /// Index 23; same double rules as index 22.
        /// </summary>
        public double m_vkfaktor
        {
            get { return (double)_GetI( 23 ); } 
            set { _SetI( 23 , value ); }        
        }

        public object o_vkfaktor
        {
            set { _SetI( 23 , value ); }
        }

        public double x_vkfaktor
        {
            get { return (double)_xGetI( 23 ); }
            set { _xSetI( 23 , value ); }
        }

        #endregion
        #region --------------- Field:SachKonto --------------

        /// <summary>
        /// Index 24; after the numeric block the field type returns to string, so a null reads back
        /// as null here.
        /// </summary>
        public string m_SachKonto
        {
            get { return (string)_GetI( 24 ); } 
            set { _SetI( 24 , value ); }        
        }

        public object o_SachKonto
        {
            set { _SetI( 24 , value ); }
        }

        public string x_SachKonto
        {
            get { return (string)_xGetI( 24 ); }
            set { _xSetI( 24 , value ); }
        }

        #endregion
        #region --------------- Field:ZeitKonto --------------

        /// <summary>
        /// Index 25; string, same cast rules as index 24.
        /// </summary>
        public string m_ZeitKonto
        {
            get { return (string)_GetI( 25 ); } 
            set { _SetI( 25 , value ); }        
        }

        public object o_ZeitKonto
        {
            set { _SetI( 25 , value ); }
        }

        public string x_ZeitKonto
        {
            get { return (string)_xGetI( 25 ); }
            set { _xSetI( 25 , value ); }
        }

        #endregion
        #region --------------- Field:Betrag --------------

        /// <summary>
        /// Index 26, the highest typed index and the third double field.
        /// </summary>
        public double m_Betrag
        {
            get { return (double)_GetI( 26 ); } 
            set { _SetI( 26 , value ); }        
        }

        public object o_Betrag
        {
            set { _SetI( 26 , value ); }
        }

        public double x_Betrag
        {
            get { return (double)_xGetI( 26 ); }
            set { _xSetI( 26 , value ); }
        }

        #endregion

        #region --------------- Factory-Methode -----------------

        /// <summary>
        /// Wraps the record returned by m_rec.CreateRecord, so the new instance works on that
        /// record rather than on this one's m_rec.
        /// </summary>
        public ILohnarten CreateNewInstance()
        {
            return new CLohnarten(m_rec.CreateRecord());
        }

        #endregion
        #region --------------- Init-Methode -----------------

        /// <summary>
        /// Visits indices 1 through FieldCount inclusive, so with 26 fields it writes 26 times, and
        /// with FieldCount 0 it writes nothing. It stores an empty string in every field, the int
        /// and double ones included. A typed getter such as m_bsoll then reads the field without
        /// throwing only if the record returns a boxed int rather than that string.
        /// </summary>
        public void Init()
        {
            for (Int32 i = 1; i <= FieldCount; ++i)
                _SetI(i, "");
        }

        #endregion
    }
}
