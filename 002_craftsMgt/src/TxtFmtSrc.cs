/*
 * Splits text into output lines of at most m_CharsPerLine characters. GetNextLine reads one source
 * line with GetRawLine and its terminator run with GetCompletion, then hands out parts through
 * GetNextPart. Every part but the last ends with SoftBreak; the last gets the original
 * terminators.
 */
using System;

namespace craftsMgt
{
  class TxtFmtSrc
  {
    private string m_Text;
    private int m_TextLength;
    private int m_Position;
    private int m_CharsPerLine;
    private bool m_DelSpaces;
    /// <summary>
    /// Unsent rest of the current source line; null means the next call reads a new one.
    /// </summary>
    private string m_RemainingChars;
    private string m_Completion;

    public TxtFmtSrc(string bsText, int nCharsPerLine, bool bDelSpaces)
    {
      m_Text = bsText ?? "";
      m_TextLength = m_Text.Length;
      m_Position = 0;
      m_CharsPerLine = nCharsPerLine;
      m_DelSpaces = bDelSpaces;
      m_RemainingChars = null;
      m_Completion = "";
    }

    public string GetNextLine()
    {
      if (string.IsNullOrEmpty(m_RemainingChars))
      {
        m_RemainingChars = GetRawLine();
        m_Completion = GetCompletion();
      }
      if (m_RemainingChars == null)
      {
        return null;
      }
      var result = GetNextPart();
      // Only the final part of a source line gets its original terminators.
      return m_RemainingChars == null ? result + m_Completion : result + SoftBreak;
    }
    
    private readonly static string Trenner = " -+*/(){}.?!:;,=";
    private readonly static string SoftBreak = "\r\r\n";

    /// <summary>
    /// With width 8, "hello world" breaks at the space at index 5, giving "hello" and " world",
    /// trimmed to "world" when m_DelSpaces is set.
    /// </summary>
    private string GetNextPart()
    {
      var aLine = m_RemainingChars;
      var i = aLine.Length;
      if (i <= m_CharsPerLine)
      {
        m_RemainingChars = null;
        return aLine;
      }

      for (i = m_CharsPerLine; i > 0; i--)
      {
        // The separator at index i starts the remainder, not this part.
        if (Trenner.IndexOf(m_RemainingChars[i]) >= 0)
        {
          aLine = m_RemainingChars.Substring(0, i);
          m_RemainingChars = m_RemainingChars.Substring(i);
          if (m_DelSpaces)
          {
            m_RemainingChars = m_RemainingChars.TrimStart();
            aLine = aLine.TrimEnd();
          }
          return aLine;
        }
      }

      // With no separator in reach, the line is cut at exactly the width.
      aLine = m_RemainingChars.Substring(0, m_CharsPerLine);
      m_RemainingChars = m_RemainingChars.Substring(m_CharsPerLine);
      return aLine;
    }

    private string GetRawLine()
    {
      if (m_Position >= m_TextLength)
      {
        return null;
      }

      var nStartPosition = m_Position;
      while (m_Position < m_TextLength)
      {
        var c = m_Text[m_Position];
        // A form feed ends a line just like CR or LF.
        if (c == '\n' || c == '\r' || c == '\x0C')
        {
          break;
        }
        m_Position++;
      }

      var result = m_Text.Substring(nStartPosition, m_Position - nStartPosition);
      return m_DelSpaces ? result.TrimEnd() : result;
    }

    private string GetCompletion()
    {
      if (m_Position >= m_TextLength)
      {
        // At the end of the text this is null, so concatenating it adds nothing.
        return null;
      }

      var nStartPosition = m_Position;
      while (m_Position < m_TextLength)
      {
        var c = m_Text[m_Position];
        if (c != '\n' && c != '\r' && c != '\x0C')
        {
          break;
        }

        m_Position++;
      }

      return m_Text.Substring(nStartPosition, m_Position - nStartPosition);
    }
  }
}
