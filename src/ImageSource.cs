/*
 * Supplies image bytes to MAUI for an absolute URI by having the service client fetch them. The
 * base stream image source calls the delegate set in the constructor, which downloads through the
 * client and wraps the bytes in a memory stream. The client is either passed in or looked up
 * lazily in the application's services and then cached. Changing the URI cancels any load in
 * progress through the base class's non-public token source, then signals a source change so the
 * image reloads.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace EvvoRix;

public class ImageSource : StreamImageSource
{
    /// <summary>
    /// Rejects relative URIs when the value is set, because the download uses the absolute form;
    /// only null or an absolute URI is accepted.
    /// </summary>
    public static readonly BindableProperty UriProperty = BindableProperty.Create(nameof(Uri), typeof(Uri), typeof(ImageSource), propertyChanged: (bindable, oldvalue, newvalue) => ((ImageSource)bindable).OnUriChanged(), validateValue: static (_, value) => value is null || ((Uri)value).IsAbsoluteUri);
    public static readonly BindableProperty CacheValidityProperty = BindableProperty.Create(nameof(CacheValidity), typeof(TimeSpan), typeof(ImageSource), TimeSpan.FromDays(1));
    public static readonly BindableProperty CachingEnabledProperty = BindableProperty.Create(nameof(CachingEnabled), typeof(bool), typeof(ImageSource), true);

    /// <summary>
    /// Reaches the base class's non-public token source by reflection; if that property is absent,
    /// this stays null and URI changes skip cancellation.
    /// </summary>
    private static readonly PropertyInfo? cancellationTokenSourcePropertyInfo = typeof(StreamImageSource).GetProperty("CancellationTokenSource", BindingFlags.NonPublic | BindingFlags.Instance);

    private IConnect? _connect;

    public ImageSource()
    {
        Stream = (cancellationToken) => this.GetStreamAsync(Uri, cancellationToken);
    }

    public ImageSource(IConnect connect) : this()
    {
        this._connect = connect;
    }

    private IConnect? Connect
    {
        get
        {
            // Cached after the first successful lookup; while no client is registered, this
            // returns null and the lookup is retried on the next access.
            return this._connect ??= Application.Current?.FindMauiContext()?.Services.GetService<IConnect>();
        }
    }

    private CancellationTokenSource? CancellationTokenSource => ImageSource.cancellationTokenSourcePropertyInfo?.GetValue(this) as CancellationTokenSource;

    public override bool IsEmpty => Uri == null;

    public TimeSpan CacheValidity
    {
        get { return (TimeSpan)GetValue(CacheValidityProperty); }
        set { SetValue(CacheValidityProperty, value); }
    }

    public bool CachingEnabled
    {
        get { return (bool)GetValue(CachingEnabledProperty); }
        set { SetValue(CachingEnabledProperty, value); }
    }

    [TypeConverter(typeof(Microsoft.Maui.Controls.UriTypeConverter))]
    public Uri Uri
    {
        get { return (Uri)GetValue(UriProperty); }
        set { SetValue(UriProperty, value); }
    }

    public override string ToString()
        => $"Uri: {Uri}";

    private async Task<Stream?> GetStreamAsync(Uri? uri, CancellationToken cancellationToken = default)
    {
        // A token that is already cancelled throws here to the caller, whereas failures inside the
        // download are swallowed.
        cancellationToken.ThrowIfCancellationRequested();

        return await this.DownloadStreamAsync(uri, cancellationToken).ConfigureAwait(false);
    }

    private async Task<Stream?> DownloadStreamAsync(Uri? uri, CancellationToken cancellationToken)
    {
        // Any failure, including cancellation during the fetch, is logged as a warning and
        // produces a null stream rather than an exception.
        try
        {
            if (uri is not null)
            {
                IConnect? connect = this.Connect;
                if (connect is not null)
                {
                    byte[]? imageData = await connect.FetchImageAsync(uri.AbsoluteUri, cancellationToken).ConfigureAwait(false);
                    if (imageData is not null)
                    {
                        return new MemoryStream(imageData);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Application? app = Application.Current;
            if (app?.FindMauiContext() is IMauiContext mc)
            {
                ILogger<ImageSource>? logger = mc.CreateLogger<ImageSource>();
                logger?.LogWarning(ex, $"Error getting stream for {{{nameof(Uri)}}}", Uri);
            }
        }

        return null;
    }

    private void OnUriChanged()
    {
        this.CancellationTokenSource?.Cancel();
        OnSourceChanged();
    }
}
