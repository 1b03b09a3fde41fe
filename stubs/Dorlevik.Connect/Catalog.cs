/*
 * Stand-in for the service behind the SDK: its data, read from a JSON catalog (dorlevik-catalog.json
 * beside the program, or the file that the options' Extra entry "catalog" names).
 */
using System.Text.Json;

namespace Dorlevik.Connect;

internal sealed record Account(string Username, string ProfileName, string? ProfileImageUrl, bool IsProfilePINProtected);

internal sealed record CatalogService(
    string Id, string Name, string? SmallThumbnailUrl, string? LargeThumbnailUrl, string? OverlayThumbnailUrl,
    bool IsAvailable, Account Account, bool LinkBroken);

internal sealed record CatalogContent(
    string Service, string[]? Categories, string Type, string Name, string[]? Path, string Title, string? Overview, long Duration,
    DateTimeOffset? AirDate, string? SmallThumbnailUrl, string? LargeThumbnailUrl, string? ItemID, string? Series, string? Season,
    string? Episode, string? ReleaseYear, string? ContentRating, string? WatchNowUrl, string? TmdbID, string? TmdbSeriesID,
    long EstimatedDuration)
{
    public string[] FullPath => [.. Path ?? [], Name];
}

internal sealed record Catalog(CatalogService[] Services, string[] Categories, CatalogContent[] Content, string[]? ExpiredTokens)
{
    public static string DefaultPath => System.IO.Path.Combine(AppContext.BaseDirectory, "dorlevik-catalog.json");

    public static Catalog Load(string path)
        => JsonSerializer.Deserialize<Catalog>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web))
            ?? throw new InvalidDataException($"empty catalog {path}");
}
