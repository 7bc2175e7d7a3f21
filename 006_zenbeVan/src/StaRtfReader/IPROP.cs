/*
 * Lists 29 serializable internal values numbered 0 to 28 in declaration order, followed by
 * ipropMax.
 */
namespace StaRtfReader
{
    using System;

    [Serializable]
    internal enum IPROP
    {
        ipropBold,
        ipropItalic,
        ipropUnderline,
        ipropLeftInd,
        ipropRightInd,
        ipropFirstInd,
        ipropCols,
        ipropPgnX,
        ipropPgnY,
        ipropXaPage,
        ipropYaPage,
        ipropXaLeft,
        ipropXaRight,
        ipropYaTop,
        ipropYaBottom,
        ipropPgnStart,
        ipropSbk,
        ipropPgnFormat,
        ipropFacingp,
        ipropLandscape,
        ipropJust,
        ipropPard,
        ipropPlain,
        ipropSectd,
        ipropFont,
        ipropCharset,
        ipropFontSize,
        ipropFontFamily,
        ipropFontCodepage,
        /// <summary>
        /// Being last, ipropMax gets the value 29, which is the count of members declared before
        /// it.
        /// </summary>
        ipropMax
    }
}
