/*
 * Maps the columns of an OptionValue result row onto typed properties of an SqlCsvResult. The
 * constructor attaches the column list. Each property then reads or writes one column by its
 * position in that list, so the order of names in Attach must match the indices used below. Text
 * columns are decoded on reading, and on writing they are normalized and then encoded. The core_
 * accessors skip both steps and work on the stored text directly.
 */
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// Klasse für den Zugriff auf ein Datenbank-Resultset, das mit der OptionValue-Tabelle korrespondiert. 
    /// </summary>
    public class COptionValue_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public COptionValue_Csv()
        {
            // Position in this semicolon list is the index: RecId is 0, LogName 1, Key1 2, Key2 3,
            // Value10 4, Value250 5 and FileStamp 6. Inserting a name shifts every later property.
            Attach("RecId;LogName;Key1;Key2;Value10;Value250;FileStamp");
        }

        #region RecId
        public int RecId
        {
            // id ist immer Integer, darum brauchen wir keine csvXXXXXX -Methode
            get { return craftsMgtTools.StringToInt(getFieldValue(0));  }
            // The value is written with int.ToString, so 42 is stored as "42".
            set { setFieldValue(0, value.ToString());  }
        }
        #endregion

        #region m_LogName
        public String m_LogName
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(1), false);}
            // NormalizeString gets the plain text and the length 20, and csvEncode runs
            // afterwards. The limit therefore applies to the text before encoding, not to the
            // stored form.
            set {setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));}
        }

        /// <summary>
        /// Reads and writes the stored text with no csvDecode or csvEncode. A value set here is
        /// still decoded when it is read back through m_LogName.
        /// </summary>
        public String core_LogName
        {
            get {return getFieldValue(1);}
            set {setFieldValue(1, value);}
        }
        #endregion

        #region m_Key1
        public String m_Key1
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(2), false);}
            set {setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));}
        }

        public String core_Key1
        {
            get {return getFieldValue(2);}
            set {setFieldValue(2, value);}
        }
        #endregion

        #region m_Key2
        public String m_Key2
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(3), false);}
            set {setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));}
        }

        public String core_Key2
        {
            get {return getFieldValue(3);}
            set {setFieldValue(3, value);}
        }
        #endregion

        #region m_Value10
        public String m_Value10
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(4), false);}
            set {setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));}
        }

        public String core_Value10
        {
            get {return getFieldValue(4);}
            set {setFieldValue(4, value);}
        }
        #endregion

        #region m_Value250
        public String m_Value250
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(5), false);}
            // Same pattern with the length 250. In column order, the other text columns pass 20,
            // 20, 50, 10 and 32.
            set {setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250)));}
        }

        public String core_Value250
        {
            get {return getFieldValue(5);}
            set {setFieldValue(5, value);}
        }
        #endregion

        #region m_FileStamp
        public String m_FileStamp
        {
            get {return craftsMgtTools.csvDecode(getFieldValue(6), false);}
            set {setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 32)));}
        }

        public String core_FileStamp
        {
            get {return getFieldValue(6);}
            set {setFieldValue(6, value);}
        }
        #endregion
    }
}
