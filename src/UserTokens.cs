/*
 * Holds a settable pair of access and refresh tokens; the parameterless constructor leaves both
 * unset until they are assigned.
 */
namespace EvvoRix;

public class UserTokens
{
    public UserTokens() { }

    public UserTokens(string accessToken, string refreshToken)
    {
        AccessToken = accessToken;
        RefreshToken = refreshToken;
    }

    public string AccessToken { get; set; }
    public string RefreshToken { get; set; }

    public override string ToString() =>
        FormattableString.Invariant($"AccessToken={AccessToken} RefreshToken={RefreshToken}");
}
