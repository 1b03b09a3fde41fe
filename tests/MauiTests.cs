/*
 * Builds MAUI apps with UseDorlevikConnect and checks the IConnect it registers and the
 * ImageSource it supplies. Images are read through IStreamImageSource.GetStreamAsync, once from a
 * file and once from a local HTTP server. An ImageSource created with new, as XAML would create
 * it, finds the app's client through the Application handler's MauiContext, which HostHandler
 * supplies. ListLoggerProvider gathers the Warning-and-above messages written when an image fails.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Xunit;
using MsLogLevel = Microsoft.Extensions.Logging.LogLevel;

namespace EvvoRix.Tests;

/// <summary>UseDorlevikConnect and ImageSource as a MAUI app uses them.</summary>
public class MauiTests
{
    /// <summary>
    /// Runs once, before the class is first used, so every test's controls find the same
    /// dispatcher.
    /// </summary>
    static MauiTests() => DispatcherProvider.SetCurrent(new InlineDispatcher());

    [Fact]
    public async Task UseDorlevikConnect_RegistersOneClientConfiguredOnce_AndInjectsItIntoImageSource()
    {
        int factoryCalls = 0;
        var app = MauiApp.CreateBuilder()
            .UseDorlevikConnect(_ => { factoryCalls++; return new ConnectOptions { Key = "k", Extra = new() { ["catalog"] = Host.Catalog(Host.OneServiceCatalog) } }; })
            .Build();

        var connect = Assert.IsType<Connect>(app.Services.GetRequiredService<IConnect>());
        Assert.Same(connect, app.Services.GetRequiredService<IConnect>());
        // One resolved client, the same on each request, and the options factory called exactly
        // once.
        Assert.Equal(1, factoryCalls);
        Assert.Equal(["solo"], (await connect.FetchServicesAsync()).Select(s => s.Id));

        string file = Host.Catalog("image bytes");
        var image = app.Services.GetRequiredService<ImageSource>();
        // Each request gives a new ImageSource.
        Assert.NotSame(image, app.Services.GetRequiredService<ImageSource>());
        image.Uri = new Uri(file);
        Assert.Equal("image bytes", await ReadAsync(image));
    }

    [Fact]
    public async Task UseDorlevikConnect_WithoutFactory_LeavesTheClientUnconfigured()
    {
        // Replaces any earlier configuration with one that has no key. Without a factory the app's
        // client is never configured, so its first call fails on "key".
        new Connect().Configure(new ConnectOptions());
        var app = MauiApp.CreateBuilder().UseDorlevikConnect().Build();
        var connect = app.Services.GetRequiredService<IConnect>();
        Assert.Equal("key", (await Assert.ThrowsAsync<InvalidArgumentException>(() => connect.FetchCategoriesAsync())).ParamName);
    }

    [Fact]
    public async Task ImageSource_FromXaml_UsesTheAppsClient_AndLogsAFailure()
    {
        var warnings = new List<string>();
        var builder = MauiApp.CreateBuilder().UseDorlevikConnect(_ => new ConnectOptions { Key = "k" });
        builder.Logging.AddProvider(new ListLoggerProvider(warnings));
        var app = builder.Build();
        var application = new Application();
        var handler = new HostHandler();
        // Gives the application a MAUI context over the app's services, which a new ImageSource
        // needs in order to reach the registered client.
        handler.SetMauiContext(new MauiContext(app.Services));
        application.Handler = handler;

        var (baseUrl, server) = Host.ServeImage([1, 2, 3]);
        using (server)
        {
            var image = new ImageSource { Uri = new Uri(baseUrl + "image.png") };
            Assert.False(image.IsEmpty);
            Assert.Equal([1, 2, 3], await ReadBytesAsync(image));

            image.Uri = new Uri(baseUrl + "missing.png");
            // A failed fetch returns a null stream instead of throwing, and logs a warning that
            // names the URI.
            Assert.Null(await ((IStreamImageSource)image).GetStreamAsync());
            Assert.Contains(warnings, w => w.Contains("missing.png"));
        }

        // A relative URI is refused: Uri stays null and the source counts as empty.
        var refused = new ImageSource { Uri = new Uri("relative/image.png", UriKind.Relative) };
        Assert.Null(refused.Uri);
        Assert.True(refused.IsEmpty);
    }

    private static async Task<string> ReadAsync(ImageSource image)
        => System.Text.Encoding.UTF8.GetString(await ReadBytesAsync(image));

    private static async Task<byte[]> ReadBytesAsync(ImageSource image)
    {
        // The null-forgiving operator assumes the stream is not null, so this helper is only for
        // images that load.
        using var stream = await ((IStreamImageSource)image).GetStreamAsync();
        using var copy = new MemoryStream();
        await stream!.CopyToAsync(copy);
        return copy.ToArray();
    }

    /// <summary>The platform's application handler, which the host gives its MAUI context.</summary>
    private sealed class HostHandler() : ElementHandler<IApplication, object>(new PropertyMapper<IApplication, HostHandler>())
    {
        /// <summary>
        /// A plain object is enough as the platform element, since no view is drawn.
        /// </summary>
        protected override object CreatePlatformElement() => new();
    }

    /// <summary>
    /// Returns itself as the logger for every category and records only Warning and above.
    /// </summary>
    private sealed class ListLoggerProvider(List<string> warnings) : ILoggerProvider, ILogger
    {
        public ILogger CreateLogger(string categoryName) => this;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(MsLogLevel logLevel) => logLevel >= MsLogLevel.Warning;
        public void Dispose() { }

        public void Log<TState>(MsLogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            // Locked because log calls may come from other threads.
            lock (warnings)
                warnings.Add($"{logLevel}: {formatter(state, exception)}");
        }
    }
}
