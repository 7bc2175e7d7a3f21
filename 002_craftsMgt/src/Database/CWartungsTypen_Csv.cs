/*
 * Wraps one semicolon-separated row with eleven columns, from RecId at index 0 to AdMuster at
 * index 10. Each column after RecId has an m_ property that converts values through the
 * craftsMgtTools helpers. Int columns use StringToInt and IntToString. Text columns use
 * NormalizeString with a per-column length argument plus csvEncode on write, and csvDecode on
 * read. A core_ property alongside each reads and writes the same stored string unchanged.
 */
using craftsMgt.CsvObjects;
using static craftsMgt.craftsMgtTools;

namespace craftsMgt.Database
{
	public class CWartungsTypen_Csv : SqlCsvResult
	{	
		public CWartungsTypen_Csv()
		{
			// A property's index is its name's position in this list. For example, Turnus is the
			// eighth name, so its index is 7. Inserting or moving a name shifts every later column
			// unless the indices change with it.
			Attach("RecId;Ident;Nr;Bez1;Bez2;TextLkz;TextNr;Turnus;PktAnlage;PktWartung;AdMuster");
		}

		public int RecId
		{
			get	{ return StringToInt(getFieldValue(0)); }
			set	{ setFieldValue(0,(value).ToString()); }
		}

	    public int m_Ident
	    {
		    get { return StringToInt(this.getFieldValue(1)); }
		    set {  this.setFieldValue(1, IntToString(value)); }
	    }

	    public string core_Ident
	    {
		    get { return this.getFieldValue(1); }
		    set {  this.setFieldValue(1, value); }

	    }

	    public string m_Nr
	    {
		    get { return csvDecode(this.getFieldValue(2), false); }
		    // The length argument passed to NormalizeString differs per column: 20 here, 40 for
		    // Bez1 and Bez2, 2 for TextLkz, 18 for TextNr, 17 for PktAnlage and PktWartung, and
		    // 150 for AdMuster.
		    set {  this.setFieldValue(2, csvEncode(NormalizeString(value,20))); }
	    }

	    public string core_Nr
	    {
		    get { return this.getFieldValue(2); }
		    set {  this.setFieldValue(2, value); }

	    }

	    public string m_Bez1
	    {
		    get { return csvDecode(this.getFieldValue(3), false); }
		    set {  this.setFieldValue(3, csvEncode(NormalizeString(value,40))); }
	    }

	    public string core_Bez1
	    {
		    get { return this.getFieldValue(3); }
		    set {  this.setFieldValue(3, value); }

	    }

	    public string m_Bez2
	    {
		    get { return csvDecode(this.getFieldValue(4), false); }
		    set {  this.setFieldValue(4, csvEncode(NormalizeString(value,40))); }
	    }

	    public string core_Bez2
	    {
		    get { return this.getFieldValue(4); }
		    set {  this.setFieldValue(4, value); }

	    }

	    public string m_TextLkz
	    {
		    get { return csvDecode(this.getFieldValue(5), false); }
		    set {  this.setFieldValue(5, csvEncode(NormalizeString(value,2))); }
	    }

	    public string core_TextLkz
	    {
		    get { return this.getFieldValue(5); }
		    set {  this.setFieldValue(5, value); }

	    }

	    public string m_TextNr
	    {
		    get { return csvDecode(this.getFieldValue(6), false); }
		    set {  this.setFieldValue(6, csvEncode(NormalizeString(value,18))); }
	    }

	    public string core_TextNr
	    {
		    get { return this.getFieldValue(6); }
		    set {  this.setFieldValue(6, value); }

	    }

	    public int m_Turnus
	    {
		    get { return StringToInt(this.getFieldValue(7)); }
		    set {  this.setFieldValue(7, IntToString(value)); }
	    }

	    public string core_Turnus
	    {
		    get { return this.getFieldValue(7); }
		    set {  this.setFieldValue(7, value); }

	    }

	    public string m_PktAnlage
	    {
		    get { return csvDecode(this.getFieldValue(8), false); }
		    // Reading decodes with csvDecode, while core_PktAnlage returns the still-encoded text
		    // that this setter stored.
		    set {  this.setFieldValue(8, csvEncode(NormalizeString(value,17))); }
	    }

	    public string core_PktAnlage
	    {
		    get { return this.getFieldValue(8); }
		    set {  this.setFieldValue(8, value); }

	    }

	    public string m_PktWartung
	    {
		    get { return csvDecode(this.getFieldValue(9), false); }
		    set {  this.setFieldValue(9, csvEncode(NormalizeString(value,17))); }
	    }

	    public string core_PktWartung
	    {
		    get { return this.getFieldValue(9); }
		    set {  this.setFieldValue(9, value); }

	    }

	    public string m_AdMuster
	    {
		    get { return csvDecode(this.getFieldValue(10), false); }
		    // This column takes the largest length argument, 150, and otherwise follows the same
		    // encode-on-write, decode-on-read path as the other text columns.
		    set {  this.setFieldValue(10, csvEncode(NormalizeString(value,150))); }
	    }

	    public string core_AdMuster
	    {
		    get { return this.getFieldValue(10); }
		    set {  this.setFieldValue(10, value); }

	    }
	}
}
