/*
 * Declares the Objective-C binding for a streaming content object derived from NSObject, mapping
 * each C# property to a native property selector through Export. Properties marked NullAllowed may
 * hold nil; Name, Title, Duration, Path and Type carry no such mark.
 */
using Foundation;
using ObjCRuntime;

namespace EvvoRix.iOS
{
  [BaseType(typeof(NSObject))]
  interface YCSStreamingContent
  {
    /// <summary>
    /// Copy semantics make the native side keep its own copy of the assigned date.
    /// </summary>
    [NullAllowed, Export("airDate", ArgumentSemantic.Copy)]
    NSDate AirDate { get; set; }

    [NullAllowed, Export("contentRating")]
    string ContentRating { get; set; }

    [Export("duration")]
    long Duration { get; set; }

    [NullAllowed, Export("episode")]
    string Episode { get; set; }

    [NullAllowed, Export("itemID")]
    string ItemID { get; set; }

    [NullAllowed, Export("largeThumbnailUrl")]
    string LargeThumbnailUrl { get; set; }

    [Export("name")]
    string Name { get; set; }

    [NullAllowed, Export("overview")]
    string Overview { get; set; }

    [Export("path", ArgumentSemantic.Copy)]
    string[] Path { get; set; }

    [NullAllowed, Export("releaseYear")]
    string ReleaseYear { get; set; }

    [NullAllowed, Export("season")]
    string Season { get; set; }

    [NullAllowed, Export("series")]
    string Series { get; set; }

    [NullAllowed, Export("smallThumbnailUrl")]
    string SmallThumbnailUrl { get; set; }

    [Export("title")]
    string Title { get; set; }

    [NullAllowed, Export("tmdbID")]
    string TmdbID { get; set; }

    [NullAllowed, Export("tmdbSeriesID")]
    string TmdbSeriesID { get; set; }

    /// <summary>
    /// Assign stores the enum as a plain value with no retain or copy.
    /// </summary>
    [Export("type", ArgumentSemantic.Assign)]
    YCSStreamingContentType Type { get; set; }

    [NullAllowed, Export("watchNowUrl")]
    string WatchNowUrl { get; set; }
  }
}
