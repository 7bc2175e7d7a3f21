/*
 * Wraps an IsaRecord so that one object can serve both as the IZahlBelege view and as a plain
 * IsaRecord. Every record operation, navigation call, field lookup and export or import helper is
 * forwarded unchanged to the wrapped instance held in m_rec, which therefore owns the cursor
 * position and buffer. The typed properties address fields by fixed positions 1 to 24 through
 * small protected helpers that pass the boxed value on by reference. CreateNewInstance builds a
 * sibling wrapper around a fresh record from the wrapped one, and Init blanks each field from 1 up
 * to FieldCount.
 */
using craftsMgt.CsvObjects;
using saRecordLib;
using alvoBex;
using System;
using static System.Collections.Specialized.BitVector32;

namespace craftsMgt.Database
{
    /// <summary>
    /// Both interfaces are satisfied by delegation alone; the class holds no field data of its own
    /// beyond m_rec.
    /// </summary>
    public class CZahlBelege : IZahlBelege, IsaRecord
    {
        /// <summary>
        /// Set once by the constructor and never replaced here. Every member dereferences it, so a
        /// null record passed in fails on the first call rather than at construction.
        /// </summary>
        protected IsaRecord m_rec;

        public CZahlBelege(IsaRecord rec) { m_rec = rec; }

        // IsaRecord implementation of an Implementation class
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// The helpers pair GetI with SetI and xGetI with xSetI. The m_ properties go through the
        /// first pair and the x_ properties through the second, so the prefix a caller picks
        /// decides which accessor of the wrapped record is used.
        /// </summary>
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }

        /// <summary>
        /// pValue is a by-value parameter, so handing it on by ref lets the wrapped record reassign
        /// only this local copy; the caller's variable stays unchanged.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// These properties only read through to the wrapped record. Recno and CurrentKey therefore
        /// change whenever that record moves, including moves made through innerRecord.
        /// </summary>
        public int     FieldCount { get { return m_rec.FieldCount; } }
        public int     KeyCount  { get { return m_rec.KeyCount; } }
        public int     CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int     Recno   { get { return m_rec.Recno; } }
        public int     BufferAddr { get { return m_rec.BufferAddr; } }
        public int     DbHandle { get { return m_rec.DbHandle; } }

        public int     FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string  FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int     FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int     FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int     FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }

        public object  Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// Set and xSet copy pValue into a local before the call, so any value the wrapped record
        /// writes back through the ref lands in x and is dropped. SetI and xSetI below pass the
        /// caller's reference straight through, so a write-back there reaches the caller.
        /// </summary>
        public void    Set(string bsName, ref object pValue) { object x=pValue;  m_rec.Set(bsName, ref x); }
        public object  xGet(string bsName) { return m_rec.xGet(bsName); }
        public void    xSet(string bsName, ref object pValue) { object x=pValue; m_rec.xSet(bsName, ref x); }

        public void    GoTop() { m_rec.GoTop(); }
        public void    GoBottom() { m_rec.GoBottom(); }
        public void    GoNext() { m_rec.GoNext(); }
        public void    GoPrev() { m_rec.GoPrev(); }
        public void    Refresh() { m_rec.Refresh(); }
        public void    Update() { m_rec.Update(); }
        public void    Insert() { m_rec.Insert(); }
        public void    Delete() { m_rec.Delete(); }
        public bool    FindFirst(string bsSearch, int nLen){ return m_rec.FindFirst(bsSearch, nLen); }
        public bool    FindLast(string bsSearch, int nLen){ return m_rec.FindLast(bsSearch, nLen); }
        public bool    SeekTo(int lRecno){ return m_rec.SeekTo(lRecno); }
        public bool    FindAndSave(string bsSearch, int nLen){ return m_rec.FindAndSave(bsSearch, nLen); }

        public object  GetI(int nFieldIndex){ return m_rec.GetI(nFieldIndex); }
        public void    SetI(int nFieldIndex, ref object pValue){ m_rec.SetI(nFieldIndex, ref pValue); }
        public object  xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }
        public void    xSetI(int nFieldIndex, ref object pValue){ m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// The setter is empty, so assigning TableName has no effect, and the getter keeps
        /// returning the wrapped record's name.
        /// </summary>
        public string  TableName{ get{ return m_rec.TableName; } set{} }
        public bool    CopyBufferFrom(object pSourceRecord){ return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns a new CZahlBelege around a fresh record rather than the bare record from m_rec,
        /// so the result keeps the typed properties.
        /// </summary>
        public IsaRecord CreateRecord(){ return CreateNewInstance(); }

        public string GenExportHeader(int lTrenner){ return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool   ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

        /// <summary>
        /// Exposes the wrapped record itself. Operations made through it and through this wrapper
        /// act on the same cursor and buffer.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }

        public String GetKeyExpression(int nIndex) {return m_rec.GetKeyExpression(nIndex);}

        // IsaTable implementation of an interface property
        public string m_BELART { get { return (string)_GetI(1); } set { _SetI(1, value); } }
        /// <summary>
        /// This write-only setter takes an untyped object and hands it to field 1, without the
        /// compile-time string type that the m_ setter requires.
        /// </summary>
        public object o_BELART { set { _SetI(1, value); } }
        public string x_BELART { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }

        // IsaTable implementation of an interface property
        public string m_BELNR { get { return (string)_GetI(2); } set { _SetI(2, value); } }
        public object o_BELNR { set { _SetI(2, value); } }
        public string x_BELNR { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }

        // IsaTable implementation of an interface property
        public string m_ADRESSNR { get { return (string)_GetI(3); } set { _SetI(3, value); } }
        public object o_ADRESSNR { set { _SetI(3, value); } }
        public string x_ADRESSNR { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }

        // IsaTable implementation of an interface property
        public string m_BELDATUM { get { return (string)_GetI(4); } set { _SetI(4, value); } }
        public object o_BELDATUM { set { _SetI(4, value); } }
        public string x_BELDATUM { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }

        // IsaTable implementation of an interface property
        public string m_PRJNR { get { return (string)_GetI(5); } set { _SetI(5, value); } }
        public object o_PRJNR { set { _SetI(5, value); } }
        public string x_PRJNR { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }

        // IsaTable implementation of an interface property
        public double m_Brutto { get { return (double)_GetI(6); } set { _SetI(6, value); } }
        /// <summary>
        /// Numeric getters unbox with a direct cast. A stored value boxed as another type, such as
        /// an int for Brutto, throws InvalidCastException, and a null throws
        /// NullReferenceException; string getters return null for a null instead.
        /// </summary>
        public object o_Brutto { set { _SetI(6, value); } }
        public double x_Brutto { get { return (double)_xGetI(6); } set { _xSetI(6, value); } }

        // IsaTable implementation of an interface property
        public double m_Netto { get { return (double)_GetI(7); } set { _SetI(7, value); } }
        public object o_Netto { set { _SetI(7, value); } }
        public double x_Netto { get { return (double)_xGetI(7); } set { _xSetI(7, value); } }

        // IsaTable implementation of an interface property
        public double m_Mwst { get { return (double)_GetI(8); } set { _SetI(8, value); } }
        public object o_Mwst { set { _SetI(8, value); } }
        public double x_Mwst { get { return (double)_xGetI(8); } set { _xSetI(8, value); } }

        // IsaTable implementation of an interface property
        public double m_MwstSatz { get { return (double)_GetI(9); } set { _SetI(9, value); } }
        public object o_MwstSatz { set { _SetI(9, value); } }
        public double x_MwstSatz { get { return (double)_xGetI(9); } set { _xSetI(9, value); } }

        // IsaTable implementation of an interface property
        public int m_SkontoTage { get { return (int)_GetI(10); } set { _SetI(10, value); } }
        public object o_SkontoTage { set { _SetI(10, value); } }
        /// <summary>
        /// SkontoTage, MahnStufe and Faelligkeit use the same direct cast to int, so the wrapped
        /// record must hand back a boxed int for them.
        /// </summary>
        public int x_SkontoTage { get { return (int)_xGetI(10); } set { _xSetI(10, value); } }

        // IsaTable implementation of an interface property
        public double m_SkontoSatz { get { return (double)_GetI(11); } set { _SetI(11, value); } }
        public object o_SkontoSatz { set { _SetI(11, value); } }
        public double x_SkontoSatz { get { return (double)_xGetI(11); } set { _xSetI(11, value); } }

        // IsaTable implementation of an interface property
        public string m_MahnPlan { get { return (string)_GetI(12); } set { _SetI(12, value); } }
        public object o_MahnPlan { set { _SetI(12, value); } }
        public string x_MahnPlan { get { return (string)_xGetI(12); } set { _xSetI(12, value); } }

        // IsaTable implementation of an interface property
        public int m_MahnStufe { get { return (int)_GetI(13); } set { _SetI(13, value); } }
        public object o_MahnStufe { set { _SetI(13, value); } }
        public int x_MahnStufe { get { return (int)_xGetI(13); } set { _xSetI(13, value); } }

        // IsaTable implementation of an interface property
        public string m_Vorhaben { get { return (string)_GetI(14); } set { _SetI(14, value); } }
        public object o_Vorhaben { set { _SetI(14, value); } }
        public string x_Vorhaben { get { return (string)_xGetI(14); } set { _xSetI(14, value); } }

        // IsaTable implementation of an interface property
        public string m_Betreff1 { get { return (string)_GetI(15); } set { _SetI(15, value); } }
        public object o_Betreff1 { set { _SetI(15, value); } }
        public string x_Betreff1 { get { return (string)_xGetI(15); } set { _xSetI(15, value); } }

        // IsaTable implementation of an interface property
        public string m_Name1 { get { return (string)_GetI(16); } set { _SetI(16, value); } }
        public object o_Name1 { set { _SetI(16, value); } }
        public string x_Name1 { get { return (string)_xGetI(16); } set { _xSetI(16, value); } }

        // IsaTable implementation of an interface property
        public string m_Waehrung { get { return (string)_GetI(17); } set { _SetI(17, value); } }
        public object o_Waehrung { set { _SetI(17, value); } }
        public string x_Waehrung { get { return (string)_xGetI(17); } set { _xSetI(17, value); } }

        // IsaTable implementation of an interface property
        public double m_Eurokurs { get { return (double)_GetI(18); } set { _SetI(18, value); } }
        public object o_Eurokurs { set { _SetI(18, value); } }
        public double x_Eurokurs { get { return (double)_xGetI(18); } set { _xSetI(18, value); } }

        // IsaTable implementation of an interface property
        public double m_BezahltSum { get { return (double)_GetI(19); } set { _SetI(19, value); } }
        public object o_BezahltSum { set { _SetI(19, value); } }
        public double x_BezahltSum { get { return (double)_xGetI(19); } set { _xSetI(19, value); } }

        // IsaTable implementation of an interface property
        public int m_Faelligkeit { get { return (int)_GetI(20); } set { _SetI(20, value); } }
        public object o_Faelligkeit { set { _SetI(20, value); } }
        public int x_Faelligkeit { get { return (int)_xGetI(20); } set { _xSetI(20, value); } }

        // IsaTable implementation of an interface property
        public string m_FDatum { get { return (string)_GetI(21); } set { _SetI(21, value); } }
        public object o_FDatum { set { _SetI(21, value); } }
        public string x_FDatum { get { return (string)_xGetI(21); } set { _xSetI(21, value); } }

        // IsaTable implementation of an interface property
        public string m_SDatum { get { return (string)_GetI(22); } set { _SetI(22, value); } }
        public object o_SDatum { set { _SetI(22, value); } }
        public string x_SDatum { get { return (string)_xGetI(22); } set { _xSetI(22, value); } }

        // IsaTable implementation of an interface property
        public string m_Status { get { return (string)_GetI(23); } set { _SetI(23, value); } }
        public object o_Status { set { _SetI(23, value); } }
        public string x_Status { get { return (string)_xGetI(23); } set { _xSetI(23, value); } }

        // IsaTable implementation of an interface property
        public string m_DebKonto { get { return (string)_GetI(24); } set { _SetI(24, value); } }
        public object o_DebKonto { set { _SetI(24, value); } }
        public string x_DebKonto { get { return (string)_xGetI(24); } set { _xSetI(24, value); } }

        /// <summary>
        /// Asks the wrapped record for a new record through CreateRecord and wraps it in a new
        /// CZahlBelege. Nothing from the current buffer is copied here; CopyBufferFrom is the
        /// forwarded call for that.
        /// </summary>
        public IZahlBelege CreateNewInstance()
        {
            IZahlBelege obj = new CZahlBelege(m_rec.CreateRecord());
            return obj;
        }
        /// <summary>
        /// Blanks the record by writing an empty string into every field from index 1 through
        /// FieldCount inclusive, which matches the 1-based positions the typed properties use. With
        /// a FieldCount of 0 the loop does nothing.
        /// </summary>
        public void Init()
        {
            int nCount  = this.FieldCount;
            for (int i=1; i<=nCount; i++)
            {
                // The empty string also goes to numeric fields, such as Brutto at 6 and SkontoTage
                // at 10, so its conversion is left to the wrapped record's SetI. A later m_Brutto
                // read casts whatever comes back to double.
                this._SetI(i, "");
            }
        }
    }
}
