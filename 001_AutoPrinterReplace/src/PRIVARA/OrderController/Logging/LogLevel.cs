/*
 * Defines the log levels as an enum with explicitly fixed numbers.
 */
namespace PRIVARA.OrderController.Logging
{
    public enum LogLevel
    {
        /// <summary>
        /// Info is zero, so it is any unassigned LogLevel's default.
        /// </summary>
        Info = 0,
        Error = 1,
        Trace = 2,
        Debug = 3
    }
}
