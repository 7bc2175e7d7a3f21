/*
 * Adapts an saRecordLib.IsaRecord to ItempValueList. The IsaRecord members forward unchanged to
 * m_rec, and five typed fields are read and written by position: Key, LfdNr, Descr, Value1 and
 * Value2 at indexes 1 to 5. The properties hold nothing themselves, so their values belong to the
 * row the wrapped record currently sits on. Callers therefore move with GoTop, GoNext, SeekTo or
 * the Find methods before reading. Init blanks all fields, and CreateNewInstance wraps a new
 * record from the same source.
 */
namespace craftsMgt.Database
{
  public class CtempValueList : ItempValueList
  {
    /// <summary>
    /// Assigned in the constructor and never replaced. Every delegating member calls through it, so
    /// it must not be null.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;
    public CtempValueList(saRecordLib.IsaRecord rec)
    {
      m_rec = rec;
    }
    
    /// <summary>
    /// The getter helpers return the boxed field value, and the typed properties cast it to int or
    /// string.
    /// </summary>
    protected object _GetI(int nFieldIndex)
    {
      return m_rec.GetI(nFieldIndex);
    }
    protected object _xGetI(int nFieldIndex)
    {
      return m_rec.xGetI(nFieldIndex);
    }
    /// <summary>
    /// Takes the value by copy, so the ref in the SetI call can only change this method's own
    /// parameter.
    /// </summary>
    protected void _SetI(int nFieldIndex, object pValue)
    {
      m_rec.SetI(nFieldIndex, ref pValue);
    }
    protected void _xSetI(int nFieldIndex, object pValue)
    {
      m_rec.xSetI(nFieldIndex, ref pValue);
    }

    #region saRecordLib.IsaRecord Member

    public int FieldCount
    {
      get { return m_rec.FieldCount; }
    }

    public int KeyCount
    {
      get { return m_rec.KeyCount; }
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
    /// The local copy keeps the by-ref call from changing the caller's pValue. SetI and xSetI pass
    /// pValue through directly, so there the caller can see a changed value.
    /// </summary>
    public void Set(string bsName, ref object pValue)
    {
      object oValue = pValue;
      m_rec.Set(bsName, ref oValue);
    }

    public object xGet(string bsName)
    {
      return m_rec.xGet(bsName);
    }

    public void xSet(string bsName, ref object pValue)
    {
      object oValue = pValue;
      m_rec.xSet(bsName, ref oValue);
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
      return m_rec.FindAndSave(bsSearch, nLen);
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
      // No backing state: an assigned name is dropped, and the getter keeps returning the wrapped
      // record's name.
      set
      {
        ; // Nicht möglich
      }
    }

    public bool CopyBufferFrom(object pSourceRecord)
    {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }

    /// <summary>
    /// Returns a new typed wrapper, not the record that m_rec.CreateRecord made. Code holding only
    /// the IsaRecord can therefore cast back to ItempValueList.
    /// </summary>
    public saRecordLib.IsaRecord CreateRecord()
    {
      return CreateNewInstance();
    }

    public string GenExportHeader(int lTrenner)
    {
      return m_rec.GenExportHeader(lTrenner);
    }

    public string GenExportLine(int lTrenner, bool bHochkomma)
    {
      return m_rec.GenExportLine(lTrenner, bHochkomma);
    }

    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
    {
      return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    public saRecordLib.IsaRecord innerRecord
    {
      get { return m_rec; }
    }

    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }

    #endregion

    #region ItempValueList Member

    /// <summary>
    /// String field 1. The cast returns null for a null stored value and throws
    /// InvalidCastException for any non-string. The x_ form reads and writes through xGetI and
    /// xSetI, and the o_ form is set-only and accepts any object.
    /// </summary>
    public string m_Key
    {
      get
      {
        return (string)_GetI(1);
      }
      set
      {
        _SetI(1, value);
      }
    }
    public object o_Key
    {
      set
      {
        _SetI(1, value);
      }
    }
    public string x_Key
    {
      get
      {
        return (string)_xGetI(1);
      }
      set
      {
        _xSetI(1, value);
      }
    }

    /// <summary>
    /// The only int field. The getter unboxes, so it throws InvalidCastException when the record
    /// returns null or a non-int for field 2.
    /// </summary>
    public int m_LfdNr
    {
      get
      {
        return (int)_GetI(2);
      }
      set
      {
        _SetI(2, value);
      }
    }
    public object o_LfdNr
    {
      set
      {
        _SetI(2, value);
      }
    }
    public int x_LfdNr
    {
      get
      {
        return (int)_xGetI(2);
      }
      set
      {
        _xSetI(2, value);
      }
    }

    public string m_Descr
    {
      get
      {
        return (string)_GetI(3);
      }
      set
      {
        _SetI(3, value);
      }
    }
    public object o_Descr
    {
      set
      {
        _SetI(3, value);
      }
    }
    public string x_Descr
    {
      get
      {
        return (string)_xGetI(3);
      }
      set
      {
        _xSetI(3, value);
      }
    }

    public string m_Value1
    {
      get
      {
        return (string)_GetI(4);
      }
      set
      {
        _SetI(4, value);
      }
    }
    public object o_Value1
    {
      set
      {
        _SetI(4, value);
      }
    }
    public string x_Value1
    {
      get
      {
        return (string)_xGetI(4);
      }
      set
      {
        _xSetI(4, value);
      }
    }

    public string m_Value2
    {
      get
      {
        return (string)_GetI(5);
      }
      set
      {
        _SetI(5, value);
      }
    }
    public object o_Value2
    {
      set
      {
        _SetI(5, value);
      }
    }
    public string x_Value2
    {
      get
      {
        return (string)_xGetI(5);
      }
      set
      {
        _xSetI(5, value);
      }
    }

    /// <summary>
    /// Erstellt einen NEUEN Record (ohne den Inhalt des alten zu übernehmen)
    /// </summary>
    public Database.ItempValueList CreateNewInstance()
    {
      // A fresh record from m_rec.CreateRecord, wrapped anew. This instance's values are not
      // copied.
      return new Database.CtempValueList(m_rec.CreateRecord());
    }

    #endregion

    #region IsaRecord Member

    /// <summary>
    /// Loops n from 1 to FieldCount inclusive, setting each field to an empty string; with
    /// FieldCount 0 nothing is written. With five fields this is five SetI calls, one of them on
    /// the int field LfdNr at index 2.
    /// </summary>
    public void Init()
    {
      object oDummy;
      int n;
      int nCount = FieldCount;
      for (n = 1; n <= nCount; n++)
      {
        oDummy = "";
        _SetI(n, oDummy);
      }
    }

    #endregion
  }
}
