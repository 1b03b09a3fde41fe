/*
 * Receives log messages from the native library and forwards each one to the app's ILogListener
 * after converting its level.
 */
using System;

namespace EvvoRix.iOS
{
    /// <summary>
    /// <see cref="ILogListener"/> wrapper as type-safe <see cref="YCSLogDelegate"/> (Objective-C pendant for <see cref="ILogListener"/>)
    /// </summary>
    internal class LogDelegate : YCSLogDelegate
    {
        private ILogListener _logListener;

        internal LogDelegate(ILogListener logListener)
        {
            _logListener = logListener;
        }

        /// <summary>
        /// Receives all SDK log messages
        /// </summary>
        public override void Message(YCSLogLevel level, string message)
        {
            // The call is forwarded synchronously with no thread switch, so the listener runs on
            // whatever thread the native library calls from.
            this._logListener.Message(LogLevelExtensions.Convert(level), message);
        }
    }
}
