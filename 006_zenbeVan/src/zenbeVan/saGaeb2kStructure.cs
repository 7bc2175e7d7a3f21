/*
 * Forms the inner nodes of the GAEB 2000 tree. Each structure keeps an ordered list of child
 * elements, which are nested structures or attributes, and a link to the structure that created
 * it. Children are added through AddNewStructure and AddNewAttribute and are looked up by name
 * case-insensitively, with optional creation when a name is missing. Write emits the subtree
 * between "#begin[Name]" and "#end[Name]" with the children one space deeper, which is the format
 * the reader parses. Text helpers route Kurztext and Langtext to the right attribute,
 * GetBeschreibung assembles a description, and GetNextStructureEx combines the sibling and child
 * navigation into a depth-first walk over structures.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using StaTools;
using StaRtfReader;

namespace zenbeVan
{
    //**********************************************************************
    //**********************************************************************
    class saGaeb2kStructure: IsaGaeb2kStructure
    {
        //**********************************************************************
        private string m_Name;
        private List<IsaGaeb2kElement> m_Items;
        /// <summary>
        /// Null for a root made with the public constructor; AddNewStructure passes the creating
        /// structure through the protected constructor.
        /// </summary>
        private saGaeb2kStructure m_Parent;
        //**********************************************************************
        protected saGaeb2kStructure(string bsName, saGaeb2kStructure sParent)
        {
            this.m_Name   = bsName;
            this.m_Items  = new List<IsaGaeb2kElement>();
            this.m_Parent = sParent;
        }
        //**********************************************************************
        public saGaeb2kStructure(string bsName)
        {
            this.m_Name   = bsName;
            this.m_Items  = new List<IsaGaeb2kElement>();
            this.m_Parent = null;
        }
        //**********************************************************************
        ~saGaeb2kStructure()
        {
            Clear();
            this.m_Parent = null;
        }
        //**********************************************************************
        public string GetName()
        {
            return m_Name;
        }
        //**********************************************************************
        public bool IsAttribute()
        {
            return false;
        }
        //**********************************************************************
        public bool IsStructure()
        {
            return true;
        }
        //**********************************************************************
        public bool Write(object streamwriter, int nDeept)
        {
            // Any writer other than a StreamWriter fails without output.
            if (!(streamwriter is StreamWriter)) return false;

            StreamWriter sw = (StreamWriter)(streamwriter);
            string bsDeept = nDeept <= 0 ? "" : "".PadLeft(nDeept, ' ');
            try
            {
                sw.WriteLine(bsDeept+"#begin["+GetName()+"]");
                // Children are written in insertion order, one level deeper; the first child that
                // fails stops the write before the end tag and returns false.
                for (int i = 0; i < GetCount(); i++)
                {
                    if (!GetItem(i).Write(sw, nDeept + 1)) return false;
                }
                sw.WriteLine(bsDeept + "#end[" + GetName() + "]");
                return true;
            }
            catch (Exception)
            {
                // Exceptions from WriteLine are turned into false.
                return false;
            }
        }
        //**********************************************************************
        public IsaGaeb2kElement Element()
        {
            return this;
        }
        //**********************************************************************
        public int GetCount()
        {
            return m_Items.Count();
        }
        //**********************************************************************
        public IsaGaeb2kElement GetItem(int nItem)
        {
            // An index out of range gives null instead of throwing.
            if (nItem < 0 || nItem >= GetCount()) return null;
            return m_Items[nItem];
        }
        //**********************************************************************
        public IsaGaeb2kElement GetItemByName(string bsName)
        {
            for (int i = 0; i < GetCount(); i++)
            {
                // Compares upper-cased names, so "vergabe" finds "Vergabe"; when names repeat, the
                // first match in list order wins.
                if (GetItem(i).GetName().ToUpper() == bsName.ToUpper()) return GetItem(i);
            }
            return null;
        }
        //**********************************************************************
        public IsaGaeb2kStructure AddNewStructure(string bsName)
        {
            // There is no duplicate check: adding an existing name appends a second child, and
            // lookups by name keep returning the first one.
            saGaeb2kStructure lvStructure = new saGaeb2kStructure(bsName, this);
            m_Items.Add(lvStructure);
            return lvStructure;
        }
        //**********************************************************************
        public IsaGaeb2kAttribute AddNewAttribute(string bsName, string bsText)
        {
            saGaeb2kAttribute lvAttribute = new saGaeb2kAttribute(bsName, bsText);
            m_Items.Add(lvAttribute);
            return lvAttribute;
        }
        //**********************************************************************
        public IsaGaeb2kAttribute AddNewAttributeL(string bsName, Int64 nValue)
        {
            return AddNewAttribute(bsName, nValue.ToString());
        }
        //**********************************************************************
        public IsaGaeb2kAttribute AddNewAttributeD(string bsName, double nValue)
        {
            return AddNewAttribute(bsName, StaNumeric.DoubleToCoreString(nValue, ","));
        }
        //**********************************************************************
        public IsaGaeb2kStructure GetElementByName(string bsName, bool bAutoAppend)
        {
            // A name held by an attribute gives null even when bAutoAppend is set, because
            // creation happens only when the name is missing altogether.
            IsaGaeb2kElement lvElement = GetItemByName(bsName);
            if (lvElement != null)
            {
                if (lvElement.IsStructure())
                {
                    return (saGaeb2kStructure)(lvElement);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (bAutoAppend)
                    return AddNewStructure(bsName);
                else
                    return null;
            }
        }
        //**********************************************************************
        public IsaGaeb2kAttribute GetAttributeByName(string bsName, bool bAutoAppend)
        {
            // Likewise, a name held by a structure gives null here, whatever bAutoAppend says.
            IsaGaeb2kElement lvElement = GetItemByName(bsName);
            if (lvElement != null)
            {
                if (lvElement.IsAttribute())
                {
                    return (saGaeb2kAttribute)(lvElement);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (bAutoAppend)
                    return AddNewAttribute(bsName, null);
                else
                    return null;
            }
        }
        //**********************************************************************
        public void Clear()
        {
            // Only detaches the direct children; the structure keeps its name and its parent.
            m_Items.Clear();
        }
        //**********************************************************************
        public IsaGaeb2kStructure GetParent()
        {
            return m_Parent;
        }
        //**********************************************************************
        public int CountParents()
        {
            // Computes the depth by recursion: the root gives 0, its child 1 and a grandchild 2.
            if (m_Parent != null) return 1 + m_Parent.CountParents();
            return 0;
        }
        //**********************************************************************
        public string GetValue(string bsName)
        {
            IsaGaeb2kAttribute lvAttribute = GetAttributeByName(bsName, false);
            // Both a missing name and a structure of that name give an empty string.
            if (lvAttribute == null) return "";
            return lvAttribute.GetText();
        }
        //**********************************************************************
        public void Add2Langtext(string sToAdd, bool bLineFeed)
        {
            Add2Text("Langtext", sToAdd, bLineFeed);
        }
        //**********************************************************************
        public void Add2Kurztext(string sToAdd, bool bLineFeed)
        {
            Add2Text("Kurztext", sToAdd, bLineFeed);
        }
        //**********************************************************************
        public void Add2LangtextX(object x)
        {
            // Arguments that are not an XmlNode are ignored; the node's text is gathered by
            // StaXmlHelper and appended without a line feed.
            if (x is XmlNode)
            {
                Add2Langtext(StaXmlHelper.RekuTextScanOenorm((XmlNode)(x)), false);
            }
        }
        //**********************************************************************
        private void Add2Text(string cTextArt, string sToAdd, bool bLineFeed)
        {
            // FindText creates the target attribute when it is missing, so appending "x" with
            // bLineFeed to "a" always ends with "ax\r\n".
            IsaGaeb2kAttribute lvAttribute = FindText(cTextArt);
            lvAttribute.SetText(lvAttribute.GetText() + sToAdd + (bLineFeed ? "\r\n" : ""));
        }
        //**********************************************************************
        private IsaGaeb2kAttribute FindText(string cTextArt)
        {
            // Routing depends on this node's name: a Beschreibung node holds Kurztext and Langtext
            // directly, a ZusText node uses its one Text attribute for both kinds, and any other
            // node uses, or first creates, a Beschreibung child that holds them.
            switch (m_Name)
            {
                case "Beschreibung":
                    return GetAttributeByName(cTextArt, true);
                case "ZusText":
                    return GetAttributeByName("Text", true);
                default:
                    IsaGaeb2kStructure lvStructure = GetElementByName("Beschreibung", true);
                    return lvStructure.GetAttributeByName(cTextArt, true);
            }
        }
        //**********************************************************************
        public void ClearLangtext()
        {
            // Clearing also creates the attribute if it was missing and leaves it empty.
            IsaGaeb2kAttribute lvAttribute = FindText("Langtext");
            lvAttribute.SetText("");
        }
        //**********************************************************************
        public void ClearKurztext()
        {
            IsaGaeb2kAttribute lvAttribute = FindText("Kurztext");
            lvAttribute.SetText("");
        }
        //**********************************************************************
        public double GetValueD(string bsName)
        {
            // A missing attribute reaches StaNumeric as an empty string.
            return StaNumeric.StringToDouble(this.GetValue(bsName), false);
        }
        //**********************************************************************
        public Int64 GetValueL(string bsName)
        {
            return StaNumeric.StringToLong(this.GetValue(bsName), false);
        }
        //**********************************************************************
        public Int32 GetValueI(string bsName)
        {
            return StaNumeric.StringToInt(this.GetValue(bsName), false);
        }
        //**********************************************************************
        public string GetBeschreibung(bool bKurz, bool bLang, int nLineWidth)
        {
            // Builds the text in a fixed order: AusfBez, Bez and Beschreibung/Kurztext when bKurz
            // is set, Beschreibung/Langtext when bLang is set, then ArtKurztext (bKurz) and
            // ArtLangtext, Text, TextRTF and StLNr (bLang). Each attribute that is present adds
            // its RTF-stripped plain text as one line.
            StringBuilder sb = new StringBuilder("");
            IsaGaeb2kAttribute lvAttribute; //arbeitsvariable

            if (bKurz) if ((lvAttribute = GetAttributeByName("AusfBez", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
            if (bKurz) if ((lvAttribute = GetAttributeByName("Bez", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
            IsaGaeb2kStructure lvBeschreibung = GetElementByName("Beschreibung", false);
            if (lvBeschreibung != null)
            {
                if (bKurz) if ((lvAttribute = lvBeschreibung.GetAttributeByName("Kurztext", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
                if (bLang) if ((lvAttribute = lvBeschreibung.GetAttributeByName("Langtext", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
            }
            if (bKurz) if ((lvAttribute = GetAttributeByName("ArtKurztext", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
            if (bLang) if ((lvAttribute = GetAttributeByName("ArtLangtext", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
            if (bLang) if ((lvAttribute = GetAttributeByName("Text", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());
            if (bLang) if ((lvAttribute = GetAttributeByName("TextRTF", false)) != null) sb.AppendLine(lvAttribute.GetPlainText());

            // StLNr is read only from the Beschreibung child and gets the prefix "StLNr.: ".
            if (bLang && lvBeschreibung != null)
                if ((lvAttribute = lvBeschreibung.GetAttributeByName("StLNr", false)) != null) sb.AppendLine("StLNr.: " + lvAttribute.GetPlainText());

            // Widths below 8 leave the text as it is; otherwise StaString.StringToLineList rewraps
            // the whole text, and each resulting line is added back with a line ending.
            if (nLineWidth >= 8)
            {
                List<string> lsc = new List<string>();
                StaString.StringToLineList(lsc, sb.ToString(), nLineWidth);
                sb.Clear();
                for (int i = 0; i < lsc.Count(); i++) sb.AppendLine(lsc[i]);
            }

            return sb.ToString();
        }
        //**********************************************************************
        public IsaGaeb2kStructure GetNextSibling()
        {
            // Scans the parent's items in order and looks only at structures; once this node is
            // met by reference, the next structure is returned, so any attributes in between are
            // skipped. The root, or the last structure, gives null.
            IsaGaeb2kStructure lvGaeb2kStructure = GetParent();
            bool lvBase = false;
            if (lvGaeb2kStructure != null)
            {
                for (int i = 0; i < lvGaeb2kStructure.GetCount(); i++)
                {
                    if (lvGaeb2kStructure.GetItem(i).IsStructure())
                    {
                        if (lvBase) return (IsaGaeb2kStructure)(lvGaeb2kStructure.GetItem(i));
                        if (lvGaeb2kStructure.GetItem(i) == this.Element()) lvBase = true;
                    }
                }
            }
            return null;
        }
        //**********************************************************************
        public IsaGaeb2kStructure GetPrevSibling()
        {
            // Does the same as GetNextSibling, scanning backwards.
            IsaGaeb2kStructure lvGaeb2kStructure = GetParent();
            bool lvBase = false;
            if (lvGaeb2kStructure != null)
            {
                for (int i = lvGaeb2kStructure.GetCount() - 1; i >= 0; i--)
                {
                    if (lvGaeb2kStructure.GetItem(i).IsStructure())
                    {
                        if (lvBase) return (IsaGaeb2kStructure)(lvGaeb2kStructure.GetItem(i));
                        if (lvGaeb2kStructure.GetItem(i) == this.Element()) lvBase = true;
                    }
                }
            }
            return null;
        }
        //**********************************************************************
        public IsaGaeb2kStructure GetFirstChild()
        {
            // Returns the first child that is a structure; attributes are never returned.
            for (int i = 0; i < this.GetCount(); i++)
            {
                if (this.GetItem(i).IsStructure()) return (IsaGaeb2kStructure)(this.GetItem(i));
            }
            return null;
        }
        //**********************************************************************
        public IsaGaeb2kStructure GetNextStructureEx(string logicalRootName)
        {
            // Takes one pre-order step: go down to the first child structure, else to the next
            // sibling, else up to the nearest ancestor that has a next sibling. In the tree
            // GAEB{A{B},C}, the step after B is C; with logicalRootName "A", climbing from B
            // reaches A and ends the walk with null.
            IsaGaeb2kStructure lvGaeb2kStructure;
            lvGaeb2kStructure = GetFirstChild();
            if (lvGaeb2kStructure != null) return lvGaeb2kStructure;

            if (logicalRootName != null)
            {
                // A childless node that is itself the logical root ends the walk instead of moving
                // on to its siblings.
                if (this.GetName().ToUpper() == logicalRootName.ToUpper()) return null;
            }

            lvGaeb2kStructure = GetNextSibling();
            if (lvGaeb2kStructure != null) return lvGaeb2kStructure;

            for (lvGaeb2kStructure = GetParent(); lvGaeb2kStructure != null; lvGaeb2kStructure = lvGaeb2kStructure.GetParent())
            {
                if (logicalRootName != null)
                {
                    if (lvGaeb2kStructure.GetName().ToUpper() == logicalRootName.ToUpper()) return null;
                }

                IsaGaeb2kStructure lvNextSibling = lvGaeb2kStructure.GetNextSibling();
                if (lvNextSibling != null) return lvNextSibling;
            }
            return null;
        }
    }
}
