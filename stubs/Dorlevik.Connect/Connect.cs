/*
 * Stand-in for the SDK's Connect singleton (tv.dorlevik.sdk.connect.Connect.INSTANCE) and the service
 * behind it. Every answer is computed from the call's input and the catalog: configuration, consent,
 * links, services, categories, content, search, images, token renewal and logging. The service's
 * sign-in and consent screens are not rebuilt: a non-null context stands for a user who agrees.
 * Asynchronous calls complete their CompletableFuture on a worker thread.
 */
using Jvm;
using static Dorlevik.Connect.Classes;

namespace Dorlevik.Connect;

internal sealed class RenewTokensCallbackImpl(JavaClass javaClass) : JavaObject(javaClass)
{
    public TaskCompletionSource<(string? Access, string? Refresh)> Done { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
}

internal static class Sdk
{
    /// <summary>How long the service takes to answer a call, and each (category, service) or search request.</summary>
    private static readonly TimeSpan Latency = TimeSpan.FromMilliseconds(10);
    private static readonly TimeSpan RenewTimeout = TimeSpan.FromSeconds(30);

    private static readonly object gate = new();
    private static readonly Dictionary<string, (Account Account, bool Broken)> links = [];
    private static string? key;
    private static JavaEnum? logLevel;
    private static object? logListener;
    private static object? tokenHandler;
    private static string? accessToken;
    private static string? refreshToken;
    private static Catalog catalog = new([], [], [], null);
    private static bool consent;

    private const string Future = "Ljava/util/concurrent/CompletableFuture;";
    private const string Service = $"L{P}StreamingService;";
    private const string Content = $"L{P}StreamingContent;";
    private const string View = "Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;";

    public static void Define()
    {
        var callback = Vm.Define(new JavaClass(P + "Connect$RenewTokensCallbackImpl", Vm.FindClass("java/lang/Object")) { Allocate = c => new RenewTokensCallbackImpl(c) });
        callback.Implements(P + "RenewTokensCallback");
        callback.Method($"complete.({Str}{Str})V", (self, args) => ((RenewTokensCallbackImpl)self!).Done.TrySetResult(((string?)args[0], (string?)args[1])));

        var connect = Vm.Define(new JavaClass(P + "Connect", Vm.FindClass("java/lang/Object")));
        connect.StaticFields[$"INSTANCE.L{P}Connect;"] = connect.New();
        connect.Method($"configure.(L{P}ConnectOptions;)V", (_, a) => Configure((JavaRecord?)a[0]));
        connect.Method("clearUserData.()V", (_, _) => ClearUserData());
        connect.Method($"setUserTokens.({Str}{Str})V", (_, a) => SetUserTokens((string?)a[0], (string?)a[1]));
        connect.Method($"requiresUserConsentAsync.(){Future}", (_, _) => Run("requiresUserConsentAsync", _ => !consent));
        connect.Method($"requestUserConsentAsync.({View}){Future}", (_, a) => Run("requestUserConsentAsync", _ => RequestConsent(a[0])));
        connect.Method($"fetchServicesAsync.(){Future}", (_, _) => Run("fetchServicesAsync", _ => Services(_ => true, consentRequired: false)));
        connect.Method($"fetchLinkedServicesAsync.(){Future}", (_, _) => Run("fetchLinkedServicesAsync", _ => Services(s => links.ContainsKey(s.Id), consentRequired: true)));
        connect.Method($"fetchBrokenServicesAsync.(){Future}", (_, _) => Run("fetchBrokenServicesAsync", _ => Services(s => links.TryGetValue(s.Id, out var l) && l.Broken, consentRequired: true)));
        connect.Method($"linkServiceAsync.({Service}{View}){Future}", (_, a) => Run("linkServiceAsync", _ => Link((JavaRecord?)a[0], a[1])));
        connect.Method($"manageLinkedServiceAsync.({Service}{View}){Future}", (_, a) => Run("manageLinkedServiceAsync", _ => Manage((JavaRecord?)a[0], a[1])));
        connect.Method($"unlinkServiceAsync.({Service}){Future}", (_, a) => Run("unlinkServiceAsync", _ => Unlink((JavaRecord?)a[0])));
        connect.Method($"fetchCategoriesAsync.(){Future}", (_, _) => Run("fetchCategoriesAsync", _ => Categories()));
        connect.Method($"fetchContentAsync.(Ljava/util/List;Ljava/util/List;L{P}FetchContentAsyncServiceErrorCallback;L{P}FetchContentAsyncCategoryServiceCompleteCallback;L{P}FetchContentAsyncAllCategoriesCompleteCallback;){Future}",
            (_, a) => FetchContent((JavaList?)a[0], (JavaList?)a[1], a[2], a[3], a[4]));
        connect.Method($"fetchContentChildrenAsync.({Content}){Future}", (_, a) => Run("fetchContentChildrenAsync", _ => Children((JavaRecord?)a[0])));
        connect.Method($"fetchContentDetailsAsync.({Content}){Future}", (_, a) => Run("fetchContentDetailsAsync", _ => Details((JavaRecord?)a[0])));
        connect.Method($"searchContentAsync.(Ljava/util/List;{Str}L{P}SearchContentAsyncServiceCompleteCallback;L{P}SearchContentAsyncAllCompleteCallback;){Future}",
            (_, a) => Search((JavaList?)a[0], (string?)a[1], a[2], a[3]));
        connect.Method($"fetchImageAsync.({Str}){Future}", (_, a) => Run("fetchImageAsync", _ => Image((string?)a[0]), authorize: false));
    }

    // --- Configuration, tokens, consent ---

    private static object? Configure(JavaRecord? options)
    {
        if (options == null)
            throw Error("InvalidArgument", "Options are required.", ("paramName", "options"));
        var extra = (JavaMap?)options["extra"];
        string path = extra?.Items.GetValueOrDefault("catalog") as string ?? Catalog.DefaultPath;
        lock (gate)
        {
            key = (string?)options["key"];
            logLevel = (JavaEnum?)options["logLevel"];
            logListener = options["logListener"];
            tokenHandler = options["tokenHandler"];
            accessToken = (string?)options["accessToken"];
            refreshToken = (string?)options["refreshToken"];
            catalog = Catalog.Load(path);
        }
        Log("Debug", $"configure: catalog {path} with {catalog.Services.Length} services");
        return null;
    }

    private static object? ClearUserData()
    {
        RequireKey();
        lock (gate)
        {
            consent = false;
            links.Clear();
            accessToken = refreshToken = null;
        }
        Log("Information", "clearUserData: consent, links and tokens forgotten");
        return null;
    }

    private static object? SetUserTokens(string? access, string? refresh)
    {
        RequireKey();
        lock (gate)
        {
            (accessToken, refreshToken) = (access, refresh);
        }
        Log("Information", "setUserTokens: user tokens set");
        return null;
    }

    private static void RequireKey()
    {
        if (string.IsNullOrEmpty(key))
            throw Error("InvalidArgument", "The SDK is not configured with a key.", ("paramName", "key"));
    }

    private static void RequireConsent()
    {
        if (!consent)
            throw Error("UserConsentRequired", "The user has not given consent.");
    }

    private static void RequireContext(object? context)
    {
        if (context == null)
            throw Error("InvalidViewContext", "A view context is required.");
    }

    private static bool RequestConsent(object? context)
    {
        RequireContext(context);
        consent = true;
        Log("Information", "requestUserConsentAsync: consent given");
        return true;
    }

    /// <summary>Renews an access token that the catalog lists as expired through the token handler.</summary>
    private static void Authorize(string call)
    {
        string? expired;
        lock (gate)
        {
            expired = accessToken;
        }
        if (expired == null || catalog.ExpiredTokens?.Contains(expired) != true)
            return;
        var handler = tokenHandler ?? throw Unauthorized(call, "the access token has expired and no token handler is set");
        Log("Information", $"{call}: access token expired, renewing");
        var callback = (RenewTokensCallbackImpl)Vm.FindClass(P + "Connect$RenewTokensCallbackImpl").New();
        Vm.Call(handler, $"renewTokens.({Str}{Str}L{P}RenewTokensCallback;)V", expired, refreshToken, callback);
        if (!callback.Done.Task.Wait(RenewTimeout) || string.IsNullOrEmpty(callback.Done.Task.Result.Access))
            throw Unauthorized(call, "the token handler gave no new access token");
        var (access, refresh) = callback.Done.Task.Result;
        lock (gate)
        {
            (accessToken, refreshToken) = (access, refresh);
        }
        Vm.Call(handler, $"renewedTokens.({Str}{Str})V", access, refresh);
        Log("Information", $"{call}: tokens renewed");
    }

    private static JavaException Unauthorized(string call, string why)
        => Error("NetworkRequestFailed", $"{call}: {why}", ("statusCode", 401));

    // --- Calls ---

    /// <summary>
    /// Runs a call on a worker thread behind the key and token checks; a failure is logged and handed
    /// to <paramref name="onFailure"/> before it fails the future.
    /// </summary>
    private static JavaFuture Run(string call, Func<JavaFuture, object?> work, bool authorize = true, Action<object>? onFailure = null)
        => JavaFuture.SupplyAsync(future =>
        {
            try
            {
                Thread.Sleep(Latency);
                RequireKey();
                if (authorize)
                    Authorize(call);
                return work(future);
            }
            catch (JavaException e)
            {
                Log("Error", $"{call} failed: {Vm.Describe(e.Throwable)}");
                onFailure?.Invoke(e.Throwable);
                throw;
            }
        });

    private static JavaList Services(Func<CatalogService, bool> filter, bool consentRequired)
    {
        if (consentRequired)
            RequireConsent();
        lock (gate)
        {
            var services = catalog.Services.Where(filter).Select(ServiceObject).ToList();
            Log("Information", $"services: {services.Count} found");
            return List(services);
        }
    }

    private static bool Link(JavaRecord? service, object? context)
    {
        RequireConsent();
        RequireContext(context);
        var entry = CatalogService(service);
        if (!entry.IsAvailable)
            throw Error("ServiceTemporarilyUnavailable", $"{entry.Name} is not available at the moment.");
        lock (gate)
        {
            links[entry.Id] = (entry.Account, entry.LinkBroken);
            service!["link"] = LinkObject(entry.Id);
        }
        Log("Information", $"linkServiceAsync: {entry.Id} linked as {entry.Account.Username}");
        return true;
    }

    private static object? Manage(JavaRecord? service, object? context)
    {
        RequireConsent();
        RequireContext(context);
        var entry = CatalogService(service);
        lock (gate)
        {
            if (!links.TryGetValue(entry.Id, out var link))
                throw Error("ServiceProfileNotFound", $"{entry.Name} is not linked.");
            links[entry.Id] = (link.Account, false);
            service!["link"] = LinkObject(entry.Id);
        }
        Log("Information", $"manageLinkedServiceAsync: {entry.Id} link repaired");
        return null;
    }

    private static object? Unlink(JavaRecord? service)
    {
        string id = (string?)service?["id"] ?? throw Error("InvalidArgument", "A service is required.", ("paramName", "service"));
        lock (gate)
        {
            links.Remove(id);
            service!["link"] = null;
        }
        Log("Information", $"unlinkServiceAsync: {id} unlinked");
        return null;
    }

    private static JavaList Categories()
    {
        Log("Information", $"fetchCategoriesAsync: {catalog.Categories.Length} categories");
        return List(catalog.Categories.Select(CategoryObject));
    }

    private static JavaFuture FetchContent(JavaList? categories, JavaList? services, object? onServiceError, object? onCategoryServiceComplete, object? onAllCategoriesComplete)
    {
        var results = List([]);
        const string onAll = "onAllCategoriesComplete.(Ljava/util/List;Ljava/lang/Throwable;)V";
        return Run("fetchContentAsync", future =>
        {
            RequireConsent();
            var answering = new List<(JavaRecord Service, string Id)>();
            foreach (var service in (services?.Items ?? []).Cast<JavaRecord>())
            {
                string id = (string)service["id"]!;
                lock (gate)
                {
                    service["link"] = LinkObject(id);
                }
                string? why = !links.TryGetValue(id, out var link) ? $"{id} is not linked" : link.Broken ? $"the link to {id} is broken; manage it to repair it" : null;
                if (why == null)
                {
                    answering.Add((service, id));
                    continue;
                }
                Log("Warning", $"fetchContentAsync: {why}");
                var error = Error("ServiceLinkingFailed", $"Content of {id} could not be fetched.", ("serviceMessage", why)).Throwable;
                Vm.Call(onServiceError!, $"onServiceError.({Service}Ljava/lang/Throwable;)V", service, error);
            }
            foreach (var category in (categories?.Items ?? []).Cast<JavaRecord>())
            {
                ThrowIfCancelled(future);
                var answered = List([]);
                results.Items.Add(Vm.New(P + "FetchContentCategoryResult", $"(L{P}StreamingCategory;Ljava/util/List;)V", category, answered));
                foreach (var (service, id) in answering)
                {
                    var content = List(Answer(future, c => c.Service == id && c.Categories?.Contains((string)category["name"]!) == true && (c.Path?.Length ?? 0) == 0));
                    Vm.Call(onCategoryServiceComplete!, $"onCategoryServiceComplete.(L{P}StreamingCategory;{Service}Ljava/util/List;Ljava/lang/Throwable;)V", category, service, content, null);
                    answered.Items.Add(Vm.New(P + "FetchContentCategoryServiceResult", $"({Service}Ljava/util/List;)V", service, content));
                }
            }
            Log("Information", $"fetchContentAsync: {results.Items.Count} categories");
            Vm.Call(onAllCategoriesComplete!, onAll, results, null);
            return results;
        }, onFailure: error => Vm.Call(onAllCategoriesComplete!, onAll, results, error));
    }

    private static JavaFuture Search(JavaList? services, string? searchPhrase, object? onServiceComplete, object? onAllComplete)
    {
        var results = List([]);
        const string onAll = "onAllComplete.(Ljava/util/List;Ljava/lang/Throwable;)V";
        return Run("searchContentAsync", future =>
        {
            RequireConsent();
            if (string.IsNullOrEmpty(searchPhrase))
                throw Error("InvalidArgument", "A search phrase is required.", ("paramName", "searchPhrase"));
            foreach (var service in (services?.Items ?? []).Cast<JavaRecord>())
            {
                ThrowIfCancelled(future);
                string id = (string)service["id"]!;
                if (!links.ContainsKey(id))
                    continue;
                var content = List(Answer(future, c => c.Service == id && c.Title.Contains(searchPhrase, StringComparison.OrdinalIgnoreCase)));
                Vm.Call(onServiceComplete!, $"onServiceComplete.({Service}Ljava/util/List;Ljava/lang/Throwable;)V", service, content, null);
                results.Items.Add(Vm.New(P + "SearchContentServiceResult", $"({Service}Ljava/util/List;)V", service, content));
            }
            Log("Information", $"searchContentAsync: \"{searchPhrase}\" searched in {results.Items.Count} services");
            Vm.Call(onAllComplete!, onAll, results, null);
            return results;
        }, onFailure: error => Vm.Call(onAllComplete!, onAll, results, error));
    }

    /// <summary>The service's answer to one request: the catalog's matching items, unless cancelled meanwhile.</summary>
    private static IEnumerable<object> Answer(JavaFuture future, Func<CatalogContent, bool> filter)
    {
        Thread.Sleep(Latency);
        ThrowIfCancelled(future);
        return catalog.Content.Where(filter).Select(ContentObject).ToList();
    }

    private static void ThrowIfCancelled(JavaFuture future)
    {
        if (future.IsCancelled)
            throw Error("OperationCanceled", "The operation was cancelled.");
    }

    private static JavaList Children(JavaRecord? folder)
    {
        RequireConsent();
        if (folder == null || ((JavaEnum?)folder["type"])?.Name != "Folder")
            throw Error("InvalidArgument", "Only a folder has children.", ("paramName", "content"));
        string[] path = [.. PathOf(folder), (string)folder["name"]!];
        var children = catalog.Content.Where(c => (c.Path ?? []).SequenceEqual(path)).Select(ContentObject).ToList();
        Log("Information", $"fetchContentChildrenAsync: {children.Count} children of {folder["name"]}");
        return List(children);
    }

    private static object Details(JavaRecord? content)
    {
        RequireConsent();
        var entry = content == null ? null : catalog.Content.FirstOrDefault(c => c.Name == (string?)content["name"] && (c.Path ?? []).SequenceEqual(PathOf(content)));
        if (entry == null)
            throw Error("ServiceContentNotFound", $"{content?["name"]} was not found.");
        Log("Information", $"fetchContentDetailsAsync: {entry.Name} lasts {entry.EstimatedDuration}");
        return Vm.New(P + "StreamingContentDetails", "(Ljava/lang/Long;)V", entry.EstimatedDuration);
    }

    private static byte[] Image(string? url)
    {
        try
        {
            var uri = new Uri(url ?? throw new UriFormatException("no URL"));
            if (uri.IsFile)
                return File.ReadAllBytes(uri.LocalPath);
            // In this stub, only file URLs and http or https URLs on the loopback host are read,
            // and any other host fails with NetworkRequestFailed before a request is sent. The SDK
            // instead downloads the image from the URL's host.
            if (uri.Scheme is not ("http" or "https") || !uri.IsLoopback)
                throw new HttpRequestException($"{uri.Host} cannot be reached");
            using var http = new HttpClient();
            using var response = http.GetAsync(uri).GetAwaiter().GetResult();
            if (!response.IsSuccessStatusCode)
                throw Error("NetworkRequestFailed", $"{url} answered {(int)response.StatusCode}.", ("statusCode", (int)response.StatusCode));
            var bytes = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
            Log("Information", $"fetchImageAsync: {bytes.Length} bytes from {url}");
            return bytes;
        }
        catch (Exception e) when (e is IOException or UriFormatException or HttpRequestException or UnauthorizedAccessException)
        {
            throw Error("NetworkRequestFailed", $"{url} could not be loaded: {e.Message}");
        }
    }

    // --- Records ---

    private static CatalogService CatalogService(JavaRecord? service)
    {
        string id = (string?)service?["id"] ?? throw Error("InvalidArgument", "A service is required.", ("paramName", "service"));
        return catalog.Services.FirstOrDefault(s => s.Id == id) ?? throw Error("ServiceUnsupported", $"{id} is not supported.");
    }

    private static string[] PathOf(JavaRecord content) => ((JavaList?)content["path"])?.Items.Cast<string>().ToArray() ?? [];

    private static JavaList List(IEnumerable<object> items)
    {
        var list = (JavaList)Vm.FindClass("java/util/ArrayList").New();
        list.Items.AddRange(items);
        return list;
    }

    private static object? LinkObject(string id)
        => links.TryGetValue(id, out var link)
            ? Vm.New(P + "StreamingServiceLink", $"({Str}{Str}{Str}ZZ)V", link.Account.Username, link.Account.ProfileName, link.Account.ProfileImageUrl, link.Account.IsProfilePINProtected, link.Broken)
            : null;

    private static object ServiceObject(CatalogService s)
        => Vm.New(P + "StreamingService", $"({Str}{Str}{Str}{Str}{Str}ZL{P}StreamingServiceLink;)V",
            s.Id, s.Name, s.SmallThumbnailUrl, s.LargeThumbnailUrl, s.OverlayThumbnailUrl, s.IsAvailable, LinkObject(s.Id));

    private static object CategoryObject(string name) => Vm.New(P + "StreamingCategory", $"({Str})V", name);

    private static object ContentObject(CatalogContent c)
    {
        object? airDate = null;
        if (c.AirDate is { } date)
        {
            long seconds = Math.DivRem(date.UtcTicks - DateTime.UnixEpoch.Ticks, TimeSpan.TicksPerSecond, out long ticks);
            airDate = ticks < 0 ? Vm.New("java/time/Instant", "(JI)V", seconds - 1, (int)((ticks + TimeSpan.TicksPerSecond) * 100)) : Vm.New("java/time/Instant", "(JI)V", seconds, (int)(ticks * 100));
        }
        return Vm.New(P + "StreamingContent", Signature(ContentFields), EnumValue("StreamingContentType", c.Type), c.Name, c.Title, c.Overview, c.Duration,
            airDate, c.SmallThumbnailUrl, c.LargeThumbnailUrl, c.ItemID, c.Series, c.Season, c.Episode, c.ReleaseYear, c.ContentRating,
            c.WatchNowUrl, c.TmdbID, c.TmdbSeriesID, List(c.Path ?? []));
    }

    // --- Logging ---

    /// <summary>Tells the log listener, when the level is at or above the configured one (Warning if none).</summary>
    private static void Log(string level, string message)
    {
        var listener = logListener;
        var value = (JavaEnum)EnumValue("LogLevel", level);
        if (listener != null && value.Value >= (logLevel?.Value ?? 3) && logLevel?.Name != "None")
            Vm.Call(listener, $"log.(L{P}LogLevel;{Str})V", value, message);
    }
}
