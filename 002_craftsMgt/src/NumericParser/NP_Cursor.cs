/*
 * Reads a fixed copy of a StringBuilder's text one character at a time and returns '\0' once past
 * the end; it also defines the operator and term codes.
 */
using System.Text;

namespace craftsMgt.NumericParser
{
    internal class NP_Cursor
    {
        private int m_Pos;
        private int m_Len;
        private string m_Str;

        public NP_Cursor(StringBuilder lpsz)
        {
            // The text is copied once here, so later changes to the builder do not reach the
            // cursor.
            m_Str = lpsz.ToString();
            m_Pos = 0;
            m_Len = m_Str.Length;
        }

        public char CharAtCursor
        {
            get
            {
                // A '\0' past the end gives callers a stop signal.
                if (m_Pos >= m_Len) return '\0';
                return m_Str[m_Pos];
            }
        }

        public char Read_And_Increment()
        {
            char ret = CharAtCursor;

            Increment();

            return ret;
        }

        public void Increment()
        {
            // The position stops at the length, so repeated reads at the end keep returning '\0'.
            if (m_Pos < m_Len) m_Pos++;
        }
    }

    internal enum NP_OpCode
    {
        NONE,

        // arithmetic opCodes

        MUL,
        DIV,
        ADD,
        SUB,

        // logical opCodes

        FIRST_LOGICAL_OPCODE,
        /// <summary>
        /// GREATER takes the marker's value, so every code from here on counts as logical.
        /// </summary>
        GREATER = FIRST_LOGICAL_OPCODE,
        GREATER_OR_EQUAL,
        LESSER,
        LESSER_OR_EQUAL,
        COMPARE2,
        COMPARE,
        NOT_EQUAL,

        OR,
        AND
    }

    internal enum NP_TermType
    {
        NONE,
        DEFAULT,
        SUBTERM
    }
}
