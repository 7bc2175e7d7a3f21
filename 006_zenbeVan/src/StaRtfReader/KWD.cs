/*
 * Holds four serializable internal values, numbered 0 to 3 in declaration order.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    internal enum KWD
    {
        kwdChar,
        kwdDest,
        kwdProp,
        kwdSpec
    }
}
