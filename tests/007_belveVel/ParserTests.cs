/*
 * Checks the formula parser's precedence, associativity, decimal separators, error codes and
 * constant, and how font specification strings are split into name, height and style.
 */
using belveVel;
using belveVel.NumericParser;
using belveVel.Prt;
using Xunit;

namespace suite.tests.belveVel
{
    public class ParserTests
    {
        [Fact]
        public void FormulasKeepPrecedenceAndReadCommaDecimals()
        {
            Assert.Equal(14.0, ParseSimple.Evaluate("2+3*4"));
            Assert.Equal(20.0, ParseSimple.Evaluate("(2+3)*4"));
            // Operators of equal rank go left to right: (2-3)-4 = -5 and (8/2)/2 = 2; grouping
            // from the right would give 3 and 8.
            Assert.Equal(-5.0, ParseSimple.Evaluate("2-3-4"));
            Assert.Equal(2.0, ParseSimple.Evaluate("8/2/2"));
            // Both comma and dot are read as decimal separator.
            Assert.Equal(5.0, ParseSimple.Evaluate("2,5*2"));
            Assert.Equal(2.5, ParseSimple.Evaluate("1.5 + 1"));
        }

        [Fact]
        public void DivisionByZeroAndUnknownNamesGiveErrorAndZero()
        {
            // The constructor evaluates at once; on an error the result is 0 and the error code
            // tells the cause.
            ParseSimple p = new ParseSimple("1/0");
            Assert.Equal(npError.E_TERM_ZERO_DIVISION, p.GetErrorCode());
            Assert.Equal(0.0, p.GetResult());
            p = new ParseSimple("x+1");
            Assert.Equal(npError.E_UNKNOWN_SYMBOL, p.GetErrorCode());
            Assert.Equal(0.0, p.GetResult());
            Assert.Equal(3.14159, ParseSimple.Evaluate("PI"), 5);
        }

        [Fact]
        public void FontSpecsGiveNameSizeAndStyle()
        {
            // The name is the part before the first comma; the next fields give size and style,
            // the style as letters or as a number.
            CPrtFontDescriptor f = new CPrtFontDescriptor("Arial,10,BI");
            Assert.Equal("Arial", f.Name);
            Assert.Equal(9.04, f.Height, 3);
            Assert.Equal(belveVel_FontStyle.BoldItalic, f.Style);
            // A leading "!", "-" or "$" is not part of the name, and the fourth field here does
            // not change the Bold style.
            f = new CPrtFontDescriptor("!Lucida Console,14,B,400");
            Assert.Equal("Lucida Console", f.Name);
            Assert.Equal(belveVel_FontStyle.Bold, f.Style);
            // The size field is not taken as points directly: 10 gives 9.04 above, while 100 here
            // and 200 below both give 10.0.
            f = new CPrtFontDescriptor("-Arial,100,73");
            Assert.Equal(10.0, f.Height);
            Assert.Equal(belveVel_FontStyle.BoldItalic | belveVel_FontStyle.Underline, f.Style);
            f = new CPrtFontDescriptor("$Wingdings,200,0,7,1");
            Assert.Equal(10.0, f.Height);
            Assert.Equal(belveVel_FontStyle.BoldItalic, f.Style);
        }
    }
}
