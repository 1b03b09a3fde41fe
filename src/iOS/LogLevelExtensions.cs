/*
 * Maps between the managed LogLevel and the native YCSLogLevel by numeric value alone, so both
 * enums must give each level the same number.
 */
namespace EvvoRix.iOS
{
    /// <summary>
    /// <see cref="LogLevel"/> helper methods
    /// </summary>
    internal class LogLevelExtensions
    {
        /// <summary>
        /// Converts a <see cref="LogLevel"/> into a <see cref="YCSLogLevel"/>
        /// </summary>
        /// <param name="logLevel"></param>
        public static YCSLogLevel Convert(LogLevel logLevel)
        {
            return (YCSLogLevel)logLevel;
        }

        /// <summary>
        /// Converts a <see cref="YCSLogLevel"/> into a <see cref="LogLevel"/>
        /// </summary>
        /// <param name="logLevel"></param>
        public static LogLevel Convert(YCSLogLevel logLevel)
        {
            // The cast narrows the native long to int, and neither direction checks the range, so
            // an unmatched number passes through as an undefined member.
            return (LogLevel)logLevel;
        }
    }
}
