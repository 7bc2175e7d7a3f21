/*
 * Holds one named text value in the tree that is read from and written to the bracketed GAEB 2000
 * text format. Every SetText filters the text so that control characters other than CR, LF and tab
 * become '?'. Write emits the value as "[Name]text[end]" indented by depth, breaks lines at line
 * feeds and escapes brackets as &#91; and &#93;, which the reader's ScanAttribute turns back into
 * brackets. GetPlainText runs the stored text through the RTF reader. GetValuePart splits the text
 * at '|' separators, and the numeric variants parse the selected part with StaNumeric.
 */
using System;
using System.IO;
using System.Text;
using StaTools;
using StaRtfReader;

namespace zenbeVan
{
    //**********************************************************************
    //**********************************************************************
    class saGaeb2kAttribute : IsaGaeb2kAttribute
    {
        //**********************************************************************
        private string m_Name;
        private string m_Text;
        //**********************************************************************
        public saGaeb2kAttribute(string bsName, string bsText)
        {
            this.m_Name = bsName;
            this.SetText(bsText);
        }
        //**********************************************************************
        public string GetName()
        {
            return m_Name;
        }
        //**********************************************************************
        public bool IsAttribute()
        {
            return true;
        }
        //**********************************************************************
        public bool IsStructure()
        {
            return false;
        }
        //**********************************************************************
        public bool Write(object streamwriter, int nDeept)
        {
            // Only a StreamWriter is accepted; any other object makes the write fail without
            // output.
            if (!(streamwriter is StreamWriter)) return false;
            StreamWriter sw = (StreamWriter)(streamwriter);
            // The indent is nDeept spaces; a depth of zero or below gives no indent.
            string bsDeept = nDeept <= 0 ? "" : "".PadLeft(nDeept, ' ');
            string bsTextLine = bsDeept + "[" + GetName() + "]";
            // When the transfer setting asks for plain text, RTF markup is stripped before
            // writing; otherwise the raw stored text is written.
            string bsText = saGaebTransferSettings.staticGaeb2000PlainTextAllways() ? GetPlainText() : GetText();
            // nFrom marks the start of the pending run of ordinary characters and nCheck the scan
            // position; each special character flushes that run before it is handled.
            int nFrom = 0;
            int nCheck = 0;
            int nLengthText = bsText.Length;

            while (nCheck < nLengthText)
            {
                switch (bsText[nCheck])
                {
                    // Carriage returns are dropped and only '\n' breaks lines, so "a\r\nb" at
                    // depth 2 is written as the lines "  [Name]a" and "  b[end]".
                    case '\r':
                        if (nCheck > nFrom) bsTextLine = bsTextLine + bsText.Substring(nFrom, nCheck - nFrom);
                        nFrom = ++nCheck;
                        break;
                    case '\n':
                        if (nCheck > nFrom) bsTextLine = bsTextLine + bsText.Substring(nFrom, nCheck - nFrom);
                        // If a write fails, the method returns false at once, and the lines
                        // written before it stay in the stream.
                        try { sw.WriteLine(bsTextLine); } catch { return false; }
                        // und der String wird re-initiiert:
                        bsTextLine = bsDeept;
                        nFrom = ++nCheck;
                        break;
                    // Brackets are escaped as numeric entities so that the reader cannot take
                    // value text for a tag or for an early [end].
                    case '[':
                        if (nCheck > nFrom) bsTextLine = bsTextLine + bsText.Substring(nFrom, nCheck - nFrom);
                        bsTextLine = bsTextLine + "&#91;";
                        nFrom = ++nCheck;
                        break;
                    case ']':
                        if (nCheck > nFrom) bsTextLine = bsTextLine + bsText.Substring(nFrom, nCheck - nFrom);
                        bsTextLine = bsTextLine + "&#93;";
                        nFrom = ++nCheck;
                        break;
                    default:
                        nCheck++;
                        break;
                }
            }
            // Flushes the trailing run that was not ended by a special character.
            if (nCheck > nFrom) bsTextLine = bsTextLine + bsText.Substring(nFrom, nCheck - nFrom);

            // The terminator always follows the last text on the same line, so empty text gives
            // "[Name][end]".
            bsTextLine = bsTextLine + "[end]";
            try { sw.WriteLine(bsTextLine); return true; } catch { return false; }
        }
        //**********************************************************************
        public IsaGaeb2kElement Element()
        {
            return this;
        }
        //**********************************************************************
        public string GetText()
        {
            if (m_Text == null) return "";
            return m_Text;
        }
        //**********************************************************************
        public void SetText(string bsText)
        {
            // Steuerzeichen außer \r, \n und \t durch '?' ersetzen
            StringBuilder sbSetText = new StringBuilder();
            // Null or empty input stores an empty string, never null.
            if (bsText != null && bsText != "")
            {
                int nSetTextLength = bsText.Length;
                for (int i = 0; i < nSetTextLength; i++)
                {
                    char cChar = bsText[i];
                    // A form feed or an escape character, for example, becomes '?', while tab is
                    // kept, as is every character from space upward.
                    if (cChar < ' ' && cChar != '\r' && cChar != '\n' && cChar != '\t') cChar = '?';
                    sbSetText.Append(cChar);
                }
            }
            m_Text = sbSetText.ToString();
        }
        //**********************************************************************
        public string GetPlainText()
        {
            if (m_Text == null) return "";
            // Parses the stored text as RTF, with Unicode emitted directly and font information
            // turned off.
            RtfReader lvRtfReader = new RtfReader(m_Text);
            lvRtfReader.UnicodeEnabled = RtfUnicodeHandling.EmitDirect;
            lvRtfReader.FontInfoEnabled = false;
            RtfErrorCode rtfResult = lvRtfReader.Parse();
            // Only a source rejected as BadSourceFormat falls back to the raw text; any other
            // result code returns whatever plain text the reader produced.
            if (rtfResult != RtfErrorCode.BadSourceFormat) return lvRtfReader.PlainText;
            return m_Text;
        }
        //**********************************************************************
        public string GetValuePart(int nPart)
        {
            StringBuilder sbResult = new StringBuilder();
            int i;
            // die nPart-te Part hochzählen
            for (i = 0; ((nPart > 0) && (i < m_Text.Length)); i++)
            {
                if (m_Text[i] == '|') nPart--;
            }
            // keine Kopie des '|'-Zeichens enthalten
            for (; ((i < m_Text.Length) && (m_Text[i] != '|')); i++)
            {
                sbResult.Append(m_Text[i]);
            }
            // StringBuilder in String überführen
            return sbResult.ToString();
        }
        //**********************************************************************
        public double GetValuePartD(int nPart)
        {
            // The numeric variants use the same part lookup and hand the resulting text, which may
            // be empty, to StaNumeric.
            return StaNumeric.StringToDouble(GetValuePart(nPart), false);
        }
        //**********************************************************************
        public Int64 GetValuePartL(int nPart)
        {
            return StaNumeric.StringToLong(GetValuePart(nPart), false);
        }
        //**********************************************************************
        public Int32 GetValuePartI(int nPart)
        {
            return StaNumeric.StringToInt(GetValuePart(nPart), false);
        }
    }
}
