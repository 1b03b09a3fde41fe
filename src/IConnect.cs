namespace EvvoRix;

/// <summary>
/// Client of the DorlevikConnect SDK: consent, services and their links, categories, content,
/// search and images.
/// </summary>
public interface IConnect
{
    /// <summary>Hands key, log level, log listener, token handler, user tokens and extra values to the SDK.</summary>
    void Configure(ConnectOptions options);

    /// <summary>Forgets consent, links and tokens.</summary>
    void ClearUserData();

    /// <summary>Sets the user's access and refresh tokens.</summary>
    void SetUserTokens(UserTokens userTokens);

    /// <summary>Tells whether the user still has to give consent.</summary>
    Task<bool> RequiresUserConsentAsync(CancellationToken cancellationToken = default);

    /// <summary>Asks the user for consent.</summary>
    Task<bool> RequestUserConsentAsync(CancellationToken cancellationToken = default);

    /// <summary>Links the service; its <see cref="StreamingService.Link"/> is updated in place.</summary>
    Task<bool> LinkServiceAsync(StreamingService service, CancellationToken cancellationToken = default);

    /// <summary>Manages (and repairs) the service's link; the service is updated in place.</summary>
    Task ManageLinkedServiceAsync(StreamingService service, CancellationToken cancellationToken = default);

    /// <summary>Unlinks the service; the service is updated in place.</summary>
    Task UnlinkServiceAsync(StreamingService service, CancellationToken cancellationToken = default);

    /// <summary>Fetches all services.</summary>
    Task<IReadOnlyList<StreamingService>> FetchServicesAsync(CancellationToken cancellationToken = default);

    /// <summary>Fetches the linked services.</summary>
    Task<IReadOnlyList<StreamingService>> FetchLinkedServicesAsync(CancellationToken cancellationToken = default);

    /// <summary>Fetches the services whose link is broken.</summary>
    Task<IReadOnlyList<StreamingService>> FetchBrokenServicesAsync(CancellationToken cancellationToken = default);

    /// <summary>Fetches the content categories.</summary>
    Task<IReadOnlyList<StreamingCategory>> FetchCategoriesAsync(CancellationToken cancellationToken = default);

    /// <summary>Fetches content for the given categories from the given services.</summary>
    Task<IReadOnlyList<FetchContentCategoryResult>> FetchContentAsync
    (
        IReadOnlyList<StreamingCategory> categories,
        IReadOnlyList<StreamingService> services,
        Action<StreamingService, Exception?>? onServiceError,
        Action<StreamingCategory, StreamingService, IReadOnlyList<StreamingContent>, Exception?>? onCategoryServiceComplete,
        Action<IReadOnlyList<FetchContentCategoryResult>, Exception?>? onAllCategoriesComplete,
        CancellationToken cancellationToken = default
    );

    /// <summary>Fetches the children of a folder.</summary>
    Task<IReadOnlyList<StreamingContent>> FetchContentChildrenAsync(StreamingContent content, CancellationToken cancellationToken = default);

    /// <summary>Fetches the details of a content item.</summary>
    Task<StreamingContentDetails> FetchContentDetailsAsync(StreamingContent content, CancellationToken cancellationToken = default);

    /// <summary>Searches the given services for the phrase.</summary>
    Task<IReadOnlyList<SearchContentServiceResult>> SearchContentAsync
    (
        IReadOnlyList<StreamingService> services,
        string searchPhrase,
        Action<StreamingService, IReadOnlyList<StreamingContent>, Exception?>? onServiceComplete,
        Action<IReadOnlyList<SearchContentServiceResult>, Exception?>? onAllComplete,
        CancellationToken cancellationToken = default
    );

    /// <summary>Fetches the image bytes at the URL.</summary>
    Task<byte[]?> FetchImageAsync(string url, CancellationToken cancellationToken = default);
}
