/*
 * Holds three serializable internal values, numbered 0 to 2 in declaration order.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    internal enum RtfDestinationState
    {
        rdsNorm,
        rdsSkip,
        rdsFontName
    }
}
