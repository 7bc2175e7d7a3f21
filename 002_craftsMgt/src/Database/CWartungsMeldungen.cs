/*
 * Wraps a saRecordLib record behind IWartungsMeldungen and forwards calls unchanged to the inner
 * IsaRecord: navigation (GoTop, GoNext, SeekTo), search (FindFirst, FindLast, FindAndSave), writes
 * (Update, Insert, Delete), metadata, and delimited import/export. On top of that it exposes 32
 * typed fields at indices 1 to 32, each in three forms: m_ through GetI/SetI with a cast, o_ as a
 * write-only object setter, and x_ through xGetI/xSetI. Position, buffer contents and current key
 * all live in the wrapped record, so reading a typed property after GoNext or SeekTo returns the
 * values at the new position.
 */
using saRecordLib;

namespace craftsMgt.Database
{
  public class CWartungsMeldungen : IWartungsMeldungen
  {
    /// <summary>
    /// This is the only state. Every member reads or changes this record, and innerRecord hands out
    /// the same reference, so changes made through either path are seen by both.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;
    public CWartungsMeldungen( IsaRecord rec ) { m_rec = rec;}
    /// <summary>
    /// The underscore helpers let the typed properties pass a plain value, because SetI/xSetI on
    /// the record take a ref object and need a variable to refer to.
    /// </summary>
    protected object _GetI(int nFieldIndex) { return m_rec.GetI( nFieldIndex ); }
    protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
    /// <summary>
    /// If the record writes to its ref argument, the write lands only in this local parameter.
    /// </summary>
    protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
    protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

    public int FieldCount
    {
      get
      {
        return m_rec.FieldCount;
      }
    }
    public int KeyCount
    {
      get
      {
        return m_rec.KeyCount;
      }
    }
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
      get
      {
        return m_rec.Recno;
      }
    }
    public int BufferAddr
    {
      get
      {
        return m_rec.BufferAddr;
      }
    }

    public int DbHandle
    {
      get
      {
        return m_rec.DbHandle;
      }
    }

    public int FieldIndex(string bsName)
    {
      return m_rec.FieldIndex(bsName);
    }

    public string FieldName(int nIndex)
    {
      return m_rec.FieldName(nIndex);
    }


    public int FieldType(int nIndex)
    {
      return m_rec.FieldType(nIndex);
    }

    public int FieldLen(int nIndex)
    {
      return m_rec.FieldLen(nIndex);
    }

    public int FieldDec(int nIndex)
    {
      return m_rec.FieldDec(nIndex);
    }

    public object Get(string bsName)
    {
      return m_rec.Get(bsName);
    }

    /// <summary>
    /// Set and xSet pass a local copy by ref, so any value the record writes back is dropped. SetI
    /// and xSetI forward the caller's own reference and so can change the caller's variable.
    /// </summary>
    public void Set(string bsName, ref object pValue)
    {
      object value = pValue;
      m_rec.Set(bsName, ref value);
    }

    public object xGet(string bsName)
    {
      return m_rec.xGet(bsName);
    }

    public void xSet(string bsName, ref object pValue)
    {
      object value = pValue;
      m_rec.xSet(bsName, ref value);
    }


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
    /// FindFirst, FindLast and FindAndSave pass the search text and nLen straight to the record and
    /// return its result flag unchanged.
    /// </summary>
    public bool FindFirst(string bsSearch, int nLen)
    {
      return m_rec.FindFirst(bsSearch, nLen);
    }

    public bool FindLast(string bsSearch, int nLen)
    {
      return m_rec.FindLast(bsSearch, nLen);
    }

    public bool SeekTo(int lRecno)
    {
      return m_rec.SeekTo(lRecno);
    }

    public bool FindAndSave(string bsSearch, int nLen)
    {
      return m_rec.FindAndSave(bsSearch,nLen);
    }

    public object GetI(int nFieldIndex)
    {
      return m_rec.GetI(nFieldIndex);
    }
    
    /// <summary>
    /// Forwards pValue itself, so a value the record writes back reaches the caller.
    /// </summary>
    public void SetI(int nFieldIndex, ref object pValue)
    {
      m_rec.SetI(nFieldIndex, ref pValue);
    }
    
    public object xGetI(int nFieldIndex)
    {
      return m_rec.xGetI(nFieldIndex);
    }
    
    public void xSetI(int nFieldIndex, ref object pValue)
    {
      m_rec.xSetI(nFieldIndex, ref pValue);
    }

    public string TableName
    {
      get
      {
        return m_rec.TableName;
      }
      // Assignment has no effect; TableName always reports the wrapped record's name.
      set
      {
      }
    }
  
    public bool CopyBufferFrom(object pSourceRecord)
    {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }

    /// <summary>
    /// Builds a fresh record from m_rec and wraps it, so the returned IsaRecord is a
    /// CWartungsMeldungen that carries the typed accessors.
    /// </summary>
    public IsaRecord CreateRecord()
    {
      return CreateNewInstance();
    }

    /// <summary>
    /// Export and import use the wrapped record's own field list and formatting; this wrapper adds
    /// nothing to them.
    /// </summary>
    public string GenExportHeader(int lTrenner)
    {
      return m_rec.GenExportHeader(lTrenner);
    }

    public string GenExportLine(int lTrenner, bool bHochkomma)
    {
      return m_rec.GenExportLine(lTrenner,bHochkomma);
    }

    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
    {
      return m_rec.ScanImportLine(bsLine, bsFields,lTrenner,bHochkomma);
    }

    public IsaRecord innerRecord 
    { get {
        return m_rec; 
      } 
    }
    
    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }

    /// <summary>
    /// Each getter's cast unboxes GetI's result, so the record must return a boxed value of exactly
    /// the property's type (int here). Any other type throws InvalidCastException, and null throws
    /// NullReferenceException.
    /// </summary>
    public int m_AnlagenId { get { return (int)_GetI(1);} set { _SetI(1, value); } }
    /// <summary>
    /// The o_ setters take an object and have no getter. Whatever object the caller passes reaches
    /// SetI without going through a typed parameter.
    /// </summary>
    public object o_AnlagenId { set { _SetI(1, value); } }
    /// <summary>
    /// The x_ accessors use the same index through xGetI/xSetI instead of GetI/SetI, with the same
    /// cast rule on read.
    /// </summary>
    public int x_AnlagenId { get { return (int)_xGetI(1);} set { _xSetI(1, value); } }
    /// <summary>
    /// The date and time fields (Datum, Wiedervorl, Termin, Uhrzeit) are typed as string, so no
    /// parsing or formatting happens here. A string cast on a null result yields null rather than
    /// throwing.
    /// </summary>
    public string m_Datum { get { return (string)_GetI(2);} set { _SetI(2, value); } }
    public object o_Datum { set { _SetI(2, value); } }
    public string x_Datum { get { return (string)_xGetI(2);} set { _xSetI(2, value); } }
    public string m_Monteur { get { return (string)_GetI(3);} set { _SetI(3, value); } }
    public object o_Monteur { set { _SetI(3, value); } }
    public string x_Monteur { get { return (string)_xGetI(3);} set { _xSetI(3, value); } }
    public string m_Bearbeiter { get { return (string)_GetI(4);} set { _SetI(4, value); } }
    public object o_Bearbeiter { set { _SetI(4, value); } }
    public string x_Bearbeiter { get { return (string)_xGetI(4);} set { _xSetI(4, value); } }
    public int m_Status { get { return (int)_GetI(5);} set { _SetI(5, value); } }
    public object o_Status { set { _SetI(5, value); } }
    public int x_Status { get { return (int)_xGetI(5);} set { _xSetI(5, value); } }
    /// <summary>
    /// Dringend is the only bool field. The record must return a boxed bool, because a boxed int
    /// such as 0 or 1 fails the (bool) unboxing cast.
    /// </summary>
    public bool m_Dringend { get { return (bool)_GetI(6);} set { _SetI(6, value); } }
    public object o_Dringend { set { _SetI(6, value); } }
    public bool x_Dringend { get { return (bool)_xGetI(6);} set { _xSetI(6, value); } }
    public string m_Wiedervorl { get { return (string)_GetI(7);} set { _SetI(7, value); } }
    public object o_Wiedervorl { set { _SetI(7, value); } }
    public string x_Wiedervorl { get { return (string)_xGetI(7);} set { _xSetI(7, value); } }
    public string m_Termin { get { return (string)_GetI(8);} set { _SetI(8, value); } }
    public object o_Termin { set { _SetI(8, value); } }
    public string x_Termin { get { return (string)_xGetI(8);} set { _xSetI(8, value); } }
    public string m_Uhrzeit { get { return (string)_GetI(9);} set { _SetI(9, value); } }
    public object o_Uhrzeit { set { _SetI(9, value); } }
    public string x_Uhrzeit { get { return (string)_xGetI(9);} set { _xSetI(9, value); } }
    /// <summary>
    /// Dauer is the only double field. A boxed float or int from the record would fail the (double)
    /// cast even though the number itself fits.
    /// </summary>
    public double m_Dauer { get { return (double)_GetI(10);} set { _SetI(10, value); } }
    public object o_Dauer { set { _SetI(10, value); } }
    public double x_Dauer { get { return (double)_xGetI(10);} set { _xSetI(10, value); } }
    /// <summary>
    /// Indices 11 to 23 are all string fields, and their accessors differ only in the index they
    /// pass.
    /// </summary>
    public string m_AnlagenNr { get { return (string)_GetI(11);} set { _SetI(11, value); } }
    public object o_AnlagenNr { set { _SetI(11, value); } }
    public string x_AnlagenNr { get { return (string)_xGetI(11);} set { _xSetI(11, value); } }
    public string m_AnlagenBez { get { return (string)_GetI(12);} set { _SetI(12, value); } }
    public object o_AnlagenBez { set { _SetI(12, value); } }
    public string x_AnlagenBez { get { return (string)_xGetI(12);} set { _xSetI(12, value); } }
    public string m_ObjektNr { get { return (string)_GetI(13);} set { _SetI(13, value); } }
    public object o_ObjektNr { set { _SetI(13, value); } }
    public string x_ObjektNr { get { return (string)_xGetI(13);} set { _xSetI(13, value); } }
    public string m_ObjektBez { get { return (string)_GetI(14);} set { _SetI(14, value); } }
    public object o_ObjektBez { set { _SetI(14, value); } }
    public string x_ObjektBez { get { return (string)_xGetI(14);} set { _xSetI(14, value); } }
    public string m_KdNr { get { return (string)_GetI(15);} set { _SetI(15, value); } }
    public object o_KdNr { set { _SetI(15, value); } }
    public string x_KdNr { get { return (string)_xGetI(15);} set { _xSetI(15, value); } }
    public string m_KdName { get { return (string)_GetI(16);} set { _SetI(16, value); } }
    public object o_KdName { set { _SetI(16, value); } }
    public string x_KdName { get { return (string)_xGetI(16);} set { _xSetI(16, value); } }
    public string m_Standort { get { return (string)_GetI(17);} set { _SetI(17, value); } }
    public object o_Standort { set { _SetI(17, value); } }
    public string x_Standort { get { return (string)_xGetI(17);} set { _xSetI(17, value); } }
    public string m_HausMstr { get { return (string)_GetI(18);} set { _SetI(18, value); } }
    public object o_HausMstr { set { _SetI(18, value); } }
    public string x_HausMstr { get { return (string)_xGetI(18);} set { _xSetI(18, value); } }
    public string m_Mieter { get { return (string)_GetI(19);} set { _SetI(19, value); } }
    public object o_Mieter { set { _SetI(19, value); } }
    public string x_Mieter { get { return (string)_xGetI(19);} set { _xSetI(19, value); } }
    public string m_SoName { get { return (string)_GetI(20);} set { _SetI(20, value); } }
    public object o_SoName { set { _SetI(20, value); } }
    public string x_SoName { get { return (string)_xGetI(20);} set { _xSetI(20, value); } }
    public string m_SoStrasse { get { return (string)_GetI(21);} set { _SetI(21, value); } }
    public object o_SoStrasse { set { _SetI(21, value); } }
    public string x_SoStrasse { get { return (string)_xGetI(21);} set { _xSetI(21, value); } }
    public string m_SoOrt { get { return (string)_GetI(22);} set { _SetI(22, value); } }
    public object o_SoOrt { set { _SetI(22, value); } }
    public string x_SoOrt { get { return (string)_xGetI(22);} set { _xSetI(22, value); } }
    public string m_SoPlz { get { return (string)_GetI(23);} set { _SetI(23, value); } }
    public object o_SoPlz { set { _SetI(23, value); } }
    public string x_SoPlz { get { return (string)_xGetI(23);} set { _xSetI(23, value); } }
    /// <summary>
    /// Indices 24 to 26 and 29 to 32 are int fields, so each of their getters needs a boxed int
    /// from the record; 27 and 28 are strings.
    /// </summary>
    public int m_AuftragId { get { return (int)_GetI(24);} set { _SetI(24, value); } }
    public object o_AuftragId { set { _SetI(24, value); } }
    public int x_AuftragId { get { return (int)_xGetI(24);} set { _xSetI(24, value); } }
    public int m_Vorgemerkt { get { return (int)_GetI(25);} set { _SetI(25, value); } }
    public object o_Vorgemerkt { set { _SetI(25, value); } }
    public int x_Vorgemerkt { get { return (int)_xGetI(25);} set { _xSetI(25, value); } }
    public int m_KzStoerung { get { return (int)_GetI(26);} set { _SetI(26, value); } }
    public object o_KzStoerung { set { _SetI(26, value); } }
    public int x_KzStoerung { get { return (int)_xGetI(26);} set { _xSetI(26, value); } }
    public string m_BelNr { get { return (string)_GetI(27);} set { _SetI(27, value); } }
    public object o_BelNr { set { _SetI(27, value); } }
    public string x_BelNr { get { return (string)_xGetI(27);} set { _xSetI(27, value); } }
    public string m_PrjNr { get { return (string)_GetI(28);} set { _SetI(28, value); } }
    public object o_PrjNr { set { _SetI(28, value); } }
    public string x_PrjNr { get { return (string)_xGetI(28);} set { _xSetI(28, value); } }
    public int m_KzMark { get { return (int)_GetI(29);} set { _SetI(29, value); } }
    public object o_KzMark { set { _SetI(29, value); } }
    public int x_KzMark { get { return (int)_xGetI(29);} set { _xSetI(29, value); } }
    public int m_KzWartung { get { return (int)_GetI(30);} set { _SetI(30, value); } }
    public object o_KzWartung { set { _SetI(30, value); } }
    public int x_KzWartung { get { return (int)_xGetI(30);} set { _xSetI(30, value); } }
    public int m_ObjektSam { get { return (int)_GetI(31);} set { _SetI(31, value); } }
    public object o_ObjektSam { set { _SetI(31, value); } }
    public int x_ObjektSam { get { return (int)_xGetI(31);} set { _xSetI(31, value); } }
    /// <summary>
    /// This is the last typed field. Any index above 32, if FieldCount is larger, has no typed
    /// accessor and is reached only through GetI or Get by name.
    /// </summary>
    public int m_LfdNr { get { return (int)_GetI(32);} set { _SetI(32, value); } }
    public object o_LfdNr { set { _SetI(32, value); } }
    public int x_LfdNr { get { return (int)_xGetI(32);} set { _xSetI(32, value); } }
    /// <summary>
    /// Asks the record for a new record and wraps it; CreateRecord returns this.
    /// </summary>
    public IWartungsMeldungen CreateNewInstance() { return new CWartungsMeldungen(m_rec.CreateRecord()); }

    /// <summary>
    /// Clears fields 1 through FieldCount by writing an empty string to each through SetI; when
    /// FieldCount is 32 that covers exactly the typed fields. The string also goes to the int, bool
    /// and double fields. What they hold afterwards depends on how the record converts it, and
    /// their m_ getters then cast whatever the record returns.
    /// </summary>
    public void Init()
    {
      int anzFields = FieldCount;
      for ( int i = 1; i <= anzFields; i++ )
        _SetI(i,"");

    }
  }

}
