/*
 * Argument exception that also carries an Error code and an info dictionary, so callers can catch
 * it either as an ArgumentException or through IGenericException.
 */
namespace EvvoRix;

public class InvalidArgumentException : ArgumentException, IGenericException
{
    /// <summary>
    /// Takes the parameter name from the info entry stored under ParamName; it passes null when
    /// info is null or lacks that key.
    /// </summary>
    public InvalidArgumentException(
        Error code,
        string? message,
        IDictionary<string, object> info)
        : this(code, message, getParamName(info), info)
    {
    }

    public InvalidArgumentException(Error code, string? message, string? paramName, IDictionary<string, object> info)
        : base(message, paramName)
    {
        Code = code;
        Info = info;
    }

    public Error Code { get; private set; }
    public IDictionary<string, object> Info { get; private set; }

    private static string? getParamName(IDictionary<string, object> info)
    {
        if (info is not null && info.TryGetValue(GenericExceptionInfoKeys.ParamName, out object? paramName))
            return (string)paramName;
        return null;
    }
}
