using System;


namespace brimeVan
{
    /// <summary>
    /// Implementation für Attachmentlist
    /// </summary>
    internal class saMareon22AttachmentList : ImimeMex22AttachmentList
    {
        /// <summary>
        /// The array is kept as passed and may be null. Every accessor below treats null as an
        /// empty list, so nothing here throws on a missing array.
        /// </summary>
        private com.mareon.soap.attachmentInfoType[] m_Attachments;

        /// <summary>
        /// Konstruktor mit Anhängen.
        /// </summary>
        /// <param name="param"></param>
        public saMareon22AttachmentList(com.mareon.soap.attachmentInfoType[] param)
        {
            // Only the reference is stored, so the list reflects later changes made to the same
            // array by its owner.
            m_Attachments = param;
        }

        /// <summary>
        /// Rückgabe Anzahl Anhänge
        /// </summary>
        /// <returns>Anzahl</returns>
        public int GetCount()
        {
            // A null array counts as zero attachments. Every index check in this class goes
            // through this method, so a null array makes all of them fall back to their defaults.
            if (m_Attachments != null)
                return m_Attachments.Length;
            return 0;
        }

        /// <summary>
        /// Rückgabe AttachmentId.
        /// </summary>
        /// <param name="nIndex">Position des Anhanges</param>
        /// <returns>AttachmentId.</returns>
        public string GetIdent(int nIndex)
        {
            // An index outside 0..Count-1 gives null instead of an exception. The id is turned
            // into text with ToString first and then passed through GetStr.
            if (nIndex >= 0 && nIndex < GetCount())
                return mimeMexTools.GetStr(m_Attachments[nIndex].attachmentId.ToString());
            return null;
        }

        /// <summary>
        /// Rückgabe Name
        /// </summary>
        /// <param name="nIndex">Position im Array</param>
        /// <returns>Name</returns>
        public string GetFileName(int nIndex)
        {
            // Same range rule as GetIdent: an invalid index returns null, and the name is passed
            // through GetStr like the id.
            if (nIndex >= 0 && nIndex < GetCount())
                return mimeMexTools.GetStr(m_Attachments[nIndex].name);
            return null;
        }

        /// <summary>
        /// Erstellungsdatum
        /// </summary>
        /// <param name="nIndex">Position im Array</param>
        /// <returns>Erstellungsdatum</returns>
        public string GetCreated(int nIndex)
        {
            // Range handling is left to GetCreated_Date, so an invalid index formats the
            // GetDateEmpty value rather than returning null as the string getters above do.
            return mimeMexTools.GetDateStr(GetCreated_Date(nIndex));
        }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        /// <param name="nIndex">POsition im Array</param>
        /// <returns>Änderungsdatum</returns>
        public string GetModify(int nIndex)
        {
            // Like GetCreated, an invalid index formats the GetDateEmpty value from
            // GetModify_Date.
            return mimeMexTools.GetDateStr(GetModify_Date(nIndex));
        }

        /// <summary>
        /// Ist der Anhang gelöscht worden für ie aktuelle Version.
        /// </summary>
        /// <param name="nIndex">Position im Array</param>
        /// <returns>true, wenn ja.</returns>
        public bool GetDropped(int nIndex)
        {
            // An invalid index reports true, so a caller that reads past the end sees that slot as
            // deleted rather than as a live attachment.
            if (nIndex < 0 || nIndex >= GetCount())
                return true;

            return m_Attachments[nIndex].deleted;
        }

        /// <summary>
        /// Ist der Anhang nur lesbar? Darf nicht überschrieben werden.
        /// </summary>
        /// <param name="nIndex">Position im Array</param>
        /// <returns>true, wenn ja.</returns>
        public bool GetReadOnly(int nIndex)
        {
            // An invalid index reports true, so a slot that does not exist is treated as read-only
            // and is never offered for overwriting.
            if (nIndex < 0 || nIndex >= GetCount())
                return true;

            return m_Attachments[nIndex].readOnly;
        }

        /// <summary>
        /// Version des Anhangs
        /// </summary>
        /// <param name="nIndex">Position im Array</param>
        /// <returns>Version</returns>
        public string GetVersion(int nIndex)
        {
            // The version is converted with plain ToString, without GetStr. Outside the valid
            // range the result is null.
            if (nIndex >= 0 && nIndex < GetCount())
                return m_Attachments[nIndex].currentVersion.ToString();
            return null;
        }

        /// <summary>
        /// Erstellungsdatum
        /// </summary>
        /// <param name="nIndex">Position im Array</param>
        /// <returns>Erstellungsdatum</returns>
        public DateTime GetCreated_Date(int nIndex)
        {
            // Outside the valid range the GetDateEmpty value comes back, so callers must compare
            // against it instead of expecting an exception.
            if (nIndex >= 0 && nIndex < GetCount())
                return mimeMexTools.GetDateDate(m_Attachments[nIndex].created);
            return mimeMexTools.GetDateEmpty();
        }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        /// <param name="nIndex">POsition im Array</param>
        /// <returns>Änderungsdatum</returns>
        public DateTime GetModify_Date(int nIndex)
        {
            // Same rule as GetCreated_Date: an invalid index yields the GetDateEmpty value.
            if (nIndex >= 0 && nIndex < GetCount())
                return mimeMexTools.GetDateDate(m_Attachments[nIndex].lastModified);
            return mimeMexTools.GetDateEmpty();
        }

        //EOF
    }
}
