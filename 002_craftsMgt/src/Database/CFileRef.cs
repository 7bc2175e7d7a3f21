/*
 * Wraps an IsaRecord for the attachment file-reference table. Every navigation, search, key,
 * metadata and import/export call goes to the inner record held in m_rec, and fields 1 to 9 get
 * typed accessors. FromFile stores a file: it computes a stamp with craftsMgtTools.getMD5FromFile
 * and returns early if key 1 already finds that stamp. Otherwise it puts the file into blob
 * storage through the IsaDb22Env and inserts a new reference record. ToFile finds a stamp under
 * key 1 and hands back either the original file, if it is still unchanged on this machine, or a
 * copy taken from the blob into a temp folder. Both methods change CurrentKey and move the cursor
 * of the shared record, so afterwards the buffer holds the last found or inserted record.
 */
using System;
using System.Windows.Forms;
using saRecordLib;

namespace craftsMgt.Database
{

    ///<summary>Datenmodul CFileRef - Attachment Base File Reference
    ///<para>1.26.10.0(26)</para></summary>

    public class CFileRef : IFileRef, IsaRecord
    {
        /// <summary>
        /// The wrapped record. Every member below reads or moves this one buffer and cursor, so two
        /// CFileRef objects built on the same record instance share position and field values.
        /// </summary>
        protected IsaRecord m_rec;

        public CFileRef(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Protected index helpers used by the typed properties. Field indices here start at 1,
        /// matching the loop in Init.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return (m_rec.GetI(nFieldIndex)); }
        protected object _xGetI(int nFieldIndex) { return (m_rec.xGetI(nFieldIndex)); }
        /// <summary>
        /// Unlike the public SetI, these take the value as a plain parameter, so typed setters can
        /// pass a property value directly, and anything the inner call writes back through ref
        /// stays inside this call.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int FieldCount { get { return (m_rec.FieldCount); } }
        public int KeyCount { get { return (m_rec.KeyCount); } }
        public int CurrentKey { get { return (m_rec.CurrentKey); } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return (m_rec.Recno); } }
        public int BufferAddr { get { return (m_rec.BufferAddr); } }
        public int DbHandle { get { return (m_rec.DbHandle); } }
        public int FieldIndex(string bsName) { return (m_rec.FieldIndex(bsName)); }
        public string FieldName(int nIndex) { return (m_rec.FieldName(nIndex)); }
        public int FieldType(int nIndex) { return (m_rec.FieldType(nIndex)); }
        public int FieldLen(int nIndex) { return (m_rec.FieldLen(nIndex)); }
        public int FieldDec(int nIndex) { return (m_rec.FieldDec(nIndex)); }

        public object Get(string bsName) { return (m_rec.Get(bsName)); }

        /// <summary>
        /// The value is copied into a local before the ref call, so whatever the inner Set writes
        /// back into its ref argument never reaches the caller's variable. SetI and xSetI below
        /// instead pass the caller's reference straight through.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object v = pValue; m_rec.Set(bsName, ref v); }

        public object xGet(string bsName) { return (m_rec.xGet(bsName)); }

        public void xSet(string bsName, ref object pValue) { object v = pValue; m_rec.xSet(bsName, ref v); }

        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch, int nLen) { return (m_rec.FindFirst(bsSearch, nLen)); }
        public bool FindLast(string bsSearch, int nLen) { return (m_rec.FindLast(bsSearch, nLen)); }
        public bool SeekTo(int lRecno) { return (m_rec.SeekTo(lRecno)); }
        public bool FindAndSave(string bsSearch, int nLen) { return (m_rec.FindAndSave(bsSearch, nLen)); }

        public object GetI(int nFieldIndex) { return (m_rec.GetI(nFieldIndex)); }
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return (m_rec.xGetI(nFieldIndex)); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public string TableName { get { return (m_rec.TableName); } set {; } }

        public bool CopyBufferFrom(object pSourceRecord) { return (m_rec.CopyBufferFrom(pSourceRecord)); }

        /// <summary>
        /// Returns a new CFileRef around a new inner record rather than a raw record, so code that
        /// only knows IsaRecord still gets the typed wrapper.
        /// </summary>
        public IsaRecord CreateRecord() { return (this.CreateNewInstance()); }

        public string GenExportHeader(int lTrenner) { return (m_rec.GenExportHeader(lTrenner)); }

        public string GenExportLine(int lTrenner, bool bHochkomma) { return (m_rec.GenExportLine(lTrenner, bHochkomma)); }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return (m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma)); }

        public IsaRecord innerRecord { get { return (m_rec); } }

        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        /// <summary>
        /// Each field has three accessors: m_ goes through GetI/SetI, x_ goes through xGetI/xSetI,
        /// and the write-only o_ passes an untyped object on. The getters cast or unbox directly,
        /// so a field whose stored object has another type raises InvalidCastException.
        /// </summary>
        public string m_FileStamp { get { return ((string)this._GetI(1)); } set { this._SetI(1, value); } }
        public object o_FileStamp { set { this._SetI(1, value); } }
        public string x_FileStamp { get { return ((string)this._xGetI(1)); } set { this._xSetI(1, value); } }

        public int m_LfdNr { get { return ((int)this._GetI(2)); } set { this._SetI(2, value); } }
        public object o_LfdNr { set { this._SetI(2, value); } }
        public int x_LfdNr { get { return ((int)this._xGetI(2)); } set { this._xSetI(2, value); } }

        public int m_BlobId { get { return ((int)this._GetI(3)); } set { this._SetI(3, value); } }
        public object o_BlobId { set { this._SetI(3, value); } }
        public int x_BlobId { get { return ((int)this._xGetI(3)); } set { this._xSetI(3, value); } }

        public bool m_DefVersion { get { return ((bool)this._GetI(4)); } set { this._SetI(4, value); } }
        public object o_DefVersion { set { this._SetI(4, value); } }
        public bool x_DefVersion { get { return ((bool)this._xGetI(4)); } set { this._xSetI(4, value); } }

        public bool m_Invisible { get { return ((bool)this._GetI(5)); } set { this._SetI(5, value); } }
        public object o_Invisible { set { this._SetI(5, value); } }
        public bool x_Invisible { get { return ((bool)this._xGetI(5)); } set { this._xSetI(5, value); } }

        public string m_Computer { get { return ((string)this._GetI(6)); } set { this._SetI(6, value); } }
        public object o_Computer { set { this._SetI(6, value); } }
        public string x_Computer { get { return ((string)this._xGetI(6)); } set { this._xSetI(6, value); } }

        public string m_Location { get { return ((string)this._GetI(7)); } set { this._SetI(7, value); } }
        public object o_Location { set { this._SetI(7, value); } }
        public string x_Location { get { return ((string)this._xGetI(7)); } set { this._xSetI(7, value); } }

        public string m_BaseName { get { return ((string)this._GetI(8)); } set { this._SetI(8, value); } }
        public object o_BaseName { set { this._SetI(8, value); } }
        public string x_BaseName { get { return ((string)this._xGetI(8)); } set { this._xSetI(8, value); } }

        public string m_Extension { get { return ((string)this._GetI(9)); } set { this._SetI(9, value); } }
        public object o_Extension { set { this._SetI(9, value); } }
        public string x_Extension { get { return ((string)this._xGetI(9)); } set { this._xSetI(9, value); } }

        /// <summary>
        /// Wraps whatever m_rec.CreateRecord returns. CreateRecord above relies on this to hand out
        /// the typed wrapper.
        /// </summary>
        public IFileRef CreateNewInstance()
        {
            return (new CFileRef(m_rec.CreateRecord()));
        }

        // Architektur: Laden der Initialwerte in die Datenstruktur
        public void Init()
        {
            // Runs over indices 1 through FieldCount inclusive and writes an empty string into
            // each field, whatever the field's type.
            for (int i = 1; i <= this.FieldCount; i++)
            {
                this._SetI(i, "");
            }
        }

        // Übernehme die Datei in den Blobspeicher und die Datenbank
        public string FromFile(IsaDb22Env BlobEnv, string bsFileName)
        {
            // The stamp is computed first, and a null or empty result ends the method with null
            // before any search, blob insert or record insert.
            string stamp = craftsMgtTools.getMD5FromFile(bsFileName, true);
            if (String.IsNullOrEmpty(stamp)) { return (null); }

            // Key 1 is searched with the full stamp length. A hit means the file is already
            // stored, so the stamp is returned without a second blob or record.
            this.CurrentKey = 1;
            if (this.FindFirst(stamp, stamp.Length)) { return stamp; }

            // Only a positive blob id leads to a record insert. For zero or a negative id the
            // stamp is still returned, but no record is written.
            int nInsertId = BlobEnv.Blob_InsertFromFile(bsFileName);
            if (nInsertId > 0)
            {
                string dirName = System.IO.Path.GetDirectoryName(bsFileName);
                // The trailing separator lets ToFile join Location and BaseName directly. For
                // example, "C:\Docs" becomes "C:\Docs\".
                if ((dirName.Length > 0) && (dirName[dirName.Length - 1] != System.IO.Path.DirectorySeparatorChar)) { dirName += System.IO.Path.DirectorySeparatorChar; }
                string baseName = System.IO.Path.GetFileName(bsFileName);
                string extName = "";
                // The extension is the text after the last dot, lowercased, and the base name is
                // the rest. For example, "Report.Final.PDF" gives base "Report.Final" and
                // extension "pdf". A name without a dot keeps the whole name as its base and gets
                // an empty extension.
                int i = baseName.LastIndexOf('.');
                if (i >= 0) { extName = baseName.Substring(i + 1).ToLowerInvariant(); baseName = baseName.Substring(0, i); }

                // Setze den Dateireferenz-Satz auf Vorgabe - in jedem Fall ist ein
                // DefVersion=true-Satz vorhanden, da es ja keinen Stamp-Fund gab
                this.CurrentKey = 0;
                // After a hit on key 0 the buffer holds the found record, so its LfdNr plus one
                // becomes the new number: a found 2 gives the new record 3. After a miss,
                // numbering starts at 1. All nine fields are then set before Insert, so only LfdNr
                // is derived from the found record.
                if (this.FindFirst(stamp, stamp.Length)) { m_LfdNr += 1; } else { m_LfdNr = 1; }
                m_FileStamp = stamp;
                m_BlobId = nInsertId;
                m_DefVersion = true;

                m_Invisible = false;
                // Computer and Location are what ToFile later checks to decide whether the
                // original path can still be used from the current machine.
                m_Computer = System.Environment.MachineName;
                m_Location = dirName;
                m_BaseName = baseName;
                m_Extension = extName;
                this.Insert();
            }

            return (stamp);
        }

        // Hole eine Datei aus dem stamp in den Spiegel und gebe diese zurück
        public string ToFile(IsaDb22Env BlobEnv, string bsStamp)
        {
            this.CurrentKey = 1;
            // A miss under key 1 returns null. The search compares bsStamp.Length characters, so a
            // null bsStamp throws here on .Length.
            if (!this.FindFirst(bsStamp, bsStamp.Length)) { return (null); }

            // FileRef klappt - wenn das Original am alten Ort liegt, kann es benutzt
            // werden ...
            string fileName = m_Location + m_BaseName + "." + m_Extension;
            // The original file is returned only when three checks pass: the stored machine name
            // matches this one, the file exists, and its freshly computed stamp still equals
            // bsStamp. A moved or edited original therefore falls through to the blob copy.
            if ((m_Computer == System.Environment.MachineName) && (System.IO.File.Exists(fileName)))
            {
                string comp = craftsMgtTools.getMD5FromFile(fileName, true);
                if (bsStamp == comp) { return (fileName); }
            }

            // GetTempPath ends with a separator, so the folder name is appended directly. If
            // CreateDirEx reports failure, null is returned.
            fileName = System.IO.Path.GetTempPath() + "telvovia";
            if (!craftsMgtTools.CreateDirEx(fileName, false)) { return (null); }

            // Der Dateiname zur Benutzung wird gebildet in der Form
            // <md5stamp>.<Extension>
            fileName += System.IO.Path.DirectorySeparatorChar + m_FileStamp + "." + m_Extension;
            // The copy is named after the record's stamp and extension, so a file left by an
            // earlier call is reused, and only a missing one is extracted from blob m_BlobId. A
            // failed extraction returns null.
            if (!System.IO.File.Exists(fileName))
            {
                if (!BlobEnv.Blob_SelectToFile(fileName, m_BlobId)) { return (null); }
            }

            return (fileName);
        }

    } // class CFileRef

} // namespace
