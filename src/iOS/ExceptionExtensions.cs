/*
 * Turns an NSError from the native library into a .NET exception. Errors from the SDK's own domain
 * are mapped by numeric code to one typed exception each. Each exception carries the localized
 * message, the error's user info as a dictionary and any partial result the caller passes. Errors
 * from any other domain are wrapped whole in NSErrorException, and a null error gives null back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Foundation;

namespace EvvoRix.iOS
{
    /// <summary>
    /// <see cref="Exception"/> helper methods
    /// </summary>
    internal static class ExceptionExtensions
    {
        /// <summary>
        /// Converts a <see cref="NSError"/> into a <see cref="Exception"/>
        /// </summary>
        /// <param name="error"></param>
        /// <param name="partialResult">A partial result that might have occured before the error (can e.g. occur in extension methods)</param>
        // SONAR: this is one massive "switch" statement, but this is the way
        [SuppressMessage("Style", "S1541:Methods and properties should not be too complex", Justification = "This is one massive switch statement")]
        [return: NotNullIfNotNull(nameof(error))]
        internal static Exception Convert(NSError error, object? partialResult = null)
        {
            // This keeps the NotNullIfNotNull contract, so null goes in and null comes out.
            if(error == null)
                return null;

            if (error.Domain == Constants.YCSErrorDomain)
            {
                string? message = error.LocalizedDescription;
                // UserInfo is copied into a managed dictionary, which stays null when the error
                // has no user info.
                Dictionary<string, object>? additionalInfo = error.UserInfo?.ToDictionary<string, object>();

                // The partial result goes under a fixed key so callers can recover data produced
                // before the failure; if there was no user info, a one-entry dictionary is created
                // just for it.
                if (partialResult != null)
                {
                    additionalInfo ??= new Dictionary<string, object>(1);
                    additionalInfo[GenericExceptionInfoKeys.PartialResult] = partialResult;
                }

                // The native code is a native-sized integer that is narrowed to int and cast to
                // Error without a range check, so an unlisted code such as 9999 still becomes an
                // Error value and lands in the default branch.
                Error code = (Error)(int)error.Code;

                switch (code)
                {
                    case Error.InvalidViewContext: return new InvalidViewContextException(code, message, additionalInfo);
                    case Error.UserConsentRequired: return new UserConsentRequiredException(code, message, additionalInfo);

                    case Error.SDKVersionNotSupported: return new SDKVersionNotSupportedException(code, message, additionalInfo);
                    case Error.SystemMaintenance: return new SystemMaintenanceException(code, message, additionalInfo);
                    case Error.NetworkRequestFailed: return new NetworkRequestFailedException(code, message, additionalInfo);
                    case Error.OperationCanceled: return new OperationCanceledException(code, message, additionalInfo);
                    case Error.InvalidArgument: return new InvalidArgumentException(code, message, additionalInfo);
                    case Error.ServiceFetchingFailed: return new ServiceFetchingFailedException(code, message, additionalInfo);
                    case Error.ServiceLinkingFailed: return new ServiceLinkingFailedException(code, message, additionalInfo);
                    case Error.ServiceUnsupported: return new ServiceUnsupportedException(code, message, additionalInfo);
                    case Error.ServiceTemporarilyUnavailable: return new ServiceTemporarilyUnavailableException(code, message, additionalInfo);
                    case Error.ServiceLoginFailed: return new ServiceLoginFailedException(code, message, additionalInfo);
                    case Error.ServiceProfileNotFound: return new ServiceProfileNotFoundException(code, message, additionalInfo);
                    case Error.ServiceProfilePinMismatch: return new ServiceProfilePinMismatchException(code, message, additionalInfo);
                    case Error.ServiceContentNotFound: return new ServiceContentNotFoundException(code, message, additionalInfo);

                    // Unknown and every code without its own case share UnknownException, which
                    // still receives the original code.
                    case Error.Unknown:
                    default:
                        return new UnknownException(code, message, additionalInfo);
                }
            }

            // Errors from other domains keep their NSError intact inside NSErrorException, and any
            // partial result is dropped.
            return new NSErrorException(error);
        }
    }
}
