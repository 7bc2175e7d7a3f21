/*
 * Wraps one row of a semicolon-separated result with the columns RecId, AnlagenId, Monat,
 * BeginnJahr, Turnus, Gross, Klein, Pauschal and Pauschale. Each column except RecId has two views
 * over the same stored string. The m_ properties convert values through the craftsMgtTools helpers
 * for int, bool, double or encoded text. The core_ properties read and write the raw text
 * unchanged, so a value written through one view is seen through the other.
 */
using craftsMgt.CsvObjects;
using static craftsMgt.craftsMgtTools;

namespace craftsMgt.Database
{
	public class CWartungsTurnus_Csv : SqlCsvResult
	{	
		public CWartungsTurnus_Csv()
		{
			// A name's position in this list is the index the properties pass to getFieldValue and
			// setFieldValue. RecId is 0, AnlagenId is 1, and Pauschale, the ninth name, is 8.
			// Reordering the list without changing those indices moves every property onto another
			// column.
			Attach("RecId;AnlagenId;Monat;BeginnJahr;Turnus;Gross;Klein;Pauschal;Pauschale");
		}

		public int RecId
		{
			get	{ return StringToInt(getFieldValue(0)); }
			set	{ setFieldValue(0,(value).ToString()); }
		}

	    public int m_AnlagenId
	    {
		    get { return StringToInt(this.getFieldValue(1)); }
		    set {  this.setFieldValue(1, IntToString(value)); }
	    }

	    public string core_AnlagenId
	    {
		    get { return this.getFieldValue(1); }
		    set {  this.setFieldValue(1, value); }

	    }

	    public string m_Monat
	    {
		    get { return csvDecode(this.getFieldValue(2), false); }
		    // Writing runs the text through NormalizeString with 2, then csvEncode. Reading runs
		    // csvDecode, so core_Monat shows the encoded form, not the decoded one.
		    set {  this.setFieldValue(2, csvEncode(NormalizeString(value,2))); }
	    }

	    public string core_Monat
	    {
		    get { return this.getFieldValue(2); }
		    set {  this.setFieldValue(2, value); }

	    }

	    public int m_BeginnJahr
	    {
		    get { return StringToInt(this.getFieldValue(3)); }
		    set {  this.setFieldValue(3, IntToString(value)); }
	    }

	    public string core_BeginnJahr
	    {
		    get { return this.getFieldValue(3); }
		    set {  this.setFieldValue(3, value); }

	    }

	    public int m_Turnus
	    {
		    get { return StringToInt(this.getFieldValue(4)); }
		    set {  this.setFieldValue(4, IntToString(value)); }
	    }

	    public string core_Turnus
	    {
		    get { return this.getFieldValue(4); }
		    set {  this.setFieldValue(4, value); }

	    }

	    public bool m_Gross
	    {
		    get { return StringToBool(this.getFieldValue(5)); }
		    set {  this.setFieldValue(5, BoolToString(value)); }
	    }

	    public string core_Gross
	    {
		    get { return this.getFieldValue(5); }
		    set {  this.setFieldValue(5, value); }

	    }

	    public bool m_Klein
	    {
		    get { return StringToBool(this.getFieldValue(6)); }
		    set {  this.setFieldValue(6, BoolToString(value)); }
	    }

	    public string core_Klein
	    {
		    get { return this.getFieldValue(6); }
		    set {  this.setFieldValue(6, value); }

	    }

	    public bool m_Pauschal
	    {
		    get { return StringToBool(this.getFieldValue(7)); }
		    set {  this.setFieldValue(7, BoolToString(value)); }
	    }

	    public string core_Pauschal
	    {
		    get { return this.getFieldValue(7); }
		    set {  this.setFieldValue(7, value); }

	    }

	    public double m_Pauschale
	    {
		    get { return StringToDouble(this.getFieldValue(8)); }
		    // The value is written with DoubleToCoreString_EN but read back with StringToDouble.
		    // core_Pauschale returns exactly the text the writing helper produced.
		    set {  this.setFieldValue(8, DoubleToCoreString_EN(value)); }
	    }

	    public string core_Pauschale
	    {
		    get { return this.getFieldValue(8); }
		    set {  this.setFieldValue(8, value); }

	    }
	}
}
