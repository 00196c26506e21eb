/*
 * Exception categories, each pinned to an explicit integer from 0 to 4.
 */
namespace QUADEBEX.Data
{
    public enum GDTExceptionType
    {
        Information = 0,
        Warning = 1,
        Critical = 2,
        Unhandled = 3,
        Debug = 4
    }
}
