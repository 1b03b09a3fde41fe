/*
 * Immutable description of one piece of streaming content. It is built either by the public
 * constructor from individual values or internally by copying an Android-side content object.
 * Type, Name, Title and Path are always set by both constructors, while series, season, episode,
 * rating, URLs and ids may be null. The internal constructor converts the platform type and air
 * date and copies the path into a new list.
 */
using System.Diagnostics.CodeAnalysis;
using EvvoRix.Android;

namespace EvvoRix;

public class StreamingContent
{
    /// <summary>
    /// SetsRequiredMembers lets callers use this constructor without an object initializer, because
    /// it assigns every required property.
    /// </summary>
    [SetsRequiredMembers]
    public StreamingContent(
        StreamingContentType type,
        string name,
        IReadOnlyList<string> path,
        string title,
        string? series,
        string? season,
        string? episode,
        string? overview,
        long duration,
        DateTime? airDate,
        string? releaseYear,
        string? contentRating,
        string? smallThumbnailUrl,
        string? largeThumbnailUrl,
        string? watchNowUrl,
        string? itemId,
        string? tmdbId,
        string? tmdbSeriesId)
    {
        Type = type;
        Name = name;
        Path = path;
        Title = title;
        Series = series;
        Season = season;
        Episode = episode;
        Overview = overview;
        Duration = duration;
        AirDate = airDate;
        ReleaseYear = releaseYear;
        ContentRating = contentRating;
        SmallThumbnailUrl = smallThumbnailUrl;
        LargeThumbnailUrl = largeThumbnailUrl;
        WatchNowUrl = watchNowUrl;
        ItemId = itemId;
        TmdbId = tmdbId;
        TmdbSeriesId = tmdbSeriesId;
    }

    public StreamingContentType Type { get; init; }
    public required string Name { get; init; }
    public required string Title { get; init; }
    public string? Overview { get; init; }
    public long Duration { get; init; }
    public DateTime? AirDate { get; init; }
    public string? SmallThumbnailUrl { get; init; }
    public string? LargeThumbnailUrl { get; init; }
    public string? Series { get; init; }
    public string? Season { get; init; }
    public string? Episode { get; init; }
    public string? ReleaseYear { get; init; }
    public string? ContentRating { get; init; }
    public string? WatchNowUrl { get; init; }
    public string? ItemId { get; init; }
    public string? TmdbId { get; init; }
    public string? TmdbSeriesId { get; init; }
    public required IReadOnlyList<string> Path { get; init; }

    public override string ToString() =>
        FormattableString.Invariant($"Type={Type} Title={Title} Series={Series} Season={Season} Episode={Episode}");

    /// <summary>
    /// Expects Type, Name, Title and Path on the source; a missing Type or Path throws here,
    /// because the null-forgiving operators only silence compiler warnings.
    /// </summary>
    [SetsRequiredMembers]
    internal StreamingContent(Android.StreamingContent content)
    {
        // Casts by underlying value, so the two content-type enumerations must keep the same
        // numbering.
        Type = (StreamingContentType)content.Type!.Value;
        Name = content.Name!;
        Title = content.Title!;
        Overview = content.Overview;
        Duration = content.Duration;
        // A null air date stays null; any other value is converted to DateTime.
        AirDate = content.AirDate?.ToDateTime();
        SmallThumbnailUrl = content.SmallThumbnailUrl;
        LargeThumbnailUrl = content.LargeThumbnailUrl;
        ItemId = content.ItemID;
        Series = content.Series;
        Season = content.Season;
        Episode = content.Episode;
        ReleaseYear = content.ReleaseYear;
        ContentRating = content.ContentRating;
        WatchNowUrl = content.WatchNowUrl;
        TmdbId = content.TmdbID;
        TmdbSeriesId = content.TmdbSeriesID;
        // Copies the path into a new list, so later changes to the source sequence do not show up
        // here.
        Path = content.Path!.ToList();
    }
}
