namespace EvvoRix;

/// <summary>
/// An SDK error with its code and additional information.
/// </summary>
public interface IGenericException
{
    /// <summary>The error code.</summary>
    Error Code { get; }

    /// <summary>Additional information, by the keys of <see cref="GenericExceptionInfoKeys"/>.</summary>
    IDictionary<string, object> Info { get; }
}
