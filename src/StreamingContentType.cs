namespace EvvoRix;

/// <summary>
/// The streaming content types.
/// </summary>
public enum StreamingContentType
{
    /// <summary>Invalid content type.</summary>
    Invalid = -1,

    /// <summary>A folder.</summary>
    Folder = 0,

    /// <summary>A video.</summary>
    Video = 1,
}
