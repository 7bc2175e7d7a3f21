/*
 * Wraps an IsaRecord holding unit records, forwards the IsaRecord members to it, and adds typed
 * access to the fields Nr, PrtNr, Name and Suchen. It also keeps two static caches shared by every
 * instance; InitCache fills them from a full scan, AddToCache extends them, and the text lookups
 * read them. Assign finds a unit by its search key or creates one, numbering new base units below
 * 100 and other units at 1000 or above, and points PrtNr at a chosen number or the unit's own.
 * Many methods move the inner cursor, so the current record after a call is the one they last
 * visited.
 */
using craftsMgt.AppDialog;

using saRecordLib;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace craftsMgt.Database;

public class CMengeneinheiten : IMengeneinheiten, IsaRecord
{
  protected IsaRecord m_rec;

  /// <summary>
  /// Maps Nr to the original Name of every cached record whose Nr is below 100; null until
  /// InitCache runs.
  /// </summary>
  private static Dictionary<int, string> m_Baseunits;

  /// <summary>
  /// Maps the upper-cased, end-trimmed Name to that record's numbers; the text lookups below throw
  /// NullReferenceException if called before InitCache has built it.
  /// </summary>
  private static Dictionary<string, CMengeneinheiten_Referenz> m_UnitRefs;
   
  public CMengeneinheiten(IsaRecord rec)
  {
    m_rec = rec;
  }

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

  /* Eigenschaften */

  public int FieldCount { get { return m_rec.FieldCount; } }
  public int KeyCount { get { return m_rec.KeyCount; } }
  public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
  public int Recno { get { return m_rec.Recno; } }  
  public int BufferAddr { get { return m_rec.BufferAddr; } }
  public int DbHandle { get { return m_rec.DbHandle; } }

  /* Methoden */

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

  public string TableName { get { return m_rec.TableName; } set { } }

  public bool CopyBufferFrom(object pSourceRecord)
  {
    return m_rec.CopyBufferFrom(pSourceRecord);
  }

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
    return m_rec.GenExportLine(lTrenner, bHochkomma);
  }

  public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
  {
    return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
  }

  public IsaRecord innerRecord { get { return m_rec; } }

  public string GetKeyExpression(int nIndex)
  {
      return m_rec.GetKeyExpression(nIndex);
  }

  /* Felder */

  public string m_Nr
    {
      get { return (string)_GetI(1); }
      set { _SetI(1, value); }
    }
  public object o_Nr { set { _SetI(1, value); } }
  public string x_Nr
    {
      get { return (string)_xGetI(1); }
      set { _xSetI(1, value); }
    }
  public string m_PrtNr
    {
      get { return (string)_GetI(2); }
      set { _SetI(2, value); }
    }
  public object o_PrtNr { set { _SetI(2, value); } }
  public string x_PrtNr
    {
      get { return (string)_xGetI(2); }
      set { _xSetI(2, value); }
    }
  public string m_Name
    {
      get { return (string)_GetI(3); }
      set { _SetI(3, value); }
    }
  public object o_Name { set { _SetI(3, value); } }
  public string x_Name
    {
      get { return (string)_xGetI(3); }
      set { _xSetI(3, value); }
    }
  public string m_Suchen
    {
      get { return (string)_GetI(4); }
      set { _SetI(4, value); }
    }
  public object o_Suchen { set { _SetI(4, value); } }
  public string x_Suchen
    {
      get { return (string)_xGetI(4); }
      set { _xSetI(4, value); }
    }

  public IMengeneinheiten CreateNewInstance()
  {
    return new CMengeneinheiten(m_rec.CreateRecord());
  }

  public void Init()
  {
    int lFieldCount = FieldCount;
    for (int nFieldIndex = 1; nFieldIndex <= lFieldCount; nFieldIndex++)
      _SetI(nFieldIndex, "");
  }

  /* weitere Methoden */

  public bool m_IsBaseUnit
  {
    // A unit counts as a base unit when its Nr converts to a number below 100, for example 42 but
    // not 1000.
    get { return craftsMgtTools.StringToInt(m_Nr) < 100; }
  }

  public int m_IntNr
  {
    get { return craftsMgtTools.StringToInt(m_Nr); }
    // Stores the number right-aligned in four characters, so 7 becomes '   7'; the padded searches
    // on key 0 in Assign and AssignInteractive depend on this form.
    set { m_Nr = value.ToString().PadLeft(4); }
  }

  public int m_IntPrtNr
  {
    get { return craftsMgtTools.StringToInt(m_PrtNr); }
    set { m_PrtNr = value.ToString().PadLeft(4); }
  }

  public Dictionary<int, string> BaseUnits
  {
    get { return m_Baseunits; }
  }

  public int GetBaseNrFromText(string bsText)
  {
    string csUnit = bsText.ToUpperInvariant().TrimEnd();
    // The lookup key is the text upper-cased and stripped of trailing spaces, the same way
    // AddToCache builds keys, so 'abc  ' finds an entry stored under 'ABC'; -1 means no entry.
    return (m_UnitRefs.ContainsKey(csUnit) ? m_UnitRefs[csUnit].PrtNr : -1);
  }

  public int GetNrFromText(string bsText)
  {
    string csUnit = bsText.ToUpperInvariant().TrimEnd();
    return (m_UnitRefs.ContainsKey(csUnit) ? m_UnitRefs[csUnit].Nr : -1);
  }

  public int GetBestNrFromText(string bsText)
  {
    // Both lookups use the same key, so the fallback runs only when the key is absent, which gives
    // -1 again, or when the cached PrtNr is negative, in which case Nr is returned.
    int lErgebnis = GetBaseNrFromText(bsText);
    if (lErgebnis < 0)
      lErgebnis = GetNrFromText(bsText);
    return lErgebnis;
  }

  /// <summary>
  /// Ordnet der betr. Einheit eine Referenz- oder eine Standard-Einheit zu.
  /// </summary>
  /// <param name="bsEinheit">Bezeichnung der Einheit</param>
  /// <param name="nPrtUnit">
  /// Setzen auf -1, wenn diese Einheit eine Standard-Einheit ist, ansonsten
  /// PrtNr der Standard-Einheit, auf die die betr. Einheit verweisen soll
  /// </param>
  /// <returns>PrtNr der dieser Einheit intern zugewiesenen Einheit</returns>
  public int Assign(string bsEinheit, int nPrtUnit)
  {
    // Builds the cache only if it is missing; that first build scans the whole table and moves the
    // cursor.
    InitCache(true);
    string csKey = craftsMgtTools.KeyStr(bsEinheit, 6);
    CurrentKey = 1;  // Order: IX_Suchen
    // 1. Wird diese Einheit mit dieser Bezeichnung bereits verwendet? Und reicht diese dann evtl. schon aus?
    if (FindFirst(csKey, 6))
    {
      // An existing base unit is returned by its own Nr and nPrtUnit is ignored; any other match
      // is re-pointed and saved.
      if (m_IsBaseUnit)
        return m_IntNr;
      return Referenzieren(csKey, nPrtUnit);
    }
    // 2. Keine Einheit mit dieser Bezeichnung gefunden. Existiert evtl. bereits eine Standard-Einheit, die erweiterbar ist?
    if (nPrtUnit < 0)
    {
      CurrentKey = 0;
      // Nr is stored padded to four characters, so under key 0, which AssignInteractive also
      // searches by padded Nr, a two-space prefix matches only numbers 0 to 99, and FindLast lands
      // on the highest of them, such as '  42'.
      FindLast("  ", 2);
      // Recno 0 means no record is current. A base unit is only appended while the last one is
      // below 99, so 99 is the highest number this path creates; for example, 42 becomes 43 with
      // PrtNr also 43.
      if (Recno != 0 && m_IntNr < 99)
      {
        m_IntNr++;
        m_PrtNr = m_Nr;
        m_Name = bsEinheit;
        m_Suchen = csKey;
        Insert();
        AddToCache();
        return m_IntNr;
      }
    }
    // 3. Wenn kein Verweis auf eine Standard-Einheit gesetzt werden soll ODER wenn keine erweiterbare Standard-Einheit gefunden wurde, dann neu anlegen.
    CurrentKey = 0;
    // Appends after the last record under key 0; if no record is current after GoBottom, the
    // method returns -1.
    GoBottom();
    if (Recno != 0 && m_IntNr < 9999)
    {
      m_IntNr++;
      m_PrtNr = m_Nr;
      m_Name = bsEinheit;
      m_Suchen = csKey;
      // PrtNr was copied before this bump. For example, a last Nr of 57 gives 58 and PrtNr 58,
      // then Nr becomes 1000. Referenzieren overwrites PrtNr right after the insert, so the
      // earlier copy is not kept.
      if (m_IntNr < 1000)
        m_IntNr = 1000;
      Insert();
      return Referenzieren(csKey, nPrtUnit);
    }
    return -1;
  }

  /// <summary>
  /// Setzt die betr. Einheit auf die entsprechende Standard-Einheit (setzt den aktuellen Datensatz voraus)
  /// und aktualisiert die Zugriffsverweise im Cache.
  /// </summary>
  /// <param name="bsKey">Suchformloser Bezeichner</param>
  /// <param name="nPrtUnit">Wenn >= 0, dann gezielt auf diese Einheit verweisen, ansonsten auf dieselbe Einheit</param>
  /// <returns>PrtNr der dieser Einheit intern zugewiesenen Einheit</returns>
  private int Referenzieren(string bsKey, int nPrtUnit)
  {
    // Works on the current record. With nPrtUnit -1, a unit with Nr 1005 points to itself and 1005
    // is returned; otherwise PrtNr takes nPrtUnit. Update saves the change before the cache is
    // refreshed from the same buffer.
    m_IntPrtNr = (nPrtUnit < 0 ? m_IntNr : nPrtUnit);
    Update();
    AddToCache();
    return m_IntPrtNr;
  }

  /// <summary>
  /// Initialisiert den internen Cache für die häufig verwendeten Lookups.
  /// </summary>
  /// <param name="bUseExisting">false, um einen vorhandenen Cache zu überschreiben, ansonsten true</param>
  public void InitCache(bool bUseExisting)
  {
    // Passing false drops both caches so the scan below always runs; with true the scan runs only
    // when either cache is missing.
    if (!bUseExisting)
    {
      m_Baseunits = null;
      m_UnitRefs = null;
    }
    if (m_Baseunits == null || m_UnitRefs == null)
    {
      m_Baseunits = new Dictionary<int, string>();
      m_UnitRefs = new Dictionary<string, CMengeneinheiten_Referenz>();
      // Walks key 0 from the top until Recno becomes 0, caching each record, and leaves the cursor
      // where the walk ends.
      CurrentKey = 0;
      GoTop();
      while (Recno != 0)
      {
        AddToCache();
        GoNext();
      }
    }
  }

  /// <summary>
  /// Erzeugt einen Eintrag im Cache (setzt eine gültigen Datensatz voraus).
  /// </summary>
  protected void AddToCache()
  {
    int lNr = m_IntNr;
    string csUnit = m_Name.ToUpperInvariant().TrimEnd();
    // Base units are added once per Nr; a later record with the same Nr does not replace the first
    // Name.
    if (m_IsBaseUnit && !m_Baseunits.ContainsKey(lNr))
      m_Baseunits.Add(lNr, m_Name);
    if (m_UnitRefs.ContainsKey(csUnit))
    {
      // The reference is a struct, so the dictionary hands out a copy that must be written back
      // after the changes, or the cache keeps the old values. When a name repeats, the last record
      // seen wins.
      CMengeneinheiten_Referenz oRef = m_UnitRefs[csUnit];
      oRef.Nr = lNr;
      oRef.PrtNr = m_IntPrtNr;
      oRef.Name = m_Name;
      m_UnitRefs[csUnit] = oRef;
    }
    else
    {
      CMengeneinheiten_Referenz oRef = new(lNr, m_IntPrtNr, m_Name);
      m_UnitRefs.Add(csUnit, oRef);
    }
  }

  public bool AssignInteractive(string bsEinheit)
  {
    DlgSelectMengeneinheit oDlg = new(this, bsEinheit);
    oDlg.ShowDialog();
    if (oDlg.DialogResult == DialogResult.OK)
    {
      CurrentKey = 0;
      // On OK, positions the cursor on the chosen unit by its padded Nr under key 0; true reflects
      // only the dialog result, not whether FindFirst found the record.
      FindFirst(oDlg.assignedUnit.ToString().PadLeft(4), 4);
      return true;
    }
    return false;
  }
}
