using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using alvoBex.Intern;

namespace alvoBex.Xml
{
    /// <summary>
    /// Definitionsdatei im Textformat: ein Abschnitt "[Name]" je Element, darunter Zeilen
    /// "Eigenschaft=Wert"; Zeilen mit ';' am Anfang sind Kommentare.
    /// In einer Importdefinition ist der Name der Schlüssel (z.B. "#DocNumber"); seine
    /// Eigenschaften: path (Pfad relativ zum übergebenen Knoten, siehe XmlDomHelper),
    /// filter (optional "Attribut=Wert", das das Element tragen muss) und attribute (optional,
    /// liest dieses Attribut statt des Textes). Ein Schlüssel ohne path liefert keinen Wert.
    /// </summary>
    public class XmlDomDefinition
    {
        /// <summary>
        /// Geladene Dateien nach vollem Pfad; LoadFile mit bReload liest die Datei neu ein.
        /// </summary>
        private static readonly Dictionary<string, List<XmlDomDefinitionElement>> s_Loaded =
            new Dictionary<string, List<XmlDomDefinitionElement>>(StringComparer.OrdinalIgnoreCase);

        private List<XmlDomDefinitionElement> m_Elements = new List<XmlDomDefinitionElement>();

        public List<XmlDomDefinitionElement> DefinitionElements
        {
            get { return m_Elements; }
        }

        public bool LoadFile(string bsFileName, bool bReload)
        {
            try
            {
                if (string.IsNullOrEmpty(bsFileName)) return false;
                string bsFullName = Path.GetFullPath(bsFileName);
                lock (s_Loaded)
                {
                    List<XmlDomDefinitionElement> elements;
                    if (bReload || !s_Loaded.TryGetValue(bsFullName, out elements))
                    {
                        if (!File.Exists(bsFullName)) return false;
                        elements = Read(bsFullName);
                        s_Loaded[bsFullName] = elements;
                    }
                    m_Elements = elements;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static List<XmlDomDefinitionElement> Read(string bsFileName)
        {
            List<XmlDomDefinitionElement> elements = new List<XmlDomDefinitionElement>();
            XmlDomDefinitionElement current = null;
            foreach (string bsRaw in File.ReadAllLines(bsFileName, Encoding.UTF8))
            {
                string bsLine = bsRaw.Trim();
                if (bsLine.Length == 0 || bsLine[0] == ';') continue;
                if (bsLine[0] == '[' && bsLine[bsLine.Length - 1] == ']')
                {
                    current = new XmlDomDefinitionElement(bsLine.Substring(1, bsLine.Length - 2).Trim());
                    elements.Add(current);
                    continue;
                }
                int p = bsLine.IndexOf('=');
                if (current != null && p > 0)
                    current.SetProp(bsLine.Substring(0, p).Trim(), bsLine.Substring(p + 1).Trim());
            }
            return elements;
        }

        private XmlDomDefinitionElement Find(string bsKey)
        {
            foreach (XmlDomDefinitionElement element in m_Elements)
                if (element.Name == bsKey) return element;
            return null;
        }

        /// <summary>
        /// Wert des Schlüssels unter dem Knoten; "" wenn Schlüssel, Pfad oder Element fehlen
        /// </summary>
        public string GetString(XmlDomHelper node, string bsKey)
        {
            XmlDomDefinitionElement def = Find(bsKey);
            string bsPath = def?._GetPropRaw("path");
            if (node == null || string.IsNullOrEmpty(bsPath)) return "";

            string bsFilter = def._GetPropRaw("filter") ?? "";
            int p = bsFilter.IndexOf('=');
            XmlDomHelper e = (p > 0) ? node.GetElement(bsPath, bsFilter.Substring(0, p), bsFilter.Substring(p + 1))
                                     : node.GetElement(bsPath, null, null);
            if (e == null) return "";

            string bsAttribute = def._GetPropRaw("attribute");
            return string.IsNullOrEmpty(bsAttribute) ? e.GetString() : e.GetAttribute(bsAttribute);
        }

        /// <summary>
        /// Datum im Format 102 (JJJJMMTT); die ISO-Form JJJJ-MM-TT wird ebenso gelesen.
        /// Fehlt der Wert, ergibt sich der 01.01.1900.
        /// </summary>
        public DateTime GetDate102(XmlDomHelper node, string bsKey)
        {
            return Tools.DateFromString102(GetString(node, bsKey).Replace("-", ""));
        }

        public double GetDouble(XmlDomHelper node, string bsKey)
        {
            return Tools.StringToDouble(GetString(node, bsKey));
        }

        /// <summary>
        /// "true" oder "1" ergibt true
        /// </summary>
        public bool GetBool(XmlDomHelper node, string bsKey)
        {
            string bsValue = GetString(node, bsKey);
            return bsValue == "1" || string.Equals(bsValue, "true", StringComparison.OrdinalIgnoreCase);
        }

        public bool HasValue(XmlDomHelper node, string bsKey)
        {
            return GetString(node, bsKey).Length > 0;
        }

        /// <summary>
        /// Alle Elemente auf dem Pfad des Schlüssels; null, wenn der Schlüssel keinen Pfad hat
        /// </summary>
        public XmlDomHelper[] ListElements(XmlDomHelper node, string bsKey)
        {
            string bsPath = Find(bsKey)?._GetPropRaw("path");
            if (node == null || string.IsNullOrEmpty(bsPath)) return null;
            return node.GetElements(bsPath);
        }
    }

    /// <summary>
    /// Ein Abschnitt einer Definitionsdatei: Name und Eigenschaften
    /// </summary>
    public class XmlDomDefinitionElement
    {
        private readonly Dictionary<string, string> m_Props = new Dictionary<string, string>();

        public XmlDomDefinitionElement(string bsName)
        {
            Name = bsName;
        }

        public string Name { get; private set; }

        internal void SetProp(string bsName, string bsValue)
        {
            m_Props[bsName] = bsValue;
        }

        /// <summary>
        /// Eigenschaft so, wie sie in der Datei steht; null, wenn sie fehlt
        /// </summary>
        public string _GetPropRaw(string bsName)
        {
            string bsValue;
            return m_Props.TryGetValue(bsName, out bsValue) ? bsValue : null;
        }
    }
}
