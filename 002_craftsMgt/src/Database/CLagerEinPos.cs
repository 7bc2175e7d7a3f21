/*
 * Wraps an existing saRecordLib.IsaRecord so that one table's rows can be used both through the
 * generic record interface and through ILagerEinPos with named, typed properties. Every generic
 * member, from field metadata and navigation to import and export, forwards straight to the
 * wrapped record. The wrapped record holds all state, including the current position, and this
 * class keeps none of its own. The typed properties map each name to a fixed field index from 1 to
 * 33 and go through the protected _GetI/_SetI or _xGetI/_xSetI helpers. CreateRecord and
 * CreateNewInstance produce a new wrapper around a record made by the inner one, and Init writes
 * an empty string to every field.
 */
using System;


namespace craftsMgt.Database
{
    /// <summary>
    /// Field layout used by the typed properties: indexes 1 to 3 are int, 4 to 13 string, 14 to 21
    /// double, 22 string, 23 and 24 double, 25 to 30 string, 31 and 32 double, and 33 bool. Each
    /// field has an m_ get/set pair using GetI/SetI, a set-only o_ property taking any object, and
    /// an x_ pair using xGetI/xSetI.
    /// </summary>
    public class CLagerEinPos : ILagerEinPos, saRecordLib.IsaRecord
    {
		/// <summary>
		/// The only field, assigned once in the constructor; any other holder of the same record
		/// object sees every change made through this wrapper, and the reverse.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		/// <summary>
		/// rec is not checked here, and every member dereferences m_rec, so passing null makes the
		/// first later call throw NullReferenceException.
		/// </summary>
		public CLagerEinPos(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;
		}

        /// <summary>
        /// Index-based read behind all m_ getters; it returns object, and the calling property's
        /// cast then requires the boxed type to match exactly.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }


        /// <summary>
        /// Index-based read behind all x_ getters, via the record's xGetI instead of GetI.
        /// </summary>
        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }


        /// <summary>
        /// pValue is this method's own parameter, so the ref handed on points at it; if the record
        /// reassigns it, the caller's variable stays unchanged. Value-typed property values are
        /// boxed when they arrive here.
        /// </summary>
        protected void _SetI(int nFieldIndex, object  pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }


        /// <summary>
        /// Same as _SetI but through xSetI; the same local-copy rule for the ref argument applies.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object  pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }



		/// <summary>
		/// Read from the record on every access; Init relies on this count to decide how many
		/// indexes to clear.
		/// </summary>
		public  Int32                FieldCount
		{
			get
			{
				return m_rec.FieldCount;
			}
			
			// not implemented
		}

		public  Int32                KeyCount
		{
			get
			{
				return m_rec.KeyCount;
			}
			// not implemented
		}

		/// <summary>
		/// Read and written directly on the inner record, so a change here also changes the key for
		/// every other holder of that record.
		/// </summary>
		public  Int32                CurrentKey
		{
			get
			{
				return m_rec.CurrentKey;
			}
			set
			{
				m_rec.CurrentKey = (int) value;
			}
		}

		/// <summary>
		/// Comes from the inner record, so it follows whatever navigation was last done on it
		/// through any wrapper.
		/// </summary>
		public  Int32                Recno
		{
			get
			{
				return m_rec.Recno;
			}
			// not implemented
		}

		public  Int32                BufferAddr
		{
			get
			{
				return m_rec.BufferAddr;
			}
			// not implemented
		}

		public  Int32                DbHandle
		{
			get
			{
				return m_rec.DbHandle;
			}
			// not implemented
		}

		/// <summary>
		/// Name-to-index lookup on the record; the result can be used with GetI/SetI when a field
		/// is known only by name.
		/// </summary>
		public  Int32                FieldIndex(string bsName)
		{
			return (m_rec.FieldIndex(bsName));
		}

		public  string            FieldName(Int32 nIndex)
		{
			return ( m_rec.FieldName(nIndex));
		}

		public  Int32                FieldType(Int32 nIndex)
		{
			return (m_rec.FieldType(nIndex));
		}

		public  Int32                FieldLen(Int32 nIndex)
		{
			return (m_rec.FieldLen(nIndex));
		}

		public  Int32                FieldDec(Int32 nIndex)
		{
			return (m_rec.FieldDec(nIndex));
		}

		/// <summary>
		/// Name-based counterpart of GetI; the value comes back as object with no cast applied.
		/// </summary>
		public  object            Get(string bsName)
		{
			return (m_rec.Get(bsName) );
		}

		public  void                Set(string bsName,  ref  object pValue)
		{
			m_rec.Set(bsName, pValue);
		}

		public  object           xGet(string bsName)
		{
			return ( m_rec.xGet(bsName));
		}

		public  void                xSet(string bsName,  ref  object pValue)
		{
			m_rec.xSet(bsName, pValue);
		}

		/// <summary>
		/// The navigation calls only move the inner record; the typed properties then read from its
		/// current row, so nothing here needs resetting.
		/// </summary>
		public  void                GoTop()
		{
			m_rec.GoTop();
		}

		public  void                GoBottom()
		{
			m_rec.GoBottom();
		}

		public  void                GoNext()
		{
			m_rec.GoNext();
		}

		public  void                GoPrev()
		{
			m_rec.GoPrev();
		}

		public  void                Refresh()
		{
			m_rec.Refresh();
		}

		public  void                Update()
		{
			m_rec.Update();
		}

		public  void                Insert()
		{
			m_rec.Insert();
		}

		public  void                Delete()
		{
			m_rec.Delete();
		}

		/// <summary>
		/// The bool result of the record's search is passed back unchanged, as are the search
		/// string and length.
		/// </summary>
		public  bool                FindFirst(string bsSearch, Int32 nLen)
		{
			return (m_rec.FindFirst(bsSearch, nLen));
		}

		public  bool                FindLast(string bsSearch, Int32 nLen)
		{
			return (m_rec.FindLast(bsSearch, nLen));
		}

		/// <summary>
		/// lRecno is forwarded as given; the return value is the record's own success flag.
		/// </summary>
		public  bool SeekTo(Int32 lRecno)
		{
			return (m_rec.SeekTo(lRecno));
		}

		/// <summary>
		/// Forwards the search string and length unchanged and returns the record's result.
		/// </summary>
		public  bool                FindAndSave(string bsSearch, Int32 nLen)
		{
			return (m_rec.FindAndSave(bsSearch, nLen));
		}

		/// <summary>
		/// Public form of _GetI required by IsaRecord; the typed properties use the protected
		/// helper instead.
		/// </summary>
		public  object          GetI(Int32 nFieldIndex)
		{
			return ( m_rec.GetI(nFieldIndex));
		}

		/// <summary>
		/// Unlike _SetI, this forwards the caller's own ref, so a value reassigned by the record
		/// reaches the caller.
		/// </summary>
		public  void                SetI(Int32 nFieldIndex,  ref  object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		public  object          xGetI(Int32 nFieldIndex)
		{
			return ( m_rec.xGetI(nFieldIndex));
		}

		public  void                xSetI(Int32 nFieldIndex,  ref  object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}


		/// <summary>
		/// The getter reads the record's table name; the setter does nothing with value.
		/// </summary>
		public  string           TableName
		{
			get
			{
				return m_rec.TableName;
			}
			set
			{
				// not implemented

			}
		}

		/// <summary>
		/// pSourceRecord is passed through untouched; whatever type check or copy happens is the
		/// record's.
		/// </summary>
		public  bool                CopyBufferFrom(object pSourceRecord)
		{
			return ( m_rec.CopyBufferFrom(pSourceRecord));
		}

		/// <summary>
		/// Goes through CreateNewInstance rather than forwarding, so callers using the generic
		/// interface also get a CLagerEinPos wrapper and not a bare inner record.
		/// </summary>
		public  saRecordLib.IsaRecord CreateRecord()
		{
			return CreateNewInstance();
		}

		/// <summary>
		/// lTrenner is passed through unchanged, and GenExportLine and ScanImportLine take the same
		/// value.
		/// </summary>
		public  string            GenExportHeader(Int32 lTrenner)
		{
			return ( m_rec.GenExportHeader(lTrenner));
		}

		public  string            GenExportLine(Int32 lTrenner, bool bHochkomma)
		{
			return (m_rec.GenExportLine(lTrenner, bHochkomma));
		}

		/// <summary>
		/// Forwards the line, field list and format flags unchanged; the bool result comes from the
		/// record.
		/// </summary>
		public  bool                ScanImportLine(string bsLine, string bsFields, Int32 lTrenner, bool bHochkomma)
		{
			return (m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma));
		}

		/// <summary>
		/// Returns the wrapped record itself, so operations on it act on the same state this
		/// wrapper reads.
		/// </summary>
		public  saRecordLib.IsaRecord innerRecord
		{
			get
			{
				return m_rec;
			}
		}

		/// <summary>
		/// nIndex is forwarded unchanged; the expression string comes from the record.
		/// </summary>
		public  string            GetKeyExpression(Int32 nIndex)
		{
			return (m_rec.GetKeyExpression(nIndex));
		}

		/// <summary>
		/// Field 1 as int. The getter unboxes, so a null or a boxed value of another type, such as
		/// a long or a string, from GetI throws instead of converting.
		/// </summary>
		public  int                    m_BelNr
		{
			get
			{
				return (int)(_GetI(1));
			}
			set
			{
				_SetI(1,  value);
			}
		}

		/// <summary>
		/// Set-only variant taking object, so a caller can pass a value that isn't an int, such as
		/// a string or null, and leave any conversion to the record.
		/// </summary>
		public  object                o_BelNr
		{
			set
			{

				_SetI(1,  value);

			}
		}

		/// <summary>
		/// Same index 1, read and written through the record's xGetI/xSetI.
		/// </summary>
		public  int                    x_BelNr
		{
			get
			{
				return (int)(_xGetI(1));
			}
			set
			{
				_xSetI(1,  value);
			}
		}

		/// <summary>
		/// Field 2; the same unboxing rule as field 1 applies.
		/// </summary>
		public  int                    m_PosNr
		{
			get
			{
				return (int)(_GetI(2));
			}
			set
			{
				_SetI(2,  value);
			}
		}

		public  object                o_PosNr
		{
			set
			{

				_SetI(2,  value);

			}
		}

		public  int                    x_PosNr
		{
			get
			{
				return (int)(_xGetI(2));
			}
			set
			{
				_xSetI(2,  value);
			}
		}

		/// <summary>
		/// Field 3, the last of the int fields.
		/// </summary>
		public  int                    m_UPosNr
		{
			get
			{
				return (int)(_GetI(3));
			}
			set
			{
				_SetI(3,  value);
			}
		}

		public  object                o_UPosNr
		{
			set
			{

				_SetI(3,  value);

			}
		}

		public  int                    x_UPosNr
		{
			get
			{
				return (int)(_xGetI(3));
			}
			set
			{
				_xSetI(3,  value);
			}
		}

		/// <summary>
		/// String fields cast with (string): a null from the record comes back as null, while any
		/// non-string value throws InvalidCastException.
		/// </summary>
		public  string                m_PrjNr
		{
			get
			{
				return (string)(_GetI(4));
			}
			set
			{
				_SetI(4,  value);
			}
		}

		public  object                o_PrjNr
		{
			set
			{

				_SetI(4,  value);

			}
		}

		public  string                x_PrjNr
		{
			get
			{
				return (string)(_xGetI(4));
			}
			set
			{
				_xSetI(4,  value);
			}
		}

		public  string                m_BelArt
		{
			get
			{
				return (string)(_GetI(5));
			}
			set
			{
				_SetI(5,  value);
			}
		}

		public  object                o_BelArt
		{
			set
			{

				_SetI(5,  value);

			}
		}

		public  string                x_BelArt
		{
			get
			{
				return (string)(_xGetI(5));
			}
			set
			{
				_xSetI(5,  value);
			}
		}

		public  string                m_BelegNr
		{
			get
			{
				return (string)(_GetI(6));
			}
			set
			{
				_SetI(6,  value);
			}
		}

		public  object                o_BelegNr
		{
			set
			{

				_SetI(6,  value);

			}
		}

		public  string                x_BelegNr
		{
			get
			{
				return (string)(_xGetI(6));
			}
			set
			{
				_xSetI(6,  value);
			}
		}

		public  string                m_Lkz
		{
			get
			{
				return (string)(_GetI(7));
			}
			set
			{
				_SetI(7,  value);
			}
		}

		public  object                o_Lkz
		{
			set
			{

				_SetI(7,  value);

			}
		}

		public  string                x_Lkz
		{
			get
			{
				return (string)(_xGetI(7));
			}
			set
			{
				_xSetI(7,  value);
			}
		}

		public  string                m_Artnr
		{
			get
			{
				return (string)(_GetI(8));
			}
			set
			{
				_SetI(8,  value);
			}
		}

		public  object                o_Artnr
		{
			set
			{

				_SetI(8,  value);

			}
		}

		public  string                x_Artnr
		{
			get
			{
				return (string)(_xGetI(8));
			}
			set
			{
				_xSetI(8,  value);
			}
		}

		public  string                m_Bez1
		{
			get
			{
				return (string)(_GetI(9));
			}
			set
			{
				_SetI(9,  value);
			}
		}

		public  object                o_Bez1
		{
			set
			{

				_SetI(9,  value);

			}
		}

		public  string                x_Bez1
		{
			get
			{
				return (string)(_xGetI(9));
			}
			set
			{
				_xSetI(9,  value);
			}
		}

		public  string                m_Bez2
		{
			get
			{
				return (string)(_GetI(10));
			}
			set
			{
				_SetI(10,  value);
			}
		}

		public  object                o_Bez2
		{
			set
			{

				_SetI(10,  value);

			}
		}

		public  string                x_Bez2
		{
			get
			{
				return (string)(_xGetI(10));
			}
			set
			{
				_xSetI(10,  value);
			}
		}

		public  string                m_Merkmal
		{
			get
			{
				return (string)(_GetI(11));
			}
			set
			{
				_SetI(11,  value);
			}
		}

		public  object                o_Merkmal
		{
			set
			{

				_SetI(11,  value);

			}
		}

		public  string                x_Merkmal
		{
			get
			{
				return (string)(_xGetI(11));
			}
			set
			{
				_xSetI(11,  value);
			}
		}

		public  string                m_LgKto
		{
			get
			{
				return (string)(_GetI(12));
			}
			set
			{
				_SetI(12,  value);
			}
		}

		public  object                o_LgKto
		{
			set
			{

				_SetI(12,  value);

			}
		}

		public  string                x_LgKto
		{
			get
			{
				return (string)(_xGetI(12));
			}
			set
			{
				_xSetI(12,  value);
			}
		}

		public  string                m_ZuAb
		{
			get
			{
				return (string)(_GetI(13));
			}
			set
			{
				_SetI(13,  value);
			}
		}

		public  object                o_ZuAb
		{
			set
			{

				_SetI(13,  value);

			}
		}

		public  string                x_ZuAb
		{
			get
			{
				return (string)(_xGetI(13));
			}
			set
			{
				_xSetI(13,  value);
			}
		}

		/// <summary>
		/// Doubles unbox only from a boxed double. If GetI(14) returned a boxed int 5, the cast
		/// would throw rather than give 5.0. Setting 2.5 boxes it as a double into the object
		/// handed to SetI.
		/// </summary>
		public  double                  m_Menge
		{
			get
			{
				return (double)(_GetI(14));
			}
			set
			{
				_SetI(14,  value);
			}
		}

		/// <summary>
		/// Lets a caller hand index 14 a value of any type, for example a string read from input,
		/// without converting it first.
		/// </summary>
		public  object 	              o_Menge
		{
			set
			{

				_SetI(14,  value);

			}
		}

		public  double                  x_Menge
		{
			get
			{
				return (double)(_xGetI(14));
			}
			set
			{
				_xSetI(14,  value);
			}
		}

		public  double                  m_PreisJe
		{
			get
			{
				return (double)(_GetI(15));
			}
			set
			{
				_SetI(15,  value);
			}
		}

		public  object 	              o_PreisJe
		{
			set
			{

				_SetI(15,  value);

			}
		}

		public  double                  x_PreisJe
		{
			get
			{
				return (double)(_xGetI(15));
			}
			set
			{
				_xSetI(15,  value);
			}
		}

		public  double                  m_BruttoEk
		{
			get
			{
				return (double)(_GetI(16));
			}
			set
			{
				_SetI(16,  value);
			}
		}

		public  object 	              o_BruttoEk
		{
			set
			{

				_SetI(16,  value);

			}
		}

		public  double                  x_BruttoEk
		{
			get
			{
				return (double)(_xGetI(16));
			}
			set
			{
				_xSetI(16,  value);
			}
		}

		public  double                  m_Rabatt1
		{
			get
			{
				return (double)(_GetI(17));
			}
			set
			{
				_SetI(17,  value);
			}
		}

		public  object 	              o_Rabatt1
		{
			set
			{

				_SetI(17,  value);

			}
		}

		public  double                  x_Rabatt1
		{
			get
			{
				return (double)(_xGetI(17));
			}
			set
			{
				_xSetI(17,  value);
			}
		}

		public  double                  m_Rabatt2
		{
			get
			{
				return (double)(_GetI(18));
			}
			set
			{
				_SetI(18,  value);
			}
		}

		public  object 	              o_Rabatt2
		{
			set
			{

				_SetI(18,  value);

			}
		}

		public  double                  x_Rabatt2
		{
			get
			{
				return (double)(_xGetI(18));
			}
			set
			{
				_xSetI(18,  value);
			}
		}

		public  double                  m_NettoEk
		{
			get
			{
				return (double)(_GetI(19));
			}
			set
			{
				_SetI(19,  value);
			}
		}

		public  object 	              o_NettoEk
		{
			set
			{

				_SetI(19,  value);

			}
		}

		public  double                  x_NettoEk
		{
			get
			{
				return (double)(_xGetI(19));
			}
			set
			{
				_xSetI(19,  value);
			}
		}

		public  double                  m_NeJe100
		{
			get
			{
				return (double)(_GetI(20));
			}
			set
			{
				_SetI(20,  value);
			}
		}

		public  object 	              o_NeJe100
		{
			set
			{

				_SetI(20,  value);

			}
		}

		public  double                  x_NeJe100
		{
			get
			{
				return (double)(_xGetI(20));
			}
			set
			{
				_xSetI(20,  value);
			}
		}

		public  double                  m_NettoGes
		{
			get
			{
				return (double)(_GetI(21));
			}
			set
			{
				_SetI(21,  value);
			}
		}

		public  object 	              o_NettoGes
		{
			set
			{

				_SetI(21,  value);

			}
		}

		public  double                  x_NettoGes
		{
			get
			{
				return (double)(_xGetI(21));
			}
			set
			{
				_xSetI(21,  value);
			}
		}

		/// <summary>
		/// Index 22 is a string sitting between the double runs at 14 to 21 and 23 to 24. Each
		/// property's index must stay in step with the record's real field order.
		/// </summary>
		public  string                m_UstSchl
		{
			get
			{
				return (string)(_GetI(22));
			}
			set
			{
				_SetI(22,  value);
			}
		}

		public  object                o_UstSchl
		{
			set
			{

				_SetI(22,  value);

			}
		}

		public  string                x_UstSchl
		{
			get
			{
				return (string)(_xGetI(22));
			}
			set
			{
				_xSetI(22,  value);
			}
		}

		public  double                  m_VerbMenge
		{
			get
			{
				return (double)(_GetI(23));
			}
			set
			{
				_SetI(23,  value);
			}
		}

		public  object 	              o_VerbMenge
		{
			set
			{

				_SetI(23,  value);

			}
		}

		public  double                  x_VerbMenge
		{
			get
			{
				return (double)(_xGetI(23));
			}
			set
			{
				_xSetI(23,  value);
			}
		}

		public  double                  m_VerbNetto
		{
			get
			{
				return (double)(_GetI(24));
			}
			set
			{
				_SetI(24,  value);
			}
		}

		public  object 	              o_VerbNetto
		{
			set
			{

				_SetI(24,  value);

			}
		}

		public  double                  x_VerbNetto
		{
			get
			{
				return (double)(_xGetI(24));
			}
			set
			{
				_xSetI(24,  value);
			}
		}

		public  string                m_Kst
		{
			get
			{
				return (string)(_GetI(25));
			}
			set
			{
				_SetI(25,  value);
			}
		}

		public  object                o_Kst
		{
			set
			{

				_SetI(25,  value);

			}
		}

		public  string                x_Kst
		{
			get
			{
				return (string)(_xGetI(25));
			}
			set
			{
				_xSetI(25,  value);
			}
		}

		public  string                m_NRHW
		{
			get
			{
				return (string)(_GetI(26));
			}
			set
			{
				_SetI(26,  value);
			}
		}

		public  object                o_NRHW
		{
			set
			{

				_SetI(26,  value);

			}
		}

		public  string                x_NRHW
		{
			get
			{
				return (string)(_xGetI(26));
			}
			set
			{
				_xSetI(26,  value);
			}
		}

		public  string                m_POSNRHW
		{
			get
			{
				return (string)(_GetI(27));
			}
			set
			{
				_SetI(27,  value);
			}
		}

		public  object                o_POSNRHW
		{
			set
			{

				_SetI(27,  value);

			}
		}

		public  string                x_POSNRHW
		{
			get
			{
				return (string)(_xGetI(27));
			}
			set
			{
				_xSetI(27,  value);
			}
		}

		public  string                m_Einheit
		{
			get
			{
				return (string)(_GetI(28));
			}
			set
			{
				_SetI(28,  value);
			}
		}

		public  object                o_Einheit
		{
			set
			{

				_SetI(28,  value);

			}
		}

		public  string                x_Einheit
		{
			get
			{
				return (string)(_xGetI(28));
			}
			set
			{
				_xSetI(28,  value);
			}
		}

		public  string                m_VerbrKto
		{
			get
			{
				return (string)(_GetI(29));
			}
			set
			{
				_SetI(29,  value);
			}
		}

		public  object                o_VerbrKto
		{
			set
			{

				_SetI(29,  value);

			}
		}

		public  string                x_VerbrKto
		{
			get
			{
				return (string)(_xGetI(29));
			}
			set
			{
				_xSetI(29,  value);
			}
		}

		public  string                m_BelTyp
		{
			get
			{
				return (string)(_GetI(30));
			}
			set
			{
				_SetI(30,  value);
			}
		}

		public  object                o_BelTyp
		{
			set
			{

				_SetI(30,  value);

			}
		}

		public  string                x_BelTyp
		{
			get
			{
				return (string)(_xGetI(30));
			}
			set
			{
				_xSetI(30,  value);
			}
		}

		public  double                  m_VkPreis
		{
			get
			{
				return (double)(_GetI(31));
			}
			set
			{
				_SetI(31,  value);
			}
		}

		public  object 	              o_VkPreis
		{
			set
			{

				_SetI(31,  value);

			}
		}

		public  double                  x_VkPreis
		{
			get
			{
				return (double)(_xGetI(31));
			}
			set
			{
				_xSetI(31,  value);
			}
		}

		public  double                  m_VkGesamt
		{
			get
			{
				return (double)(_GetI(32));
			}
			set
			{
				_SetI(32,  value);
			}
		}

		public  object 	              o_VkGesamt
		{
			set
			{

				_SetI(32,  value);

			}
		}

		public  double                  x_VkGesamt
		{
			get
			{
				return (double)(_xGetI(32));
			}
			set
			{
				_xSetI(32,  value);
			}
		}

		/// <summary>
		/// Index 33, the highest used here, unboxed as bool; a null or a non-bool value from the
		/// record throws.
		/// </summary>
		public  bool                    m_NonStock
		{
			get
			{
				return (bool)(_GetI(33));
			}
			set
			{
				_SetI(33,  value);
			}
		}

		public  object 	              o_NonStock
		{
			set
			{

				_SetI(33,  value);

			}
		}

		public  bool                    x_NonStock
		{
			get
			{
				return (bool)(_xGetI(33));
			}
			set
			{
				_xSetI(33,  value);
			}
		}
		/// <summary>
		/// The new record comes from m_rec.CreateRecord(), and its fields are not blanked here;
		/// call Init for that.
		/// </summary>
		public ILagerEinPos CreateNewInstance()
		{
			return new CLagerEinPos(m_rec.CreateRecord());
		}
		/// <summary>
		/// Writes "" to each index from 1 through FieldCount inclusive, so index 0 is never
		/// written, and any index the record reports beyond 33 is covered too. FieldCount is read
		/// again at each loop test. For a 33-field record this makes 33 SetI calls. The int, double
		/// and bool fields (1 to 3, 14 to 21, 23 and 24, 31 to 33) also get the empty string, and
		/// what they hold afterwards depends on the record's SetI.
		/// </summary>
		public void Init()
		{
			for (int i = 1; i <= FieldCount; i++)
				_SetI(i, "");
		
		}
	}
}
