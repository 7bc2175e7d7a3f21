/*
 * Adapts an IsaRecord so it can be used wherever an ItmpKalkList is expected. Every record
 * operation is forwarded to the wrapped instance, which is the only state the wrapper holds. There
 * is no buffer or cache here, so each property read goes to the record's current values and each
 * write goes straight into it. A block of typed properties maps fixed 1-based field indices to
 * named accessors, three per index: m_ uses GetI/SetI, x_ uses xGetI/xSetI, and o_ writes an
 * untyped object through SetI. CreateNewInstance and CreateRecord wrap a record created by the
 * wrapped one, and Init writes an empty string into every field.
 */
using saRecordLib;

namespace craftsMgt.Database
{
/// <summary>
/// Wrapper-Klasse um einen IsaRecord zu einer ItmpKalkList-kompatiblen Instanz zu machen, ohne den Rest
/// des Quellcodes umschreiben zu müssen.
/// </summary>
public class CtmpKalkList : ItmpKalkList, IsaRecord
{
    /// <summary>
    /// The wrapped record that every member of this class delegates to; it is assigned once in the
    /// constructor and exposed unchanged through innerRecord.
    /// </summary>
    protected IsaRecord m_rec;

    /// <summary>
    /// The reference is stored without a check, so a null rec is accepted here and only fails, with
    /// a NullReferenceException, at the first member that touches m_rec.
    /// </summary>
    public CtmpKalkList(IsaRecord rec) => m_rec = rec;

    /// <summary>
    /// Index-based read used by every m_ getter; indices start at 1, matching the loop in Init.
    /// </summary>
    protected object _GetI(int nFieldIndex) => m_rec.GetI(nFieldIndex);

    /// <summary>
    /// Same as _GetI but routed to the record's xGetI; the x_ getters use this path, so m and x
    /// values for one index can differ depending on the record.
    /// </summary>
    protected object _xGetI(int nFieldIndex) => m_rec.xGetI(nFieldIndex);

    /// <summary>
    /// pValue is this method's own parameter, so passing it by ref lets SetI change only that local
    /// copy; the property setters that call this never see such a change.
    /// </summary>
    protected void _SetI(int nFieldIndex, object pValue) => m_rec.SetI(nFieldIndex, ref pValue);

    /// <summary>
    /// Counterpart of _SetI for the x_ setters, with the same local-copy behaviour for the ref
    /// argument.
    /// </summary>
    protected void _xSetI(int nFieldIndex, object pValue) => m_rec.xSetI(nFieldIndex, ref pValue);

    /// <summary>
    /// Read from the record on every access; Init reads it once to bound its loop.
    /// </summary>
    public int FieldCount => m_rec.FieldCount;
    public int KeyCount => m_rec.KeyCount;

    /// <summary>
    /// Selecting a key is passed straight to the record, so it affects later navigation and Find
    /// calls through this wrapper and through innerRecord alike, since both act on the same object.
    /// </summary>
    public int CurrentKey
    {
        get => m_rec.CurrentKey;
        set => m_rec.CurrentKey = value;
    }

    /// <summary>
    /// Record number, buffer address and handle come from the wrapped record; the wrapper adds no
    /// identity of its own.
    /// </summary>
    public int Recno => m_rec.Recno;
    public int BufferAddr => m_rec.BufferAddr;
    public int DbHandle => m_rec.DbHandle;
    /// <summary>
    /// Name-to-index lookup; the result can be used with GetI/SetI as an alternative to the fixed
    /// indices in the field block below.
    /// </summary>
    public int FieldIndex(string bsName) => m_rec.FieldIndex(bsName);
    public string FieldName(int nIndex) => m_rec.FieldName(nIndex);
    public int FieldType(int nIndex) => m_rec.FieldType(nIndex);
    public int FieldLen(int nIndex) => m_rec.FieldLen(nIndex);
    public int FieldDec(int nIndex) => m_rec.FieldDec(nIndex);
    public object Get(string bsName) => m_rec.Get(bsName);
    /// <summary>
    /// The caller's value is copied into a local before the call, so anything Set writes back
    /// through its ref parameter stays in that local and never reaches the caller's pValue.
    /// </summary>
    public void Set(string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
    public object xGet(string bsName) => m_rec.xGet(bsName);
    /// <summary>
    /// Same copy-before-call as Set, applied to the record's xSet.
    /// </summary>
    public void xSet(string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }
    /// <summary>
    /// Navigation calls move the wrapped record's position; the field properties below read
    /// whatever record that position leaves in the buffer.
    /// </summary>
    public void GoTop() => m_rec.GoTop();
    public void GoBottom() => m_rec.GoBottom();
    public void GoNext() => m_rec.GoNext();
    public void GoPrev() => m_rec.GoPrev();
    public void Refresh() => m_rec.Refresh();
    /// <summary>
    /// Update, Insert and Delete act on the wrapped record, so values set through the m_ or o_
    /// properties are handled by whichever of these the caller invokes afterwards.
    /// </summary>
    public void Update() => m_rec.Update();
    public void Insert() => m_rec.Insert();
    public void Delete() => m_rec.Delete();
    /// <summary>
    /// The search string, length and result pass through unchanged; the active key is whatever
    /// CurrentKey last selected on the wrapped record.
    /// </summary>
    public bool FindFirst(string bsSearch, int nLen) => m_rec.FindFirst(bsSearch, nLen);
    public bool FindLast(string bsSearch, int nLen) => m_rec.FindLast(bsSearch, nLen);
    public bool SeekTo(int lRecno) => m_rec.SeekTo(lRecno);
    public bool FindAndSave(string bsSearch, int nLen) => m_rec.FindAndSave(bsSearch, nLen);
    public object GetI(int nFieldIndex) => m_rec.GetI(nFieldIndex);
    /// <summary>
    /// Unlike Set and xSet, the caller's ref argument is passed straight through, so a value that
    /// SetI writes back reaches the caller's variable.
    /// </summary>
    public void SetI(int nFieldIndex, ref object pValue) => m_rec.SetI(nFieldIndex, ref pValue);
    public object xGetI(int nFieldIndex) => m_rec.xGetI(nFieldIndex);
    /// <summary>
    /// Passes the caller's ref through directly, like SetI above.
    /// </summary>
    public void xSetI(int nFieldIndex, ref object pValue) => m_rec.xSetI(nFieldIndex, ref pValue);
    /// <summary>
    /// Assignments are discarded by the empty setter; the name read is always the wrapped record's.
    /// </summary>
    public string TableName { get => m_rec.TableName; set { } }
    /// <summary>
    /// The source object is passed on as given; whether another CtmpKalkList or its innerRecord is
    /// acceptable is decided by the wrapped record.
    /// </summary>
    public bool CopyBufferFrom(object pSourceRecord) => m_rec.CopyBufferFrom(pSourceRecord);
    /// <summary>
    /// Goes through CreateNewInstance, so callers of the IsaRecord interface get a new wrapper of
    /// this class, not a bare record.
    /// </summary>
    public IsaRecord CreateRecord() => CreateNewInstance();
    /// <summary>
    /// Separator and quoting arguments are forwarded untouched to the record's export and import
    /// routines.
    /// </summary>
    public string GenExportHeader(int lTrenner) => m_rec.GenExportHeader(lTrenner);
    public string GenExportLine(int lTrenner, bool bHochkomma) => m_rec.GenExportLine(lTrenner, bHochkomma);
    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) => m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    /// <summary>
    /// Direct access to the wrapped record; changes made through it are visible through this
    /// wrapper because both refer to the same object.
    /// </summary>
    public IsaRecord innerRecord => m_rec;
    public string GetKeyExpression(int nIndex) =>  m_rec.GetKeyExpression(nIndex);

/// (BEGIN Felddefinition)
  public string m_PrjNr { get { return (string)_GetI(1);}  set {_SetI(1, value);}}
  /// <summary>
  /// Write-only untyped setter for field 1; any object is passed to SetI as is. This lets a caller
  /// store a value the typed string setter would not accept, and leaves any conversion to the
  /// record.
  /// </summary>
  public object o_PrjNr {  set {_SetI(1, value);}}
  /// <summary>
  /// Reads through xGetI and casts to string; a null from the record yields null here rather than
  /// an exception.
  /// </summary>
  public string x_PrjNr { get { return (string)_xGetI(1);}  set {_xSetI(1, value);}}

  public string m_BelArt { get { return (string)_GetI(2);}  set {_SetI(2, value);}}
  public object o_BelArt {  set {_SetI(2, value);}}
  public string x_BelArt { get { return (string)_xGetI(2);}  set {_xSetI(2, value);}}

  public string m_BelNr { get { return (string)_GetI(3);}  set {_SetI(3, value);}}
  public object o_BelNr {  set {_SetI(3, value);}}
  public string x_BelNr { get { return (string)_xGetI(3);}  set {_xSetI(3, value);}}

  public string m_LfdNr { get { return (string)_GetI(4);}  set {_SetI(4, value);}}
  public object o_LfdNr {  set {_SetI(4, value);}}
  public string x_LfdNr { get { return (string)_xGetI(4);}  set {_xSetI(4, value);}}

  public string m_RefKey { get { return (string)_GetI(5);}  set {_SetI(5, value);}}
  public object o_RefKey {  set {_SetI(5, value);}}
  public string x_RefKey { get { return (string)_xGetI(5);}  set {_xSetI(5, value);}}

  /// <summary>
  /// Field 6 is cast to int by unboxing. A boxed value of another numeric type, for example a
  /// double 3.0, throws InvalidCastException, and null throws NullReferenceException.
  /// </summary>
  public int m_SatzArt { get { return (int)_GetI(6);}  set {_SetI(6, value);}}
  public object o_SatzArt {  set {_SetI(6, value);}}
  public int x_SatzArt { get { return (int)_xGetI(6);}  set {_xSetI(6, value);}}

  public string m_VKZ { get { return (string)_GetI(7);}  set {_SetI(7, value);}}
  public object o_VKZ {  set {_SetI(7, value);}}
  public string x_VKZ { get { return (string)_xGetI(7);}  set {_xSetI(7, value);}}

  public string m_PosNr { get { return (string)_GetI(8);}  set {_SetI(8, value);}}
  public object o_PosNr {  set {_SetI(8, value);}}
  public string x_PosNr { get { return (string)_xGetI(8);}  set {_xSetI(8, value);}}

  /// <summary>
  /// Field 9 is unboxed to bool, so the record must return a boxed bool here; any other type or
  /// null makes the getter throw.
  /// </summary>
  public bool m_NEP { get { return (bool)_GetI(9);}  set {_SetI(9, value);}}
  public object o_NEP {  set {_SetI(9, value);}}
  public bool x_NEP { get { return (bool)_xGetI(9);}  set {_xSetI(9, value);}}

  public string m_Ktxt1 { get { return (string)_GetI(10);}  set {_SetI(10, value);}}
  public object o_Ktxt1 {  set {_SetI(10, value);}}
  public string x_Ktxt1 { get { return (string)_xGetI(10);}  set {_xSetI(10, value);}}

  public string m_Ktxt2 { get { return (string)_GetI(11);}  set {_SetI(11, value);}}
  public object o_Ktxt2 {  set {_SetI(11, value);}}
  public string x_Ktxt2 { get { return (string)_xGetI(11);}  set {_xSetI(11, value);}}

  public string m_Ktxt3 { get { return (string)_GetI(12);}  set {_SetI(12, value);}}
  public object o_Ktxt3 {  set {_SetI(12, value);}}
  public string x_Ktxt3 { get { return (string)_xGetI(12);}  set {_xSetI(12, value);}}

  public bool m_Fremd { get { return (bool)_GetI(13);}  set {_SetI(13, value);}}
  public object o_Fremd {  set {_SetI(13, value);}}
  public bool x_Fremd { get { return (bool)_xGetI(13);}  set {_xSetI(13, value);}}

  public string m_Einheit { get { return (string)_GetI(14);}  set {_SetI(14, value);}}
  public object o_Einheit {  set {_SetI(14, value);}}
  public string x_Einheit { get { return (string)_xGetI(14);}  set {_xSetI(14, value);}}

  /// <summary>
  /// Unboxing to double needs an exact boxed double: a boxed int 5 throws InvalidCastException even
  /// though 5 fits, so the getter depends on the record returning doubles for field 15.
  /// </summary>
  public double m_Menge { get { return (double)_GetI(15);}  set {_SetI(15, value);}}
  public object o_Menge {  set {_SetI(15, value);}}
  public double x_Menge { get { return (double)_xGetI(15);}  set {_xSetI(15, value);}}

  public double m_Aufwand { get { return (double)_GetI(16);}  set {_SetI(16, value);}}
  public object o_Aufwand {  set {_SetI(16, value);}}
  public double x_Aufwand { get { return (double)_xGetI(16);}  set {_xSetI(16, value);}}

  public double m_ParMenge { get { return (double)_GetI(17);}  set {_SetI(17, value);}}
  public object o_ParMenge {  set {_SetI(17, value);}}
  public double x_ParMenge { get { return (double)_xGetI(17);}  set {_xSetI(17, value);}}

  public double m_EkMat { get { return (double)_GetI(18);}  set {_SetI(18, value);}}
  public object o_EkMat {  set {_SetI(18, value);}}
  public double x_EkMat { get { return (double)_xGetI(18);}  set {_xSetI(18, value);}}

  public double m_VkMat { get { return (double)_GetI(19);}  set {_SetI(19, value);}}
  public object o_VkMat {  set {_SetI(19, value);}}
  public double x_VkMat { get { return (double)_xGetI(19);}  set {_xSetI(19, value);}}

  public double m_AntMat { get { return (double)_GetI(20);}  set {_SetI(20, value);}}
  public object o_AntMat {  set {_SetI(20, value);}}
  public double x_AntMat { get { return (double)_xGetI(20);}  set {_xSetI(20, value);}}

  public double m_AufMat { get { return (double)_GetI(21);}  set {_SetI(21, value);}}
  public object o_AufMat {  set {_SetI(21, value);}}
  public double x_AufMat { get { return (double)_xGetI(21);}  set {_xSetI(21, value);}}

  public double m_DB1Mat { get { return (double)_GetI(22);}  set {_SetI(22, value);}}
  public object o_DB1Mat {  set {_SetI(22, value);}}
  public double x_DB1Mat { get { return (double)_xGetI(22);}  set {_xSetI(22, value);}}

  public double m_DB1vHMat { get { return (double)_GetI(23);}  set {_SetI(23, value);}}
  public object o_DB1vHMat {  set {_SetI(23, value);}}
  public double x_DB1vHMat { get { return (double)_xGetI(23);}  set {_xSetI(23, value);}}

  public double m_DB1hMat { get { return (double)_GetI(24);}  set {_SetI(24, value);}}
  public object o_DB1hMat {  set {_SetI(24, value);}}
  public double x_DB1hMat { get { return (double)_xGetI(24);}  set {_xSetI(24, value);}}

  public double m_EkLohn { get { return (double)_GetI(25);}  set {_SetI(25, value);}}
  public object o_EkLohn {  set {_SetI(25, value);}}
  public double x_EkLohn { get { return (double)_xGetI(25);}  set {_xSetI(25, value);}}

  public double m_VkLohn { get { return (double)_GetI(26);}  set {_SetI(26, value);}}
  public object o_VkLohn {  set {_SetI(26, value);}}
  public double x_VkLohn { get { return (double)_xGetI(26);}  set {_xSetI(26, value);}}

  public double m_AntLohn { get { return (double)_GetI(27);}  set {_SetI(27, value);}}
  public object o_AntLohn {  set {_SetI(27, value);}}
  public double x_AntLohn { get { return (double)_xGetI(27);}  set {_xSetI(27, value);}}

  public double m_AufLohn { get { return (double)_GetI(28);}  set {_SetI(28, value);}}
  public object o_AufLohn {  set {_SetI(28, value);}}
  public double x_AufLohn { get { return (double)_xGetI(28);}  set {_xSetI(28, value);}}

  public double m_DB1Lohn { get { return (double)_GetI(29);}  set {_SetI(29, value);}}
  public object o_DB1Lohn {  set {_SetI(29, value);}}
  public double x_DB1Lohn { get { return (double)_xGetI(29);}  set {_xSetI(29, value);}}

  public double m_DB1vHLohn { get { return (double)_GetI(30);}  set {_SetI(30, value);}}
  public object o_DB1vHLohn {  set {_SetI(30, value);}}
  public double x_DB1vHLohn { get { return (double)_xGetI(30);}  set {_xSetI(30, value);}}

  public double m_DB1hLohn { get { return (double)_GetI(31);}  set {_SetI(31, value);}}
  public object o_DB1hLohn {  set {_SetI(31, value);}}
  public double x_DB1hLohn { get { return (double)_xGetI(31);}  set {_xSetI(31, value);}}

  public double m_EkFremd { get { return (double)_GetI(32);}  set {_SetI(32, value);}}
  public object o_EkFremd {  set {_SetI(32, value);}}
  public double x_EkFremd { get { return (double)_xGetI(32);}  set {_xSetI(32, value);}}

  public double m_VkFremd { get { return (double)_GetI(33);}  set {_SetI(33, value);}}
  public object o_VkFremd {  set {_SetI(33, value);}}
  public double x_VkFremd { get { return (double)_xGetI(33);}  set {_xSetI(33, value);}}

  public double m_AntFremd { get { return (double)_GetI(34);}  set {_SetI(34, value);}}
  public object o_AntFremd {  set {_SetI(34, value);}}
  public double x_AntFremd { get { return (double)_xGetI(34);}  set {_xSetI(34, value);}}

  public double m_AufFremd { get { return (double)_GetI(35);}  set {_SetI(35, value);}}
  public object o_AufFremd {  set {_SetI(35, value);}}
  public double x_AufFremd { get { return (double)_xGetI(35);}  set {_xSetI(35, value);}}

  public double m_DB1Fremd { get { return (double)_GetI(36);}  set {_SetI(36, value);}}
  public object o_DB1Fremd {  set {_SetI(36, value);}}
  public double x_DB1Fremd { get { return (double)_xGetI(36);}  set {_xSetI(36, value);}}

  public double m_DB1vHFremd { get { return (double)_GetI(37);}  set {_SetI(37, value);}}
  public object o_DB1vHFremd {  set {_SetI(37, value);}}
  public double x_DB1vHFremd { get { return (double)_xGetI(37);}  set {_xSetI(37, value);}}

  public double m_DB1hFremd { get { return (double)_GetI(38);}  set {_SetI(38, value);}}
  public object o_DB1hFremd {  set {_SetI(38, value);}}
  public double x_DB1hFremd { get { return (double)_xGetI(38);}  set {_xSetI(38, value);}}

  public double m_Ek { get { return (double)_GetI(39);}  set {_SetI(39, value);}}
  public object o_Ek {  set {_SetI(39, value);}}
  public double x_Ek { get { return (double)_xGetI(39);}  set {_xSetI(39, value);}}

  public double m_Vk { get { return (double)_GetI(40);}  set {_SetI(40, value);}}
  public object o_Vk {  set {_SetI(40, value);}}
  public double x_Vk { get { return (double)_xGetI(40);}  set {_xSetI(40, value);}}

  public double m_AufGes { get { return (double)_GetI(41);}  set {_SetI(41, value);}}
  public object o_AufGes {  set {_SetI(41, value);}}
  public double x_AufGes { get { return (double)_xGetI(41);}  set {_xSetI(41, value);}}

  public double m_DB1 { get { return (double)_GetI(42);}  set {_SetI(42, value);}}
  public object o_DB1 {  set {_SetI(42, value);}}
  public double x_DB1 { get { return (double)_xGetI(42);}  set {_xSetI(42, value);}}

  public double m_DB1vH { get { return (double)_GetI(43);}  set {_SetI(43, value);}}
  public object o_DB1vH {  set {_SetI(43, value);}}
  public double x_DB1vH { get { return (double)_xGetI(43);}  set {_xSetI(43, value);}}

  public double m_DB1h { get { return (double)_GetI(44);}  set {_SetI(44, value);}}
  public object o_DB1h {  set {_SetI(44, value);}}
  public double x_DB1h { get { return (double)_xGetI(44);}  set {_xSetI(44, value);}}

  public double m_Zeit { get { return (double)_GetI(45);}  set {_SetI(45, value);}}
  public object o_Zeit {  set {_SetI(45, value);}}
  public double x_Zeit { get { return (double)_xGetI(45);}  set {_xSetI(45, value);}}

  public double m_ZeitStd { get { return (double)_GetI(46);}  set {_SetI(46, value);}}
  public object o_ZeitStd {  set {_SetI(46, value);}}
  public double x_ZeitStd { get { return (double)_xGetI(46);}  set {_xSetI(46, value);}}

  public double m_EkLohnStd { get { return (double)_GetI(47);}  set {_SetI(47, value);}}
  public object o_EkLohnStd {  set {_SetI(47, value);}}
  public double x_EkLohnStd { get { return (double)_xGetI(47);}  set {_xSetI(47, value);}}

  public double m_VkLohnStd { get { return (double)_GetI(48);}  set {_SetI(48, value);}}
  public object o_VkLohnStd {  set {_SetI(48, value);}}
  public double x_VkLohnStd { get { return (double)_xGetI(48);}  set {_xSetI(48, value);}}

  public double m_Minuten { get { return (double)_GetI(49);}  set {_SetI(49, value);}}
  public object o_Minuten {  set {_SetI(49, value);}}
  public double x_Minuten { get { return (double)_xGetI(49);}  set {_xSetI(49, value);}}

  public double m_RabattVH { get { return (double)_GetI(50);}  set {_SetI(50, value);}}
  public object o_RabattVH {  set {_SetI(50, value);}}
  public double x_RabattVH { get { return (double)_xGetI(50);}  set {_xSetI(50, value);}}

  public double m_RabattDM { get { return (double)_GetI(51);}  set {_SetI(51, value);}}
  public object o_RabattDM {  set {_SetI(51, value);}}
  public double x_RabattDM { get { return (double)_xGetI(51);}  set {_xSetI(51, value);}}

  public double m_EP { get { return (double)_GetI(52);}  set {_SetI(52, value);}}
  public object o_EP {  set {_SetI(52, value);}}
  public double x_EP { get { return (double)_xGetI(52);}  set {_xSetI(52, value);}}

  public double m_GP { get { return (double)_GetI(53);}  set {_SetI(53, value);}}
  public object o_GP {  set {_SetI(53, value);}}
  public double x_GP { get { return (double)_xGetI(53);}  set {_xSetI(53, value);}}

  public double m_Preis { get { return (double)_GetI(54);}  set {_SetI(54, value);}}
  public object o_Preis {  set {_SetI(54, value);}}
  public double x_Preis { get { return (double)_xGetI(54);}  set {_xSetI(54, value);}}

  /// <summary>
  /// Field 55 is read as a string even though the fields around it are doubles; the index and the
  /// cast must match the record's layout, or the getter fails or reads a different column.
  /// </summary>
  public string m_StdMin { get { return (string)_GetI(55);}  set {_SetI(55, value);}}
  public object o_StdMin {  set {_SetI(55, value);}}
  public string x_StdMin { get { return (string)_xGetI(55);}  set {_xSetI(55, value);}}

  public string m_TextZeile { get { return (string)_GetI(56);}  set {_SetI(56, value);}}
  public object o_TextZeile {  set {_SetI(56, value);}}
  public string x_TextZeile { get { return (string)_xGetI(56);}  set {_xSetI(56, value);}}

  public string m_RefLfd { get { return (string)_GetI(57);}  set {_SetI(57, value);}}
  public object o_RefLfd {  set {_SetI(57, value);}}
  public string x_RefLfd { get { return (string)_xGetI(57);}  set {_xSetI(57, value);}}

  /// <summary>
  /// Int field in the middle of the string block; the same unboxing rule as field 6 applies.
  /// </summary>
  public int m_Ebene { get { return (int)_GetI(58);}  set {_SetI(58, value);}}
  public object o_Ebene {  set {_SetI(58, value);}}
  public int x_Ebene { get { return (int)_xGetI(58);}  set {_xSetI(58, value);}}

  public string m_ArtNr { get { return (string)_GetI(59);}  set {_SetI(59, value);}}
  public object o_ArtNr {  set {_SetI(59, value);}}
  public string x_ArtNr { get { return (string)_xGetI(59);}  set {_xSetI(59, value);}}

  public bool m_Bedarf { get { return (bool)_GetI(60);}  set {_SetI(60, value);}}
  public object o_Bedarf {  set {_SetI(60, value);}}
  public bool x_Bedarf { get { return (bool)_xGetI(60);}  set {_xSetI(60, value);}}

  public bool m_Entfaellt { get { return (bool)_GetI(61);}  set {_SetI(61, value);}}
  public object o_Entfaellt {  set {_SetI(61, value);}}
  public bool x_Entfaellt { get { return (bool)_xGetI(61);}  set {_xSetI(61, value);}}

  /// <summary>
  /// Field 62 also unboxes to int, so a double or null from the record throws here.
  /// </summary>
  public int m_KGruppe { get { return (int)_GetI(62);}  set {_SetI(62, value);}}
  public object o_KGruppe {  set {_SetI(62, value);}}
  public int x_KGruppe { get { return (int)_xGetI(62);}  set {_xSetI(62, value);}}

  public string m_StdMinGes { get { return (string)_GetI(63);}  set {_SetI(63, value);}}
  public object o_StdMinGes {  set {_SetI(63, value);}}
  public string x_StdMinGes { get { return (string)_xGetI(63);}  set {_xSetI(63, value);}}

  /// <summary>
  /// Last double in the block; like the other doubles, it is read only through an unboxing cast.
  /// </summary>
  public double m_SumBrutto { get { return (double)_GetI(64);}  set {_SetI(64, value);}}
  public object o_SumBrutto {  set {_SetI(64, value);}}
  public double x_SumBrutto { get { return (double)_xGetI(64);}  set {_xSetI(64, value);}}

  public string m_Sort1 { get { return (string)_GetI(65);}  set {_SetI(65, value);}}
  public object o_Sort1 {  set {_SetI(65, value);}}
  public string x_Sort1 { get { return (string)_xGetI(65);}  set {_xSetI(65, value);}}

  public string m_Sort2 { get { return (string)_GetI(66);}  set {_SetI(66, value);}}
  public object o_Sort2 {  set {_SetI(66, value);}}
  public string x_Sort2 { get { return (string)_xGetI(66);}  set {_xSetI(66, value);}}

  /// <summary>
  /// Index 67 is the highest one mapped here. If the record reports more fields, those are
  /// reachable only through GetI/SetI or the name-based Get/Set.
  /// </summary>
  public string m_Sort3 { get { return (string)_GetI(67);}  set {_SetI(67, value);}}
  public object o_Sort3 {  set {_SetI(67, value);}}
  public string x_Sort3 { get { return (string)_xGetI(67);}  set {_xSetI(67, value);}}

/// (END Felddefinition)

    public ItmpKalkList CreateNewInstance() => new CtmpKalkList(m_rec.CreateRecord());

    /// <summary>
    /// Puts an empty string into every field from 1 to FieldCount. This includes the fields the
    /// typed properties read as double, int or bool, so any conversion of the empty string is left
    /// to the record's SetI.
    /// </summary>
    public void Init()
    {
      // Captured once, so the loop bound is fixed at the field count seen at entry.
      int count = FieldCount;

      // One-based and inclusive: with FieldCount 67 it calls SetI for indices 1 through 67, and
      // with FieldCount 0 it writes nothing.
      for (int i = 1; i <= count; ++i)
        _SetI(i, "");
    }
}
}
