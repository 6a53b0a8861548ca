/*
 * Alarm repeat intervals numbered 0 to 4 from second to week, with NOT_DEFINED as 5.
 */
namespace DalsaBex.DML.iButtons
{
    public enum Alarm21frequency { ONCE_PER_SECOND = 0, ONCE_PER_MINUTE, ONCE_PER_HOUR, ONCE_PER_DAY, ONCE_PER_WEEK, NOT_DEFINED };
}
