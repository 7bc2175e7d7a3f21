namespace StaRtfReader
{
    /// <summary>
    /// Section properties: columns, section break, page number position and format; \sectd resets
    /// them.
    /// </summary>
    class RtfSectionProperties
    {
        public int cCols;
        public SBK sbk;
        public int xaPgn;
        public int yaPgn;
        public PGN pgnFormat;
        //====================================================================
        public RtfSectionProperties Clone()
        {
            return (RtfSectionProperties)MemberwiseClone();
        }
    }
}
