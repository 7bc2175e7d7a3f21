/*
 * Wraps the expression scanner in a small facade and builds a one-shot evaluator on top of it.
 * ParseREB91 owns one npParser at a time: Parse discards the previous one, scans the text and
 * records the error code. Variables are then walked with FindFirstVariable and FindNextVariable
 * and given values, after which GetResult evaluates the tree. ParseSimple runs that sequence in
 * its constructor, binding pi and e, rejecting any other name, and keeping the result, code and
 * message.
 */
namespace belveVel.NumericParser
{
    using System;

    internal enum npError
    {
        SUCCESS = 0,
        E_TERM_EMPTY = 1,
        E_TERM_VALUE_EXPECTED = 2,
        E_TERM_RIGHT_PARENTHESIS_EXPECTED = 3,
        E_TERM_ILLEGAL_OPCODE = 4,
        E_TERM_SUBTERM_EMPTY = 5,
        E_TERM_ILLEGAL_FUNCTION = 6,
        E_TERM_MATHERR = 7,
        E_TERM_ZERO_DIVISION = 8,
        E_UNINITIALIZED = 9,
        E_CLOSED = 10,
        E_UNKNOWN_SYMBOL = 11
    }

    // Term types
    internal enum npTermType
    {
        TERMTYPE_VALUE,
        TERMTYPE_VARIABLE,
        TERMTYPE_FUNCTION,
        TERMTYPE_SUBTERMS
    }

    internal class ParseREB91
    {
        private npParser m_lpParser;
        private npError m_ErrorCode;
        public ParseREB91()
        {
            m_lpParser = null;
            // Before any Parse the wrapper reports E_UNINITIALIZED, and after Close it reports
            // E_CLOSED, so the error code alone shows which stage the object is in.
            m_ErrorCode = npError.E_UNINITIALIZED;
        }
        public void Close()
        {
            if (m_lpParser != null)
            {
                m_lpParser.Close();
                m_lpParser = null;
            }
            m_ErrorCode = npError.E_CLOSED;
        }
        public bool Parse(String Expression)
        {
            Close();

            // An arc base of 400 makes the trigonometric functions use angle units of which 400
            // make a full turn, so sin(100) evaluates to 1.
            m_lpParser = new npParser(400);
            m_lpParser.Parse(ref Expression);
            m_ErrorCode = m_lpParser.GetErrorCode();

            // The outcome is not carried by the return value; callers read GetErrorCode after this
            // call, as ParseSimple does.
            return false;
        }
        public npError GetErrorCode()
        {
            return m_ErrorCode;
        }
        public double GetResult()
        {
            double Result = 0.0;

            if (m_lpParser != null)
            {
                Result = m_lpParser.GetResult();
                // Evaluation can set a new code, such as a math error or a zero division, so the
                // code is copied again after each evaluation.
                m_ErrorCode = m_lpParser.GetErrorCode();
            }
            else m_ErrorCode = npError.E_UNINITIALIZED;

            return Result;
        }
        public bool FindFirstVariable()
        {
            if (m_lpParser == null) return false;
            return m_lpParser.FindFirstVariable();
        }
        public bool FindNextVariable()
        {
            if (m_lpParser == null) return false;
            return m_lpParser.FindNextVariable();
        }
        public String GetVariableName()
        {
            if (m_lpParser == null) return "";
            return m_lpParser.GetVariableName();
        }
        public void SetVariableValue(double dValue)
        {
            if (m_lpParser != null)
                m_lpParser.SetVariableValue(dValue);
        }
        public String GetErrorMessage()
        {

            if (m_lpParser == null) return "";
            return m_lpParser.GetErrorMsg();
        }

        public double GetConst_Pi()
        {
            // asin(1) is pi/2, so doubling it yields pi without a literal constant.
            return 2D * System.Math.Asin(1);
        }
        public double GetConst_E()
        {
            return System.Math.Exp(1D);
        }
        public int GetErrorCode_Int()
        {
            return (int)m_ErrorCode;
        }
    }	//class

}  //namespace


namespace belveVel.NumericParser
{
    using System;

    internal class ParseSimple
    {	// Formula parsing
        private String m_ErrorMsg;
        private npError m_Error;
        private double m_Result;

        public ParseSimple(String Expression)
        {
            m_Result = 0D;

            ParseREB91 rep = new ParseREB91();	// parser object

            rep.Parse(Expression);
            m_Error = rep.GetErrorCode();
            if (m_Error != npError.SUCCESS)
            {
                m_ErrorMsg = rep.GetErrorMessage();
                return;
            }
            //our variable search and substiution
            for (bool fi = rep.FindFirstVariable(); fi; fi = rep.FindNextVariable())
            {
                switch (rep.GetVariableName().ToLower())
                {
                    case "pi":
                        rep.SetVariableValue(rep.GetConst_Pi());
                        break;
                    case "e":
                        rep.SetVariableValue(rep.GetConst_E());
                        break;
                    default:
                        // The first name that is neither pi nor e ends the constructor, leaving
                        // the result at 0 and the expression unevaluated.
                        m_Error = (npError.E_UNKNOWN_SYMBOL);
                        m_ErrorMsg = "unknown symbol: " + rep.GetVariableName();
                        return;
                } //switch
            } 	// for
            m_Result = (rep.GetResult());
            m_Error = rep.GetErrorCode();
            if (m_Error != npError.SUCCESS)
            {
                m_ErrorMsg = rep.GetErrorMessage();
                return;
            }

        }
        public npError GetErrorCode() { return m_Error; }
        public String GetErrorMessage() { return m_ErrorMsg; }
        public double GetResult() { return m_Result; }

        /// <summary>
        /// Nothing is thrown: a failed parse, an unknown name or a math error all yield 0, which
        /// cannot be told apart from a genuine zero result.
        /// </summary>
        public static double Evaluate(String Expression)
        {
            return new ParseSimple(Expression).GetResult();
        }
    }
}
