/*
 * Each code keeps a distinct identifier in its upper 16 bits and its precedence in its low bits:
 * addition 1, multiplication 2, power 3.
 */
namespace belveVel.NumericParser
{
    //Operationscodes, die das Klassengeheimniss betreffen:
    internal enum npOpCode
    {
        NONE = 0,
        OPCODE_ADD = (0x00010000 + 0x0001),
        OPCODE_SUB = (0x00020000 + 0x0001),
        OPCODE_MUL = (0x00030000 + 0x0002),
        OPCODE_DIV = (0x00040000 + 0x0002),
        OPCODE_POTX = (0x00050000 + 0x0003),
        OPCODE_POT = (0x00060000 + 0x0003)
    }

}  //namespace
