/*
 * Adds an internal constructor that fills the native binding object from a managed
 * StreamingContent, copying every field across one to one.
 */
using System;
using EvvoRix.Maui;

namespace EvvoRix.iOS
{
  public partial class YCSStreamingContent
  {
    internal YCSStreamingContent(StreamingContent content)
    {
      // Casts by numeric value, so both enums must keep matching members.
      Type = (YCSStreamingContentType)content.Type;
      Name = content.Name;
      Title = content.Title;
      Overview = content.Overview;
      Duration = content.Duration;
      AirDate = content.AirDate?.ToNSDate();
      SmallThumbnailUrl = content.SmallThumbnailUrl;
      LargeThumbnailUrl = content.LargeThumbnailUrl;
      ItemID = content.ItemId;
      Series = content.Series;
      Season = content.Season;
      Episode = content.Episode;
      ReleaseYear = content.ReleaseYear;
      ContentRating = content.ContentRating;
      WatchNowUrl = content.WatchNowUrl;
      TmdbID = content.TmdbId;
      TmdbSeriesID = content.TmdbSeriesId;
      // Spreads Path into a new array rather than sharing the source collection.
      Path = [.. content.Path];
    }
  }
}
