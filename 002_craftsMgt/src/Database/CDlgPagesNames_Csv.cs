/*
 * Maps one row of a semicolon-separated result onto named, typed properties for the dialog-page
 * columns. The constructor attaches the column list, and each property reads or writes the column
 * at a fixed position in that list through getFieldValue and setFieldValue. Typed m_ properties
 * convert between stored text and int, bool or string through craftsMgtTools, while core_
 * properties move the stored text unchanged.
 */
using craftsMgt.CsvObjects;
using craftsMgt;

namespace craftsMgt.Database
{
    public class CDlgPagesNames_Csv : SqlCsvResult
    {
        public CDlgPagesNames_Csv()
        {
            // The order of names fixes the indexes below: RecId is 0, DlgNr 1, and so on up to
            // TestTables at 9. Inserting or reordering a name shifts every later index, so each
            // property's constant must change with it.
            Attach("RecId;DlgNr;SubType;View;PageNo;Hidden;PageName;PageTitle;TestRights;TestTables");
        }
        public int RecId
        {
            // RecId is written with int.ToString, whereas the other int columns use IntToString.
            get => craftsMgtTools.StringToInt(getFieldValue(0));
            set => setFieldValue(0, value.ToString());
        }
        // DlgNr
        public int m_DlgNr
        {
            // Parsed from the stored text with StringToInt; the setter writes back through
            // IntToString, so both directions use the same helper pair.
            get => craftsMgtTools.StringToInt(getFieldValue(1));
            set => setFieldValue(1, craftsMgtTools.IntToString(value));
        }
        /// <summary>
        /// Raw access to the stored text with no parsing or formatting, for callers that already
        /// hold the stored form.
        /// </summary>
        public string core_DlgNr
        {
            get => getFieldValue(1);
            set => setFieldValue(1, value);
        }

        // SubType
        public int m_SubType
        {
            get => craftsMgtTools.StringToInt(getFieldValue(2));
            set => setFieldValue(2, craftsMgtTools.IntToString(value));
        }
        public string core_SubType
        {
            get => getFieldValue(2);
            set => setFieldValue(2, value);
        }

        // View
        public int m_View
        {
            get => craftsMgtTools.StringToInt(getFieldValue(3));
            set => setFieldValue(3, craftsMgtTools.IntToString(value));
        }
        public string core_View
        {
            get => getFieldValue(3);
            set => setFieldValue(3, value);
        }

        // PageNo
        public int m_PageNo
        {
            get => craftsMgtTools.StringToInt(getFieldValue(4));
            set => setFieldValue(4, craftsMgtTools.IntToString(value));
        }
        public string core_PageNo
        {
            get => getFieldValue(4);
            set => setFieldValue(4, value);
        }

        // Hidden
        public bool m_Hidden
        {
            // Hidden is kept as text and converted with StringToBool on read and BoolToString on
            // write.
            get => craftsMgtTools.StringToBool(getFieldValue(5));
            set => setFieldValue(5, craftsMgtTools.BoolToString(value));
        }
        public string core_Hidden
        {
            get => getFieldValue(5);
            set => setFieldValue(5, value);
        }

        // PageName
        public string m_PageName
        {
            // Reading only decodes; writing first runs NormalizeString with 20 as its length
            // argument and then csvEncode, so the text read back may differ from the string that
            // was set.
            get => craftsMgtTools.csvDecode(getFieldValue(6),false);
            set => setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20)));
        }
        public string core_PageName
        {
            get => getFieldValue(6);
            set => setFieldValue(6, value);
        }

        // PageTitle
        public string m_PageTitle
        {
            get => craftsMgtTools.csvDecode(getFieldValue(7),false);
            // Same pattern as m_PageName with length argument 30; TestRights and TestTables below
            // use 100.
            set => setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)));
        }
        public string core_PageTitle
        {
            get => getFieldValue(7);
            set => setFieldValue(7, value);
        }

        // TestRights
        public string m_TestRights
        {
            get => craftsMgtTools.csvDecode(getFieldValue(8),false);
            set => setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,100)));
        }
        public string core_TestRights
        {
            get => getFieldValue(8);
            set => setFieldValue(8, value);
        }

        // TestTables
        public string m_TestTables
        {
            get => craftsMgtTools.csvDecode(getFieldValue(9),false);
            set => setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,100)));
        }
        public string core_TestTables
        {
            get => getFieldValue(9);
            set => setFieldValue(9, value);
        }

    }

}
