/*
 * Turns a Java throwable from the platform into a .NET exception. Throwables that carry the
 * library's generic error code become typed exceptions holding the code, the message and the user
 * info, and any other throwable is returned as it is. A caller may attach a partial result, which
 * is stored in the user info.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace EvvoRix.Android;

internal static class ExceptionExtensions
{
    /// <summary>
    /// Null in gives null out; a non-null throwable always yields a non-null exception.
    /// </summary>
    [return: NotNullIfNotNull(nameof(throwable))]
    internal static Exception? Convert(this Java.Lang.Throwable? throwable, object? partialResult = null)
    {
        if (throwable is null)
        {
            return null;
        }

        if (throwable is IGenericException genericException)
        {
            // Falls back to a placeholder message so the typed exceptions always get text.
            string message = throwable.Message ?? "<unknown>";
            IDictionary<string, object?>? userInfo = genericException.UserInfo?.ToDictionary();

            // Creates the info dictionary only when a partial result must be stored, and replaces
            // any existing entry under the partial-result key.
            if (partialResult is not null)
            {
                userInfo ??= new Dictionary<string, object?>(1);
                userInfo[GenericExceptionInfoKeys.PartialResult] = partialResult;
            }

            // Maps each known error code to its own exception type. Every typed exception receives
            // the same code, message and info, and codes not listed fall through to the unknown
            // exception.
            return
                (EvvoRix.Error)genericException.Code.Value! switch
                {
                    EvvoRix.Error.UserConsentRequired => new UserConsentRequiredException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.InvalidViewContext => new InvalidViewContextException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.SDKVersionNotSupported => new SDKVersionNotSupportedException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.SystemMaintenance => new SystemMaintenanceException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.NetworkRequestFailed => new NetworkRequestFailedException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.OperationCanceled => new OperationCanceledException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.InvalidArgument => new InvalidArgumentException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceFetchingFailed => new ServiceFetchingFailedException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceLinkingFailed => new ServiceLinkingFailedException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceUnsupported => new ServiceUnsupportedException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceTemporarilyUnavailable => new ServiceTemporarilyUnavailableException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceLoginFailed => new ServiceLoginFailedException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceProfileNotFound => new ServiceProfileNotFoundException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceProfilePinMismatch => new ServiceProfilePinMismatchException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    EvvoRix.Error.ServiceContentNotFound => new ServiceContentNotFoundException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                    _ => new UnknownException((EvvoRix.Error)genericException.Code.Value!, message, userInfo),
                };
        }

        // Throwables without the generic error interface are returned unchanged, since Java
        // throwables already derive from the .NET exception type.
        return throwable;
    }
}
