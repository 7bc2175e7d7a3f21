/*
 * Holds eight public values numbered 0 to 7, so Nil at 0 is the default.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    public enum RtfFontFamily
    {
        Nil,
        Roman,
        Swiss,
        Modern,
        Script,
        Decor,
        Tech,
        Bidi
    }
}
