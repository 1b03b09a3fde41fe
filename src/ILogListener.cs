namespace EvvoRix;

/// <summary>
/// Receives the SDK's log messages.
/// </summary>
public interface ILogListener
{
    /// <summary>Called for each message at or above the configured level.</summary>
    void Message(LogLevel level, string? message);
}
