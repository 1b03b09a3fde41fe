/*
 * Adds no members; it passes code, message and info to GenericException.
 */
namespace EvvoRix;

public class InvalidViewContextException(Error code, string? message, IDictionary<string, object> info)
    : GenericException(code, message, info);
