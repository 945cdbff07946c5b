namespace CyneRex.Core.Tokens;

using System.Collections.Generic;

/// <summary>
/// Represents data used to authenticate and authorize automation calls to an SFDC org.
/// </summary>
public class TokenData
{
    /// <summary>
    /// The <see cref="TokenData"/> instance representing empty data.
    /// </summary>
    public static readonly TokenData Empty = new(null, null, null, null);

    /// <summary>
    /// Computes the union of the given two sets of token data, with the <paramref name="updated"/> data taking precedence.
    /// </summary>
    /// <param name="baseline">
    /// The baseline set of token data.
    /// </param>
    /// <param name="updated">
    /// The updated set of token data.
    /// </param>
    /// <returns>
    /// The union of the given sets of token data, with the updated data taking precedence.
    /// </returns>
    internal static TokenData UnionOf(TokenData baseline, TokenData updated)
    {
        // A null on either side is treated as Empty. When both are null the result has every field
        // null.
        baseline ??= TokenData.Empty;
        updated ??= TokenData.Empty;

        // Each field is taken from updated only when it is non-null. Example: baseline (A, R, U,
        // O) merged with updated (A2, null, null, null) gives (A2, R, U, O). Urls is replaced as a
        // whole, never merged by key.
        return new TokenData(
            updated.AccessToken ?? baseline.AccessToken,
            updated.RefreshToken ?? baseline.RefreshToken,
            updated.Urls ?? baseline.Urls,
            updated.OrgId ?? baseline.OrgId
        );
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TokenData"/> class.
    /// </summary>
    /// <param name="accessToken">
    /// The OAuth access token used to determine whether the client (or end user) has authorized access to an SFDC org.
    /// </param>
    /// <param name="refreshToken">
    /// The OAuth refresh token that can be used to renew the access token.
    /// </param>
    /// <param name="urls">
    /// The dictionary of URLs available to the access token, from which the correct one must be selected for a
    /// particular operation. For example: partner and API endpoints.
    /// </param>
    /// <param name="orgId">
    /// The ID of the org.
    /// </param>
    public TokenData(
        string accessToken,
        string refreshToken,
        IReadOnlyDictionary<string, string> urls,
        string orgId
    )
    {
        this.AccessToken = accessToken;
        this.RefreshToken = refreshToken;
        // The dictionary is held by reference as given.
        this.Urls = urls;
        this.OrgId = orgId;
    }

    /// <summary>
    /// Gets the OAuth access token used to determine whether the client (or end user) has authorized access to an SFDC
    /// org.
    /// </summary>
    public string AccessToken { get; }

    /// <summary>
    /// Gets the OAuth refresh token that can be used to renew the access token.
    /// </summary>
    public string RefreshToken { get; }

    /// <summary>
    /// Gets the dictionary of URLs available to the access token, from which the correct one must be selected for a
    /// particular operation. For example: partner and API endpoints.
    /// </summary>
    public IReadOnlyDictionary<string, string> Urls { get; }

    /// <summary>
    /// Gets the ID of the org.
    /// </summary>
    public string OrgId { get; }
}
