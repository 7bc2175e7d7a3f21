/*
 * Holds one parsed expression and evaluates it. Parse strips whitespace and builds an npTerm tree;
 * during scanning, variable terms register themselves in a linked list, which the caller walks to
 * assign values before GetResult evaluates the tree. The parser is also the shared evaluation
 * context: terms call its math functions and report through its error code and math-error flag.
 * CheckMathError and GetResult fill in an error code only while none is set yet.
 */
namespace belveVel.NumericParser
{
    using System;
    using System.Text;

    internal class npParser
    {
        private String m_lpszScanned;
        private npTerm m_Term;
        private npError m_ErrorCode;
        private npTermList m_VarList;
        private npTermList m_CurrentVar;
        /// <summary>
        /// GetResult rejects finite results outside plus or minus 9.9999999999999E+13 as out of
        /// range.
        /// </summary>
        private const double C_MinResult = -9.9999999999999E+13;
        private const double C_MaxResult = 9.9999999999999E+13;
        private static double m_MinResult = C_MinResult;
        private static double m_MaxResult = C_MaxResult;

        /// <summary>
        /// Number of angle units in a full turn for the trigonometric functions; 0 means radians
        /// are passed through unchanged.
        /// </summary>
        private int m_ArcBase;
        /// <summary>
        /// Set by CheckResult or fn_potx when a math function produces infinity or NaN. Only Close
        /// clears it, and only while it is set does GetErrorMsg append m_MathErrMsg.
        /// </summary>
        private bool m_bMathError;
        private String m_MathErrMsg;

        public npParser(int nArcBase = 400)
        {
            m_Term = null;
            m_ErrorCode = npError.SUCCESS;
            m_VarList = null;
            m_CurrentVar = null;
            m_ArcBase = nArcBase;
            m_bMathError = false;
            m_lpszScanned = null;
            m_MathErrMsg = null;
        }

        public double GetResult()
        {
            double result;

            if (m_Term == null)
            {
                m_ErrorCode = npError.E_TERM_EMPTY;
                return 0.0;
            }
            // Resetting the code lets a repeated GetResult, for example after new variable values,
            // start from SUCCESS; evaluation then sets it again on any failure.
            m_ErrorCode = npError.SUCCESS;
            result = m_Term.GetResult(this);
            // Infinity, NaN and out-of-range results all return 0. An error already reported
            // during evaluation, such as a zero division, is kept rather than replaced by
            // E_TERM_MATHERR.
            if (double.IsInfinity(result))
            {
                if (m_ErrorCode == npError.SUCCESS)
                {
                    m_ErrorCode = npError.E_TERM_MATHERR;
                    m_MathErrMsg = "infinity result";
                }
                return 0.0;
            }
            else
                if (double.IsNaN(result))
            {
                if (m_ErrorCode == npError.SUCCESS)
                {
                    m_ErrorCode = npError.E_TERM_MATHERR;
                    m_MathErrMsg = "NaN result";
                }
                return 0.0;
            }
            else
                if (result > m_MaxResult || result < m_MinResult)
            {
                if (m_ErrorCode == npError.SUCCESS)
                {
                    m_ErrorCode = npError.E_TERM_MATHERR;
                    m_MathErrMsg = "result out of range";
                }
                return 0.0;
            }
            else
                return result;
        }

        public void RegisterVarTerm(npTerm lpTerm)
        {
            npTermList pNewTerm	= new npTermList();

            // New entries go to the head, so variables are visited in reverse order of appearance:
            // in a+b, b comes first.
            pNewTerm.m_Next = m_VarList;
            pNewTerm.m_Term = lpTerm;
            m_VarList = pNewTerm;
        }
        public bool FindFirstVariable()
        {
            m_CurrentVar = m_VarList;
            return m_CurrentVar != null;
        }
        public bool FindNextVariable()
        {
            if (m_CurrentVar != null)
                m_CurrentVar = m_CurrentVar.m_Next;
            return m_CurrentVar != null;
        }
        public String GetVariableName()
        {
            if (m_CurrentVar != null)
                return (m_CurrentVar.m_Term.m_lpszExpr);
            else
                return "";
        }
        public void SetVariableValue(double dValue)
        {
            if (m_CurrentVar != null)
                m_CurrentVar.m_Term.m_dValue = dValue;
        }
        /// <summary>
        /// Unlinks the nodes one at a time and drops the scanned text, the tree and the math-error
        /// state; the error code is left as it is.
        /// </summary>
        public void Close()
        {
            m_CurrentVar = null;
            while (m_VarList != null)
            {
                npTermList phelp = m_VarList;
                m_VarList = m_VarList.m_Next;
                phelp.m_Next = (null);
                phelp.m_Term = (null);
            }
            m_Term = (null);
            m_lpszScanned = (null);
            m_MathErrMsg = (null);
            m_bMathError = (false);
        }
        public npError GetErrorCode() { return m_ErrorCode; }
        public void SetErrorCode(npError nCode) { m_ErrorCode = nCode; }
        public void CheckMathError()
        {
            if (m_bMathError && m_ErrorCode == npError.SUCCESS)
                SetErrorCode(npError.E_TERM_MATHERR);
        }
        public String GetErrorMsg()
        {
            String lpszResult = "";
            if (m_ErrorCode != npError.SUCCESS)
                lpszResult = m_ErrorCode.ToString();
            if (m_bMathError && m_MathErrMsg != null)
            {
                if (lpszResult.Length > 0)
                    lpszResult += ": ";
                lpszResult += m_MathErrMsg;
            }
            return lpszResult;
        }
        public void Parse(ref String lpszExpression)
        {
            int i, l, j;

            Close();
            //remove blanks and control characters
            StringBuilder bld = new StringBuilder("");
            l = lpszExpression.Length;
            // Tab, line feed, form feed, carriage return and space are removed anywhere in the
            // text, so "1 2 + 3" is read as 12+3.
            for (i = 0; i < l; i++)
                switch (lpszExpression[i])
                {
                    case (char)0x0009:
                    case (char)0x000A:
                    case (char)0x000C:
                    case (char)0x000D:
                    case (char)0x0020:
                        break;
                    default:
                        bld.Append(lpszExpression[i]);
                        break;
                }
            m_lpszScanned = bld.ToString();
            m_Term = new npTerm();
            j = 0;
            // Scanning starts at position 0 of the compacted text; the returned code is the parse
            // result, and m_Term keeps whatever tree was built.
            m_ErrorCode = m_Term.ScanExpression(ref m_lpszScanned, ref j, m_lpszScanned.Length, this);
        }

        private double _2pi()
        {
            return System.Math.Asin(1.0) * 4.0; // 2 * PI
        }
        private double ArcFunctionParameter(double dArg)
        {
            if (m_ArcBase == 0) return dArg;
            // Converts from the configured units to radians: with base 400, an argument of 100
            // becomes 100 * 2pi / 400 = pi/2.
            return dArg * _2pi() / m_ArcBase;
        }
        /// <summary>
        /// Converts radians back to the configured units: with base 400, asin(1) = pi/2 becomes
        /// pi/2 / 2pi * 400 = 100. The raw radian value is checked before scaling.
        /// </summary>
        private double ArcFunctionArgument(double dArg)
        {
            CheckResult(dArg);	//Gibt es einen neuen Fehler?
            if (m_ArcBase == 0) return dArg;
            return dArg / _2pi() * m_ArcBase;
        }

        public double fn_sin(double dArg)
        {
            return CheckResult(System.Math.Sin(ArcFunctionParameter(dArg)));
        }
        public double fn_cos(double dArg)
        {
            return CheckResult(System.Math.Cos(ArcFunctionParameter(dArg)));
        }
        public double fn_tan(double dArg)
        {
            return CheckResult(System.Math.Tan(ArcFunctionParameter(dArg)));
        }
        public double fn_asin(double dArg)
        {
            return CheckResult(ArcFunctionArgument(System.Math.Asin(dArg)));
        }
        public double fn_acos(double dArg)
        {
            return CheckResult(ArcFunctionArgument(System.Math.Acos(dArg)));
        }
        public double fn_atan(double dArg)
        {
            return CheckResult(ArcFunctionArgument(System.Math.Atan(dArg)));
        }
        public double fn_fabs(double dArg)
        {
            return CheckResult(System.Math.Abs(dArg));	// is the same as fabs() 
        }
        public double fn_sqrt(double dArg)
        {
            return CheckResult(System.Math.Sqrt(dArg));
        }
        public double fn_qdrt(double dArg)
        {
            // qdrt squares its argument, e.g. qdrt(3) = 9.
            return CheckResult(dArg * dArg);
        }
        public double fn_exp(double dArg)
        {
            return CheckResult(System.Math.Exp(dArg));
        }
        public double fn_log(double dArg)
        {
            return CheckResult(System.Math.Log(dArg));
        }
        public double fn_log10(double dArg)
        {
            return CheckResult(System.Math.Log10(dArg));
        }
        public double fn_opt1(double dArg)
        {
            // Replaces 0 with 1 and passes every other value through, so opt1(0) = 1 and opt1(5) =
            // 5.
            return CheckResult(dArg != 0 ? dArg : 1);
        }

        public double fn_potx(double d, double n)
        {
            try
            {
                // Power is computed as exp(ln d * n), so 2^3 = exp(3 ln 2), about 8. A negative
                // base makes Math.Log return NaN, which CheckResult turns into a math error. A
                // zero base with positive n gives exp(-infinity) = 0.
                return CheckResult(System.Math.Exp(System.Math.Log(d) * n));
            }
            catch (System.Exception e)
            {
                m_bMathError = true;
                m_MathErrMsg = e.Message;
                return 0;
            }
        }
        /// <summary>
        /// Accepts either ',' or '.' as the decimal separator and skips any other character. Each
        /// digit is appended to nVal, and after the separator nDiv grows tenfold per digit, so 3,25
        /// gives 325 / 100 = 3.25.
        /// </summary>
        public static double ncToDouble(String s)
        {
            double nVal = 0.0, nDiv = 1.0;
            bool bHasDivider = false;
            int l = s.Length;
            for (int i = 0; i < l; i++)
                switch (s[i])
                {
                    case ',':
                    case '.':
                        bHasDivider = true;
                        break;
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        nVal = nVal * 10 + (s[i] - '0');
                        if (bHasDivider) nDiv *= 10.0;
                        break;
                }
            return nVal / nDiv;
        }

        private double CheckResult(double dResult)
        {
            // Only the first infinity or NaN sets the message; CheckMathError then raises
            // E_TERM_MATHERR if no other error code is pending.
            if (System.Double.IsInfinity(dResult) && !m_bMathError)
            {
                m_bMathError = true;
                m_MathErrMsg = "infinity result";
            }
            if (System.Double.IsNaN(dResult) && !m_bMathError)
            {
                m_bMathError = true;
                m_MathErrMsg = "NaN result";
            }
            CheckMathError();
            return dResult;
        }

    }
}
