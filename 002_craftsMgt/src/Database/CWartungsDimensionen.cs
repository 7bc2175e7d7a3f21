/*
 * Wraps a saRecordLib record so it can be used through IWartungsDimensionen. Navigation, search,
 * update, import/export and field-metadata calls go straight to the wrapped IsaRecord, and the
 * class adds typed accessors for fields 1 to 5. Each field has three forms: m_ reads and writes
 * through GetI/SetI with a cast to the CLR type, o_ is a write-only setter taking any object, and
 * x_ goes through xGetI/xSetI. The wrapper keeps no state beyond the record reference, so current
 * position and buffer are those of m_rec.
 */
using saRecordLib;

namespace craftsMgt.Database
{
  public class CWartungsDimensionen : IWartungsDimensionen
  {
    /// <summary>
    /// All calls act on this one record instance, which is assigned once by the constructor and
    /// also exposed through innerRecord.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;
    public CWartungsDimensionen( IsaRecord rec ) { m_rec = rec;}
    protected object _GetI(int nFieldIndex) { return m_rec.GetI( nFieldIndex ); }
    protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
    /// <summary>
    /// pValue is a by-value parameter here, so passing it by ref lets the record change only this
    /// local copy; the caller's variable never sees such a change.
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
    /// The value is copied to a local before the ref call, so anything the record writes back lands
    /// in that local and pValue stays as the caller passed it. SetI and xSetI below pass pValue
    /// straight through instead.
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
      // The assigned value is ignored, so the name always comes from the wrapped record.
      set
      {
      }
    }
  
    public bool CopyBufferFrom(object pSourceRecord)
    {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }

    /// <summary>
    /// Returns a new wrapper around m_rec.CreateRecord() rather than the bare record, so callers
    /// holding it as IsaRecord still get the typed field accessors.
    /// </summary>
    public IsaRecord CreateRecord()
    {
      return CreateNewInstance();
    }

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
    /// The (int) cast unboxes the object returned by GetI. It succeeds only when the record hands
    /// back a boxed int; another boxed type throws InvalidCastException and null throws
    /// NullReferenceException.
    /// </summary>
    public int m_AnlagenId { get { return (int)_GetI(1);} set { _SetI(1, value); } }
    public object o_AnlagenId { set { _SetI(1, value); } }
    public int x_AnlagenId { get { return (int)_xGetI(1);} set { _xSetI(1, value); } }
    public int m_PosNr { get { return (int)_GetI(2);} set { _SetI(2, value); } }
    public object o_PosNr { set { _SetI(2, value); } }
    public int x_PosNr { get { return (int)_xGetI(2);} set { _xSetI(2, value); } }
    public int m_LfdNr { get { return (int)_GetI(3);} set { _SetI(3, value); } }
    public object o_LfdNr { set { _SetI(3, value); } }
    public int x_LfdNr { get { return (int)_xGetI(3);} set { _xSetI(3, value); } }
    public string m_Bez { get { return (string)_GetI(4);} set { _SetI(4, value); } }
    public object o_Bez { set { _SetI(4, value); } }
    public string x_Bez { get { return (string)_xGetI(4);} set { _xSetI(4, value); } }
    public string m_Wert { get { return (string)_GetI(5);} set { _SetI(5, value); } }
    public object o_Wert { set { _SetI(5, value); } }
    public string x_Wert { get { return (string)_xGetI(5);} set { _xSetI(5, value); } }
    public IWartungsDimensionen CreateNewInstance() { return new CWartungsDimensionen(m_rec.CreateRecord()); }

    /// <summary>
    /// Walks field indices 1 through FieldCount inclusive, the same 1-based numbering the typed
    /// accessors use. It writes an empty string to each field through SetI regardless of the
    /// field's type.
    /// </summary>
    public void Init()
    {
      int anzFields = FieldCount;
      for ( int i = 1; i <= anzFields; i++ )
        _SetI(i,"");

    }
  }

}
