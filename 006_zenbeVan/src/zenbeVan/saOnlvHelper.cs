using StaTools;
using System.Xml;

namespace zenbeVan
{
    /// <summary>
    /// Static helpers that classify an ÖNORM position node by which children sit under its
    /// pos-eigenschaften element.
    /// </summary>
    public class saOnlvHelper
    {
        /// <summary>
        /// Prüft ob es sich um eine Hinweisposition handelt. Das ist der Fall wenn alles fehlt was in Leistungpositionen vorkommt: Einheit, Menge und etwas aus der PZZV
        /// </summary>
        public static bool IsHinweisPos(XmlNode xNode)
        {
            // Only direct children are scanned; a pos-eigenschaften nested deeper is not looked
            // at.
            for (XmlNode e = xNode.FirstChild; e != null; e = e.NextSibling)
            {
                switch (e.LocalName)
                {
                    case "pos-eigenschaften":
                        // Geh tiefer
                        for (XmlNode fPos = e.FirstChild; fPos != null; fPos = fPos.NextSibling)
                        {
                            switch (fPos.LocalName)
                            {
                                case "einheit":
                                case "lvmenge":
                                case "pzzv":
                                    // One unit, quantity or pzzv child is enough to rule out a
                                    // note position, so the scan stops early.
                                    return false;

                            }
                        }
                        break;

                }
            }
            // A node with no children, or without pos-eigenschaften, also counts as a note
            // position.
            return true;
        }

        /// <summary>
        /// (saHelper) IsAlternativ Knoten gehört zu einer Variantenposition nach ÖNORM2011
        /// </summary>
        public static bool IsAlternativ(XmlNode xNode)
        {
            // Only the presence of the wahlposition element counts, not its content.
            return StaXmlHelper.GetSubItem2(xNode, "pos-eigenschaften/pzzv/wahlposition") != null;
        }

        /// <summary>
        /// (saHelper) IsBedarf Knoten gehört zu einer Eventualposition nach ÖNORM2011
        /// </summary>
        public static bool IsBedarf(XmlNode xNode)
        {
            return StaXmlHelper.GetSubItem2(xNode, "pos-eigenschaften/pzzv/eventualposition") != null;
        }
    }
}
