/*
 * Holds five serializable internal values, numbered 0 to 4 in declaration order.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    internal enum PGN
    {
        pgDec,
        pgURom,
        pgLRom,
        pgULtr,
        pgLLtr
    }
}
