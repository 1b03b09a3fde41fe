/*
 * Abstract base for most of the library's exceptions, carrying an Error code and an info
 * dictionary alongside the message.
 */
namespace EvvoRix;

public abstract class GenericException(Error code, string? message, IDictionary<string, object> info)
    : Exception(message), IGenericException
{
    public Error Code { get; private set; } = code;
    public IDictionary<string, object> Info { get; private set; } = info;
}
