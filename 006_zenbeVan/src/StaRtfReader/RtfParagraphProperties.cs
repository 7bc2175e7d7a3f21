namespace StaRtfReader
{
    /// <summary>
    /// Paragraph properties: indents in twips and the justification; \pard resets them.
    /// </summary>
    class RtfParagraphProperties
    {
        public int  xaLeft;
        public int  xaRight;
        public int  xaFirst;
        public JUST just;
        //====================================================================
        public RtfParagraphProperties Clone()
        {
            return (RtfParagraphProperties)MemberwiseClone();
        }
    }
}
