// Stand-in for one Salesforce org: the sessions it issued (access tokens, refresh tokens, one-time OAuth codes).
// IsValid is the one session check of every part (REST/Tooling bearer tokens, the SOAP SessionHeader of the Metadata API).
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;

namespace Salesforce;

public sealed record AuthCode(string ClientId, string RedirectUri, string? CodeChallenge);

public sealed class Sessions
{
    private readonly OrgSettings mOrg;
    private readonly ConcurrentDictionary<string, string> mTokens = new(StringComparer.Ordinal);  // token -> username
    private readonly ConcurrentDictionary<string, string> mRefreshTokens = new(StringComparer.Ordinal);
    private readonly ConcurrentDictionary<string, AuthCode> mCodes = new(StringComparer.Ordinal);
    private readonly byte[] mSigningKey = RandomNumberGenerator.GetBytes(32);

    public Sessions(OrgSettings org) => mOrg = org;

    // A session id looks like the org's: the 15-char org id, '!', a random part. It is the session of the user username.
    public string Issue(string username)
    {
        var token = $"{mOrg.Id[..Math.Min(15, mOrg.Id.Length)]}!{Random(48)}";
        mTokens[token] = username;
        return token;
    }

    // The user whose session the request's bearer token is.
    public string? Username(HttpRequest request) =>
        BearerToken(request) is { } token && mTokens.TryGetValue(token, out var username) ? username : null;

    public bool IsValid(string? token) => !string.IsNullOrEmpty(token) && mTokens.ContainsKey(token);

    public bool IsValid(HttpRequest request) => IsValid(BearerToken(request));

    public static string? BearerToken(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        foreach (var scheme in new[] { "Bearer ", "OAuth " })
        {
            if (header.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
                return header[scheme.Length..].Trim();
        }
        return null;
    }

    public string IssueCode(AuthCode code)
    {
        var value = "aPrx" + Random(32);
        mCodes[value] = code;
        return value;
    }

    // A code is good once.
    public AuthCode? RedeemCode(string? code) =>
        code != null && mCodes.TryRemove(code, out var found) ? found : null;

    public string IssueRefreshToken(string clientId)
    {
        var token = "5Aep" + Random(48);
        mRefreshTokens[token] = clientId;
        return token;
    }

    public bool IsValidRefreshToken(string? token, string? clientId) =>
        token != null && mRefreshTokens.TryGetValue(token, out var owner) && owner == clientId;

    public string Sign(string text) =>
        Convert.ToBase64String(HMACSHA256.HashData(mSigningKey, Encoding.UTF8.GetBytes(text)));

    public static string Random(int length)
    {
        const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        return RandomNumberGenerator.GetString(chars, length);
    }
}
