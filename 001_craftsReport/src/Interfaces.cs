/*
 * Defines the contract between CReportHost and the report modules. The host creates a module, sets
 * HostObject and calls Execute. The module then drives the report through IReportHost: it defines
 * and sets variables, opens records, evaluates $[...] expressions and writes lines. IReportRecord
 * gives the same cursor and field access for database records, the calendar and SQL results.
 */
namespace craftsReport.Interfaces
{
    /// <summary>
    /// Tabelle für das Druckformular: Datenbank-Record, Kalender oder SQL-Ergebnis
    /// </summary>
    public interface IReportRecord
    {
        bool Eof { get; }
        int FieldIndex(string bsName);
        int FieldType(int nIndex);
        int FieldLen(int nIndex);
        int FieldDec(int nIndex);
        void GoTop();
        void GoNext();
        void Find(string bsSearch);
        /// <summary>
        /// CReportHost.SeekRecord passes its record number on unchanged.
        /// </summary>
        void Seek(int Recno);
        void Update();
        void Insert();
        void Delete();
        object GetI(int nFieldIndex);
        /// <summary>
        /// Takes any object. The type the field needs is up to the implementation.
        /// </summary>
        void SetI(int nFieldIndex, object pValue);
        void SetEof();
    }

    /// <summary>
    /// Variable für das Druckformular
    /// </summary>
    public interface IReportVariable
    {
        int FieldType { get; set; }
        bool IsEmpty { get; }
        /// <summary>
        /// CReportHost.Set and DefineVariableWithCheck ignore the bool this returns.
        /// </summary>
        bool Set(string bsValue);
        string Get();
        double GetDouble();
        int GetInt();
    }

    /// <summary>
    /// Ein Berichtsmodul: der Host setzt HostObject und ruft Execute.
    /// </summary>
    public interface IReportModule
    {
        /// <summary>
        /// CReportHost.Run sets this before calling Execute, so Execute can always use the host.
        /// </summary>
        IReportHost HostObject { get; set; }
        /// <summary>
        /// Run returns the bool from this call as its own result.
        /// </summary>
        bool Execute();
    }

    /// <summary>
    /// Was die Berichtsmodule vom Host aufrufen. Namen sind Variablen ("Zeile") oder Felder ("recPOS.GPPOS");
    /// Ausdrücke enthalten $[Name...] (siehe CReportStack.Resolve).
    /// </summary>
    public interface IReportHost
    {
        void Set(string bsName, string bsExpression, bool bEvaluate);
        void DefineVariable2(string bsName, string bsDefinition);
        void DefineVariableWithCheck(string bsName, string bsDefinition, string bsValue);
        bool IsVar(string bsName);
        IReportVariable GetVariable(string bsName);
        bool IsEmpty(string bsName);
        string EvalString(string bsExpression);
        bool EvalBool(string bsExpression);
        int EvalInt(string bsExpression);
        bool CompareString(string bsName, string bsOperator, string bsValue);
        int CastInt(object value);
        string FormatSqlString(string bsValue, bool bUnicode);
        void DefineRecord(string bsName, string bsTable, int nKey, int nKeyFilterLen, string bsFilter);
        IReportRecord DefineSqlRecord(string bsName, string bsSql);
        bool TestEof(string bsName);
        void SkipRecord(string bsName);
        void SeekRecord(string bsName, int nRecno);
        void FindRecord(string bsName, string bsSearch);
        void VariablesPush();
        /// <summary>
        /// In CReportHost this returns false at the outermost level and leaves the stack unchanged.
        /// </summary>
        bool VariablesPop();
        void WriteLine(string bsLine);
        /// <summary>
        /// Lines starting with "SET " set variables, and all other lines are written as print
        /// lines.
        /// </summary>
        void ProcessResource(string bsSection);
        bool YesNo(string bsMessage);
        void Confirm(string bsMessage);
    }
}
