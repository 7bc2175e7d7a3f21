/*
 * Gives the four columns of a semicolon-separated postal-code row typed access: RecId as an int at
 * index 0, and Plz, PlzSub and Ort as text at indexes 1 to 3. Text columns are decoded on read and
 * normalized then encoded on write, while the core_ properties pass the stored text through
 * unchanged.
 */
using craftsMgt.CsvObjects;
using craftsMgt;

namespace craftsMgt.Database
{
    public class CPostleitzahlen_Csv : SqlCsvResult
    {
        public CPostleitzahlen_Csv()
        {
            Attach("RecId;Plz;PlzSub;Ort");
        }
        public int RecId
        {
            get => craftsMgtTools.StringToInt(getFieldValue(0));
            set => setFieldValue(0, value.ToString());
        }
        // Plz
        public string m_Plz
        {
            get => craftsMgtTools.csvDecode(getFieldValue(1),false);
            // The length arguments to NormalizeString are 8 for Plz, 2 for PlzSub and 40 for Ort;
            // decoding on read does not reverse the normalizing.
            set => setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
        }
        public string core_Plz
        {
            get => getFieldValue(1);
            set => setFieldValue(1, value);
        }

        // PlzSub
        public string m_PlzSub
        {
            get => craftsMgtTools.csvDecode(getFieldValue(2),false);
            set => setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2)));
        }
        public string core_PlzSub
        {
            get => getFieldValue(2);
            set => setFieldValue(2, value);
        }

        // Ort
        public string m_Ort
        {
            get => craftsMgtTools.csvDecode(getFieldValue(3),false);
            set => setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40)));
        }
        public string core_Ort
        {
            get => getFieldValue(3);
            set => setFieldValue(3, value);
        }

    }

}
