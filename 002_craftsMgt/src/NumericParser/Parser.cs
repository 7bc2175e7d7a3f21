using System;
using belveVel.NumericParser;

namespace tortaVia.NumericParser
{
    /// <summary>
    /// Evaluates a formula with the numeric parser of belveVel; angles count in nArcBase units per
    /// circle (400: gon, 0: radians), and the names pi and e stand for their constants. With
    /// bThrowOnError an error throws instead of making execute return false.
    /// </summary>
    public class Parser
    {
        private readonly bool m_ThrowOnError;
        private readonly int m_ArcBase;

        public Parser(bool bThrowOnError, int nArcBase)
        {
            m_ThrowOnError = bThrowOnError;
            m_ArcBase = nArcBase;
        }

        public double Result { get; private set; }

        public bool execute(string bsFormula)
        {
            Result = 0.0;
            npParser parser = new npParser(m_ArcBase);
            parser.Parse(ref bsFormula);
            for (bool b = parser.FindFirstVariable(); b && parser.GetErrorCode() == npError.SUCCESS; b = parser.FindNextVariable())
            {
                switch (parser.GetVariableName().ToLowerInvariant())
                {
                    case "pi": parser.SetVariableValue(Math.PI); break;
                    case "e": parser.SetVariableValue(Math.E); break;
                    default: parser.SetErrorCode(npError.E_UNKNOWN_SYMBOL); break;
                }
            }
            if (parser.GetErrorCode() == npError.SUCCESS)
            {
                Result = parser.GetResult();
            }
            if (parser.GetErrorCode() != npError.SUCCESS)
            {
                Result = 0.0;
                if (m_ThrowOnError) { throw new ArithmeticException(parser.GetErrorMsg() + ": " + bsFormula); }
                return false;
            }
            return true;
        }
    }
}
