/*
 * Derives from the system cancellation exception so that ordinary cancellation handlers still
 * catch it, while it adds the code, the info and any partial result.
 */
namespace EvvoRix;

public class OperationCanceledException(Error code, string? message, IDictionary<string, object> info)
    : global::System.OperationCanceledException(message), IGenericException
{
    /// <summary>
    /// Null when info is null or lacks the PartialResult key.
    /// </summary>
    public object? PartialResult { get; private set; } = info is not null && info.TryGetValue(GenericExceptionInfoKeys.PartialResult, out var partialResult)
        ? partialResult
        : null;

    public Error Code { get; private set; } = code;
    public IDictionary<string, object> Info { get; private set; } = info;
}
