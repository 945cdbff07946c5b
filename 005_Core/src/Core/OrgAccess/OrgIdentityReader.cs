/*
 * Makes one authenticated GET against an identity URL and turns the JSON answer into token data
 * plus the user's display name. Both token providers call it once they hold an access token.
 */
namespace CyneRex.Core.OrgAccess;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.Tokens;
using Newtonsoft.Json.Linq;

/// <summary>
/// Reads the org's identity service for an access token: the org ID, the user's display name and the URL map.
/// </summary>
internal static class OrgIdentityReader
{
    public static async Task<(TokenData TokenData, string DisplayName)> ReadAsync(
        HttpClient httpClient, Uri identityUrl, string accessToken, string refreshToken, CancellationToken cancellationToken = default
    )
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, identityUrl);
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

        using var response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        var content = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
        {
            throw new Exception($"The identity service at '{identityUrl}' answered HTTP {(int)response.StatusCode} {response.ReasonPhrase}: {content}");
        }

        var identity = JObject.Parse(content);
        // Every property of the "urls" object becomes a dictionary entry from name to URL string.
        var urls = ((JObject)identity["urls"]).Properties().ToDictionary(property => property.Name, property => (string)property.Value);

        // The refresh token is passed through untouched; the password provider passes null.
        return (new TokenData(accessToken, refreshToken, urls, (string)identity["organization_id"]), (string)identity["display_name"]);
    }
}
