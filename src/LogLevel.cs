namespace EvvoRix;

/// <summary>
/// Logging severity.
/// </summary>
public enum LogLevel
{
    /// <summary>The most detailed messages.</summary>
    Trace = 0,

    /// <summary>Messages for investigation during development.</summary>
    Debug = 1,

    /// <summary>The general flow of the application.</summary>
    Information = 2,

    /// <summary>Abnormal or unexpected events that do not stop execution.</summary>
    Warning = 3,

    /// <summary>Failures of the current operation.</summary>
    Error = 4,

    /// <summary>Unrecoverable failures.</summary>
    Critical = 5,

    /// <summary>Writes no messages.</summary>
    None = 6,
}
