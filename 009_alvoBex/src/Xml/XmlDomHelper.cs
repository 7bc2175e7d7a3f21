using System.Collections.Generic;
using System.Xml;

namespace alvoBex.Xml
{
    /// <summary>
    /// Hülle um ein XmlElement. Pfade sind durch '/' getrennte lokale Namen (Namensraum-Präfixe
    /// zählen nicht), relativ zu diesem Element; "." steht für das Element selbst.
    /// </summary>
    public class XmlDomHelper
    {
        private readonly XmlElement m_Element;

        public XmlDomHelper(XmlElement element)
        {
            m_Element = element;
        }

        /// <summary>
        /// Lokaler Name des Elements, z.B. "Invoice" für &lt;ubl:Invoice&gt;
        /// </summary>
        public string Name
        {
            get { return m_Element.LocalName; }
        }

        /// <summary>
        /// Erstes Element auf dem Pfad; mit bsAttrName muss dessen Attribut den Wert bsAttrValue
        /// haben. null, wenn keines passt.
        /// </summary>
        public XmlDomHelper GetElement(string bsPath, string bsAttrName, string bsAttrValue)
        {
            foreach (XmlElement e in Select(bsPath))
            {
                if (string.IsNullOrEmpty(bsAttrName) || e.GetAttribute(bsAttrName) == bsAttrValue)
                    return new XmlDomHelper(e);
            }
            return null;
        }

        /// <summary>
        /// Alle Elemente auf dem Pfad, in Dokumentreihenfolge
        /// </summary>
        public XmlDomHelper[] GetElements(string bsPath)
        {
            List<XmlDomHelper> list = new List<XmlDomHelper>();
            foreach (XmlElement e in Select(bsPath))
                list.Add(new XmlDomHelper(e));
            return list.ToArray();
        }

        private List<XmlElement> Select(string bsPath)
        {
            List<XmlElement> level = new List<XmlElement> { m_Element };
            foreach (string bsName in bsPath.Split('/'))
            {
                if (bsName == "." || bsName == "") continue;
                List<XmlElement> next = new List<XmlElement>();
                foreach (XmlElement parent in level)
                    foreach (XmlNode child in parent.ChildNodes)
                        if (child is XmlElement && child.LocalName == bsName) next.Add((XmlElement)child);
                level = next;
            }
            return level;
        }

        /// <summary>
        /// Text des Elements ohne umgebende Leerzeichen
        /// </summary>
        public string GetString()
        {
            return m_Element.InnerText.Trim();
        }

        /// <summary>
        /// Wert eines Attributs, "" wenn es fehlt
        /// </summary>
        public string GetAttribute(string bsName)
        {
            return m_Element.GetAttribute(bsName);
        }
    }
}
