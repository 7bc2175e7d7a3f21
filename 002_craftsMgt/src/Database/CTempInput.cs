/*
 * Wraps an saRecordLib.IsaRecord so the rest of the program can use it as an ITempInput. Every
 * IsaRecord member is passed straight to the record held in m_rec, and the typed properties read
 * and write fields 1 to 8 by fixed position. Navigation (GoTop, GoNext, SeekTo, the Find methods)
 * moves the wrapped record, and the typed properties then act on whichever row it is on, so a
 * caller positions the record first and reads or writes afterwards. Each wrapper holds only a
 * reference, so two wrappers built on the same record share its position and buffer.
 */
namespace craftsMgt.Database
{
  public class CTempInput : ITempInput
  {
    /// <summary>
    /// The only state. The constructor sets it and innerRecord exposes it again. Nothing checks it
    /// for null, so a null record fails with NullReferenceException at the first member call.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;
    public CTempInput(saRecordLib.IsaRecord rec)
    {
      m_rec = rec;
    }
    
    /// <summary>
    /// These helpers back the typed properties below. _SetI and _xSetI take the value by copy and
    /// pass their own parameter by ref, so anything the record writes back through ref never
    /// reaches the caller's variable. Value types such as int arrive boxed.
    /// </summary>
    protected object _GetI(int nFieldIndex)
    {
      return m_rec.GetI(nFieldIndex);
    }
    protected object _xGetI(int nFieldIndex)
    {
      return m_rec.xGetI(nFieldIndex);
    }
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
    /// The value is copied into a local before the by-ref call. A change the record makes through
    /// ref stays in oValue, and pValue keeps what the caller passed. SetI and xSetI below pass
    /// pValue itself, so there such changes do flow back.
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

    /// <summary>
    /// Reads come from the wrapped record. The setter keeps no state and drops the value, so the
    /// name cannot be changed through this wrapper.
    /// </summary>
    public string TableName
    {
      get
      {
        return m_rec.TableName;
      }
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
    /// Returns a new typed wrapper from CreateNewInstance rather than the raw record that
    /// m_rec.CreateRecord produces. Callers that go through IsaRecord therefore still get an
    /// ITempInput underneath.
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

    /// <summary>
    /// Gives access to the wrapped record itself, for code that needs the library object rather
    /// than this wrapper.
    /// </summary>
    public saRecordLib.IsaRecord innerRecord
    {
      get { return m_rec; }
    }

    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }

    #endregion

    #region ITempInput Member

    /// <summary>
    /// Field 1, typed as int. The getter unboxes, so the record must return a boxed int; null or
    /// any other type throws InvalidCastException. The o_ variant below is write-only and accepts
    /// any object. The x_ variant goes through xGetI and xSetI instead of GetI and SetI.
    /// </summary>
    public int m_Scope
    {
      get
      {
        return (int)_GetI(1);
      }
      set
      {
        _SetI(1, value);
      }
    }
    public object o_Scope
    {
      set
      {
        _SetI(1, value);
      }
    }
    public int x_Scope
    {
      get
      {
        return (int)_xGetI(1);
      }
      set
      {
        _xSetI(1, value);
      }
    }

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

    /// <summary>
    /// String fields use a reference cast. A null stored value comes back as null, while a
    /// non-string value throws InvalidCastException.
    /// </summary>
    public string m_Prompt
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
    public object o_Prompt
    {
      set
      {
        _SetI(3, value);
      }
    }
    public string x_Prompt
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

    public string m_ValueName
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
    public object o_ValueName
    {
      set
      {
        _SetI(4, value);
      }
    }
    public string x_ValueName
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

    public string m_ValueType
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
    public object o_ValueType
    {
      set
      {
        _SetI(5, value);
      }
    }
    public string x_ValueType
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

    public int m_ValueLen
    {
      get
      {
        return (int)_GetI(6);
      }
      set
      {
        _SetI(6, value);
      }
    }
    public object o_ValueLen
    {
      set
      {
        _SetI(6, value);
      }
    }
    public int x_ValueLen
    {
      get
      {
        return (int)_xGetI(6);
      }
      set
      {
        _xSetI(6, value);
      }
    }

    public int m_ValueDec
    {
      get
      {
        return (int)_GetI(7);
      }
      set
      {
        _SetI(7, value);
      }
    }
    public object o_ValueDec
    {
      set
      {
        _SetI(7, value);
      }
    }
    public int x_ValueDec
    {
      get
      {
        return (int)_xGetI(7);
      }
      set
      {
        _xSetI(7, value);
      }
    }

    /// <summary>
    /// Field 8 is the last typed field. Fields 1 to 8 carry the same names, in the same order, as
    /// the columns after RecId in CTempInput_Csv.
    /// </summary>
    public string m_Value
    {
      get
      {
        return (string)_GetI(8);
      }
      set
      {
        _SetI(8, value);
      }
    }
    public object o_Value
    {
      set
      {
        _SetI(8, value);
      }
    }
    public string x_Value
    {
      get
      {
        return (string)_xGetI(8);
      }
      set
      {
        _xSetI(8, value);
      }
    }

    /// <summary>
    /// Erstellt einen NEUEN Record (ohne den Inhalt des alten zu übernehmen)
    /// </summary>
    public Database.ITempInput CreateNewInstance()
    {
      // The new record comes from m_rec.CreateRecord and gets its own wrapper. No field values are
      // copied here.
      return new Database.CTempInput(m_rec.CreateRecord());
    }

    #endregion

    #region IsaRecord Member

    /// <summary>
    /// Writes an empty string into every field from index 1 through FieldCount, so field numbers
    /// are treated as 1-based and index 0 is never touched. With FieldCount 8, the loop makes eight
    /// SetI calls, including calls on the int fields.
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
