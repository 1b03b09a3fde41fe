/*
 * Forwards each message the client logs, with its level, to the delegate given at construction.
 */
using System;

namespace EvvoRix;

/// <summary>
/// Implementation of <see cref="ILogListener"/>.
/// </summary>
public class LogListener(Action<LogLevel, string?> onMessage) : ILogListener
{
    void ILogListener.Message(LogLevel level, string? message)
        => onMessage(level, message);
}
