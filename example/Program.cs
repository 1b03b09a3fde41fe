/*
 * The library's example. It does the host app's part (a MAUI app that uses DorlevikConnect, a
 * current activity, a dispatcher for MAUI's bindable values), then runs the main flow once and
 * prints each answer. Arguments: the catalog file, the search phrase, the image URL.
 */
using AndroidX.Activity;
using EvvoRix;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;

// Exactly three arguments are needed. Any other count prints the usage line to standard error and
// ends the run with exit code 2, before any host setup.
if (args.Length != 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <catalog.json> <search phrase> <image URL>");
    return 2;
}

// The catalog path is resolved against the current directory here, so the value handed on in Extra
// is absolute.
string catalog = Path.GetFullPath(args[0]);
string phrase = args[1];
// RelativeOrAbsolute also accepts a relative string. A string that is no URI at all throws here,
// outside any Step, and ends the run.
var imageUri = new Uri(args[2], UriKind.RelativeOrAbsolute);

// Both host pieces are in place before the builder runs, so they exist before the first call on
// the service.
DispatcherProvider.SetCurrent(new InlineDispatcherProvider());
Platform.Init(new ComponentActivity(), null);

// The token handler renews by returning a fixed access token and keeping the expired pair's
// refresh token, then prints each renewed pair. The catalog path reaches the library under the
// "catalog" key of Extra.
var app = MauiApp.CreateBuilder()
    .UseDorlevikConnect(_ => new ConnectOptions
    {
        Key = "example-key",
        LogLevel = LogLevel.Information,
        LogListener = new LogListener((level, message) => Console.WriteLine($"    [{level}] {message}")),
        TokenHandler = new TokenHandler(
            expired => Task.FromResult(new UserTokens("renewed-access-token", expired.RefreshToken)),
            renewed => Console.WriteLine($"    tokens renewed: {renewed}")),
        UserTokens = new UserTokens("expired-access-token", "example-refresh-token"),
        Extra = new() { ["catalog"] = catalog },
    })
    .Build();

var connect = app.Services.GetRequiredService<IConnect>();

// Every call goes through Step, so a failure is printed and gives default. The ?? [] on later
// lines turns that into an empty list, so the remaining steps still run.
await Step("requires consent", async () => await connect.RequiresUserConsentAsync());
await Step("request consent", async () => await connect.RequestUserConsentAsync());
var services = await Step("services", () => connect.FetchServicesAsync()) ?? [];
foreach (var service in services)
    await Step($"link {service.Id}", async () => await connect.LinkServiceAsync(service) ? service.Link : null);
await Step("linked services", () => connect.FetchLinkedServicesAsync());
var broken = await Step("broken services", () => connect.FetchBrokenServicesAsync()) ?? [];
var categories = await Step("categories", () => connect.FetchCategoriesAsync()) ?? [];
// The first callback prints a per-service error and adds ServiceMessage when the error is a
// ServiceLinkingFailedException. The second prints the titles found for each category and service
// pair.
var content = await Step("content", () => connect.FetchContentAsync(categories, services,
    (service, error) => Console.WriteLine($"    {service.Id}: {error?.Message} ({(error as ServiceLinkingFailedException)?.ServiceMessage})"),
    (category, service, items, _) => Console.WriteLine($"    {category.Name} / {service.Id}: {string.Join(", ", items.Select(x => x.Title))}"),
    null)) ?? [];
// Flattens the categories, then their services, then each service's content into one list.
var items = content.SelectMany(c => c.Services).SelectMany(s => s.Content).ToList();
var folder = items.FirstOrDefault(x => x.Type == StreamingContentType.Folder);
// Only the first folder is opened. With no folder, children stays empty and no call is made.
var children = folder == null ? [] : await Step($"children of {folder.Title}", () => connect.FetchContentChildrenAsync(folder)) ?? [];
// Top-level items are searched before the folder's children, so a top-level video wins.
var video = items.Concat(children).FirstOrDefault(x => x.Type == StreamingContentType.Video);
if (video != null)
    await Step($"details of {video.Title}", () => connect.FetchContentDetailsAsync(video));
await Step($"search \"{phrase}\"", async () => string.Join("; ", (await connect.SearchContentAsync(services, phrase, null, null))
    .Select(r => $"{r.Service.Id}: {string.Join(", ", r.Content.Select(x => x.Title))}")));
// The image source comes from the container. The stream is disposed when the lambda returns, and a
// null stream prints "no image".
await Step($"image {imageUri}", async () =>
{
    var image = app.Services.GetRequiredService<EvvoRix.ImageSource>();
    image.Uri = imageUri;
    using var stream = await ((IStreamImageSource)image).GetStreamAsync();
    return stream == null ? "no image" : $"{stream.Length} bytes";
});
foreach (var service in broken)
    await Step($"manage {service.Id}", async () => { await connect.ManageLinkedServiceAsync(service); return service.Link; });
// Link is read again here, after the link and manage steps, so only services that still have a
// link are unlinked.
foreach (var service in services.Where(s => s.Link != null))
    await Step($"unlink {service.Id}", async () => { await connect.UnlinkServiceAsync(service); return service.Link?.ToString() ?? "no link"; });
await Step("clear user data", () => { connect.ClearUserData(); return Task.FromResult("done"); });
// The exit code is 0 even when some steps failed.
return 0;

// Runs one step and prints its result. Any enumerable other than a string is joined with ", ",
// since a string would otherwise print as its characters. Any exception is printed with its type
// name, and the step returns default, which is null for reference results.
static async Task<T?> Step<T>(string name, Func<Task<T>> step)
{
    try
    {
        var result = await step();
        Console.WriteLine($"{name}: {(result is System.Collections.IEnumerable list and not string ? string.Join(", ", list.Cast<object>()) : result)}");
        return result;
    }
    catch (Exception e)
    {
        Console.WriteLine($"{name} failed: {e.GetType().Name}: {e.Message}");
        return default;
    }
}

/// <summary>The host's dispatcher: runs each action at once on the calling thread.</summary>
sealed class InlineDispatcherProvider : IDispatcherProvider, IDispatcher
{
    /// <summary>
    /// False tells callers they may run work directly instead of dispatching it.
    /// </summary>
    public bool IsDispatchRequired => false;
    public IDispatcher? GetForCurrentThread() => this;
    public bool Dispatch(Action action) { action(); return true; }
    /// <summary>
    /// The delayed action runs in a thread pool continuation after the delay. The method returns
    /// true at once, without waiting.
    /// </summary>
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => action()); return true; }
    /// <summary>
    /// Timers are not supported; asking for one throws NotSupportedException.
    /// </summary>
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
}
