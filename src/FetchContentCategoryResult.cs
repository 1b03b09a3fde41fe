/*
 * Pairs one streaming category with the results for each of its services; ToString prints the
 * category name and the service count using invariant formatting.
 */
namespace EvvoRix;

public class FetchContentCategoryResult
{
    public required StreamingCategory Category { get; init; }
    public required IReadOnlyList<FetchContentCategoryServiceResult> Services { get; init; }

    public override string ToString() =>
        FormattableString.Invariant($"Category={Category.Name} Services={Services.Count}");
}
