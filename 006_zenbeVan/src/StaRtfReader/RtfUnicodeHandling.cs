/*
 * Holds three public values, with None at 0 as the default.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    public enum RtfUnicodeHandling
    {
        None,
        ReplaceWithTranslation,
        EmitDirect
    }
}
