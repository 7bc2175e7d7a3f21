/*
 * Maps one semicolon-separated result row of twelve columns onto named properties, reading and
 * writing each column by its position through getFieldValue and setFieldValue from SqlCsvResult.
 * The constructor attaches the column header first, and each property index from 0 to 11 equals
 * the position of its name in that header. Most columns come in pairs. The m_ property converts
 * between a typed or decoded value and the stored text, while the core_ property hands the stored
 * text through unchanged, so both views of one column read and write the same cell.
 */
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CAusgleichszeilen_Csv : SqlCsvResult
    {
        /// <summary>
        /// Attach receives the column list before any property is used; adding or reordering a name
        /// here shifts positions, so the numeric indices in every property below must change with
        /// it.
        /// </summary>
        public CAusgleichszeilen_Csv()
        {
            Attach( "RecId;Status;Typ;Konto;TransNo;DstTyp;DstKonto;DstBetrag;SkoKonto;SkoBetrag;RestKonto;RestBetrag" );
        }



        /// <summary>
        /// RecId has only a typed view: the stored text is parsed with StringToInt on read and
        /// written with int.ToString on write, so setting 42 stores the text 42.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt( getFieldValue( 0 ) ); }
            set { setFieldValue( 0, value.ToString() ); }
        }
        /// <summary>
        /// Text columns are decoded with csvDecode on read, and on write pass through
        /// NormalizeString and then csvEncode; the numeric argument to NormalizeString is 1 for
        /// Status, Typ and DstTyp and 8 for the account and transaction number columns.
        /// </summary>
        public string m_Status
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 1 ), false ); }
            set { setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 1 ) ) ); }
        }
        /// <summary>
        /// core_ properties skip csvDecode and csvEncode, so a value written here must already be
        /// in the stored, encoded form, and reading returns that form as is.
        /// </summary>
        public string core_Status
        {
            get { return getFieldValue( 1 ); }
            set { setFieldValue( 1, value ); }
        }
        public string m_Typ
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 2 ), false ); }
            set { setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 1 ) ) ); }
        }
        public string core_Typ
        {
            get { return getFieldValue( 2 ); }
            set { setFieldValue( 2, value ); }
        }
        public string m_Konto
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 3 ), false ); }
            set { setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
        }
        public string core_Konto
        {
            get { return getFieldValue( 3 ); }
            set { setFieldValue( 3, value ); }
        }
        public string m_TransNo
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 4 ), false ); }
            set { setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
        }
        public string core_TransNo
        {
            get { return getFieldValue( 4 ); }
            set { setFieldValue( 4, value ); }
        }
        public string m_DstTyp
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 5 ), false ); }
            set { setFieldValue( 5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 1 ) ) ); }
        }
        public string core_DstTyp
        {
            get { return getFieldValue( 5 ); }
            set { setFieldValue( 5, value ); }
        }
        public string m_DstKonto
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 6 ), false ); }
            set { setFieldValue( 6, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
        }
        public string core_DstKonto
        {
            get { return getFieldValue( 6 ); }
            set { setFieldValue( 6, value ); }
        }
        /// <summary>
        /// Amount columns are written with DoubleToCoreString_EN and read back with StringToDouble,
        /// so the cell holds the text produced for the value rather than the double itself;
        /// core_DstBetrag exposes that text.
        /// </summary>
        public double m_DstBetrag
        {
            get { return craftsMgtTools.StringToDouble( getFieldValue( 7 ) ); }
            set { setFieldValue( 7, craftsMgtTools.DoubleToCoreString_EN( value ) ); }
        }
        public string core_DstBetrag
        {
            get { return getFieldValue( 7 ); }
            set { setFieldValue( 7, value ); }
        }
        public string m_SkoKonto
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 8 ), false ); }
            set { setFieldValue( 8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
        }
        public string core_SkoKonto
        {
            get { return getFieldValue( 8 ); }
            set { setFieldValue( 8, value ); }
        }
        public double m_SkoBetrag
        {
            get { return craftsMgtTools.StringToDouble( getFieldValue( 9 ) ); }
            set { setFieldValue( 9, craftsMgtTools.DoubleToCoreString_EN( value ) ); }
        }
        public string core_SkoBetrag
        {
            get { return getFieldValue( 9 ); }
            set { setFieldValue( 9, value ); }
        }
        public string m_RestKonto
        {
            get { return craftsMgtTools.csvDecode( getFieldValue( 10 ), false ); }
            set { setFieldValue( 10, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8 ) ) ); }
        }
        public string core_RestKonto
        {
            get { return getFieldValue( 10 ); }
            set { setFieldValue( 10, value ); }
        }
        public double m_RestBetrag
        {
            get { return craftsMgtTools.StringToDouble( getFieldValue( 11 ) ); }
            set { setFieldValue( 11, craftsMgtTools.DoubleToCoreString_EN( value ) ); }
        }
        public string core_RestBetrag
        {
            get { return getFieldValue( 11 ); }
            set { setFieldValue( 11, value ); }
        }
    }
}
