/*
 * Presents one XML element as a result row whose fields are its attributes, read by position or
 * name; an element without attributes reports zero fields.
 */
using System.Xml;

 
namespace craftsMgt {
    public class craftsMgtSQLResultLine : IcraftsMgtSQLResultLine {
        private XmlElement m_Element;

        public craftsMgtSQLResultLine(XmlElement x) { m_Element = x; }
        public int GetFieldCount( ) {
            if (!m_Element.HasAttributes)
                return 0;

            return m_Element.Attributes.Count;
            }
        public string GetFieldName(int nFieldIndex) { return m_Element.Attributes[nFieldIndex].Name; }
        /// <summary>
        /// XmlElement.GetAttribute returns an empty string for an absent attribute, so a missing
        /// field reads as empty.
        /// </summary>
        public string Get(string bsFieldName)       { return m_Element.GetAttribute(bsFieldName); }
        public string GetI (int nFieldIndex)        { return m_Element.Attributes[nFieldIndex].Value; }
    }
}
