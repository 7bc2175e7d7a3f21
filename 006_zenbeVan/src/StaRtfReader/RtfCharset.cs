/*
 * Gives every public member an explicit value, mixing decimal and hexadecimal; all values lie
 * between 0 and 255, so each fits in one byte.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    public enum RtfCharset
    {
        Ansi = 0,
        Default = 1,
        Symbol = 2,
        Invalid = 3,
        Mac = 0x4d,
        ShiftJis = 0x80,
        Hangul = 0x81,
        /// <summary>
        /// The decimal 130 is 0x82, between Hangul at 0x81 and GB2312 at 0x86.
        /// </summary>
        Johab = 130,
        GB2312 = 0x86,
        Big5 = 0x88,
        Greek = 0xa1,
        Turkish = 0xa2,
        Vietnamese = 0xa3,
        Hebrew = 0xb1,
        Arabic = 0xb2,
        ArabicTraditional = 0xb3,
        ArabicUser = 180,
        HebrewUser = 0xb5,
        Baltic = 0xba,
        Russian = 0xcc,
        Thai = 0xde,
        EasternEuropean = 0xee,
        PC437 = 0xfe,
        Oem = 0xff
    }
}
