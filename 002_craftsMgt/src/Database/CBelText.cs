/*
 * Wraps an saRecordLib record for rows with eleven named fields: PrjNr, BelArt, BelNr, TextArt,
 * RefKey, LfdNr, Abschluss, SoftBreak, LineFeeds, CntChar and Daten, at indices 1 to 11. Each
 * IsaRecord member forwards to m_rec, so navigation, search, insert, update, delete and
 * import/export all act on the wrapped record. Each field has an m_ property over GetI/SetI, an x_
 * property over xGetI/xSetI and a write-only o_ setter. The property's cast decides the type a
 * caller sees: strings for most fields, bool for the two flags and int for LineFeeds and CntChar.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// All state lives in m_rec. Wrappers that share a record object also share every field value.
    /// </summary>
    public class CBelText : IBelText, IsaRecord
    {
        /// <summary>
        /// Only the constructor assigns it, and it is not checked for null. Every member
        /// dereferences it.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
        public CBelText(IsaRecord rec)
		{
			this.m_rec = rec;
		}

        /// <summary>
        /// Returns the raw field object. The calling property casts it, so a type mismatch surfaces
        /// there.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {

            return this.m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex)
        {

            return this.m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// pValue is copied into this method, so the ref passed to SetI cannot change the caller's
        /// variable. The public SetI below keeps the caller's variable on the ref path.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {

            this.m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {

            this.m_rec.xSetI(nFieldIndex, ref pValue);
        }
        public int FieldCount
        {
            get
            {
                return this.m_rec.FieldCount;
            }
        }

        public int KeyCount
        {
            get
            {
                return this.m_rec.KeyCount;
            }
        }

        /// <summary>
        /// Both getter and setter go straight to the wrapped record, so changing the key here
        /// changes it for every holder of that record.
        /// </summary>
        public int CurrentKey
        {

            get
            {
                return this.m_rec.CurrentKey;
            }
            set
            {
                this.m_rec.CurrentKey = value;
            }
        }

        public int Recno
        {
            get
            {
                return this.m_rec.Recno;
            }
        }

        public int BufferAddr
        {
            get
            {
                return this.m_rec.BufferAddr;
            }
        }

        public int DbHandle
        {
            get
            {
                return this.m_rec.DbHandle;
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

        public void Set(string bsName, ref object pValue)
        {
            m_rec.Set(bsName, pValue);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            m_rec.xSet(bsName, pValue);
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

        /// <summary>
        /// Field indices go through untouched and match those in the properties: 1 for PrjNr, 11
        /// for Daten.
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Passes the caller's own ref, so a value adjusted by the record is visible to the caller
        /// afterwards.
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

        /// <summary>
        /// Reads the name from the wrapped record. Assigning does nothing, because the setter has
        /// no body.
        /// </summary>
        public string TableName
        {
            get
            {
                return m_rec.TableName;
            }
            set
            {
            }
        }
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }
        /// <summary>
        /// Delegates to CreateNewInstance, so the returned IsaRecord is a CBelText around a new
        /// inner record.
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
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }
        /// <summary>
        /// The exact object behind this wrapper. Using it directly bypasses the typed casts of the
        /// properties.
        /// </summary>
        public IsaRecord innerRecord
        {
            get
            {
                return this.m_rec;
            }
        }
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        /// <summary>
        /// Returns null if the record yields null, and throws InvalidCastException for a value that
        /// is not a string.
        /// </summary>
        public string m_PrjNr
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

		/// <summary>
		/// Write-only. It forwards any object to index 1 without conversion.
		/// </summary>
		public Object o_PrjNr
		{

			set
			{
                _SetI(1, (Object)value);
            }
        }

		/// <summary>
		/// Same index as m_PrjNr, routed through xGetI/xSetI.
		/// </summary>
		public string x_PrjNr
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

		public string m_BelArt
		{

            get
            {
                return (string)_GetI(2);
            }

			set
			{
                _SetI(2, value);
            }
        }

		public Object o_BelArt
		{

			set
			{
                _SetI(2, (Object)value);
            }
        }

		public string x_BelArt
		{
            get
            {
                return (string)_xGetI(2);
            }

            set
			{
                _xSetI(2, value);
            }
        }

		public string m_BelNr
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

		public Object o_BelNr
		{

			set
			{
                _SetI(3, (Object)value);
            }
        }

		public string x_BelNr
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

		public string m_TextArt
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

		public Object o_TextArt
		{

			set
			{
                _SetI(4, (Object)value);
            }
        }

		public string x_TextArt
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

		public string m_RefKey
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

		public Object o_RefKey
		{

			set
			{
                _SetI(5, (Object)value);
            }
        }

		public string x_RefKey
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
		/// LfdNr is read as a string, while the count-like fields LineFeeds and CntChar are unboxed
		/// as int.
		/// </summary>
		public string m_LfdNr
		{

            get
            {
                return (string)_GetI(6);
            }

			set
			{
                _SetI(6, value);
            }
        }

		public Object o_LfdNr
		{

			set
			{
                _SetI(6, (Object)value);
            }
        }

		public string x_LfdNr
		{
            get
            {
                return (string)_xGetI(6);
            }

            set
			{
                _xSetI(6, value);
            }
        }

		/// <summary>
		/// Unboxes to bool. A null or a value of another type makes the getter throw.
		/// </summary>
		public bool m_Abschluss
		{

            get
            {
                return (bool)_GetI(7);
            }

			set
			{
                _SetI(7, (Object)value);
            }
        }

		public Object o_Abschluss
		{

			set
			{
                _SetI(7, (Object)value);
            }
        }

		public bool x_Abschluss
		{
            get
            {
                return (bool)_xGetI(7);
            }

            set
			{
                _xSetI(7, (Object)value);
            }
        }

		public bool m_SoftBreak
		{

            get
            {
                return (bool)_GetI(8);
            }

			set
			{
                _SetI(8, (Object)value);
            }
        }

		public Object o_SoftBreak
		{

			set
			{
                _SetI(8, (Object)value);
            }
        }

		public bool x_SoftBreak
		{
            get
            {
                return (bool)_xGetI(8);
            }

            set
			{
                _xSetI(8, (Object)value);
            }
        }

		/// <summary>
		/// Requires a boxed int from the record. A boxed short or long, or null, throws on
		/// unboxing.
		/// </summary>
		public int m_LineFeeds
		{

            get
            {
                return (int)_GetI(9);
            }

			set
			{
                _SetI(9, (Object)value);
            }
        }

		public Object o_LineFeeds
		{

			set
			{
                _SetI(9, (Object)value);
            }
        }

		public int x_LineFeeds
		{
            get
            {
                return (int)_xGetI(9);
            }

            set
			{
                _xSetI(9, (Object)value);
            }
        }

		/// <summary>
		/// Same int unboxing rule as m_LineFeeds, at index 10.
		/// </summary>
		public int m_CntChar
		{

            get
            {
                return (int)_GetI(10);
            }

			set
			{
                _SetI(10, (Object)value);
            }
        }

		public Object o_CntChar
		{

			set
			{
                _SetI(10, (Object)value);
            }
        }

		public int x_CntChar
		{
            get
            {
                return (int)_xGetI(10);
            }

            set
			{
                _xSetI(10, (Object)value);
            }
        }

		/// <summary>
		/// The last index in the shown numbering, 11. Init reaches it only when FieldCount is at
		/// least 11.
		/// </summary>
		public string m_Daten
		{

            get
            {
                return (string)_GetI(11);
            }

			set
			{
                _SetI(11, value);
            }
        }

		public Object o_Daten
		{

			set
			{
                _SetI(11, (Object)value);
            }
        }

		public string x_Daten
		{
            get
            {
                return (string)_xGetI(11);
            }

            set
			{
                _xSetI(11, value);
            }
        }

        /// <summary>
        /// Asks m_rec for a fresh record and wraps it. This method copies no values.
        /// </summary>
        public IBelText CreateNewInstance()
        {

            return new CBelText(this.m_rec.CreateRecord());
        }

        /// <summary>
        /// Runs i from 1 to FieldCount inclusive and writes an empty string into each field. For
        /// example, with FieldCount 11 this clears PrjNr through Daten and skips index 0. The bool
        /// and int fields get the same string, so their getters then depend on how the record
        /// converted it.
        /// </summary>
        public void Init()
        {
            for (int i = 1; i <= this.FieldCount; i++)
            {
                this._SetI(i, "");
            }
        }
    }
}
