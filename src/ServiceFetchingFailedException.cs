/*
 * Adds no members; it forwards code, message and info to GenericException.
 */
namespace EvvoRix;

public class ServiceFetchingFailedException(Error code, string? message, IDictionary<string, object> info)
    : GenericException(code, message, info);
