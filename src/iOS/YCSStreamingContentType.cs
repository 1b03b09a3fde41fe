namespace EvvoRix.iOS;

/// <summary>
/// The YCS streaming content types.
/// </summary>
[ObjCRuntime.Native]
public enum YCSStreamingContentType : long
{
    /// <summary>Invalid content type.</summary>
    Invalid = -1,

    /// <summary>A folder.</summary>
    Folder = 0,

    /// <summary>A video.</summary>
    Video = 1,
}
