/*
 * Exposes the fixed set of public categories. Each one wraps the name of the matching Android-side
 * category, so the names stay identical in both layers.
 */
using EvvoRix.Android;

namespace EvvoRix;

public static class StreamingCategories
{
    /// <summary>
    /// Each property is created once, when the type is initialised, and returns that same shared
    /// instance every time.
    /// </summary>
    public static StreamingCategory YourWatchlist { get; } = new(Android.StreamingCategories.YourWatchlist.Name);
    public static StreamingCategory ContinueWatching { get; } = new(Android.StreamingCategories.ContinueWatching.Name);
    public static StreamingCategory RecommendedForYou { get; } = new(Android.StreamingCategories.RecommendedForYou.Name);
    public static StreamingCategory TrendingAndPopular { get; } = new(Android.StreamingCategories.TrendingAndPopular.Name);
    public static StreamingCategory CriticallyAcclaimed { get; } = new(Android.StreamingCategories.CriticallyAcclaimed.Name);
}
