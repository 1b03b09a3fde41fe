/*
 * Adapts two delegates to the token handler interface: one renews expired tokens asynchronously,
 * and the other is told when renewed tokens arrive.
 */
using System;
using System.Threading.Tasks;

namespace EvvoRix;

/// <summary>
/// Implementation of <see cref="ITokenHandler"/>.
/// </summary>
public class TokenHandler(Func<UserTokens, Task<UserTokens>> renewTokensAsync, Action<UserTokens> renewedTokens) : ITokenHandler
{
    Task<UserTokens> ITokenHandler.RenewTokensAsync(UserTokens expiredTokens)
        => renewTokensAsync(expiredTokens);

    void ITokenHandler.RenewedTokens(UserTokens newTokens)
        => renewedTokens(newTokens);
}
