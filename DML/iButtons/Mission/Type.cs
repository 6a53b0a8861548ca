/*
 * Integer constants, each equal to the number in its name.
 */
using System;

namespace DalsaBex.DML.iButtons.Mission
{
    public static class Type
    {
        public const int _21 = 21;
        public const int _22 = 22;
        public const int _23 = 23;
    }
}
