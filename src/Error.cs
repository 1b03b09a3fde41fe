namespace EvvoRix;

/// <summary>
/// The SDK's error codes.
/// </summary>
public enum Error
{
    /// <summary>Unknown error.</summary>
    Unknown = -10000,

    /// <summary>The SDK does not support the platform or its version.</summary>
    SDKVersionNotSupported = -10001,

    /// <summary>The system is under planned maintenance.</summary>
    SystemMaintenance = -10002,

    /// <summary>A network request failed.</summary>
    NetworkRequestFailed = -10003,

    /// <summary>The operation was cancelled.</summary>
    OperationCanceled = -10004,

    /// <summary>A method was called with an invalid argument.</summary>
    InvalidArgument = -10005,

    /// <summary>Service profiles could not be fetched.</summary>
    ServiceFetchingFailed = -20000,

    /// <summary>Linking the service profile failed.</summary>
    ServiceLinkingFailed = -20001,

    /// <summary>The service is not supported.</summary>
    ServiceUnsupported = -20002,

    /// <summary>The service is not available at the moment.</summary>
    ServiceTemporarilyUnavailable = -20003,

    /// <summary>The service failed to authenticate the user.</summary>
    ServiceLoginFailed = -20004,

    /// <summary>The service profile was not found.</summary>
    ServiceProfileNotFound = -20005,

    /// <summary>The PIN does not match, or the service does not support PIN protection.</summary>
    ServiceProfilePinMismatch = -20006,

    /// <summary>The requested content was not found.</summary>
    ServiceContentNotFound = -20007,

    /// <summary>The application has no view context (activity).</summary>
    InvalidViewContext = -30000,

    /// <summary>The user's consent is required.</summary>
    UserConsentRequired = -40000,
}
