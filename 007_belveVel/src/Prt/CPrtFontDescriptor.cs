/*
 * Parses a font text of the form name,size,flags,... into a name, a height and a style set. The
 * first character of the name picks one of several size and style conventions. A missing text
 * falls back to Arial, 10, normal.
 */
using System;
using Medienportal.Global;

namespace belveVel.Prt
{
    internal sealed class CPrtFontDescriptor
    {
        public string Name { get; set; }
        public double Height { get; set; }
        public belveVel_FontStyle Style { get; set; }
        public CPrtFontDescriptor(string bsPrtName)
        {
            if (string.IsNullOrEmpty(bsPrtName))
                bsPrtName = "Arial,10,N";
            // Appending four commas makes sure indices 0 to 4 exist even for a text like "Arial"
            // alone; missing fields stay empty.
            string[] bsTokens = (bsPrtName + ",,,,").Split(',');
            string bsTypeFlags = "";
            //----- Font Name ---------------
            Name = bsTokens[0];
            //----- Font Size in p ----------
            Height = Global.StringToDouble(bsTokens[1]);
            // do Style clear
            Style = belveVel_FontStyle.Regular;
            // now handle special naming convention
            switch (Name.Length > 0 ? Name[0] : ' ')
            {
                case '$':       // Extended Font-Type [$Wingdings] 100,'1599' (1599 = Bold & Italic)
                    Name = Name.Substring(1);
                    // For '$' the size is divided by 20, field 3 at 7 or more sets Bold, and field
                    // 4 equal to 1 sets Italic. Field 2 is not read.
                    Height = Global.StringToDouble(bsTokens[1]) / 20;
                    if ((int)Global.StringToDouble(bsTokens[3]) >= 7)
                        Style |= belveVel_FontStyle.Bold;
                    if ((int)Global.StringToDouble(bsTokens[4]) == 1)
                        Style |= belveVel_FontStyle.Italic;
                    break;
                case '!':       // [!Lucida Console] 14 N 400 FIXED_PITCH|FF_DONTCARE
                    Name = Name.Substring(1);
                    // For '!' and for names without a prefix, the size is multiplied by 0.904 and
                    // field 2 is scanned for letter flags, so "Arial,10,BI" gives height 9.04,
                    // Bold and Italic.
                    Height = Height * 0.904; // convert point to pixel
                    bsTypeFlags = bsTokens[2];
                    break;
                case '-':       // New Font-Type [-Lucida Console] 60,'0700' (0 =NotAllowed, 7=bold, 0=NoItalic/NoUnderline)
                    Name = Name.Substring(1);
                    // For '-' the size is divided by 10, so 60 gives 6.
                    Height = Global.StringToDouble(bsTokens[1]) / 10;
                    int  nBold = (int)Global.StringToDouble(bsTokens[2]);
                    // A value of 73 gives Bold (73 ≥ 70). Its last digit, 3, sets the bits for
                    // Italic and Underline.
                    if (nBold >= 70) Style |= belveVel_FontStyle.Bold;
                    int nStyle = nBold % 10;
                    if ((nStyle & 1) == 1) Style |= belveVel_FontStyle.Italic;
                    if ((nStyle & 2) == 2) Style |= belveVel_FontStyle.Underline;
                    if ((nStyle & 4) == 4) Style |= belveVel_FontStyle.Strikeout;
                    break;
                default:        // classic Font-Type
                    Height = Height * 0.904; // convert point to pixel
                    bsTypeFlags = bsTokens[2];
                    break;
            }
            // check for classic styles
            if (!string.IsNullOrEmpty(bsTypeFlags))
            {
                for (int i = 0; i < bsTypeFlags.Length; i++)
                {
                    switch (bsTypeFlags[i])
                    {
                        case 'N':           // Normal
                            // 'N' resets every earlier flag, so order matters: "BN" ends Regular
                            // while "NB" ends Bold. Unknown letters are ignored.
                            Style = belveVel_FontStyle.Regular;
                            break;
                        case 'B':           // Bold
                        case 'F':           // Bold
                            Style |= belveVel_FontStyle.Bold;
                            break;
                        case 'I':           // Italic
                        case 'K':           // Italic
                            Style |= belveVel_FontStyle.Italic;
                            break;
                        case 'U':           // Underline
                            Style |= belveVel_FontStyle.Underline;
                            break;
                    }
                }
            }
        }
    }
}
