/*
 * xUnit tests of the report host's expression rules, run against a host that has no database. Each
 * test defines variables with a "type,length,decimals" text, sets them with expressions and checks
 * the printed or evaluated result. The tests cover field formats, scopes, arithmetic and
 * comparisons.
 */
using craftsReport;
using Xunit;

namespace suite.tests.report
{
    /// <summary>
    /// The rules of the report engine that the modules rest on, through the host as the modules call it
    /// (no database needed).
    /// </summary>
    public class HostRuleTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with a fresh host
        /// and no variables left over from another test.
        /// </summary>
        private readonly CReportHost m_Host = new CReportHost(null);

        [Fact]
        public void ResolveFormatsValues()
        {
            m_Host.DefineVariable2("v", "d,14,2");
            m_Host.DefineVariable2("t", "C,10,0");
            // The stored text keeps its two leading blanks: plain $[t] prints without them, but
            // $[t<4] takes the first 4 characters "  AB", and $[t>3] takes the last 3, "DEF".
            m_Host.Set("t", "  ABCDEF", true);
            Assert.Equal("ABCDEF", m_Host.EvalString("$[t]"));
            Assert.Equal("[  AB][DEF]", m_Host.EvalString("[$[t<4]][$[t>3]]"));
            m_Host.Set("v", "-12,5", true);
            // As the asserts show, both !S and !s mark -12,5 as "12,50S". The positive 1234,5 gets
            // an H under !s, while #2 and #1 print thousands dots with 2 and 1 decimals.
            Assert.Equal("12,50S 12,50S", m_Host.EvalString("$[v!S] $[v!s]"));
            m_Host.Set("v", "1234,5", true);
            Assert.Equal("1234,50H 1.234,50 1.234,5", m_Host.EvalString("$[v!s] $[v#2] $[v#1]"));
            m_Host.Set("v", "0,001", true);
            // A value that rounds to zero still prints as 0,00S under !S, but !s and !0 print
            // nothing.
            Assert.Equal("0,00S||", m_Host.EvalString("$[v!S]|$[v!s]|$[v!0]"));
        }

        [Fact]
        public void NamesAreFoundThroughParentScopesAndInnerScopesHideThem()
        {
            m_Host.DefineVariable2("a", "N,10,2");
            m_Host.Set("a", "1", true);
            m_Host.VariablesPush();
            m_Host.DefineVariable2("b", "s,2,0");
            m_Host.Set("b", "3", true);
            // The inner scope has no "a" yet, so this Set resolves to the outer "a" and stores 1 +
            // 3 there. That is why the outer scope prints 4,00 after the pop.
            m_Host.Set("a", "$[a] + $[b]", true);
            m_Host.DefineVariable2("a", "C,5,0");
            m_Host.DefineVariable2("a", "N,5,0");   // a second definition in the same scope is ignored
            m_Host.Set("a", "inner", true);
            Assert.Equal("inner", m_Host.EvalString("$[a]"));
            Assert.True(m_Host.VariablesPop());
            Assert.Equal("4,00", m_Host.EvalString("$[a]"));
            Assert.False(m_Host.IsVar("b"));
            // The outermost scope cannot be popped, so a pop with no pushed scope left answers
            // false.
            Assert.False(m_Host.VariablesPop());
        }

        [Fact]
        public void ArithmeticTakesCommaAndPointDecimalsAndStoresByTheVariablesType()
        {
            m_Host.DefineVariable2("x", "d,8,2");
            m_Host.DefineVariable2("n", "s,2,0");
            // Multiplication binds first: 1190 - 1001 = 189. The next Set gives (189 + 0.5) / -2 =
            // -94,75.
            m_Host.Set("x", "1190,00 - 500,5 * 2", true);
            Assert.Equal("189,00", m_Host.EvalString("$[x]"));
            m_Host.Set("x", "($[x] + 0.5) / -2", true);
            Assert.Equal("-94,75", m_Host.EvalString("$[x]"));
            // 29.7 / 0.318 is about 93.4; minus 14 that is about 79.4, stored as 79 in the
            // two-place type. EvalInt of 79 + 0,9 gives 79, so it drops the fraction instead of
            // rounding.
            m_Host.Set("n", "(29.7/0,318) - 14", true);
            Assert.Equal("79", m_Host.EvalString("$[n]"));
            Assert.Equal(79, m_Host.EvalInt("$[n] + 0,9"));
        }

        [Fact]
        public void ComparisonsOfNumbersAndTexts()
        {
            m_Host.DefineVariable2("x", "d,8,2");
            m_Host.DefineVariable2("t", "u,4,0");
            m_Host.Set("x", "189", true);
            m_Host.Set("t", "13b", true);
            Assert.True(m_Host.EvalBool("$[x] >= 189"));
            Assert.False(m_Host.EvalBool("$[x] <> 189,00"));
            Assert.True(m_Host.EvalBool("$[x] < (200 - 10,5)"));
            // With plain binary doubles 0.1 + 0.2 does not equal 0.3, yet this test expects true.
            Assert.True(m_Host.EvalBool(" 0,1 + 0,2 = 0,3 "));
            Assert.False(m_Host.EvalBool("$[x] > 189"));
            Assert.True(m_Host.EvalBool("$[x]"));
            // A bare expression counts as true when it is nonzero; 189 - 189 is zero and so counts
            // as false.
            Assert.False(m_Host.EvalBool("$[x] - 189"));
            // For a "u" variable the stored "13b" compares equal to "13B " and less than "13C".
            // Case and the trailing blank make no difference here.
            Assert.True(m_Host.CompareString("t", "=", "13B "));
            Assert.True(m_Host.CompareString("t", "<", "13C"));
            Assert.False(m_Host.CompareString("t", "<>", "13B"));
        }
    }
}
