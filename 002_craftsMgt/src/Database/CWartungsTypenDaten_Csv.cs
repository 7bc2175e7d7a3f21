/*
 * Wraps one semicolon-separated row with the columns RecId, Ident, LfdNr, Bez, Sollwert and
 * Zusatz. Each m_ property converts values through the craftsMgtTools helpers, and each core_
 * property exposes the stored text unchanged.
 */
using craftsMgt.CsvObjects;
using static craftsMgt.craftsMgtTools;

namespace craftsMgt.Database
{
	public class CWartungsTypenDaten_Csv : SqlCsvResult
	{	
		public CWartungsTypenDaten_Csv()
		{
			// Column positions come from this list: RecId is 0 and Zusatz, the sixth name, is 5.
			// The properties' indices must follow any change to the order.
			Attach("RecId;Ident;LfdNr;Bez;Sollwert;Zusatz");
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

	    public int m_LfdNr
	    {
		    get { return StringToInt(this.getFieldValue(2)); }
		    set {  this.setFieldValue(2, IntToString(value)); }
	    }

	    public string core_LfdNr
	    {
		    get { return this.getFieldValue(2); }
		    set {  this.setFieldValue(2, value); }

	    }

	    public string m_Bez
	    {
		    get { return csvDecode(this.getFieldValue(3), false); }
		    // Writing applies NormalizeString with 40 and then csvEncode; reading applies
		    // csvDecode. Sollwert and Zusatz do the same with 30 and 10.
		    set {  this.setFieldValue(3, csvEncode(NormalizeString(value,40))); }
	    }

	    public string core_Bez
	    {
		    get { return this.getFieldValue(3); }
		    set {  this.setFieldValue(3, value); }

	    }

	    public string m_Sollwert
	    {
		    get { return csvDecode(this.getFieldValue(4), false); }
		    set {  this.setFieldValue(4, csvEncode(NormalizeString(value,30))); }
	    }

	    public string core_Sollwert
	    {
		    get { return this.getFieldValue(4); }
		    set {  this.setFieldValue(4, value); }

	    }

	    public string m_Zusatz
	    {
		    get { return csvDecode(this.getFieldValue(5), false); }
		    set {  this.setFieldValue(5, csvEncode(NormalizeString(value,10))); }
	    }

	    public string core_Zusatz
	    {
		    get { return this.getFieldValue(5); }
		    set {  this.setFieldValue(5, value); }

	    }
	}
}
