/*
 * Wraps a generic IsaRecord so the LagPos columns can be read and written through typed
 * properties, and pairs it with a text-backed CSV row type that holds the same columns. CtmpLagPos
 * hands its IsaRecord members on to the one record held in m_rec, so navigation, buffer and
 * persistence calls and the typed properties all act on that shared instance. Each typed property
 * maps its column to a fixed field index from 1 to 10. CtmpLagPos_Csv keeps the same columns as
 * strings, with RecId at index 0, so the column indices line up with the record's.
 */
using craftsMgt;
using craftsMgt.CsvObjects;
using saRecordLib;

namespace craftsMgt.Database {

public class CtmpLagPos: ItmpLagPos {
  /// <summary>
  /// The wrapped record. Every forwarded call and typed property below reads or changes this one
  /// instance, so two wrappers built on the same record share its state.
  /// </summary>
  protected IsaRecord m_rec;

  public CtmpLagPos(IsaRecord rec) {
    this.m_rec = rec;
  }

  /// <summary>
  /// These index-based helpers back the typed properties. The setters take the value by value and
  /// pass their own parameter by ref, so anything the record writes back into it never reaches the
  /// caller.
  /// </summary>
  protected object _GetI(int nFieldIndex) {
    return this.m_rec.GetI(nFieldIndex);
  }
  protected object _xGetI(int nFieldIndex) {
    return this.m_rec.xGetI(nFieldIndex);
  }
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
  /// Copies the incoming value into a local before passing it by ref. A replacement made by the
  /// inner Set lands in oValue, and the caller's variable keeps its value. SetI below passes pValue
  /// straight through instead.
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
  /// Unlike Set, this hands on the caller's ref variable directly, so whatever the inner record
  /// writes back into it is visible to the caller.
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
  /// Returns a new typed wrapper rather than the inner record's bare result. Code that works only
  /// through IsaRecord therefore still gets a CtmpLagPos around the new record.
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
  /// Exposes the wrapped record itself, not a copy, so changes made through it show up in this
  /// wrapper too.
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
	/// The typed column accessors start at field 1, matching Init's loop, which also starts at 1.
	/// The string cast throws InvalidCastException if the record returns a non-string value; a null
	/// comes back as null.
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
    /// Write-only variant that accepts any object and passes it on uncast, leaving type handling to
    /// the record.
    /// </summary>
    public object o_PrjNr {
	  set {
	    this._SetI(1, value);
	  }
	}
    /// <summary>
    /// Uses the same field index, but reads and writes through the record's xGetI and xSetI instead
    /// of GetI and SetI.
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

	public string m_ArtNr {
	  get {
	    return (string)(this._GetI(4));
	  }
	  set {
	    this._SetI(4, value);
	  }
	}
    public object o_ArtNr {
	  set {
	    this._SetI(4, value);
	  }
	}
    public string x_ArtNr {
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

	/// <summary>
	/// The getter unboxes with (double), so the record must hand back a boxed Double. A boxed
	/// float, decimal or int throws InvalidCastException, even if the number fits. The setter boxes
	/// the double before passing it on.
	/// </summary>
	public double m_Menge {
	  get {
	    return (double)(this._GetI(6));
	  }
	  set {
	    this._SetI(6, value);
	  }
	}
    public object o_Menge {
	  set {
	    this._SetI(6, value);
	  }
	}
    public double x_Menge {
	  get {
	    return (double)(this._xGetI(6));
	  }
	  set {
	    this._xSetI(6, value);
	  }
	}

	public string m_Me {
	  get {
	    return (string)(this._GetI(7));
	  }
	  set {
	    this._SetI(7, value);
	  }
	}
    public object o_Me {
	  set {
	    this._SetI(7, value);
	  }
	}
    public string x_Me {
	  get {
	    return (string)(this._xGetI(7));
	  }
	  set {
	    this._xSetI(7, value);
	  }
	}

	public string m_Ktxt1 {
	  get {
	    return (string)(this._GetI(8));
	  }
	  set {
	    this._SetI(8, value);
	  }
	}
    public object o_Ktxt1 {
	  set {
	    this._SetI(8, value);
	  }
	}
    public string x_Ktxt1 {
	  get {
	    return (string)(this._xGetI(8));
	  }
	  set {
	    this._xSetI(8, value);
	  }
	}

	public string m_Ktxt2 {
	  get {
	    return (string)(this._GetI(9));
	  }
	  set {
	    this._SetI(9, value);
	  }
	}
    public object o_Ktxt2 {
	  set {
	    this._SetI(9, value);
	  }
	}
    public string x_Ktxt2 {
	  get {
	    return (string)(this._xGetI(9));
	  }
	  set {
	    this._xSetI(9, value);
	  }
	}

	public string m_Ktxt3 {
	  get {
	    return (string)(this._GetI(10));
	  }
	  set {
	    this._SetI(10, value);
	  }
	}
    public object o_Ktxt3 {
	  set {
	    this._SetI(10, value);
	  }
	}
    public string x_Ktxt3 {
	  get {
	    return (string)(this._xGetI(10));
	  }
	  set {
	    this._xSetI(10, value);
	  }
	}

  // Hilfsfunktionen:
  public ItmpLagPos CreateNewInstance() {
    // Wraps whatever the inner record's CreateRecord returns in a new CtmpLagPos, so the result is
    // typed like this wrapper.
    return new CtmpLagPos(this.m_rec.CreateRecord());
  }
  public void Init() {
    // Writes an empty string to each field from 1 through FieldCount. Indices are 1-based here, so
    // index 0 is never touched. The numeric Menge field receives the same empty string, and the
    // record decides how to store it.
    int lN = this.FieldCount;
    for(int lI = 1; lI <= lN; lI++) {
      _SetI(lI, "");
    }
  }
}

/// <summary>
/// Text-backed row with the same columns as CtmpLagPos. The Attach list fixes the column order, and
/// RecId takes position 0, so PrjNr through Ktxt3 keep the indices 1 to 10 that the record wrapper
/// uses.
/// </summary>
public class CtmpLagPos_Csv: SqlCsvResult {
  public CtmpLagPos_Csv() {
    Attach ("RecId;PrjNr;BelArt;BelNr;ArtNr;LfdNr;Menge;Me;Ktxt1;Ktxt2;Ktxt3");
  }

  /// <summary>
  /// RecId is stored as text. The getter parses it with StringToInt, and the setter writes
  /// value.ToString(); for example, 42 is stored as "42".
  /// </summary>
  public int RecId {
    get {
      return craftsMgtTools.StringToInt(this.getFieldValue(0));
    }
    set {
      this.setFieldValue(0, value.ToString());
    }
  }

	/// <summary>
	/// The m_ string accessors use csv encoding. On set, the value goes through NormalizeString
	/// with the column's limit (8 here) and then csvEncode before it is stored. On get, csvDecode
	/// runs on the stored text. The limits are PrjNr 8, BelArt 2, BelNr 8, ArtNr 20, LfdNr 6, Me 6,
	/// and Ktxt1 to Ktxt3 42 each.
	/// </summary>
	public string m_PrjNr {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(1), false);
	  }
	  set {
	    this.setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
	  }
	}
    /// <summary>
    /// Raw access to the stored text, with no decode, encode or length limit. A value set here must
    /// already be in the encoded form that m_PrjNr's getter decodes.
    /// </summary>
    public string core_PrjNr {
	  get {
	    return this.getFieldValue(1);
	  }
	  set {
	    this.setFieldValue(1, value);
	  }
	}

	public string m_BelArt {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(2), false);
	  }
	  set {
	    this.setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
	  }
	}
    public string core_BelArt {
	  get {
	    return this.getFieldValue(2);
	  }
	  set {
	    this.setFieldValue(2, value);
	  }
	}

	public string m_BelNr {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(3), false);
	  }
	  set {
	    this.setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
	  }
	}
    public string core_BelNr {
	  get {
	    return this.getFieldValue(3);
	  }
	  set {
	    this.setFieldValue(3, value);
	  }
	}

	public string m_ArtNr {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(4), false);
	  }
	  set {
	    this.setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
	  }
	}
    public string core_ArtNr {
	  get {
	    return this.getFieldValue(4);
	  }
	  set {
	    this.setFieldValue(4, value);
	  }
	}

	public string m_LfdNr {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(5), false);
	  }
	  set {
	    this.setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
	  }
	}
    public string core_LfdNr {
	  get {
	    return this.getFieldValue(5);
	  }
	  set {
	    this.setFieldValue(5, value);
	  }
	}

	/// <summary>
	/// Numbers are kept as text. The setter formats with DoubleToCoreString_EN and the getter
	/// parses with StringToDouble, so this column skips the csv encoding used by the string
	/// columns.
	/// </summary>
	public double m_Menge {
	  get {
	    return craftsMgtTools.StringToDouble(this.getFieldValue(6));
	  }
	  set {
	    this.setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value));
	  }
	}
    /// <summary>
    /// Raw text of the Menge column. Setting it bypasses the number formatting that m_Menge
    /// applies, so the text must be something StringToDouble can read.
    /// </summary>
    public string core_Menge {
	  get {
	    return this.getFieldValue(6);
	  }
	  set {
	    this.setFieldValue(6, value);
	  }
	}

	public string m_Me {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(7), false);
	  }
	  set {
	    this.setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
	  }
	}
    public string core_Me {
	  get {
	    return this.getFieldValue(7);
	  }
	  set {
	    this.setFieldValue(7, value);
	  }
	}

	public string m_Ktxt1 {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(8), false);
	  }
	  set {
	    this.setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
	  }
	}
    public string core_Ktxt1 {
	  get {
	    return this.getFieldValue(8);
	  }
	  set {
	    this.setFieldValue(8, value);
	  }
	}

	public string m_Ktxt2 {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(9), false);
	  }
	  set {
	    this.setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
	  }
	}
    public string core_Ktxt2 {
	  get {
	    return this.getFieldValue(9);
	  }
	  set {
	    this.setFieldValue(9, value);
	  }
	}

	public string m_Ktxt3 {
	  get {
	    return craftsMgtTools.csvDecode(this.getFieldValue(10), false);
	  }
	  set {
	    this.setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
	  }
	}
    /// <summary>
    /// Like the other core_ accessors, this reads and writes column 10 exactly as stored, skipping
    /// the 42-character limit that m_Ktxt3 applies.
    /// </summary>
    public string core_Ktxt3 {
	  get {
	    return this.getFieldValue(10);
	  }
	  set {
	    this.setFieldValue(10, value);
	  }
	}
}



} // namespace craftsMgt.Database
