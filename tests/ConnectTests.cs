/*
 * Drives the public Connect client the way an app does: configuration, consent, service linking,
 * categories, content, search, images, logging, token renewal and cancellation. Most tests start
 * from Host.Configured, or from Host.WithConsent when consent is needed, and look services up with
 * connect.Service. The catalog behind the client decides which ids, titles and errors are
 * expected. Linked-service and content calls need consent first. Content and search answer only
 * for services with a healthy link. Some tests change shared state, such as the current activity
 * through Platform.Init or the binding's Connect.Instance.
 */
using System.ComponentModel;
using AndroidX.Activity;
using Microsoft.Maui.ApplicationModel;
using Xunit;

namespace EvvoRix.Tests;

/// <summary>Connect as an app calls it, against the SDK stand-in.</summary>
public class ConnectTests
{
    /// <summary>
    /// This id is not in the catalog; 339 links it and expects ServiceUnsupportedException.
    /// </summary>
    private static readonly StreamingService Unknown = new("no-such-service", "None", "", "", "", true, null);

    [Fact]
    public async Task Configure_HandsTheCatalogInExtraToTheSdk()
    {
        // The catalog path goes in through Extra, so seeing only that catalog's single service and
        // category shows that Extra reached the native side.
        var connect = Host.Configured(new ConnectOptions { Key = "k", Extra = new() { ["catalog"] = Host.Catalog(Host.OneServiceCatalog) } });
        Assert.Equal(["solo"], (await connect.FetchServicesAsync()).Select(s => s.Id));
        Assert.Equal(["Solo Picks"], (await connect.FetchCategoriesAsync()).Select(c => c.Name));
    }

    [Fact]
    public async Task Configure_WithoutKey_FailsEveryCall()
    {
        var connect = new Connect();
        // Configure itself accepts the missing key, and each later call fails with it.
        connect.Configure(new ConnectOptions());
        Assert.Equal("key", (await Assert.ThrowsAsync<InvalidArgumentException>(() => connect.FetchServicesAsync())).ParamName);
        var error = await Assert.ThrowsAsync<InvalidArgumentException>(() => connect.SearchContentAsync([], "x", null, null));
        Assert.Equal(("key", Error.InvalidArgument), (error.ParamName, error.Code));
        // ClearUserData is synchronous, and its failure comes out as a raw Java throwable, not a
        // converted exception.
        Assert.ThrowsAny<Java.Lang.Throwable>(connect.ClearUserData);
    }

    [Fact]
    public async Task UserTokens_AreUsed_AndClearUserDataForgetsConsentLinksAndTokens()
    {
        var connect = await Host.WithConsent();
        await connect.LinkServiceAsync(await connect.Service("flixly"));
        // No TokenHandler is configured here, so an expired access token can't be renewed and
        // comes back as a 401.
        connect.SetUserTokens(new UserTokens("expired-access-token", "refresh"));
        Assert.Equal(401, (await Assert.ThrowsAsync<NetworkRequestFailedException>(() => connect.FetchServicesAsync())).StatusCode);

        connect.ClearUserData();
        // After the reset the three services still load, but consent is required again, and after
        // consenting anew no link is left.
        Assert.Equal(3, (await connect.FetchServicesAsync()).Count);
        Assert.True(await connect.RequiresUserConsentAsync());
        await connect.RequestUserConsentAsync();
        Assert.Empty(await connect.FetchLinkedServicesAsync());
    }

    [Fact]
    public async Task Consent_IsRequiredUntilGiven()
    {
        var connect = Host.Configured();
        Assert.True(await connect.RequiresUserConsentAsync());
        Assert.True(await connect.RequestUserConsentAsync());
        Assert.False(await connect.RequiresUserConsentAsync());
    }

    [Fact]
    public async Task Consent_WithoutCurrentActivity_FailsWithInvalidViewContext()
    {
        var connect = Host.Configured();
        // With no current activity, consent can't show its UI. It fails with
        // InvalidViewContextException, and consent stays unrecorded.
        Platform.Init(null, null);
        await Assert.ThrowsAsync<InvalidViewContextException>(() => connect.RequestUserConsentAsync());
        Assert.True(await connect.RequiresUserConsentAsync());

        // An activity makes consent possible. The activity is then cleared again to show that
        // linking and managing need one too.
        Platform.Init(new ComponentActivity(), null);
        await connect.RequestUserConsentAsync();
        var flixly = await connect.Service("flixly");
        Platform.Init(null, null);
        await Assert.ThrowsAsync<InvalidViewContextException>(() => connect.LinkServiceAsync(flixly));
        await Assert.ThrowsAsync<InvalidViewContextException>(() => connect.ManageLinkedServiceAsync(flixly));
    }

    [Fact]
    public async Task ConsentGatedCalls_WithoutConsent_FailWithUserConsentRequired()
    {
        var connect = Host.Configured();
        var flixly = await connect.Service("flixly");
        var video = new StreamingContent(StreamingContentType.Video, "quiet-orbit", [], "Quiet Orbit", null, null, null, null, 0, null, null, null, null, null, null, null, null, null);
        Exception? reported = null;
        // All eight calls start here, before any await, and each task is awaited on its own below.
        // The fifth argument of FetchContentAsync is its completion callback, which receives the
        // error.
        Task[] calls =
        [
            connect.FetchLinkedServicesAsync(), connect.FetchBrokenServicesAsync(), connect.LinkServiceAsync(flixly), connect.ManageLinkedServiceAsync(flixly),
            connect.FetchContentAsync([StreamingCategories.YourWatchlist], [flixly], null, null, (_, e) => reported = e),
            connect.FetchContentChildrenAsync(video), connect.FetchContentDetailsAsync(video), connect.SearchContentAsync([flixly], "orbit", null, null),
        ];
        foreach (var call in calls)
            await Assert.ThrowsAsync<UserConsentRequiredException>(() => call);
        // The completion callback gets the same kind of exception as the returned task.
        Assert.IsType<UserConsentRequiredException>(reported);
    }

    [Fact]
    public async Task Services_ListAllLinkedAndBroken_WithTheirLinks()
    {
        var connect = await Host.WithConsent();
        var services = await connect.FetchServicesAsync();
        // Services come in catalog order and have no link before linking.
        Assert.Equal(["flixly", "vidora", "streamora"], services.Select(s => s.Id));
        Assert.All(services, s => Assert.Null(s.Link));
        await connect.LinkServiceAsync(services[0]);
        await connect.LinkServiceAsync(services[1]);

        var all = await connect.FetchServicesAsync();
        // The first link is healthy and its service available. The second link is broken and
        // protected by a profile PIN. The third service stays unlinked.
        Assert.Equal(("ana@example.org", "Ana", false, true), (all[0].Link!.Username, all[0].Link!.ProfileName, all[0].Link!.IsBroken, all[0].IsAvailable));
        Assert.Equal((true, true), (all[1].Link!.IsBroken, all[1].Link!.IsProfilePinProtected));
        Assert.Null(all[2].Link);
        Assert.Equal(["flixly", "vidora"], (await connect.FetchLinkedServicesAsync()).Select(s => s.Id));
        Assert.Equal(["vidora"], (await connect.FetchBrokenServicesAsync()).Select(s => s.Id));
    }

    [Fact]
    public async Task LinkManageUnlink_ChangeTheCallersServiceInPlace()
    {
        var connect = await Host.WithConsent();
        var vidora = await connect.Service("vidora");
        var changed = new List<string?>();
        ((INotifyPropertyChanged)vidora).PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // Linking changes the instance the caller passed in and raises PropertyChanged for Link.
        Assert.True(await connect.LinkServiceAsync(vidora));
        Assert.Equal(("ana.v", true), (vidora.Link!.Username, vidora.Link.IsBroken));
        Assert.Contains(nameof(StreamingService.Link), changed);

        var link = vidora.Link;
        await connect.ManageLinkedServiceAsync(vidora);
        // Managing repairs the existing link object in place: it is the same instance and is no
        // longer broken.
        Assert.Same(link, vidora.Link);
        Assert.False(link.IsBroken);
        Assert.Empty(await connect.FetchBrokenServicesAsync());

        await connect.UnlinkServiceAsync(vidora);
        // Unlinking clears Link on the caller's instance.
        Assert.Null(vidora.Link);
        Assert.Empty(await connect.FetchLinkedServicesAsync());
    }

    [Fact]
    public async Task LinkAndManage_Errors()
    {
        var connect = await Host.WithConsent();
        // An unknown id is unsupported, the third service is temporarily unavailable, and managing
        // the unlinked first service finds no profile. None of these failures leaves a link
        // behind.
        await Assert.ThrowsAsync<ServiceUnsupportedException>(() => connect.LinkServiceAsync(Unknown));
        await Assert.ThrowsAsync<ServiceTemporarilyUnavailableException>(async () => await connect.LinkServiceAsync(await connect.Service("streamora")));
        await Assert.ThrowsAsync<ServiceProfileNotFoundException>(async () => await connect.ManageLinkedServiceAsync(await connect.Service("flixly")));
        Assert.Empty(await connect.FetchLinkedServicesAsync());
    }

    [Fact]
    public async Task Categories_AreTheCatalogs_AndTheWellKnownCarryTheSdksNames()
    {
        var connect = Host.Configured();
        // The catalog lists its categories in this order, and the static well-known categories
        // carry the same names.
        Assert.Equal(["YourWatchlist", "ContinueWatching", "RecommendedForYou", "TrendingAndPopular", "CriticallyAcclaimed"], (await connect.FetchCategoriesAsync()).Select(c => c.Name));
        Assert.Equal(
            ["YourWatchlist", "ContinueWatching", "RecommendedForYou", "TrendingAndPopular", "CriticallyAcclaimed"],
            new[] { StreamingCategories.YourWatchlist, StreamingCategories.ContinueWatching, StreamingCategories.RecommendedForYou, StreamingCategories.TrendingAndPopular, StreamingCategories.CriticallyAcclaimed }.Select(c => c.Name));
    }

    [Fact]
    public async Task FetchContent_AnswersLinkedServices_AndReportsUnlinkedOrBrokenOnes()
    {
        var connect = await Host.WithConsent();
        var services = await connect.FetchServicesAsync();
        await connect.LinkServiceAsync(services[0]);
        await connect.LinkServiceAsync(services[1]);
        var errors = new Dictionary<string, Exception?>();
        var answers = new List<string>();

        // The third argument gets each failing service, the fourth gets each category and service
        // answer, and the completion callback is left out.
        var results = await connect.FetchContentAsync([StreamingCategories.TrendingAndPopular, StreamingCategories.CriticallyAcclaimed], services,
            (service, error) => errors[service.Id!] = error,
            (category, service, content, error) => answers.Add($"{category.Name}/{service.Id}: {string.Join(",", content.Select(c => c.Title))} {error}"),
            null);

        // The broken second service and the unlinked third are each reported once, not once per
        // category.
        Assert.Equal(["vidora", "streamora"], errors.Keys);
        Assert.Contains("broken", Assert.IsType<ServiceLinkingFailedException>(errors["vidora"]).ServiceMessage);
        Assert.Contains("not linked", Assert.IsType<ServiceLinkingFailedException>(errors["streamora"]).ServiceMessage);
        // Only the healthy first service answers, once per category, with an empty error.
        Assert.Equal(["TrendingAndPopular/flixly: Harbor Lights ", "CriticallyAcclaimed/flixly: Quiet Orbit "], answers);
        Assert.Equal([StreamingCategories.TrendingAndPopular, StreamingCategories.CriticallyAcclaimed], results.Select(r => r.Category));
        var trending = Assert.Single(results[0].Services);
        // The result holds the caller's own service instance, not a copy.
        Assert.Same(services[0], trending.Service);
        var folder = Assert.Single(trending.Content);
        // The catalog's air date arrives as midnight UTC.
        Assert.Equal((StreamingContentType.Folder, "harbor-lights", "fx-100", new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc)), (folder.Type, folder.Name, folder.ItemId, folder.AirDate));
    }

    [Fact]
    public async Task ChildrenAndDetails_ComeFromTheCatalog()
    {
        var connect = await Host.WithConsent();
        var folder = new StreamingContent(StreamingContentType.Folder, "harbor-lights", [], "Harbor Lights", null, null, null, null, 0, null, null, null, null, null, null, null, null, null);
        // The folder's children come back with a path made of the folder's path plus its name.
        var children = await connect.FetchContentChildrenAsync(folder);
        Assert.Equal(["Harbor Lights: The Fog", "Harbor Lights: The Storm"], children.Select(c => c.Title));
        Assert.Equal(["harbor-lights"], children[0].Path);
        Assert.Equal(2820, (await connect.FetchContentDetailsAsync(children[1])).EstimatedDuration);

        // Asking the first child for children fails on the "content" parameter.
        Assert.Equal("content", (await Assert.ThrowsAsync<InvalidArgumentException>(() => connect.FetchContentChildrenAsync(children[0]))).ParamName);
        var unknown = new StreamingContent(StreamingContentType.Video, "lost", ["harbor-lights"], "Lost", null, null, null, null, 0, null, null, null, null, null, null, null, null, null);
        // A name that isn't under that path gives ServiceContentNotFoundException.
        await Assert.ThrowsAsync<ServiceContentNotFoundException>(() => connect.FetchContentDetailsAsync(unknown));
    }

    [Fact]
    public async Task Search_FindsTitlesInLinkedServices_IgnoringCase()
    {
        var connect = await Host.WithConsent();
        var services = await connect.FetchServicesAsync();
        await connect.LinkServiceAsync(services[0]);
        var answered = new List<string?>();
        IReadOnlyList<SearchContentServiceResult>? all = null;

        // The third argument is called per answering service, and the last one gets the whole
        // result list when the search completes.
        var results = await connect.SearchContentAsync(services, "HARBOR", (service, _, _) => answered.Add(service.Id), (r, _) => all = r);

        // Only the linked first service answers.
        Assert.Equal(["flixly"], answered);
        Assert.Same(results, all);
        // "HARBOR" matches three titles despite the difference in case.
        Assert.Equal(["Harbor Lights", "Harbor Lights: The Fog", "Harbor Lights: The Storm"], Assert.Single(results).Content.Select(c => c.Title));
        // An empty phrase is rejected as searchPhrase.
        Assert.Equal("searchPhrase", (await Assert.ThrowsAsync<InvalidArgumentException>(() => connect.SearchContentAsync(services, "", null, null))).ParamName);
    }

    [Fact]
    public async Task FetchImage_GivesTheBytes_OrFailsWithTheStatusCode()
    {
        var connect = Host.Configured();
        // Arbitrary bytes, checked only for an exact round trip.
        byte[] image = [0x89, 0x50, 0x4E, 0x47, 1, 2, 3];
        // Host.Catalog is used here just to get a file path, and the file's contents are
        // overwritten on the next line.
        string file = Host.Catalog("");
        await File.WriteAllBytesAsync(file, image);
        Assert.Equal(image, await connect.FetchImageAsync(new Uri(file).AbsoluteUri));

        var (baseUrl, server) = Host.ServeImage(image);
        using (server)
        {
            Assert.Equal(image, await connect.FetchImageAsync(baseUrl + "image.png"));
            // An HTTP miss keeps the server's status code.
            Assert.Equal(404, (await Assert.ThrowsAsync<NetworkRequestFailedException>(() => connect.FetchImageAsync(baseUrl + "missing.png"))).StatusCode);
        }
        // A missing file has no HTTP status, so StatusCode is 0.
        Assert.Equal(0, (await Assert.ThrowsAsync<NetworkRequestFailedException>(() => connect.FetchImageAsync(new Uri(file + ".missing").AbsoluteUri))).StatusCode);
    }

    [Fact]
    public async Task LogListener_GetsTheSdksMessagesAtOrAboveItsLevel()
    {
        var messages = new List<(LogLevel Level, string? Message)>();
        // The list is locked because the listener may be called from threads other than the
        // test's.
        var options = new ConnectOptions { Key = "k", LogLevel = LogLevel.Warning, LogListener = new LogListener((level, message) => { lock (messages) messages.Add((level, message)); }) };
        var connect = Host.Configured(options);
        await connect.FetchServicesAsync();
        await Assert.ThrowsAsync<UserConsentRequiredException>(() => connect.FetchLinkedServicesAsync());
        // At Warning, the successful fetch logs nothing at all, and the failed consent-gated call
        // logs exactly one Error message.
        var logged = Assert.Single(messages);
        Assert.Equal(LogLevel.Error, logged.Level);
        Assert.Contains("fetchLinkedServicesAsync", logged.Message);

        // Lowering the level to Trace and configuring again must let Debug and Information
        // messages through.
        options.LogLevel = LogLevel.Trace;
        Host.Configured(options);
        Assert.Contains(messages, m => m.Level == LogLevel.Debug && m.Message!.StartsWith("configure"));
        Assert.Contains(messages, m => m.Level == LogLevel.Information && m.Message!.StartsWith("clearUserData"));
    }

    [Fact]
    public void ConnectOptionsLogEvent_RaisesForEachMessage()
    {
        var events = new List<Android.LogEventArgs>();
        var options = new Android.ConnectOptions { Key = "k", LogLevel = Android.LogLevel.Debug };
        EventHandler<Android.LogEventArgs> handler = (_, e) => events.Add(e);
        options.Log += handler;
        // Configuring the binding's shared instance logs one Debug "configure" message through the
        // event; Debug's Value is 1.
        Android.Connect.Instance.Configure(options);
        var logged = Assert.Single(events);
        Assert.Equal((1, true), (logged.Level.Value, logged.Message!.StartsWith("configure")));

        options.Log -= handler;
        // Removing the only handler sets LogListener back to null.
        Assert.Null(options.LogListener);
    }

    [Fact]
    public async Task ExpiredAccessToken_IsRenewedThroughTheTokenHandler()
    {
        var asked = new List<string>();
        var renewed = new List<string>();
        var connect = Host.Configured(new ConnectOptions
        {
            Key = "k",
            TokenHandler = new TokenHandler(expired => { asked.Add($"{expired.AccessToken}/{expired.RefreshToken}"); return Task.FromResult(new UserTokens("fresh", "refresh-2")); },
                tokens => renewed.Add($"{tokens.AccessToken}/{tokens.RefreshToken}")),
        });
        connect.SetUserTokens(new UserTokens("expired-access-token", "refresh-1"));

        // The expired token is renewed through the handler, so the call succeeds.
        Assert.Equal(3, (await connect.FetchServicesAsync()).Count);
        await connect.FetchCategoriesAsync();
        // The handler is asked once. The second call uses the fresh tokens that were stored.
        Assert.Equal(["expired-access-token/refresh-1"], asked);
        Assert.Equal(["fresh/refresh-2"], renewed);
    }

    [Fact]
    public async Task ExpiredAccessToken_WithoutHandlerOrNewToken_FailsWith401()
    {
        // A handler that returns null leaves the token unrenewed, so the call fails with 401.
        var connect = Host.Configured(new ConnectOptions { Key = "k", TokenHandler = new TokenHandler(_ => Task.FromResult<UserTokens>(null!), _ => { }) });
        connect.SetUserTokens(new UserTokens("expired-access-token", "r"));
        Assert.Equal(401, (await Assert.ThrowsAsync<NetworkRequestFailedException>(() => connect.FetchCategoriesAsync())).StatusCode);
        // A client configured with no TokenHandler at all must give the same 401.
        Host.Configured(new ConnectOptions { Key = "k" }).SetUserTokens(new UserTokens("expired-access-token", "r"));
        Assert.Equal(401, (await Assert.ThrowsAsync<NetworkRequestFailedException>(() => connect.FetchCategoriesAsync())).StatusCode);
    }

    [Fact]
    public async Task CancellingTheToken_CancelsTheSdksFuture()
    {
        var connect = Host.Configured();
        using var cancelled = new CancellationTokenSource();
        cancelled.Cancel();
        // A token that is already cancelled fails the call with a Java throwable.
        await Assert.ThrowsAnyAsync<Java.Lang.Throwable>(() => connect.FetchServicesAsync(cancelled.Token));
        // A later uncancelled call still works, so the client stays usable after a cancellation.
        Assert.Equal(3, (await connect.FetchServicesAsync(CancellationToken.None)).Count);
    }

    [Fact]
    public async Task CancellingMidway_FailsWithThePartialResult()
    {
        var connect = await Host.WithConsent();
        var services = await connect.FetchServicesAsync();
        await connect.LinkServiceAsync(services[0]);
        using var content = new CancellationTokenSource();
        Exception? reported = null;

        // Cancelling inside the first answer stops the fetch after the first category.
        var error = await Assert.ThrowsAsync<OperationCanceledException>(() => connect.FetchContentAsync(
            [StreamingCategories.YourWatchlist, StreamingCategories.TrendingAndPopular], [services[0]], null, (_, _, _, _) => content.Cancel(), (_, e) => reported = e, content.Token));
        // The completion callback receives the very exception the task throws.
        Assert.Same(error, reported);
        var partial = Assert.IsAssignableFrom<IReadOnlyList<FetchContentCategoryResult>>(error.PartialResult);
        // The partial result holds only the first category.
        Assert.Equal(StreamingCategories.YourWatchlist, Assert.Single(partial).Category);

        await connect.LinkServiceAsync(services[1]);
        using var search = new CancellationTokenSource();
        // The search is cancelled at the first answer. The second service's link is broken, so
        // only the first service answered and lands in the partial result.
        var searchError = await Assert.ThrowsAsync<OperationCanceledException>(() => connect.SearchContentAsync(services, "a", (_, _, _) => search.Cancel(), null, search.Token));
        Assert.Equal("flixly", Assert.Single(Assert.IsAssignableFrom<IReadOnlyList<SearchContentServiceResult>>(searchError.PartialResult)).Service.Id);
    }
}
