/*
 * Turns a char message into a boxed string and a boxed string back into chars.
 */
using System;

namespace DalsaBex.DML.Protocols
{
    interface IProtocol
    {
        void Box(char[] msg, out String box);
        void Unbox(String box, out char[] msg);
    }
}
