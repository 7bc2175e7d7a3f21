/*
 * Turns an RTF string into plain text in one pass over its characters. Parse resets all state,
 * sends '{' and '}' to PushRtfState and PopRtfState, which keep the character, paragraph, section
 * and document properties on a linked stack of snapshots, and sends each backslash to
 * ParseRtfKeyword, whose result TranslateKeyword passes on to a property change, a destination
 * change, a special action or a character. Bytes from \'hh gather in m_Bytes, and FlushBytes
 * decodes them before other text is appended, at each group end and on a font change, so the text
 * keeps its order and multi-byte characters stay whole.
 */
namespace StaRtfReader
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Reads an RTF text and keeps its plain text: groups save and restore the properties, control
    /// words are looked up in a keyword table, destinations such as the font or colour table are
    /// skipped, and \par, \'hh and \uN become line breaks and characters. A text that does not start
    /// with "{\rtf" is not parsed and gives BadSourceFormat.
    /// </summary>
    public class RtfReader
    {
        private string m_Source;
        private int m_Pos;
        /// <summary>
        /// Nesting depth of groups: one up on each '{' and one down on each '}' that has a saved
        /// state to restore.
        /// </summary>
        private int m_cGroup;
        /// <summary>
        /// Set by \* and cleared by the next keyword; if that keyword is unknown, its destination
        /// is skipped.
        /// </summary>
        private bool m_fSkipDestIfUnk;
        /// <summary>
        /// Bytes of \binN data still to be passed over.
        /// </summary>
        private long m_cbBin;
        /// <summary>
        /// Hex digits still expected after \'; starts at 2.
        /// </summary>
        private int m_cHex;
        /// <summary>
        /// Value of the hex digits read so far.
        /// </summary>
        private int m_nHex;
        private int m_nUcPending;
        /// <summary>
        /// Code page of the document from \ansicpg; 1252 until one is given.
        /// </summary>
        private int m_nCodePage;
        /// <summary>
        /// Number of the font being defined while the font table is read.
        /// </summary>
        private int m_nFontDef;
        /// <summary>
        /// Code page per font number, filled from \fcharset and \cpg in the font table.
        /// </summary>
        private Dictionary<int, int> m_FontCodePages;
        /// <summary>
        /// \'hh bytes waiting to be decoded together by FlushBytes.
        /// </summary>
        private List<byte> m_Bytes;
        private StringBuilder m_sbText;
        private RtfCharacterProperties m_chp;
        private RtfParagraphProperties m_pap;
        private RtfSectionProperties m_sep;
        private RtfDocumentProperties m_dop;
        private RtfDestinationState m_rds;
        private RtfInternalState m_ris;
        /// <summary>
        /// Top of the stack of saved states; each entry links to the one below through m_Next.
        /// </summary>
        private RtfPropertySave m_psave;

        /// <summary>
        /// EmitDirect puts a \u character into the text and drops its fallback characters; any other
        /// value keeps the fallback instead.
        /// </summary>
        public RtfUnicodeHandling UnicodeEnabled { get; set; }
        /// <summary>
        /// When set, the font table is read and \'hh bytes are decoded in the code page of the
        /// current font's charset; otherwise the font table is skipped and \ansicpg alone counts.
        /// </summary>
        public bool FontInfoEnabled { get; set; }

        /// <summary>
        /// Holds the text once Parse has run; after an error it holds the text up to that point,
        /// since Parse flushes the pending bytes before returning.
        /// </summary>
        public string PlainText
        {
            get { return m_sbText.ToString(); }
        }

        // Keyword, default, pass default, kind, index
        private static readonly RtfSymbol[] s_Symbols =
        {
            new RtfSymbol("b", 1, false, KWD.kwdProp, (int)IPROP.ipropBold),
            new RtfSymbol("ul", 1, false, KWD.kwdProp, (int)IPROP.ipropUnderline),
            new RtfSymbol("i", 1, false, KWD.kwdProp, (int)IPROP.ipropItalic),
            new RtfSymbol("li", 0, false, KWD.kwdProp, (int)IPROP.ipropLeftInd),
            new RtfSymbol("ri", 0, false, KWD.kwdProp, (int)IPROP.ipropRightInd),
            new RtfSymbol("fi", 0, false, KWD.kwdProp, (int)IPROP.ipropFirstInd),
            new RtfSymbol("cols", 1, false, KWD.kwdProp, (int)IPROP.ipropCols),
            new RtfSymbol("sbknone", (int)SBK.sbkNon, true, KWD.kwdProp, (int)IPROP.ipropSbk),
            new RtfSymbol("sbkcol", (int)SBK.sbkCol, true, KWD.kwdProp, (int)IPROP.ipropSbk),
            new RtfSymbol("sbkeven", (int)SBK.sbkEvn, true, KWD.kwdProp, (int)IPROP.ipropSbk),
            new RtfSymbol("sbkodd", (int)SBK.sbkOdd, true, KWD.kwdProp, (int)IPROP.ipropSbk),
            new RtfSymbol("sbkpage", (int)SBK.sbkPg, true, KWD.kwdProp, (int)IPROP.ipropSbk),
            new RtfSymbol("pgnx", 0, false, KWD.kwdProp, (int)IPROP.ipropPgnX),
            new RtfSymbol("pgny", 0, false, KWD.kwdProp, (int)IPROP.ipropPgnY),
            new RtfSymbol("pgndec", (int)PGN.pgDec, true, KWD.kwdProp, (int)IPROP.ipropPgnFormat),
            new RtfSymbol("pgnucrm", (int)PGN.pgURom, true, KWD.kwdProp, (int)IPROP.ipropPgnFormat),
            new RtfSymbol("pgnlcrm", (int)PGN.pgLRom, true, KWD.kwdProp, (int)IPROP.ipropPgnFormat),
            new RtfSymbol("pgnucltr", (int)PGN.pgULtr, true, KWD.kwdProp, (int)IPROP.ipropPgnFormat),
            new RtfSymbol("pgnlcltr", (int)PGN.pgLLtr, true, KWD.kwdProp, (int)IPROP.ipropPgnFormat),
            new RtfSymbol("paperw", 12240, false, KWD.kwdProp, (int)IPROP.ipropXaPage),
            new RtfSymbol("paperh", 15480, false, KWD.kwdProp, (int)IPROP.ipropYaPage),
            new RtfSymbol("margl", 1800, false, KWD.kwdProp, (int)IPROP.ipropXaLeft),
            new RtfSymbol("margr", 1800, false, KWD.kwdProp, (int)IPROP.ipropXaRight),
            new RtfSymbol("margt", 1440, false, KWD.kwdProp, (int)IPROP.ipropYaTop),
            new RtfSymbol("margb", 1440, false, KWD.kwdProp, (int)IPROP.ipropYaBottom),
            new RtfSymbol("pgnstart", 1, true, KWD.kwdProp, (int)IPROP.ipropPgnStart),
            new RtfSymbol("facingp", 1, true, KWD.kwdProp, (int)IPROP.ipropFacingp),
            new RtfSymbol("landscape", 1, true, KWD.kwdProp, (int)IPROP.ipropLandscape),
            new RtfSymbol("ql", (int)JUST.justL, true, KWD.kwdProp, (int)IPROP.ipropJust),
            new RtfSymbol("qr", (int)JUST.justR, true, KWD.kwdProp, (int)IPROP.ipropJust),
            new RtfSymbol("qc", (int)JUST.justC, true, KWD.kwdProp, (int)IPROP.ipropJust),
            new RtfSymbol("qj", (int)JUST.justF, true, KWD.kwdProp, (int)IPROP.ipropJust),
            new RtfSymbol("pard", 0, false, KWD.kwdProp, (int)IPROP.ipropPard),
            new RtfSymbol("plain", 0, false, KWD.kwdProp, (int)IPROP.ipropPlain),
            new RtfSymbol("sectd", 0, false, KWD.kwdProp, (int)IPROP.ipropSectd),
            new RtfSymbol("f", 0, false, KWD.kwdProp, (int)IPROP.ipropFont),
            new RtfSymbol("fcharset", 0, false, KWD.kwdProp, (int)IPROP.ipropCharset),
            new RtfSymbol("fs", 24, false, KWD.kwdProp, (int)IPROP.ipropFontSize),
            new RtfSymbol("cpg", 1252, false, KWD.kwdProp, (int)IPROP.ipropFontCodepage),
            new RtfSymbol("fnil", (int)RtfFontFamily.Nil, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("froman", (int)RtfFontFamily.Roman, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("fswiss", (int)RtfFontFamily.Swiss, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("fmodern", (int)RtfFontFamily.Modern, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("fscript", (int)RtfFontFamily.Script, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("fdecor", (int)RtfFontFamily.Decor, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("ftech", (int)RtfFontFamily.Tech, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("fbidi", (int)RtfFontFamily.Bidi, true, KWD.kwdProp, (int)IPROP.ipropFontFamily),
            new RtfSymbol("par", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("\n", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("\r", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("line", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("sect", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("page", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("row", 0, false, KWD.kwdChar, '\n'),
            new RtfSymbol("cell", 0, false, KWD.kwdChar, '\t'),
            new RtfSymbol("tab", 0, false, KWD.kwdChar, '\t'),
            new RtfSymbol("ldblquote", 0, false, KWD.kwdChar, '\u201C'),
            new RtfSymbol("rdblquote", 0, false, KWD.kwdChar, '\u201D'),
            new RtfSymbol("lquote", 0, false, KWD.kwdChar, '\u2018'),
            new RtfSymbol("rquote", 0, false, KWD.kwdChar, '\u2019'),
            new RtfSymbol("bullet", 0, false, KWD.kwdChar, '\u2022'),
            new RtfSymbol("endash", 0, false, KWD.kwdChar, '\u2013'),
            new RtfSymbol("emdash", 0, false, KWD.kwdChar, '\u2014'),
            new RtfSymbol("enspace", 0, false, KWD.kwdChar, ' '),
            new RtfSymbol("emspace", 0, false, KWD.kwdChar, ' '),
            new RtfSymbol("~", 0, false, KWD.kwdChar, '\u00A0'),
            new RtfSymbol("_", 0, false, KWD.kwdChar, '-'),
            new RtfSymbol("-", 0, false, KWD.kwdChar, 0),
            new RtfSymbol("{", 0, false, KWD.kwdChar, '{'),
            new RtfSymbol("}", 0, false, KWD.kwdChar, '}'),
            new RtfSymbol("\\", 0, false, KWD.kwdChar, '\\'),
            new RtfSymbol("bin", 0, false, KWD.kwdSpec, (int)IPFN.ipfnBin),
            new RtfSymbol("*", 0, false, KWD.kwdSpec, (int)IPFN.ipfnSkipDest),
            new RtfSymbol("'", 0, false, KWD.kwdSpec, (int)IPFN.ipfnHex),
            new RtfSymbol("fonttbl", 0, false, KWD.kwdDest, (int)IDEST.idestFontName),
            new RtfSymbol("pict", 0, false, KWD.kwdDest, (int)IDEST.idestPict),
            new RtfSymbol("author", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("buptim", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("colortbl", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("comment", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("creatim", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("doccomm", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("fldinst", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("footer", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("footerf", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("footerl", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("footerr", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("footnote", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("ftncn", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("ftnsep", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("ftnsepc", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("header", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("headerf", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("headerl", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("headerr", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("info", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("keywords", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("operator", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("printim", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("private1", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("revtim", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("rxe", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("stylesheet", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("subject", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("tc", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("title", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("txe", 0, false, KWD.kwdDest, (int)IDEST.idestSkip),
            new RtfSymbol("xe", 0, false, KWD.kwdDest, (int)IDEST.idestSkip)
        };

        //====================================================================
        public RtfReader(string bsSource)
        {
            // A null source becomes empty, so Parse then returns BadSourceFormat.
            m_Source = bsSource ?? "";
            UnicodeEnabled = RtfUnicodeHandling.EmitDirect;
            FontInfoEnabled = true;
            m_sbText = new StringBuilder();
        }

        //====================================================================
        public RtfErrorCode Parse()
        {
            // Every field is reset here, so Parse can run again on the same source and starts from
            // a cleared text.
            m_Pos = 0;
            m_cGroup = 0;
            m_fSkipDestIfUnk = false;
            m_cbBin = 0;
            m_nUcPending = 0;
            m_nCodePage = 1252;
            m_FontCodePages = new Dictionary<int, int>();
            m_Bytes = new List<byte>();
            m_sbText.Clear();
            m_chp = new RtfCharacterProperties();
            m_pap = new RtfParagraphProperties();
            m_sep = new RtfSectionProperties();
            m_dop = new RtfDocumentProperties();
            m_rds = RtfDestinationState.rdsNorm;
            m_ris = RtfInternalState.risNorm;
            m_psave = null;

            // Leading whitespace is allowed before "{\rtf", and the comparison is ordinal.
            if (!m_Source.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal)) return RtfErrorCode.BadSourceFormat;

            while (m_Pos < m_Source.Length)
            {
                char ch = m_Source[m_Pos++];
                RtfErrorCode ec = RtfErrorCode.OK;
                // Each source character counts as one byte of \bin data; after \bin3 the next
                // three characters are passed over and the state goes back to normal.
                if (m_ris == RtfInternalState.risBin)
                {
                    // binary data is consumed byte by byte and never reaches the text
                    if (--m_cbBin <= 0) m_ris = RtfInternalState.risNorm;
                    continue;
                }
                switch (ch)
                {
                    case '{':
                        // Saves the current properties before the group can change them.
                        ec = PushRtfState();
                        break;
                    case '}':
                        // PopRtfState returns StackUnderflow for a '}' without a saved state,
                        // which stops Parse.
                        ec = PopRtfState();
                        // the text ends with the group that opened it
                        if (ec == RtfErrorCode.OK && m_cGroup == 0) m_Pos = m_Source.Length;
                        break;
                    case '\\':
                        ec = ParseRtfKeyword();
                        break;
                    case '\r':
                    case '\n':
                        // line breaks of the source carry no meaning
                        break;
                    // While a \' is open the next characters are taken as its hex digits;
                    // otherwise they are text.
                    default:
                        if (m_ris == RtfInternalState.risHex) ec = ParseHexDigit(ch);
                        else ec = ParseChar(ch);
                        break;
                }
                // Bytes collected before the error are decoded so PlainText keeps them.
                if (ec != RtfErrorCode.OK) { FlushBytes(); return ec; }
            }
            FlushBytes();
            if (m_cGroup < 0) return RtfErrorCode.StackUnderflow;
            // A source such as "{\rtf1 abc" ends with depth 1 and gives UnmatchedBrace, although
            // its text has been collected.
            if (m_cGroup > 0) return RtfErrorCode.UnmatchedBrace;
            // The source ended after \' with fewer than two hex digits.
            if (m_ris == RtfInternalState.risHex) return RtfErrorCode.EndOfFile;
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode PushRtfState()
        {
            RtfPropertySave save = new RtfPropertySave();
            save.m_Next = m_psave;
            // Clone gives each snapshot its own copy, so changes inside the group leave the saved
            // values untouched.
            save.m_chp = m_chp.Clone();
            save.m_pap = m_pap.Clone();
            save.m_sep = m_sep.Clone();
            save.m_dop = m_dop.Clone();
            save.m_rds = m_rds;
            save.m_ris = m_ris;
            // The internal state of the outer group is saved above, and the new group starts in
            // normal state.
            m_ris = RtfInternalState.risNorm;
            m_psave = save;
            m_cGroup++;
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode PopRtfState()
        {
            // No open group to close; m_cGroup is left as it was.
            if (m_psave == null) return RtfErrorCode.StackUnderflow;
            // Flushes while the inner group's font is still current, so its bytes are decoded in
            // that font's code page.
            FlushBytes();
            m_chp = m_psave.m_chp;
            m_pap = m_psave.m_pap;
            m_sep = m_psave.m_sep;
            m_dop = m_psave.m_dop;
            m_rds = m_psave.m_rds;
            m_ris = m_psave.m_ris;
            m_psave = m_psave.m_Next;
            m_cGroup--;
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode ParseRtfKeyword()
        {
            // A backslash as the last character of the source.
            if (m_Pos >= m_Source.Length) return RtfErrorCode.EndOfFile;
            char ch = m_Source[m_Pos++];
            // a control symbol: backslash and one character that is no letter
            if (!IsAsciiLetter(ch)) return TranslateKeyword(ch.ToString(), 0, false);

            // nStart points at the first letter, which has already been read.
            int nStart = m_Pos - 1;
            while (m_Pos < m_Source.Length && IsAsciiLetter(m_Source[m_Pos])) m_Pos++;
            string szKeyword = m_Source.Substring(nStart, m_Pos - nStart);

            bool fParam = false;
            bool fNeg = false;
            int nParam = 0;
            // Example: "\li-360 " gives keyword "li", nParam -360 and fParam true; a '-' with no
            // digits after it leaves fParam false.
            if (m_Pos < m_Source.Length && m_Source[m_Pos] == '-') { fNeg = true; m_Pos++; }
            while (m_Pos < m_Source.Length && m_Source[m_Pos] >= '0' && m_Source[m_Pos] <= '9')
            {
                fParam = true;
                nParam = nParam * 10 + (m_Source[m_Pos++] - '0');
            }
            if (fNeg) nParam = -nParam;
            // one blank delimits the keyword and belongs to it
            if (m_Pos < m_Source.Length && m_Source[m_Pos] == ' ') m_Pos++;
            return TranslateKeyword(szKeyword, nParam, fParam);
        }

        //====================================================================
        private RtfErrorCode TranslateKeyword(string szKeyword, int nParam, bool fParam)
        {
            switch (szKeyword)
            {
                case "u":
                    m_fSkipDestIfUnk = false;
                    return ParseUnicode(nParam);
                case "uc":
                    m_chp.nUcSkip = nParam;
                    return RtfErrorCode.OK;
                case "ansicpg":
                    m_nCodePage = nParam;
                    return RtfErrorCode.OK;
            }

            // Linear search with a case-sensitive ordinal comparison.
            RtfSymbol sym = Array.Find(s_Symbols, s => s.szKeyword == szKeyword);
            if (sym == null)
            {
                // an unknown keyword is ignored, unless it opens a destination marked by \*
                if (m_fSkipDestIfUnk) m_rds = RtfDestinationState.rdsSkip;
                m_fSkipDestIfUnk = false;
                return RtfErrorCode.OK;
            }
            m_fSkipDestIfUnk = false;
            switch (sym.kwd)
            {
                case KWD.kwdProp:
                    // With fPassDflt the table value is used whatever the parameter: "\qc5" still
                    // gives justC. Without it only a missing parameter takes the default: "\b"
                    // gives 1, "\b0" gives 0, "\fs" gives 24.
                    if (sym.fPassDflt || !fParam) nParam = sym.dflt;
                    return ApplyPropChange((IPROP)sym.idx, nParam);
                case KWD.kwdChar:
                    // An index of 0, as for \-, produces no character.
                    return sym.idx == 0 ? RtfErrorCode.OK : ParseChar((char)sym.idx);
                case KWD.kwdDest:
                    return ChangeDest((IDEST)sym.idx);
                case KWD.kwdSpec:
                    return ParseSpecialKeyword((IPFN)sym.idx, nParam);
            }
            // Any other kind of entry makes Parse stop with BadTable.
            return RtfErrorCode.BadTable;
        }

        //====================================================================
        private RtfErrorCode ApplyPropChange(IPROP iprop, int val)
        {
            // Inside a skipped destination, property words change nothing.
            if (m_rds == RtfDestinationState.rdsSkip) return RtfErrorCode.OK;
            switch (iprop)
            {
                case IPROP.ipropBold: m_chp.fBold = val != 0; break;
                case IPROP.ipropItalic: m_chp.fItalic = val != 0; break;
                case IPROP.ipropUnderline: m_chp.fUnderline = val != 0; break;
                case IPROP.ipropFontSize: m_chp.nFontSize = val; break;
                case IPROP.ipropLeftInd: m_pap.xaLeft = val; break;
                case IPROP.ipropRightInd: m_pap.xaRight = val; break;
                case IPROP.ipropFirstInd: m_pap.xaFirst = val; break;
                case IPROP.ipropJust: m_pap.just = (JUST)val; break;
                case IPROP.ipropCols: m_sep.cCols = val; break;
                case IPROP.ipropSbk: m_sep.sbk = (SBK)val; break;
                case IPROP.ipropPgnX: m_sep.xaPgn = val; break;
                case IPROP.ipropPgnY: m_sep.yaPgn = val; break;
                case IPROP.ipropPgnFormat: m_sep.pgnFormat = (PGN)val; break;
                case IPROP.ipropXaPage: m_dop.xaPage = val; break;
                case IPROP.ipropYaPage: m_dop.yaPage = val; break;
                case IPROP.ipropXaLeft: m_dop.xaLeft = val; break;
                case IPROP.ipropXaRight: m_dop.xaRight = val; break;
                case IPROP.ipropYaTop: m_dop.yaTop = val; break;
                case IPROP.ipropYaBottom: m_dop.yaBottom = val; break;
                case IPROP.ipropPgnStart: m_dop.pgnStart = val; break;
                case IPROP.ipropFacingp: m_dop.fFacingp = val != 0; break;
                case IPROP.ipropLandscape: m_dop.fLandscape = val != 0; break;
                // \pard and \sectd replace the properties with a fresh object, so every field goes
                // back to its initial value.
                case IPROP.ipropPard: m_pap = new RtfParagraphProperties(); break;
                case IPROP.ipropSectd: m_sep = new RtfSectionProperties(); break;
                case IPROP.ipropPlain:
                    int nUcSkip = m_chp.nUcSkip;
                    m_chp = new RtfCharacterProperties { nFont = m_chp.nFont, nUcSkip = nUcSkip };
                    break;
                // Outside the font table a font change first flushes the pending bytes, so they
                // are decoded in the previous font's code page.
                case IPROP.ipropFont:
                    // inside the font table \fN names the font being defined
                    if (m_rds == RtfDestinationState.rdsFontName) m_nFontDef = val;
                    else { FlushBytes(); m_chp.nFont = val; }
                    break;
                case IPROP.ipropCharset:
                    // \fcharset fills only an empty entry, while \cpg always overwrites, so an
                    // explicit code page wins whichever comes first.
                    if (m_rds == RtfDestinationState.rdsFontName && !m_FontCodePages.ContainsKey(m_nFontDef))
                        m_FontCodePages[m_nFontDef] = CodePageOfCharset((RtfCharset)val);
                    break;
                case IPROP.ipropFontCodepage:
                    if (m_rds == RtfDestinationState.rdsFontName) m_FontCodePages[m_nFontDef] = val;
                    break;
                // Font families are accepted and ignored.
                case IPROP.ipropFontFamily:
                    break;
                default:
                    return RtfErrorCode.BadTable;
            }
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode ChangeDest(IDEST idest)
        {
            // A destination nested in a skipped one stays skipped, so a font table inside it is
            // not read.
            if (m_rds == RtfDestinationState.rdsSkip) return RtfErrorCode.OK;
            // Only the font table, and only with FontInfoEnabled, gets a destination of its own;
            // every other destination keyword starts skipping until its group ends.
            if (idest == IDEST.idestFontName && FontInfoEnabled) m_rds = RtfDestinationState.rdsFontName;
            else m_rds = RtfDestinationState.rdsSkip;
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode ParseSpecialKeyword(IPFN ipfn, int nParam)
        {
            // \bin counts even in a skipped destination so that its raw bytes are not read as RTF.
            // A \' there does not enter hex state, so its two digits reach ParseChar, which drops
            // them outside the normal destination.
            if (m_rds == RtfDestinationState.rdsSkip && ipfn != IPFN.ipfnBin) return RtfErrorCode.OK;
            switch (ipfn)
            {
                case IPFN.ipfnBin:
                    // \bin0 or \bin without a parameter has no bytes to pass over.
                    if (nParam > 0) { m_ris = RtfInternalState.risBin; m_cbBin = nParam; }
                    break;
                case IPFN.ipfnSkipDest:
                    m_fSkipDestIfUnk = true;
                    break;
                case IPFN.ipfnHex:
                    // Example: \'e4 reads 'e' as 14 and then '4', which gives 14 * 16 + 4 = 228.
                    m_ris = RtfInternalState.risHex;
                    m_cHex = 2;
                    m_nHex = 0;
                    break;
                default:
                    return RtfErrorCode.BadTable;
            }
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode ParseHexDigit(char ch)
        {
            int nDigit = ch >= '0' && ch <= '9' ? ch - '0'
                : ch >= 'a' && ch <= 'f' ? ch - 'a' + 10
                : ch >= 'A' && ch <= 'F' ? ch - 'A' + 10 : -1;
            // Parse stops with InvalidHex on a character that is not a hex digit.
            if (nDigit < 0) return RtfErrorCode.InvalidHex;
            m_nHex = m_nHex * 16 + nDigit;
            // After the first digit m_cHex is 1, so the method returns and waits for the second.
            if (--m_cHex > 0) return RtfErrorCode.OK;
            m_ris = RtfInternalState.risNorm;
            // Bytes outside the normal destination, such as in the font table, are dropped.
            if (m_rds != RtfDestinationState.rdsNorm) return RtfErrorCode.OK;
            if (m_nUcPending > 0) { m_nUcPending--; return RtfErrorCode.OK; }
            // bytes are collected so that a character of two bytes is decoded as one
            m_Bytes.Add((byte)m_nHex);
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode ParseUnicode(int nParam)
        {
            if (m_rds != RtfDestinationState.rdsNorm || UnicodeEnabled != RtfUnicodeHandling.EmitDirect) return RtfErrorCode.OK;
            FlushBytes();
            m_sbText.Append((char)(nParam < 0 ? nParam + 65536 : nParam));
            m_nUcPending = m_chp.nUcSkip;
            return RtfErrorCode.OK;
        }

        //====================================================================
        private RtfErrorCode ParseChar(char ch)
        {
            if (m_rds != RtfDestinationState.rdsNorm) return RtfErrorCode.OK;
            if (m_nUcPending > 0) { m_nUcPending--; return RtfErrorCode.OK; }
            // Flushing first keeps earlier hex bytes in front of this character.
            FlushBytes();
            // Line breaks from \par, \line, \row and the like become CRLF in the text.
            if (ch == '\n') m_sbText.Append("\r\n");
            else m_sbText.Append(ch);
            return RtfErrorCode.OK;
        }

        //====================================================================
        private void FlushBytes()
        {
            // Nothing is decoded when no bytes are pending.
            if (m_Bytes == null || m_Bytes.Count == 0) return;
            int nCodePage = m_nCodePage;
            // With FontInfoEnabled, a code page recorded for the current font takes precedence
            // over \ansicpg.
            if (FontInfoEnabled && m_FontCodePages.ContainsKey(m_chp.nFont)) nCodePage = m_FontCodePages[m_chp.nFont];
            Encoding enc;
            // A code page that Encoding.GetEncoding does not support falls back to 1252.
            try { enc = Encoding.GetEncoding(nCodePage); }
            catch (Exception) { enc = Encoding.GetEncoding(1252); }
            // All pending bytes are decoded in one call so that a lead byte and its trail byte
            // form one character.
            m_sbText.Append(enc.GetString(m_Bytes.ToArray()));
            m_Bytes.Clear();
        }

        //====================================================================
        private int CodePageOfCharset(RtfCharset cs)
        {
            // Runs when \fcharset is read, so any other charset takes the \ansicpg value in force
            // at that moment; a \ansicpg that comes after the font table is not reflected.
            switch (cs)
            {
                case RtfCharset.Mac: return 10000;
                case RtfCharset.ShiftJis: return 932;
                case RtfCharset.Hangul: return 949;
                case RtfCharset.Johab: return 1361;
                case RtfCharset.GB2312: return 936;
                case RtfCharset.Big5: return 950;
                case RtfCharset.Greek: return 1253;
                case RtfCharset.Turkish: return 1254;
                case RtfCharset.Vietnamese: return 1258;
                case RtfCharset.Hebrew: case RtfCharset.HebrewUser: return 1255;
                case RtfCharset.Arabic: case RtfCharset.ArabicTraditional: case RtfCharset.ArabicUser: return 1256;
                case RtfCharset.Baltic: return 1257;
                case RtfCharset.Russian: return 1251;
                case RtfCharset.Thai: return 874;
                case RtfCharset.EasternEuropean: return 1250;
                case RtfCharset.PC437: return 437;
                case RtfCharset.Oem: return 850;
                default: return m_nCodePage;
            }
        }

        //====================================================================
        private static bool IsAsciiLetter(char ch)
        {
            // Only ASCII letters form a keyword; a digit, '-' or space ends it, and any other
            // character after a backslash is a control symbol.
            return (ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z');
        }
    }
}
