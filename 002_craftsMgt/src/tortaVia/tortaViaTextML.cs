using System;

using System.Text;

using craftsMgt;
using tortaVia.NumericParser;

namespace tortaVia
{
    public class tortaViaTextML
    {
        private StringBuilder m_sb;
        private int m_Length;

        private int m_LineCount;
        /// <summary>
        /// The character offset where line m_CurrentLineNo starts; the two fields always move
        /// together.
        /// </summary>
        private int m_CurrentLineStart;
        private int m_CurrentLineNo;

        private Parser m_NumParser = null;
        private Parser NumParser
        {
            get
            {
                if (m_NumParser == null)
                {
                    m_NumParser = new Parser(false, 400);
                }

                return m_NumParser;
            }
        }

        public int Length
        {
            get
            {
                return m_Length;
            }
        }

        public int LineCount
        {
            get
            {
                return m_LineCount;
            }
        }

        public int CurrentLineNo
        {
            get
            {
                return m_CurrentLineNo;
            }

            set
            {
                if (value >= 0 && value < LineCount)
                {
                    if (m_CurrentLineNo > value)
                    {
                        m_CurrentLineNo = 0;
                        m_CurrentLineStart = 0;
                    }

                    while (m_CurrentLineNo < value)
                    {
                        if (m_sb[m_CurrentLineStart] == '\n')
                        {
                            m_CurrentLineNo++;
                        }

                        m_CurrentLineStart++;
                    }
                }
            }
        }

        /// <summary>
        /// A line ends at '\n', '\f' or '\r', so with "\r\n" endings the '\r' is not included in
        /// the line.
        /// </summary>
        public string CurrentLine
        {
            get
            {
                int nLineLength = 0;

                for (int i = m_CurrentLineStart; i < m_Length; i++)
                {
                    switch (m_sb[i])
                    {
                        case '\n':
                        case '\f':
                        case '\r':
                            {
                                if (nLineLength != 0)
                                {
                                    return m_sb.ToString().Substring(m_CurrentLineStart, nLineLength);
                                }

                                return "";
                            }

                    }

                    nLineLength++;
                }

                if (nLineLength != 0)
                {
                    return m_sb.ToString().Substring(m_CurrentLineStart, nLineLength);
                }

                return "";
            }


        }

        public String Text
        {
            get
            {
                if (m_sb == null)
                {
                    return "";
                }
                return m_sb.ToString();
            }

            set
            {
                m_sb = new StringBuilder(value);
                CalcLineCount();
            }
        }

        public String TextBase64
        {
            get
            {
                // Uses Encoding.Default, reached through the ASCIIEncoding type name, not ASCII
                // itself.
                return Convert.ToBase64String(ASCIIEncoding.Default.GetBytes(Text));
            }

            set
            {
                byte[] BinData = Convert.FromBase64String(value);
                Text = ASCIIEncoding.Default.GetString(BinData);
            }
        }

        public String TextBase64_UTF8
        {
            get
            {
                return Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(Text));
            }

            set
            {
                byte[] BinData = Convert.FromBase64String(value);
                Text = UTF8Encoding.UTF8.GetString(BinData);
            }
        }

        public String Line(int nLine)
        {
            CurrentLineNo = nLine;

            if (CurrentLineNo != nLine)
            {
                return "";
            }

            return CurrentLine;
        }

        public void AppendLine(string bsText)
        {
            if (m_sb == null)
            {
                m_sb = new StringBuilder();
            }

            m_sb.AppendLine(bsText);
            CalcLineCount();
        }

        public void FormatLines(int nCharsPerLine)
        {
            TxtFmtSrc src = new TxtFmtSrc(Text, nCharsPerLine, true);
            StringBuilder sb = new StringBuilder(256000);

            String next = src.GetNextLine();
            while (next != null)
            {
                sb.Append(next);
                next = src.GetNextLine();
            }

            // Assigning Text recounts the lines of the reformatted result.
            Text = sb.ToString();
        }

        public String GetFormulaOfLine(int nLine)
        {
            CurrentLineNo = nLine;

            String currentLine = CurrentLine.TrimEnd();

            if (IsAnResultLine(currentLine))
            {
                currentLine = currentLine.Substring(0, currentLine.Length - 1);
                String bsValueRelevant = GetValueRelevantShare(currentLine);

                while (CurrentLineNo-- > 0)
                {
                    currentLine = CurrentLine.TrimEnd();
                    if (IsAnResultLine(currentLine))
                    {
                        break;
                    }

                    bsValueRelevant = GetValueRelevantShare(currentLine) + bsValueRelevant;
                }

                return bsValueRelevant;
            }

            return "";
        }

        /// <summary>
        /// The result is rounded to 3 decimals, with halves rounded away from zero. It is 0 when
        /// there is no formula or the parser fails.
        /// </summary>
        public double ValueOfLine(int nLine)
        {
            String bsFormula = GetFormulaOfLine(nLine);

            if (!String.IsNullOrEmpty(bsFormula))
            {
                int rounding = 3;
                Parser Formulaparser = this.NumParser;

                if (Formulaparser.execute(bsFormula)) // compute self defined formula
                {
                    return Math.Round(Formulaparser.Result, rounding, MidpointRounding.AwayFromZero);
                }
            }

            return 0;
        }

        /// <summary>
        /// Sums every block's rounded result in decimal. Lines are visited in increasing order, so
        /// each Line(i) call only moves the cursor forward.
        /// </summary>
        public double ValueOfAll()
        {
            decimal dResult;
            dResult = 0;

            int rounding = 3;
            Parser Formulaparser = NumParser;

            StringBuilder FullFormula = new StringBuilder(this.Length);
            for (int i = 0; i < this.LineCount; i++)
            {
                String currentLine = GetValueRelevantShare(Line(i));

                if (IsAnResultLine(currentLine))
                {
                    currentLine = currentLine.Substring(0, currentLine.Length - 1);

                    if (Formulaparser.execute(FullFormula.ToString() + currentLine)) // compute self defined formula
                    {
                        dResult += (decimal)Math.Round(Formulaparser.Result, rounding, MidpointRounding.AwayFromZero);
                    }

                    FullFormula.Clear();
                }
                else
                {
                    FullFormula.Append(currentLine);
                }

            }

            return (double)dResult;
        }

        /// <summary>
        /// Lines starting with '#' or '*' contribute nothing. Quoted text is dropped along with its
        /// quotes, and the first ':' outside quotes discards everything before it. For example,
        /// "Wand \"Nord\": 2*3=" gives " 2*3=".
        /// </summary>
        public String GetValueRelevantShare(String lineText)
        {
            if (String.IsNullOrEmpty(lineText) || lineText[0] == '#' || lineText[0] == '*')
            {
                return "";
            }

            StringBuilder cValueRelevant = new StringBuilder();
            bool bValueRelevant = true;
            bool doubleQuoteOpen = false;

            foreach (Char c in lineText)
            {
                if (c == '"')
                {
                    doubleQuoteOpen = !doubleQuoteOpen;
                }
                else if (!doubleQuoteOpen)
                {

                    // Only the first ':' acts as a label end; any later ':' is kept as text.
                    if (c == ':' & bValueRelevant)
                    {
                        cValueRelevant.Clear();
                        bValueRelevant = false;
                    }
                    else
                    {
                        cValueRelevant.Append(c);
                    }
                }
            }

            return cValueRelevant.ToString();

        }

        public bool IsAnResultLine(String lineText)
        {
            return (!String.IsNullOrEmpty(lineText) && lineText[lineText.Length - 1] == '=');
        }

        /// <summary>
        /// Counts each '\n' and adds one for an unterminated last line. For example, "a\nb" gives
        /// 2, "a\n" gives 1 and "" gives 0.
        /// </summary>
        private void CalcLineCount()
        {
            m_Length = m_sb.Length;
            m_LineCount = 0;
            m_CurrentLineStart = 0;
            m_CurrentLineNo = 0;

            bool bNewLine = true;

            for (int i = 0; i < m_Length; i++)
            {
                if (m_sb[i] == '\n')
                {
                    m_LineCount++;
                    bNewLine = true;
                }
                else
                {
                    bNewLine = false;
                }
            }

            if (!bNewLine)
            {
                m_LineCount++;
            }

        }


    }
}
