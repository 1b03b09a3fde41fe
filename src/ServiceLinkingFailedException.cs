/*
 * Adds ServiceMessage, which is read from info under the ServiceMessage key; it is null when info
 * is null or the key is absent.
 */
namespace EvvoRix;

public class ServiceLinkingFailedException(Error code, string? message, IDictionary<string, object> info)
    : GenericException(code, message, info)
{
    public string? ServiceMessage { get; private set; } = info is not null && info.TryGetValue(GenericExceptionInfoKeys.ServiceMessage, out var serviceMessage)
        ? (string)serviceMessage
        : null;
}
