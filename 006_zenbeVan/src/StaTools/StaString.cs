/*
 * Trims blanks and tabs, and breaks text into lines no wider than a given width. StringToLineList
 * walks the source once and appends finished lines to the caller's list. CR is dropped, LF and
 * form feed end a line, tab and BEL become blanks, and backspace deletes the last collected
 * character. When a line is full, it breaks at the last blank and moves the read position back so
 * the cut-off word starts the next line; with no blank it breaks mid-word.
 */
using System.Collections.Generic;

namespace StaTools
{
    /// <summary>
    /// _StaString.cs: String functions
    ///
    /// RTrim: nur rechts
    /// </summary>
    public class StaString
    {
        public static string RTrim(string bs)
        {
            return bs.TrimEnd(new char[] { ' ', '\t' });
        }
        public static string LTrim(string bs)
        {
            return bs.TrimStart(new char[] { ' ', '\t' });
        }
        public static string LRTrim(string bs)
        {
            return LTrim(RTrim(bs));
        }
        /// <summary>
        /// StringToLineList: schneide Zeilenweise
        /// </summary>
        public static void StringToLineList(List<string> l, string source, int nWidth)
        {
            string bs = "";
            int maxLen = source.Length;
            int nPos = 0;
            int nWid = 0;
            while (nPos < maxLen)
            {
                char n = source[nPos];
                if (n == '\r')
                {
                    // CR ignorieren
                    nPos++;
                }
                else if (n == '\n' || n == (char)12)
                {
                    // NEW-LINE oder FORMFEED
                    l.Add(bs); nPos++; bs = ""; nWid = 0;
                }
                else
                {
                    if (n == '\t' || n == (char)7) n = ' ';  // tab und 'call' werden durch blank ersetzt
                    if (n == (char)8)
                    {
                        // BACKSPACE
                        if (nWid > 0) bs = bs.Substring(0, --nWid);
                        nPos++;
                    }
                    else if (nWid >= nWidth)
                    {
                        // umbrechen gemäß den Regeln
                        bool bBlankFound = false;
                        int n2 = nPos; // Position merken: wenn kein Trennzeichen gefunden wurde (2021-01-29)
                        // A blank that arrives exactly when the line is full ends the line, and
                        // the blank itself is dropped.
                        if (n == ' ')
                        {
                            // direkt zum Trennzeichen bis incl. ein oder mehr Blank 2017-06-01:
                            l.Add(bs);
                            bBlankFound = true;
                            nPos++;
                        }
                        else
                        {
                            // Searches back from the end of the collected text for a blank,
                            // stepping nPos back once for each character after it. For example,
                            // width 5 and "ab cdef" gives "ab" and rereads from 'c', so the next
                            // line is "cdef". A blank at index 0 is not used.
                            int i = nWid - 1; while (i > 0)  // 2021-02-10 changed: i == 0 war falsch
                            {
                                if (bs[i] == ' ')
                                {
                                    l.Add(bs.Substring(0, i));
                                    bBlankFound = true;
                                    break;
                                }
                                --nPos; --i;
                            }
                        }
                        if (!bBlankFound)
                        {
                            // No blank was found, so the whole collected text becomes a line,
                            // broken mid-word, and reading resumes at the saved position.
                            nPos = n2; // Position zurück zum Anfang
                            l.Add(bs);
                        }
                        bs = ""; nWid = 0;
                    }
                    else
                    {
                        bs += n.ToString(); nWid++; nPos++;
                    }
                }
            }
            // Rest speichern:
            if (bs != "") l.Add(bs);
        }
    }
}
