/*
 * Pairs one streaming service with its content list; both must be set at init, and ToString shows
 * the service name and item count.
 */
namespace EvvoRix;

public class FetchContentCategoryServiceResult
{
    public required StreamingService Service { get; init; }
    public required IReadOnlyList<StreamingContent> Content { get; init; }

    public override string ToString() =>
        FormattableString.Invariant($"Service={Service.Name} Content={Content.Count}");
}
