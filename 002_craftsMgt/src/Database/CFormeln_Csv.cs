/*
 * Maps one CSV row with the columns RecId, NUMMER, AUSDRUCK and BEZ to properties by column
 * position. The m_ accessors decode on read and normalize and encode on write, while the core_
 * accessors pass the raw cell text.
 */
using craftsMgt.CsvObjects;
using craftsMgt;

namespace craftsMgt.Database
{
	public class CFormeln_Csv : SqlCsvResult
	{
		public CFormeln_Csv() : base()
		{
			// The column order here fixes the indices used below (RecId 0, NUMMER 1, AUSDRUCK 2,
			// BEZ 3); reordering it shifts every property.
			Attach("RecId;NUMMER;AUSDRUCK;BEZ");
		}

		public int RecId
		{
			get
			{
				return craftsMgtTools.StringToInt(this.getFieldValue(0));
			}
			set
			{
			   this.setFieldValue(0, value.ToString());
			}
		}
		// NUMMER
		public string m_NUMMER
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(1), false);
			}
			set
			{
				// 8 is this column's width; m_AUSDRUCK passes 254 and m_BEZ 30.
				this.setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		public string core_NUMMER
		{
			get
			{
				return this.getFieldValue(1);
			}
			set
			{
			   this.setFieldValue(1, value);
			}
		}
		// AUSDRUCK
		public string m_AUSDRUCK
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(2), false);
			}
			set
			{
				this.setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 254)));
			}
		}
		public string core_AUSDRUCK
		{
			get
			{
				return this.getFieldValue(2);
			}
			set
			{
			   this.setFieldValue(2, value);
			}
		}
		// BEZ
		public string m_BEZ
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(3), false);
			}
			set
			{
				this.setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30)));
			}
		}
		public string core_BEZ
		{
			get
			{
				return this.getFieldValue(3);
			}
			set
			{
			   this.setFieldValue(3, value);
			}
		}

	}
}
