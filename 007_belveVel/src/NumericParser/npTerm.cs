/*
 * Builds and evaluates the expression tree. ScanExpression reads one operand (a signed number,
 * variable, function call or bracketed subexpression). If an operator follows, it reads the
 * operator and then, recursively, the rest. Each nesting level thus becomes a chain of terms
 * linked through m_NextTerm, with bracket contents and function arguments hanging off m_SubTerm.
 * GetResult walks a chain by precedence climbing on the low bits of the operator codes, and
 * npTermRef reports back where a nested higher-precedence run stopped. All terms share one
 * npParser for variable registration, math functions and error state.
 */
namespace belveVel.NumericParser
{
    using System;

	internal class npTermRef
    {
		private npTerm m_Term;

        public npTermRef()
        {
            m_Term = null;
        }
        public npTerm GetTerm() { return m_Term; }
        public void SetTerm(npTerm t) 
        { 
            m_Term = t; 
        }
    }

	internal class npTerm
	{
        private const int OPCODE_MASK1 = 0x000F;

        private npTermType  m_nType;
		public  String      m_lpszExpr;
		public  double      m_dValue;
        /// <summary>
        /// Operator between this term and m_NextTerm; NONE marks the end of a chain.
        /// </summary>
        private npOpCode    m_nOpCode;
		/// <summary>
		/// Set by a leading '-'. GetValue negates the operand before any operator is applied, so
		/// the sign binds tighter than every operator.
		/// </summary>
		private bool        m_bVorz;
		private npTerm      m_NextTerm;
		private npTerm      m_SubTerm;			//Ziel für das Loesen von Unterausdruecken (in Klammern).

		public npTerm() 
        {
            m_nType     = npTermType.TERMTYPE_VALUE;
            m_lpszExpr  = null;
            m_dValue    = 0.0;
            m_nOpCode   = npOpCode.NONE;
            m_bVorz     = false;
            m_NextTerm  = null;
            m_SubTerm   = null;
        }

		/// <summary>
		/// Scans from CurrentPosition up to nLength and, on success, moves CurrentPosition past
		/// what was consumed. It stops at a closing bracket or '=' without consuming it, leaving a
		/// bracket to the call that opened it.
		/// </summary>
		public npError  ScanExpression( 
            ref String  Expr, 
            ref int     CurrentPosition, 
            int         nLength, 
            npParser    lpParser )
        {
            npError nError = npError.E_TERM_EMPTY;
            int iStart = CurrentPosition;

	//optionales Vorzeichen ueberlesen
            if( iStart < nLength && Expr[iStart] == '-' ) 
            {
                m_bVorz = true;
                iStart++;
            }

    //mögliche Klammern überlesen
            if( iStart < nLength && (Expr[iStart] == '(' || 
                Expr[iStart] == '[' || Expr[iStart] == '{') ) 
            {
                iStart++;
                m_nType = npTermType.TERMTYPE_SUBTERMS;
                m_SubTerm = new npTerm();
                nError = m_SubTerm.ScanExpression( 
                    ref Expr, ref iStart, nLength, lpParser );
               if( nError != npError.SUCCESS )
                    goto lab_RETURN;
                if( iStart >= nLength || 
                    ( Expr[iStart] != ')' && 
                      Expr[iStart] != ']' && 
                      Expr[iStart] != '}' ) ) 
                {
                    nError = npError.E_TERM_RIGHT_PARENTHESIS_EXPECTED;
                    goto lab_RETURN;
                }
                iStart++;
                // Jumps to the shared tail so that an operator after the closing bracket is still
                // read, as in (1+2)*3.
                goto lab_RETURN;
            }
    //nicht Klammer auf direkt, entweder Zahl/Variable oder Funktion...
            nError = npError.E_TERM_VALUE_EXPECTED;
            int iLexemStart = iStart;
            bool bVariable = false;
            int iFatpoints = 0;
            // The lexeme takes letters, digits, underscore and both decimal separators. Any letter
            // or underscore makes it a variable name, so 2x is read as a variable.
            while(      iStart < nLength 
                    &&  (   (Expr[iStart] >= 'A' && Expr[iStart] <= 'Z')
                        ||  (Expr[iStart] >= 'a' && Expr[iStart] <= 'z')
                        ||  (Expr[iStart] >= '0' && Expr[iStart] <= '9')
                        ||  Expr[iStart] == '_'
                        ||  Expr[iStart] == ','
                        ||  Expr[iStart] == '.' ) ) 
            {
                if( (Expr[iStart] == '.') || (Expr[iStart] == ',') ) {
                    iFatpoints++;
                }
                else if( Expr[iStart] < '0' || Expr[iStart] > '9' )
                    bVariable = true;
                iStart++;
            }

            // Rejects an empty lexeme, a name containing a separator such as a.b, and a number
            // with two separators such as 1.2.3.
            if( iLexemStart == iStart || ( bVariable && iFatpoints > 0 ) || iFatpoints > 1 )
            {
                CurrentPosition = iLexemStart;
                return nError; //Keine Zahl-Variable erkannt.
            }

            // A lexeme counts as a value or variable only when followed by end of text, an
            // operator, '=' or a closing bracket; other characters are handled below.
            if(		iStart >= nLength 
                ||	Expr[iStart] == '*'
                ||	Expr[iStart] == '/'
                ||	Expr[iStart] == '+'
                ||	Expr[iStart] == '-'
                ||	Expr[iStart] == '^'
                ||	Expr[iStart] == '='
                ||	Expr[iStart] == ')'
                ||	Expr[iStart] == ']'
                ||	Expr[iStart] == '}'  ) {		//Zahl oder Variable erkannt...
                m_lpszExpr = Expr.Substring(iLexemStart, iStart-iLexemStart);
                m_nType = bVariable ? npTermType.TERMTYPE_VARIABLE : npTermType.TERMTYPE_VALUE;
                nError = npError.SUCCESS;
                // A variable's m_dValue stays 0 until the caller assigns a value through the
                // variable list.
                if( m_nType == npTermType.TERMTYPE_VARIABLE ) lpParser.RegisterVarTerm( this );
                    else m_dValue = npParser.ncToDouble( m_lpszExpr );
            }
		    else /*Funktion...*/ 
                if( iStart < nLength && Expr[iStart] == '(' )/*Klammer auf: Funktion*/
            {
                iStart++;
                // The name is stored with its '(' included, which is why GetFunctionValue matches
                // keys such as sin(. A number followed by '(', as in 2(3), also becomes a function
                // and fails at evaluation.
                m_lpszExpr = Expr.Substring(iLexemStart, iStart-iLexemStart);

                m_nType = npTermType.TERMTYPE_FUNCTION;
                m_SubTerm = new npTerm();
                nError = m_SubTerm.ScanExpression( 
                    ref Expr, ref iStart, nLength, lpParser );
                if( nError == npError.SUCCESS ) {
                    // A function argument must end in ')' only, unlike bracketed subterms.
                    if( iStart >= nLength || Expr[iStart] != ')' )
                        nError = npError.E_TERM_RIGHT_PARENTHESIS_EXPECTED;
                    else
                        iStart++;
                }	//if
            }	//else if

    //---------------
            lab_RETURN: 
            CurrentPosition = iStart;
            // Returning here at a closing bracket leaves the operator unset so the enclosing call
            // consumes the bracket. A lexeme followed by anything else, such as 2!, arrives here
            // still holding E_TERM_VALUE_EXPECTED.
            if( iStart < nLength && 
                ( Expr[iStart] == ')' || 
                  Expr[iStart] == ']' || 
                  Expr[iStart] == '}' ) )	//schliessende Klammer am Ende..
                return nError;
			/* Bei: (((jetziges)+1)*(gwst)) glauben wir, alles ist fertig (iStart==nLength), 
			 da wir uns ein Zustand wiederfinden, wo wir die schliessensde Klammer des 
			 aktuellen Unterausdrucks sehen. Alle 'falschen' rufen hier auf.
			*/
            if( nError == npError.SUCCESS && iStart < nLength && Expr[iStart] != '=' )
            {
                // Text after '=' is never scanned, so 1+2=5 evaluates as 1+2. A character that is
                // no operator, as in 2#3, gives E_TERM_ILLEGAL_OPCODE.
                switch( Expr[iStart] )
                {
                    case '*':
                        m_nOpCode = npOpCode.OPCODE_MUL;
                        iStart++;	//Operations-Symbol ueberlesen
                        if( iStart < nLength && Expr[iStart] == '*' )
                        {
                            // ** is read as power just like ^; both are evaluated through fn_potx.
                            m_nOpCode = npOpCode.OPCODE_POTX;
                            iStart++;	//Operations-Symbol ueberlesen
                        }
                        break;
                    case '/':
                        m_nOpCode = npOpCode.OPCODE_DIV;
                        iStart++;	//Operations-Symbol ueberlesen
                        break;
                    case '+':
                        m_nOpCode = npOpCode.OPCODE_ADD;
                        iStart++;	//Operations-Symbol ueberlesen
                        break;
                    case '-':
                        m_nOpCode = npOpCode.OPCODE_SUB;
                        iStart++;	//Operations-Symbol ueberlesen
                        break;
                    case '^':
                        m_nOpCode = npOpCode.OPCODE_POT;
                        iStart++;	//Operations-Symbol ueberlesen
                        break;
                    default:
                        nError = npError.E_TERM_ILLEGAL_OPCODE;
                        break;
                }
                CurrentPosition = iStart;
            }

            if( m_nOpCode != npOpCode.NONE ) 
            {
                // A new term scans the operand after the operator, so a-b-c becomes a chain of
                // three terms. A leading '-' there is taken as that operand's sign, so 2--3 is 2
                // minus -3.
                m_NextTerm = new npTerm();
                nError = m_NextTerm.ScanExpression( 
                    ref Expr, ref iStart, nLength, lpParser );
                if( nError == npError.SUCCESS ) CurrentPosition = iStart;
            }
            return nError;
        }
		/// <summary>
		/// Bracketed and function terms evaluate their subterm on every call, while value and
		/// variable terms return the stored m_dValue; the sign is applied last.
		/// </summary>
		private double GetValue( npParser lpParser )
		{
            switch( m_nType ) {
                case npTermType.TERMTYPE_SUBTERMS:
                    if( m_SubTerm != null )
                        m_dValue = m_SubTerm.GetResult( lpParser );
                    else
                        lpParser.SetErrorCode( npError.E_TERM_SUBTERM_EMPTY );
                    break;
                case npTermType.TERMTYPE_FUNCTION:
                    if( m_SubTerm != null )
                        m_dValue = GetFunctionValue( lpParser, m_SubTerm.GetResult( lpParser ) );
                    else
                        lpParser.SetErrorCode( npError.E_TERM_SUBTERM_EMPTY );
                    break;
                case npTermType.TERMTYPE_VALUE: 
                    break;
                case npTermType.TERMTYPE_VARIABLE: 
                    break;
            }
            lpParser.CheckMathError();
			if( !m_bVorz ) return m_dValue;
			return 0.0 - m_dValue;
		}
		private double GetFunctionValue( npParser lpParser, double dArg )
        {
            // Matching is case-insensitive through ToLower, so SIN( and sin( are the same; an
            // unknown name sets E_TERM_ILLEGAL_FUNCTION and yields 0.
            switch (m_lpszExpr.ToLower())
            {
                case "sin(":
                    return lpParser.fn_sin(dArg);
                case "cos(":
                    return lpParser.fn_cos(dArg);
                case "tan(":
                    return lpParser.fn_tan(dArg);
                case "asin(":
                    return lpParser.fn_asin(dArg);
                case "acos(":
                    return lpParser.fn_acos(dArg);
                case "atan(":
                    return lpParser.fn_atan(dArg);
                case "abs(":
                    return lpParser.fn_fabs(dArg);
                case "sqrt(":
                    return lpParser.fn_sqrt(dArg);
                case "sqr(":
                    return lpParser.fn_sqrt(dArg);
                case "qdrt(":
                    return lpParser.fn_qdrt(dArg);
                case "exp(":
                    return lpParser.fn_exp(dArg);
                case "log(":
                    return lpParser.fn_log(dArg);
                case "log10(":
                    return lpParser.fn_log10(dArg);
                case "opt1(":
                    return lpParser.fn_opt1(dArg);
            }
            lpParser.SetErrorCode( npError.E_TERM_ILLEGAL_FUNCTION );
            return 0.0;
        }
        /// <summary>
        /// Combines this term with the chain while the current operator binds tighter than
        /// nSrcOpCode. For 1+2*3, the root holds + (precedence 1) and the next term holds * (2),
        /// which is higher. That term is evaluated recursively with nSrcOpCode +, returns 6 after
        /// consuming 3, and reports this through pEndOp; the root then adds 1 + 6 = 7. Equal
        /// precedence is applied left to right, so 8-2-1 is 5.
        /// </summary>
        public double GetResult( 
            npParser    lpParser, 
            npOpCode    nSrcOpCode = npOpCode.NONE, 
            npTermRef   pEndOp = null) 
        {
            npOpCode nOpCode = m_nOpCode;
            double nResult = GetValue( lpParser );
            npTerm p = m_NextTerm;
            while( p != null && ( (int)nOpCode & OPCODE_MASK1 ) > ( (int)nSrcOpCode & OPCODE_MASK1 ) )
            {
                if( ( (int)p.m_nOpCode & OPCODE_MASK1 )	> ( (int)nOpCode & OPCODE_MASK1 ) ) 
                {
                    npTermRef p1End = new npTermRef();
                    nResult = DoOpCode( lpParser, nOpCode, 
                        nResult, p.GetResult( lpParser, nOpCode, p1End ) );
                    p = p1End.GetTerm();
                }
                else
                {
                    nResult = DoOpCode( lpParser, nOpCode, 
                        nResult, p.GetValue( lpParser) );
                }
                // The caller's pEndOp is updated after every step, so when this loop stops it
                // points at the last term consumed, and the caller resumes from that term's
                // operator.
                if( pEndOp != null ) pEndOp.SetTerm(p);
                if( p != null )
                {
                    nOpCode = p.m_nOpCode;
                    p = p.m_NextTerm;
                }
            }	//while( p != null )
            return nResult;
        }
        private double DoOpCode( npParser lpParser, npOpCode nOpCode, 
            double dArg1, double dArg2 )
        {
            double nResult = 0.0;

            switch( nOpCode )
            {
                case npOpCode.OPCODE_ADD: nResult = dArg1 + dArg2; break;
                case npOpCode.OPCODE_SUB: nResult = dArg1 - dArg2; break;
                case npOpCode.OPCODE_MUL: nResult = dArg1 * dArg2; break;
                case npOpCode.OPCODE_POTX: nResult = lpParser.fn_potx(dArg1, dArg2); break;
                case npOpCode.OPCODE_POT: nResult = lpParser.fn_potx(dArg1, dArg2); break;
                case npOpCode.OPCODE_DIV:
                    // Division by zero overwrites any earlier code with E_TERM_ZERO_DIVISION and
                    // returns 0 without dividing.
                    if (dArg2 == 0.0)
                    {
                        lpParser.SetErrorCode(npError.E_TERM_ZERO_DIVISION);
                        return 0.0;
                    }
                    nResult = dArg1 / dArg2;
                    break;
            }
            lpParser.CheckMathError();
            return nResult;
        }	//double DoOpCode( npParser lpParser, npOpCode nOpCode, double dArg1, double dArg2 ) 
	} // class

} //namespace
