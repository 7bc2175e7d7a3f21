/*
 * Wraps a generic IsaRecord so the MassText columns can be read and written through typed
 * properties mapped to field indices 1 to 7. Each IsaRecord member is handed on to the record in
 * m_rec, and the wrapper keeps no other state of its own. Columns 1 to 6 are strings and column 7
 * is a double.
 */
using craftsMgt;
using craftsMgt.CsvObjects;
using saRecordLib;

namespace craftsMgt.Database {

public class CtmpMassText: ItmpMassText {
  /// <summary>
  /// The only state this wrapper holds. Every forwarded call and typed property acts on this
  /// record.
  /// </summary>
  protected IsaRecord m_rec;

  public CtmpMassText(IsaRecord rec) {
    this.m_rec = rec;
  }

  protected object _GetI(int nFieldIndex) {
    return this.m_rec.GetI(nFieldIndex);
  }
  protected object _xGetI(int nFieldIndex) {
    return this.m_rec.xGetI(nFieldIndex);
  }
  /// <summary>
  /// The setters pass their by-value parameter by ref, so any value the record writes back stays
  /// inside the helper.
  /// </summary>
  protected void _SetI(int nFieldIndex, object pValue) {
    this.m_rec.SetI(nFieldIndex, ref pValue);
  }
  protected void _xSetI(int nFieldIndex, object pValue) {
    this.m_rec.xSetI(nFieldIndex, ref pValue);
  }


  // IsaRecord-Member:
  public int FieldCount {
    get {
      return this.m_rec.FieldCount;
    }
  }
  public int KeyCount {
    get {
      return this.m_rec.KeyCount;
    }
  }
  public int CurrentKey {
    get {
      return this.m_rec.CurrentKey;
    }
    set {
      this.m_rec.CurrentKey = value;
    }
  }
  public int Recno {
    get {
      return this.m_rec.Recno;
    }
  }
  public int BufferAddr {
    get {
      return this.m_rec.BufferAddr;
    }
  }
  public int DbHandle {
    get {
      return this.m_rec.DbHandle;
    }
  }
  public int FieldIndex(string bsName) {
    return this.m_rec.FieldIndex(bsName);
  }
  public string FieldName(int nIndex) {
    return this.m_rec.FieldName(nIndex);
  }
  public int FieldType(int nIndex) {
    return this.m_rec.FieldType(nIndex);
  }
  public int FieldLen(int nIndex) {
    return this.m_rec.FieldLen(nIndex);
  }
  public int FieldDec(int nIndex) {
    return this.m_rec.FieldDec(nIndex);
  }
  public object Get(string bsName) {
    return this.m_rec.Get(bsName);
  }
  /// <summary>
  /// Copies pValue into a local before the by-ref call, so the caller's variable is not replaced by
  /// anything the inner Set writes back.
  /// </summary>
  public void Set(string bsName, ref object pValue) {
    object oValue = pValue;
    this.m_rec.Set(bsName, ref oValue);
  }
  public object xGet(string bsName) {
    return this.m_rec.xGet(bsName);
  }
  public void xSet(string bsName, ref object pValue) {
    object oValue = pValue;
    this.m_rec.xSet(bsName, ref oValue);
  }
  public void GoTop() {
    this.m_rec.GoTop();
  }
  public void GoBottom() {
    this.m_rec.GoBottom();
  }
  public void GoNext() {
    this.m_rec.GoNext();
  }
  public void GoPrev() {
    this.m_rec.GoPrev();
  }
  public void Refresh() {
    this.m_rec.Refresh();
  }
  public void Update() {
    this.m_rec.Update();
  }
  public void Insert() {
    this.m_rec.Insert();
  }
  public void Delete() {
    this.m_rec.Delete();
  }
  public bool FindFirst(string bsSearch, int nLen) {
    return this.m_rec.FindFirst(bsSearch, nLen);
  }
  public bool FindLast(string bsSearch, int nLen) {
    return this.m_rec.FindLast(bsSearch, nLen);
  }
  public bool SeekTo(int lRecno) {
    return this.m_rec.SeekTo(lRecno);
  }
  public bool FindAndSave(string bsSearch, int nLen) {
    return this.m_rec.FindAndSave(bsSearch, nLen);
  }
  public object GetI(int nFieldIndex) {
    return this.m_rec.GetI(nFieldIndex);
  }
  /// <summary>
  /// Passes the caller's ref variable through unchanged, so write-backs from the record are visible
  /// to the caller.
  /// </summary>
  public void SetI(int nFieldIndex, ref object pValue) {
    this.m_rec.SetI(nFieldIndex, ref pValue);
  }
  public object xGetI(int nFieldIndex) {
    return this.m_rec.xGetI(nFieldIndex);
  }
  public void xSetI(int nFieldIndex, ref object pValue) {
    this.m_rec.xSetI(nFieldIndex, ref pValue);
  }
  public string TableName {
    get {
      return this.m_rec.TableName;
    }
    set {
    }
  }
  public bool CopyBufferFrom(object pSourceRecord) {
    return this.m_rec.CopyBufferFrom(pSourceRecord);
  }
  /// <summary>
  /// Returns a new CtmpMassText wrapper rather than the bare record, so callers that work through
  /// IsaRecord keep the typed view.
  /// </summary>
  public IsaRecord CreateRecord() {
    return this.CreateNewInstance();
  }
  public string GenExportHeader(int lTrenner) {
    return this.m_rec.GenExportHeader(lTrenner);
  }
  public string GenExportLine(int lTrenner, bool bHochkomma) {
    return this.m_rec.GenExportLine(lTrenner, bHochkomma);
  }
  public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) {
    return this.m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
  }
  /// <summary>
  /// Exposes the wrapped record itself, not a copy.
  /// </summary>
  public IsaRecord innerRecord {
    get {
      return this.m_rec;
    }
  }
  public string GetKeyExpression(int nIndex) {
    return this.m_rec.GetKeyExpression(nIndex);
  }

	/// <summary>
	/// Field 1 is the first column, matching Init's loop, which starts at 1. A non-string value
	/// from the record makes the cast throw InvalidCastException.
	/// </summary>
	public string m_PrjNr {
	  get {
	    return (string)(this._GetI(1));
	  }
	  set {
	    this._SetI(1, value);
	  }
	}
    /// <summary>
    /// Accepts any object without a cast, leaving type handling to the record.
    /// </summary>
    public object o_PrjNr {
	  set {
	    this._SetI(1, value);
	  }
	}
    /// <summary>
    /// Uses the same field as m_PrjNr, but goes through the record's xGetI and xSetI.
    /// </summary>
    public string x_PrjNr {
	  get {
	    return (string)(this._xGetI(1));
	  }
	  set {
	    this._xSetI(1, value);
	  }
	}

	public string m_BelArt {
	  get {
	    return (string)(this._GetI(2));
	  }
	  set {
	    this._SetI(2, value);
	  }
	}
    public object o_BelArt {
	  set {
	    this._SetI(2, value);
	  }
	}
    public string x_BelArt {
	  get {
	    return (string)(this._xGetI(2));
	  }
	  set {
	    this._xSetI(2, value);
	  }
	}

	public string m_BelNr {
	  get {
	    return (string)(this._GetI(3));
	  }
	  set {
	    this._SetI(3, value);
	  }
	}
    public object o_BelNr {
	  set {
	    this._SetI(3, value);
	  }
	}
    public string x_BelNr {
	  get {
	    return (string)(this._xGetI(3));
	  }
	  set {
	    this._xSetI(3, value);
	  }
	}

	public string m_AmRefKey {
	  get {
	    return (string)(this._GetI(4));
	  }
	  set {
	    this._SetI(4, value);
	  }
	}
    public object o_AmRefKey {
	  set {
	    this._SetI(4, value);
	  }
	}
    public string x_AmRefKey {
	  get {
	    return (string)(this._xGetI(4));
	  }
	  set {
	    this._xSetI(4, value);
	  }
	}

	public string m_LfdNr {
	  get {
	    return (string)(this._GetI(5));
	  }
	  set {
	    this._SetI(5, value);
	  }
	}
    public object o_LfdNr {
	  set {
	    this._SetI(5, value);
	  }
	}
    public string x_LfdNr {
	  get {
	    return (string)(this._xGetI(5));
	  }
	  set {
	    this._xSetI(5, value);
	  }
	}

	public string m_Daten {
	  get {
	    return (string)(this._GetI(6));
	  }
	  set {
	    this._SetI(6, value);
	  }
	}
    public object o_Daten {
	  set {
	    this._SetI(6, value);
	  }
	}
    public string x_Daten {
	  get {
	    return (string)(this._xGetI(6));
	  }
	  set {
	    this._xSetI(6, value);
	  }
	}

	/// <summary>
	/// The getter unboxes, so the record must return a boxed Double. A boxed float, int or decimal
	/// throws InvalidCastException. The setter boxes the double it receives.
	/// </summary>
	public double m_Wert {
	  get {
	    return (double)(this._GetI(7));
	  }
	  set {
	    this._SetI(7, value);
	  }
	}
    /// <summary>
    /// Stores any object in field 7. Reading it back through m_Wert still needs a boxed Double from
    /// the record.
    /// </summary>
    public object o_Wert {
	  set {
	    this._SetI(7, value);
	  }
	}
    public double x_Wert {
	  get {
	    return (double)(this._xGetI(7));
	  }
	  set {
	    this._xSetI(7, value);
	  }
	}

  // Hilfsfunktionen:
  public ItmpMassText CreateNewInstance() {
    // Wraps the result of the inner record's CreateRecord in a new CtmpMassText.
    return new CtmpMassText(this.m_rec.CreateRecord());
  }
  public void Init() {
    // Writes an empty string to fields 1 through FieldCount, including the double field Wert. How
    // an empty string is stored there is up to the record.
    int lN = this.FieldCount;
    for(int lI = 1; lI <= lN; lI++) {
      _SetI(lI, "");
    }
  }
}


} // namespace craftsMgt.Database
