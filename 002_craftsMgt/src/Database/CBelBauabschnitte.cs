/*
 * Wraps an saRecordLib record for rows with the fields PrjNr, BelArt, BelNr, BaRef, Fertig, Bez1
 * and Bez2, at indices 1 to 7. Record operations such as moving, finding, saving, deleting and
 * import/export forward unchanged to m_rec. Each field is exposed as an m_ property over
 * GetI/SetI, an x_ property over xGetI/xSetI and a write-only o_ setter. CreateRecord and
 * CreateNewInstance let callers that only know IsaRecord obtain fresh rows already wrapped in this
 * type.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Keeps no data of its own. Every value read comes from the wrapped record at the moment of
    /// the call.
    /// </summary>
    public class CBelBauabschnitte : IBelBauabschnitte, IsaRecord
    {
        /// <summary>
        /// Set only by the constructor. No null check is made, so a null record fails with
        /// NullReferenceException when first used.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
        public CBelBauabschnitte(IsaRecord rec)
		{
			this.m_rec = rec;
		}

        /// <summary>
        /// The getter helpers return the untyped field value, and each property decides the cast.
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
        /// The ref argument refers to this method's own copy of pValue, so a value written back by
        /// the record is not seen by the property that called it.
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
        /// The index is forwarded as given. The properties below use 1 for PrjNr through 7 for
        /// Bez2.
        /// </summary>
        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike the protected _SetI, this keeps the caller's variable on the ref path, so
        /// write-backs from the record reach the caller.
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
        /// The getter reads from the wrapped record. The setter body is empty, so assigning a name
        /// has no effect.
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
        /// Returns a CBelBauabschnitte built by CreateNewInstance, typed as IsaRecord.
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
        /// Exposes the forwarded-to object itself, not a copy. Writes through it change what this
        /// wrapper's properties return.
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
        /// A null field value passes through the string cast as null. A non-string value throws
        /// InvalidCastException.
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
		/// Write-only. It accepts any object and passes it unchanged to index 1.
		/// </summary>
		public Object o_PrjNr
		{

			set
			{
                _SetI(1, (Object)value);
            }
        }

		/// <summary>
		/// Uses the same index as m_PrjNr, routed through xGetI/xSetI.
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

		/// <summary>
		/// BaRef is index 4, between BelNr and Fertig. Index literals here must match the record's
		/// field order.
		/// </summary>
		public string m_BaRef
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

		public Object o_BaRef
		{

			set
			{
                _SetI(4, (Object)value);
            }
        }

		public string x_BaRef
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

		/// <summary>
		/// The getter unboxes to bool, so a null or non-bool value from the record throws rather
		/// than defaulting to false.
		/// </summary>
		public bool m_Fertig
		{

            get
            {
                return (bool)_GetI(5);
            }

			set
			{
                _SetI(5, (Object)value);
            }
        }

		public Object o_Fertig
		{

			set
			{
                _SetI(5, (Object)value);
            }
        }

		public bool x_Fertig
		{
            get
            {
                return (bool)_xGetI(5);
            }

            set
			{
                _xSetI(5, (Object)value);
            }
        }

		public string m_Bez1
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

		public Object o_Bez1
		{

			set
			{
                _SetI(6, (Object)value);
            }
        }

		public string x_Bez1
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

		public string m_Bez2
		{

            get
            {
                return (string)_GetI(7);
            }

			set
			{
                _SetI(7, value);
            }
        }

		public Object o_Bez2
		{

			set
			{
                _SetI(7, (Object)value);
            }
        }

		public string x_Bez2
		{
            get
            {
                return (string)_xGetI(7);
            }

            set
			{
                _xSetI(7, value);
            }
        }

        /// <summary>
        /// Creates a new record from m_rec.CreateRecord and wraps it. No field values are copied
        /// here.
        /// </summary>
        public IBelBauabschnitte CreateNewInstance()
        {

            return new CBelBauabschnitte(this.m_rec.CreateRecord());
        }

        /// <summary>
        /// Loops i from 1 up to and including FieldCount, writing an empty string into each field.
        /// For example, with FieldCount 7 this covers PrjNr through Bez2. Fertig receives the same
        /// string, and its bool getter then depends on what the record stores.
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
