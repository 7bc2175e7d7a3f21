/*
 * Defines the integer-backed option enums that COM clients pass to the document and page
 * interfaces. Each enum is COM-visible with its own fixed GUID, so type-library clients can refer
 * to it by that identity.
 */
namespace belveVel
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75d03")]
    public enum belveVel_DrawPictureMode : int
    {
        TopLeft = 0,
        Center = 1,
        TopCenter = 2,
        TopRight = 3
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75d04")]
    public enum belveVel_FontStyle : int
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        /// <summary>
        /// Bold, Italic, Underline and Strikeout sit on separate bits (1, 2, 4, 8), so BoldItalic
        /// equals Bold plus Italic and other combinations can be formed numerically.
        /// </summary>
        BoldItalic = 3,
        Underline = 4,
        Strikeout = 8
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75d00")]
    public enum belveVel_PageSize : int
    {
        A4 = 5,
        A5 = 6,
        Letter = 104,
        Folio = 120
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75d01")]
    public enum belveVel_TextAlign : int
    {
        Left = 0,
        Right = 1,
        Center = 2
    }

    [ComVisible(true)]
    [Guid("829c05be-dd89-42e2-be9e-940898d75d02")]
    public enum belveVel_TextClip : int
    {
        None = 0,
        Clip = 1,
        ClipWithDots = 2,
        ClipWithDotsInvers = 3
    }
}
