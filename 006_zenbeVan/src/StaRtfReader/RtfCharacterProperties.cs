namespace StaRtfReader
{
    /// <summary>
    /// Character properties of the current group; a group saves a copy on '{' and gets it back on
    /// '}'.
    /// </summary>
    class RtfCharacterProperties
    {
        public bool fBold;
        public bool fUnderline;
        public bool fItalic;
        public int  nFont;
        public int  nFontSize;
        /// <summary>
        /// \ucN: number of fallback characters that follow a \u character.
        /// </summary>
        public int  nUcSkip = 1;
        //====================================================================
        public RtfCharacterProperties Clone()
        {
            return (RtfCharacterProperties)MemberwiseClone();
        }
    }
}
