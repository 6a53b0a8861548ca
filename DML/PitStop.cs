/*
 * Holds a static version, date and company shared across the whole process; nothing here sets
 * them. Also declares States, the set of logger states with explicit numeric codes from 0 to 12.
 */
using System;

namespace DalsaBex.DML
{
    public static class PitStop
    {
        public static string Version;
        public static DateTime Date;
        public static string Company;
    }
    public enum States { INCOMPATIBLE = 0, RESET = 1, PROGRAM = 2, CLEAR = 3, RUNNING = 4, STOPPED = 5, NONE = 6, SAMPLING = 7, CONFIGURED = 8, READY = 9, NEW = 10, UNKNOWN = 11, IN_PROGRESS = 12 };
}
