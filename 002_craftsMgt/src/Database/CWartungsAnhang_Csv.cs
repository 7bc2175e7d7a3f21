/*
 * Exposes one CSV result row of nine semicolon-separated columns as typed properties, on top of
 * the SqlCsvResult base that holds the row's field strings. The constructor attaches the column
 * header, and each property reads or writes one field by its position in that header. Most columns
 * come in pairs: an m_ property converts between the stored string and an int or decoded text, and
 * a core_ property hands over the stored string unchanged.
 */
using System.Data.Common;
using craftsMgt.CsvObjects;



namespace craftsMgt.Database
{
    /// <summary>
    /// Hilfsklasse als Ergebnistyp für SQL-Abfragen im CSV-Format
    /// </summary>
    public class CWartungsAnhang_Csv: SqlCsvResult
    {
        /// <summary>
        /// The column order given to Attach fixes the positions the properties use: RecId is 0,
        /// AuftragId 1, and so on up to Extension at 8. Inserting or reordering a name here moves
        /// the names out of step with the hard-coded indices below.
        /// </summary>
        public CWartungsAnhang_Csv(): base()
        {
            Attach("RecId;AuftragId;PosNr;LfdNr;ObjektId;AnlagenId;Stamp;OrgName;Extension");
        }
        
        /// <summary>
        /// RecId has no core_ twin, and its setter writes value.ToString() directly instead of
        /// going through craftsMgtTools.IntToString as the other int columns do.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
                
        public int m_AuftragId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }

        public string core_AuftragId
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
                
        public int m_PosNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }

        public string core_PosNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
                
        public int m_LfdNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }

        public string core_LfdNr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
                
        public int m_ObjektId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
        }

        public string core_ObjektId
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
                
        public int m_AnlagenId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
        }

        public string core_AnlagenId
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
                
        /// <summary>
        /// Text columns are stored encoded. The setter runs NormalizeString with a per-column
        /// length argument (32 here, 250 for OrgName, 10 for Extension) and then csvEncode. The
        /// getter applies only csvDecode, so a read returns the decoded stored text and does not
        /// undo NormalizeString.
        /// </summary>
        public string m_Stamp
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,32))); }
        }

        /// <summary>
        /// core_Stamp skips NormalizeString and csvEncode, so a value written here is what m_Stamp
        /// later passes to csvDecode.
        /// </summary>
        public string core_Stamp
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
                
        public string m_OrgName
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7),false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,250))); }
        }

        public string core_OrgName
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
                
        public string m_Extension
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8),false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
        }

        public string core_Extension
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
                
    }
}
