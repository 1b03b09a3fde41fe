/*
 * Observable model of one streaming service and its optional account link, so bound UI sees
 * changes. Setters are internal: the library builds instances from Android-side service data and
 * later refreshes them in place through Update. Keeping the same service object, and the same link
 * object when possible, preserves existing bindings.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using EvvoRix.Android;

namespace EvvoRix;

public class StreamingService : ObservableObject
{
    private string? _id;
    private string? _name;
    private string? _smallThumbnailUrl;
    private string? _largeThumbnailUrl;
    private string? _overlayThumbnailUrl;
    private bool _isAvailable;
    private StreamingServiceLink? _link;

    /// <summary>
    /// Assigns the backing fields directly, so construction raises no change notifications.
    /// </summary>
    [SetsRequiredMembers]
    public StreamingService(
        string id,
        string name,
        string smallThumbnailUrl,
        string largeThumbnailUrl,
        string overlayThumbnailUrl,
        bool isAvailable,
        StreamingServiceLink? link)
    {
        _id = id;
        _name = name;
        _smallThumbnailUrl = smallThumbnailUrl;
        _largeThumbnailUrl = largeThumbnailUrl;
        _overlayThumbnailUrl = overlayThumbnailUrl;
        _isAvailable = isAvailable;
        _link = link;
    }

    public string? Id
    {
        get => _id;
        // SetProperty stores the value and raises PropertyChanging and PropertyChanged only when
        // the value differs from the current one; the other setters here work the same way.
        internal set => SetProperty(ref _id, value);
    }

    public string? Name
    {
        get => _name;
        internal set => SetProperty(ref _name, value);
    }

    public string? SmallThumbnailUrl
    {
        get => _smallThumbnailUrl;
        internal set => SetProperty(ref _smallThumbnailUrl, value);
    }

    public string? LargeThumbnailUrl
    {
        get => _largeThumbnailUrl;
        internal set => SetProperty(ref _largeThumbnailUrl, value);
    }

    public string? OverlayThumbnailUrl
    {
        get => _overlayThumbnailUrl;
        internal set => SetProperty(ref _overlayThumbnailUrl, value);
    }

    public bool IsAvailable
    {
        get => _isAvailable;
        internal set => SetProperty(ref _isAvailable, value);
    }

    public StreamingServiceLink? Link
    {
        get => _link;
        internal set => SetProperty(ref _link, value);
    }

    public override string ToString() =>
        FormattableString.Invariant($"Name={Name} Id={Id}");

    /// <summary>
    /// Wraps a non-null source link in a new StreamingServiceLink; a null link stays null.
    /// </summary>
    internal StreamingService(Android.StreamingService streamingService)
    {
        _id = streamingService.Id;
        _name = streamingService.Name;
        _smallThumbnailUrl = streamingService.SmallThumbnailUrl;
        _largeThumbnailUrl = streamingService.LargeThumbnailUrl;
        _overlayThumbnailUrl = streamingService.OverlayThumbnailUrl;
        _isAvailable = streamingService.IsAvailable;
        _link = streamingService.Link is not null ? new StreamingServiceLink(streamingService.Link) : null;
    }

    /// <summary>
    /// Refreshes this instance through the property setters, so bound views are notified of each
    /// value that changed and unchanged values stay silent.
    /// </summary>
    internal void Update(Android.StreamingService streamingService)
    {
        Id = streamingService.Id;
        Name = streamingService.Name;
        SmallThumbnailUrl = streamingService.SmallThumbnailUrl;
        LargeThumbnailUrl = streamingService.LargeThumbnailUrl;
        OverlayThumbnailUrl = streamingService.OverlayThumbnailUrl;
        IsAvailable = streamingService.IsAvailable;

        var link = streamingService.Link;
        // Three cases keep the link object stable. A removed link clears Link, a newly present
        // link creates one, and an existing link is updated in place so its subscribers stay
        // attached.
        if (link is null)
        {
            Link = null;
        }
        else if (Link is null)
        {
            Link = new(link);
        }
        else
        {
            Link.Update(link);
        }
    }
}
