namespace EvvoRix;

/// <summary>
/// Renews expired user tokens for the SDK.
/// </summary>
public interface ITokenHandler
{
    /// <summary>Renews the expired tokens.</summary>
    Task<UserTokens> RenewTokensAsync(UserTokens expiredTokens);

    /// <summary>Told when the SDK has taken renewed tokens into use.</summary>
    void RenewedTokens(UserTokens newTokens);
}
