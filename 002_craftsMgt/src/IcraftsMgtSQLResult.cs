namespace craftsMgt
{
    /// <summary>
    /// The rows of one result of craftsMgtSQL.Execute.
    /// </summary>
    public interface IcraftsMgtSQLResult
    {
        int getRecordCount();

        /// <summary>
        /// Zero-based row number.
        /// </summary>
        IcraftsMgtSQLResultLine getRecord(int nIndex);
    }

    /// <summary>
    /// One row of a result: its fields by name or by zero-based index, as text.
    /// </summary>
    public interface IcraftsMgtSQLResultLine
    {
        int GetFieldCount();
        string GetFieldName(int nFieldIndex);
        string Get(string bsFieldName);
        string GetI(int nFieldIndex);
    }
}
