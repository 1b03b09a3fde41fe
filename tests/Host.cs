using System.Net;
using System.Net.Sockets;
using AndroidX.Activity;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;
using Xunit;

// The SDK is one singleton: its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvvoRix.Tests;

/// <summary>The host app's part, as a MAUI app on Android has it, and test data.</summary>
internal static class Host
{
    /// <summary>A client configured with the options (a key alone by default), starting from no user data.</summary>
    public static Connect Configured(ConnectOptions? options = null)
    {
        var connect = new Connect();
        connect.Configure(options ?? new ConnectOptions { Key = "test-key" });
        connect.ClearUserData();
        Platform.Init(new ComponentActivity(), null);
        return connect;
    }

    public static async Task<Connect> WithConsent(ConnectOptions? options = null)
    {
        var connect = Configured(options);
        await connect.RequestUserConsentAsync();
        return connect;
    }

    public static async Task<StreamingService> Service(this IConnect connect, string id)
        => (await connect.FetchServicesAsync()).Single(s => s.Id == id);

    /// <summary>A catalog of its own in a temporary file.</summary>
    public static string Catalog(string json)
    {
        string path = Path.Combine(Path.GetTempPath(), $"catalog-{Guid.NewGuid():N}.json");
        File.WriteAllText(path, json);
        return path;
    }

    public const string OneServiceCatalog = """
        { "services": [ { "id": "solo", "name": "Solo", "isAvailable": true, "linkBroken": false,
            "account": { "username": "u", "profileName": "p", "isProfilePINProtected": false } } ],
          "categories": [ "Solo Picks" ], "content": [] }
        """;

    /// <summary>Serves the bytes for /image.png on loopback and 404 for anything else, until disposed.</summary>
    public static (string BaseUrl, IDisposable Server) ServeImage(byte[] image)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                bool found = context.Request.Url!.AbsolutePath == "/image.png";
                context.Response.StatusCode = found ? 200 : 404;
                if (found)
                    await context.Response.OutputStream.WriteAsync(image);
                context.Response.Close();
            }
        });
        return ($"http://127.0.0.1:{port}/", listener);
    }
}

/// <summary>The host's dispatcher for MAUI's bindable values: runs each action at once.</summary>
internal sealed class InlineDispatcher : IDispatcherProvider, IDispatcher
{
    public bool IsDispatchRequired => false;
    public IDispatcher? GetForCurrentThread() => this;
    public bool Dispatch(Action action) { action(); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) => throw new NotSupportedException();
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
}
