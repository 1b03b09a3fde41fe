using ObjCRuntime;

namespace EvvoRix.iOS;

/// <summary>
/// The list of YCS errors when an error occurs.
/// </summary>
[Native]
public enum YCSError : long
{
    /// <summary>Unknown error.</summary>
    Unknown = -10000,

    /// <summary>The SDK does not support the platform/version enablers.</summary>
    SDKVersionNotSupported = -10001,

    /// <summary>The system does not accept any SDK actions because of a planned maintenance.
    /// Either warn the user about such situation, and possibly come back later.</summary>
    SystemMaintenance = -10002,

    /// <summary>A network request failed.</summary>
    NetworkRequestFailed = -10003,

    /// <summary>The token request has been cancelled.</summary>
    OperationCanceled = -10004,

    /// <summary>A method is called with invalid argument(s). For example, a parameter value
    /// is out of range or does not conform to the required format.</summary>
    InvalidArgument = -10005,

    /// <summary>YCS was not able to fetch any more service profile due to ineligled profiles or temporary failure.</summary>
    ServiceFetchingFailed = -20000,

    /// <summary>An error occurred while linking the given service profile with AVOD/QVOD
    /// usage tokens.</summary>
    ServiceLinkingFailed = -20001,

    /// <summary>The service is not supported.</summary>
    ServiceUnsupported = -20002,

    /// <summary>The partner service is not available at the moment. For example,
    /// it may be under planned maintenance.</summary>
    ServiceTemporarilyUnavailable = -20003,

    /// <summary>The partner service failed authenticating the user. For example,
    /// the username/password was incorrect.</summary>
    ServiceLoginFailed = -20004,

    /// <summary>The partner service profile is not found.</summary>
    ServiceProfileNotFound = -20005,
    
    ///Required PIN does not match the one registered by the service provider or the service doesn't support PIN protection
    ServiceProfilePinMismatch = -20006,

    /// <summary>The requested content is not found.</summary>
    ServiceContentNotFound = -20007,

    /// <summary>The application does not have an activity. Typically,
    /// a background process does not have an activity.</summary>
    InvalidViewContext = -30000,

    /// <summary>Analytics data collection is required.</summary>
    UserConsentRequired = -40000,
}
