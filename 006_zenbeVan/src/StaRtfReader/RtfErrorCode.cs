/*
 * OK is 0 and the codes count up to EndOfFile at 7, while BadSourceFormat jumps to 100.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    public enum RtfErrorCode
    {
        OK,
        StackUnderflow,
        StackOverflow,
        UnmatchedBrace,
        InvalidHex,
        BadTable,
        Assertion,
        EndOfFile,
        BadSourceFormat = 100
    }
}
