/*
 * Maps one record held by the SqlCsvResult base onto named address and bank properties, each
 * reading or writing one column by its zero-based position in the list the constructor passes to
 * Attach. Every column except RecId has two views over the same stored text. The m_ property
 * applies csvDecode on read and NormalizeString followed by csvEncode on write. The core_ property
 * moves the stored text through unchanged. Column positions are bare integers, so the Attach list
 * and every property index have to be kept in step by hand.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using alvoBex;
using saRecordLib;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Summary description for CAnschriften_Csv.
    /// </summary>
    public class CAnschriften_Csv : SqlCsvResult
    {
        /// <summary>
        /// The order of names given to Attach fixes the index each property uses. RecId is position
        /// 0, Nr is position 1, and PeppolAddr, the 34th name, is position 33.
        /// </summary>
        public CAnschriften_Csv()
        {
            // Inserting a name anywhere but at the end shifts every later position, and every
            // property index from that point on would then point at the neighbouring column. A new
            // column belongs at the end, with the next free index, 34.
            Attach("RecId;Nr;Name1;Name2;Name3;Postfach;Strasse;PlzOrt;Telefon;FaxNr;Kurzname;Bank1_Name;Bank1_BLZ;Bank1_Konto;Bank2_Name;Bank2_BLZ;Bank2_Konto;Bank3_Name;Bank3_BLZ;Bank3_Konto;SWIFT_BIC1;IBAN1;SWIFT_BIC2;IBAN2;SWIFT_BIC3;IBAN3;UstId1;PlichtAn1;PlichtAn2;PlichtAn3;KontoInh1;KontoInh2;KontoInh3;PeppolAddr");
        }

        /// <summary>
        /// This is the only numeric column here. It is read through StringToInt and written with
        /// plain int.ToString, without csvEncode, so a RecId of 42 is stored as the text 42.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// On write, the value passes through NormalizeString with 2 as its second argument, then
        /// through csvEncode, and lands in position 1. On read, only csvDecode with false is
        /// applied; nothing on the read side reverses NormalizeString.
        /// </summary>
        public string m_Nr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        
        /// <summary>
        /// Gives raw access to the same position 1 as m_Nr, with no normalizing, encoding or
        /// decoding. Text written here must already be in the encoded form that m_Nr decodes, and
        /// reading here returns the stored encoded text.
        /// </summary>
        public string core_Nr
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }        

        /// <summary>
        /// Follows the same pattern as m_Nr, at position 2. Across all m_ setters, only the index
        /// and the second argument to NormalizeString change; here that argument is 50.
        /// </summary>
        public string m_Name1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        
        public string core_Name1
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }        

        public string m_Name2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        
        public string core_Name2
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }        

        /// <summary>
        /// Name1, Name2 and Name3 sit at consecutive positions 2 to 4 and all pass 50 to
        /// NormalizeString.
        /// </summary>
        public string m_Name3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        
        public string core_Name3
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }        

        /// <summary>
        /// Postfach, Telefon and FaxNr pass 30 to NormalizeString, while Strasse and PlzOrt, at
        /// positions 6 and 7, pass 50 like the name columns.
        /// </summary>
        public string m_Postfach
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Postfach
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }        

        public string m_Strasse
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        
        public string core_Strasse
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }        

        public string m_PlzOrt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        
        public string core_PlzOrt
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }        

        public string m_Telefon
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Telefon
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }        

        public string m_FaxNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_FaxNr
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }        

        /// <summary>
        /// Kurzname at position 10 passes 20, the only column using that value.
        /// </summary>
        public string m_Kurzname
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        
        public string core_Kurzname
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }        

        /// <summary>
        /// Three bank blocks follow, each made of Name, BLZ and Konto at consecutive positions:
        /// Bank1 at 11 to 13, Bank2 at 14 to 16, Bank3 at 17 to 19. Within every block, Name passes
        /// 30, BLZ passes 11 and Konto passes 15.
        /// </summary>
        public string m_Bank1_Name
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); }
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Bank1_Name
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }        

        public string m_Bank1_BLZ
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(12), false); }
            set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); }
        }
        
        public string core_Bank1_BLZ
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }        

        public string m_Bank1_Konto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        
        public string core_Bank1_Konto
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }        

        /// <summary>
        /// Bank2 starts at 14, exactly three positions after Bank1_Name. The same offset of three
        /// holds for every field in the block, for example Bank1_Konto at 13 and Bank2_Konto at 16.
        /// </summary>
        public string m_Bank2_Name
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(14), false); }
            set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Bank2_Name
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }        

        public string m_Bank2_BLZ
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(15), false); }
            set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); }
        }
        
        public string core_Bank2_BLZ
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }        

        public string m_Bank2_Konto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(16), false); }
            set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        
        public string core_Bank2_Konto
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }        

        public string m_Bank3_Name
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(17), false); }
            set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Bank3_Name
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }        

        public string m_Bank3_BLZ
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(18), false); }
            set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); }
        }
        
        public string core_Bank3_BLZ
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }        

        public string m_Bank3_Konto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(19), false); }
            set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        
        public string core_Bank3_Konto
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }        

        /// <summary>
        /// Unlike the bank blocks, the SWIFT_BIC and IBAN columns alternate by number: BIC1 at 20,
        /// IBAN1 at 21, BIC2 at 22, IBAN2 at 23, BIC3 at 24, IBAN3 at 25. Each SWIFT_BIC column
        /// passes 11 to NormalizeString.
        /// </summary>
        public string m_SWIFT_BIC1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(20), false); }
            set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); }
        }
        
        public string core_SWIFT_BIC1
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }        

        /// <summary>
        /// Each IBAN column passes 34 to NormalizeString, the second-largest value in this record.
        /// </summary>
        public string m_IBAN1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(21), false); }
            set { setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 34))); }
        }
        
        public string core_IBAN1
        {
            get { return getFieldValue(21); }
            set { setFieldValue(21, value); }
        }        

        public string m_SWIFT_BIC2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(22), false); }
            set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); }
        }
        
        public string core_SWIFT_BIC2
        {
            get { return getFieldValue(22); }
            set { setFieldValue(22, value); }
        }        

        public string m_IBAN2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(23), false); }
            set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 34))); }
        }
        
        public string core_IBAN2
        {
            get { return getFieldValue(23); }
            set { setFieldValue(23, value); }
        }        

        public string m_SWIFT_BIC3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(24), false); }
            set { setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 11))); }
        }
        
        public string core_SWIFT_BIC3
        {
            get { return getFieldValue(24); }
            set { setFieldValue(24, value); }
        }        

        public string m_IBAN3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(25), false); }
            set { setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 34))); }
        }
        
        public string core_IBAN3
        {
            get { return getFieldValue(25); }
            set { setFieldValue(25, value); }
        }        

        /// <summary>
        /// UstId1 at position 26 passes 15, the same value as the Konto columns.
        /// </summary>
        public string m_UstId1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(26), false); }
            set { setFieldValue(26, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        
        public string core_UstId1
        {
            get { return getFieldValue(26); }
            set { setFieldValue(26, value); }
        }        

        /// <summary>
        /// PlichtAn1 to PlichtAn3 at positions 27 to 29 pass 120, the largest value in this record.
        /// </summary>
        public string m_PlichtAn1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(27), false); }
            set { setFieldValue(27, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 120))); }
        }
        
        public string core_PlichtAn1
        {
            get { return getFieldValue(27); }
            set { setFieldValue(27, value); }
        }        

        public string m_PlichtAn2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(28), false); }
            set { setFieldValue(28, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 120))); }
        }
        
        public string core_PlichtAn2
        {
            get { return getFieldValue(28); }
            set { setFieldValue(28, value); }
        }        

        public string m_PlichtAn3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(29), false); }
            set { setFieldValue(29, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 120))); }
        }
        
        public string core_PlichtAn3
        {
            get { return getFieldValue(29); }
            set { setFieldValue(29, value); }
        }        

        /// <summary>
        /// KontoInh1 to KontoInh3 occupy positions 30 to 32 and pass 40.
        /// </summary>
        public string m_KontoInh1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(30), false); }
            set { setFieldValue(30, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        
        public string core_KontoInh1
        {
            get { return getFieldValue(30); }
            set { setFieldValue(30, value); }
        }        

        public string m_KontoInh2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(31), false); }
            set { setFieldValue(31, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        
        public string core_KontoInh2
        {
            get { return getFieldValue(31); }
            set { setFieldValue(31, value); }
        }        

        public string m_KontoInh3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(32), false); }
            set { setFieldValue(32, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        
        public string core_KontoInh3
        {
            get { return getFieldValue(32); }
            set { setFieldValue(32, value); }
        }        

        /// <summary>
        /// PeppolAddr is the last column, at position 33, and also passes 40 to NormalizeString.
        /// </summary>
        public string m_PeppolAddr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(33), false); }
            set { setFieldValue(33, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        
        /// <summary>
        /// This is the highest index used. getFieldValue and setFieldValue are never called with 34
        /// or above, matching the 34 names given to Attach.
        /// </summary>
        public string core_PeppolAddr
        {
            get { return getFieldValue(33); }
            set { setFieldValue(33, value); }
        }        

    }
}
