/*
 * Plain record pairing the keyword text szKeyword with the values dflt, fPassDflt, kwd and idx;
 * the constructor copies its five arguments unchanged into the matching fields.
 */
namespace StaRtfReader
{
    class RtfSymbol
    {
        public string szKeyword ;
        public int    dflt;
        public bool   fPassDflt;
        public KWD    kwd ;
        public int    idx ;
        //====================================================================
        public RtfSymbol( string p_szKeyword, int p_dflt, bool p_fPassDflt, KWD p_kwd, int p_idx )
        {
            this.szKeyword = p_szKeyword;
            this.dflt = p_dflt;
            this.fPassDflt = p_fPassDflt;
            this.kwd = p_kwd;
            this.idx = p_idx;
        }
    }
}
