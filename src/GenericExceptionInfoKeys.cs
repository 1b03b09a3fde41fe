/*
 * Names the info-dictionary keys that exception constructors look up to fill typed properties such
 * as StatusCode and ServiceMessage.
 */
namespace EvvoRix;

public static class GenericExceptionInfoKeys
{
    public static string PartialResult { get; } = "partialResult";
    public static string StatusCode { get; } = "statusCode";
    public static string ParamName { get; } = "paramName";
    public static string ServiceMessage { get; } = "serviceMessage";
}
