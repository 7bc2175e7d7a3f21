using System.Text;
using System.Xml;

namespace StaTools
{
    /// <summary>
    /// _StaXmlHelper -- XML-Helper-Funktionen
    /// </summary>
    public class StaXmlHelper
    {
        /// <summary>
        /// GetRootItem: Root-Item eines XML-Teilbaumes liefern
        /// </summary>
        /// <param name="xFrom">Element im Baum</param>
        public static XmlNode GetRootItem(XmlNode xFrom)
        {
            // Walks up the parent chain recursively until a node has no parent or is its own
            // parent; that node is returned as the root.
            XmlNode x1 = xFrom.ParentNode;
            if (x1 == null) return xFrom;
            if (x1 == xFrom) return xFrom;
            return GetRootItem(x1);
        }
        /// <summary>
        /// GetSubItem: Child-Item auswaehlen aus einem Elternelement
        /// </summary>
        /// <param name="xFrom">Element im Baum</param>
        /// <param name="bsName">Name des relativen Elementes</param>
        /// <param name="bAutoAppend">Falls nicht vorhanden, neu anlegen</param>
        public static XmlNode GetSubItem(XmlNode xFrom, string bsName, bool bAutoAppend = false, bool bAutoClear = false)
        {
            // A null parent yields null, so lookups can be chained without checks.
            if (xFrom == null) return null;
            XmlNode n = xFrom.FirstChild;
            while (n != null)
            {
                // Matching uses LocalName only, so a child with the same name in another namespace
                // or prefix also matches; the first match wins.
                if (n.LocalName == bsName)
                {
                    // With bAutoClear the found node loses all children and attributes before it
                    // is returned.
                    if (bAutoClear) n.RemoveAll();
                    return n;
                }
                n = n.NextSibling;
            }
            if (bAutoAppend)
            {
                // A new child takes the parent's prefix and namespace, so it stays in the same
                // namespace as its parent.
                n = xFrom.OwnerDocument.CreateElement(xFrom.Prefix, bsName, xFrom.NamespaceURI);
                xFrom.AppendChild(n);
            }
            return n;
        }
        /// <summary>
        /// GetSubItem2: Child-Item über einen relativen Pfad auswählen
        ///   in Pfadangaben dürfen sein '/' -> Root, '.' -> self, '..' -> Eltern-Item
        /// </summary>
        /// <param name="xFrom">Element im Baum</param>
        /// <param name="bsPath">relativer Pfad</param>
        public static XmlNode GetSubItem2(XmlNode xFrom, string bsPath)
        {
            // zerlege den Pfad in mehrere Teilstücke
            int nLen = bsPath.Length;
            // Only the first '/' is handled here; the rest of the path is resolved recursively.
            // Example: "../a/b" goes to the parent, then child "a", then "b".
            int i = 0; while (i < nLen)
            {
                if (bsPath[i] == '/')
                {
                    XmlNode to = null;
                    string bs1 = bsPath.Substring(0, i++);
                    string bs2 = bsPath.Substring(i, nLen - i);
                    switch (bs1)
                    {
                        // An empty leading segment means the path started with '/', so resolution
                        // restarts at the tree root.
                        case "": to = GetRootItem(xFrom); break; // add by '//'!!!
                        case ".": to = xFrom; break;
                        case "..": to = xFrom.ParentNode; break;
                        default:
                            to = GetSubItem(xFrom, bs1); break;
                    }
                    // Any missing step makes the whole path resolve to null; nothing is created
                    // along the way.
                    if (to == null) return null;
                    return GetSubItem2(to, bs2);
                }
                i++;
            }
            // Dieser Pfad ist das letzte oder einzige Wegstück
            return GetSubItem(xFrom, bsPath);
        }
        public static string XmlValue(XmlNode x)
        {
            XmlNode n = x.FirstChild;
            // Only a first child that is a text node counts; CDATA, elements or a leading comment
            // give "".
            if (n != null && n.NodeType == XmlNodeType.Text && n.Value != null) return n.Value.ToString();
            return "";
        }
        public static string XmlValue(XmlNode x, string bsName, string bsDefault = "")
        {
            // The default is returned only when the child is missing; an existing empty child
            // gives "".
            XmlNode n = GetSubItem(x, bsName);
            if (n != null) return XmlValue(n);
            return bsDefault;
        }
        public static double XmlValueD(XmlNode x, string bsName)
        {
            // A missing or non-numeric child yields 0, because StringToDouble returns 0.0 on a
            // parse failure.
            return StaNumeric.StringToDouble(XmlValue(x, bsName));
        }
        public static long XmlValueL(XmlNode x, string bsName)
        {
            return StaNumeric.StringToLong(XmlValue(x, bsName));
        }
        public static int XmlValueI(XmlNode x, string bsName)
        {
            return StaNumeric.StringToInt(XmlValue(x, bsName));
        }
        /// <summary>
        /// RekuTextScanOenorm: Text aus ÖNORM XHTML lesen
        /// </summary>
        public static string RekuTextScanOenorm(XmlNode x)
        {
            StringBuilder sb = new StringBuilder();
            if (x.HasChildNodes)
            {
                XmlNodeList l = x.ChildNodes;
                string bs;
                for (int i = 0; i < l.Count; i++)
                {
                    XmlNode n = l[i];
                    switch (n.NodeType)
                    {
                        case XmlNodeType.Element:
                            switch (n.LocalName)
                            {
                                // p and span are descended into; every other element contributes
                                // its flattened InnerText followed by a line break.
                                case "p": sb.Append(RekuTextScanOenorm(n)); break;
                                case "span": sb.Append(RekuTextScanOenorm(n)); break;
                                case "br": sb.AppendLine(); break;
                                default: sb.AppendLine(n.InnerText); break;
                            }
                            break;
                        case XmlNodeType.SignificantWhitespace:
                            sb.AppendLine();
                            break;
                        // Each text node ends with a line break, so inline text split by markup
                        // comes out on separate lines.
                        case XmlNodeType.Text: bs = n.InnerText; sb.AppendLine(bs); break;
                        case XmlNodeType.Whitespace: sb.AppendLine(); break;
                    }
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// GetAttribute: Attribut aus Node holen
        /// </summary>
        /// <param name="x">Element im Baum</param>
        /// <param name="bsName">Name des relativen Attributes</param>
        public static string GetAttribute(XmlNode x, string bsName)
        {
            // Comparison is by LocalName; a missing attribute and an empty attribute both return
            // "".
            for (int i = 0; i < x.Attributes.Count; i++)
            {
                if (x.Attributes[i].LocalName == bsName) return x.Attributes[i].Value;
            }
            return "";
        }
        /// <summary>
        /// SetSubItemValue: Child-Item einfügen (falls nicht vorhanden) und Wert zuweisen
        /// </summary>
        public static void SetSubItemValue(XmlNode xFrom, string bsName, string bsValue)
        {
            // Clears any existing child before setting the text, so old sub-elements and
            // attributes are dropped.
            GetSubItem(xFrom, bsName, true, true).InnerText = bsValue;
        }
        /// <summary>
        /// XmlRenameElement: fügt einen neuen Tag an gleicher Stelle ein, kopiert alle sub-items und ersetzt diese
        /// </summary>
        public static XmlNode XmlRenameElement(XmlNode xOld, string bsNewLocalName)
        {
            XmlNode xFather = xOld.ParentNode;
            if (xFather == null) return null;
            XmlElement xNew = xOld.OwnerDocument.CreateElement(xOld.Prefix, bsNewLocalName, xOld.NamespaceURI);
            while (xOld.ChildNodes.Count > 0) xNew.AppendChild(xOld.ChildNodes[0]);
            foreach (XmlNode xAttr in xOld.Attributes)
            {
                // Attributes are set by qualified name without a namespace URI, so namespaced
                // attributes may lose their namespace.
                xNew.SetAttribute(xAttr.Name, xAttr.Value);
            }
            xFather.ReplaceChild(xNew, xOld);
            return xNew;
        }
        /// <summary>
        /// AppendChild: Child-Item einfügen
        /// </summary>
        public static XmlElement AppendChild(XmlNode xFrom, string bsName)
        {
            XmlElement n = xFrom.OwnerDocument.CreateElement(xFrom.Prefix, bsName, xFrom.NamespaceURI);
            xFrom.AppendChild(n);
            return n;
        }
    }
}
