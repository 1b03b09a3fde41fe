namespace EvvoRix.iOS;

/// <summary>
/// The callback invoked to provide the new access and refresh token on success.
/// </summary>
public delegate void YCSRenewTokensCompletionHandler(string newAccessToken, string newRefreshToken);
