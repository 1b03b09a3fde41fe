/*
 * Adds a StatusCode property that is read from the info dictionary when the exception is
 * constructed.
 */
using System.Globalization;

namespace EvvoRix;

public class NetworkRequestFailedException(Error code, string? message, IDictionary<string, object> info)
    : GenericException(code, message, info)
{
    /// <summary>
    /// The value is 0 when info is null or has no StatusCode entry, and -1 when the entry is null.
    /// Otherwise it is converted invariantly; for example, the string "503" gives 503.
    /// </summary>
    public int StatusCode { get; private set; } =
        info is not null && info.TryGetValue(GenericExceptionInfoKeys.StatusCode, out var statusCode)
            ? statusCode is not null ? Convert.ToInt32(statusCode, CultureInfo.InvariantCulture) : -1
            : 0;
}
