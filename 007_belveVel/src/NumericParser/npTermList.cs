/*
 * Singly linked node that chains the variable terms registered during scanning.
 */
namespace belveVel.NumericParser
{
    internal class npTermList
    {
        public npTerm m_Term;
        public npTermList m_Next;
    }

}
