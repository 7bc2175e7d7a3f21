namespace StaRtfReader
{
    /// <summary>
    /// Document properties: page size and margins in twips, first page number, facing pages and
    /// landscape.
    /// </summary>
    class RtfDocumentProperties
    {
        public int  xaPage;
        public int  yaPage;
        public int  xaLeft;
        public int  xaRight;
        public int  yaTop;
        public int  yaBottom;
        public int  pgnStart;
        public bool fFacingp;
        public bool fLandscape;
        //====================================================================
        public RtfDocumentProperties Clone()
        {
            return (RtfDocumentProperties)MemberwiseClone();
        }
    }
}
