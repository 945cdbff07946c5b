/*
 * Gets token data for one user. It first renews with the stored refresh token; if there is none,
 * or it is refused, it runs a browser sign-in. That sign-in listens once on a free loopback port
 * and announces the authorize URL to the starting handlers. It then tries to open the browser,
 * waits for the single redirect and exchanges the returned code plus the PKCE verifier at the
 * token endpoint. Finally the identity service supplies URLs, org ID and display name, and the
 * succeeded handlers are notified.
 */
namespace CyneRex.Core.OrgAccess.Native;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.Tokens;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

/// <summary>
/// Signs in through the user's web browser (OAuth 2.0 authorization code flow with PKCE and a loopback redirect),
/// and renews the access token with the refresh token when there is one.
/// </summary>
internal class NativeOrgTokenProvider : IOrgTokenProvider
{
    private readonly SfdcUserIdentity mIdentity;
    private readonly string mClientId;
    private readonly HttpClient mHttpClient;
    private readonly IEnumerable<IHandler<NativeClientLoginStartingMessage>> mStartingHandlers;
    private readonly IEnumerable<IHandler<NativeClientLoginSucceededMessage>> mSucceededHandlers;
    private readonly ILogger mLogger;

    public NativeOrgTokenProvider(
        SfdcUserIdentity identity, string clientId, HttpClient httpClient,
        IEnumerable<IHandler<NativeClientLoginStartingMessage>> startingHandlers,
        IEnumerable<IHandler<NativeClientLoginSucceededMessage>> succeededHandlers,
        ILogger<NativeOrgTokenProvider> logger
    )
    {
        this.mIdentity = identity;
        this.mClientId = clientId;
        this.mHttpClient = httpClient;
        this.mStartingHandlers = startingHandlers;
        this.mSucceededHandlers = succeededHandlers;
        this.mLogger = logger;
    }

    public async Task<TokenData> AcquireTokenDataAsync(TokenData existingTokenData, TimeSpan? timeout)
    {
        // One timeout covers both the refresh and the whole browser sign-in; a null timeout means
        // waiting forever.
        using var cancellation = new CancellationTokenSource(timeout ?? Timeout.InfiniteTimeSpan);

        // A refused refresh, an HTTP 400 that RequestTokenAsync turns into null, falls through to
        // a full sign-in. Other HTTP errors throw instead.
        if (existingTokenData?.RefreshToken is string refreshToken)
        {
            this.mLogger.LogDebug($"Renewing the access token of '{this.mIdentity}' with its refresh token.");
            var refreshed = await this.RequestTokenAsync(new()
            {
                ["grant_type"] = "refresh_token",
                ["refresh_token"] = refreshToken,
                ["client_id"] = this.mClientId,
            }, cancellation.Token).ConfigureAwait(false);

            if (refreshed != null)
            {
                // The renewed token data holds only the new access token; its refresh token, URLs
                // and org ID are null.
                return new TokenData((string)refreshed["access_token"], null, null, null);
            }

            this.mLogger.LogDebug($"The refresh token of '{this.mIdentity}' was refused; signing in again.");
        }

        return await this.SignInAsync(cancellation.Token).ConfigureAwait(false);
    }

    private async Task<TokenData> SignInAsync(CancellationToken cancellationToken)
    {
        // The listener prefix and the redirect_uri sent in both requests must be the same string,
        // because the token request has to repeat the redirect URI used for authorization.
        var redirectUri = $"http://localhost:{GetFreeLoopbackPort()}/";
        using var listener = new HttpListener();
        listener.Prefixes.Add(redirectUri);
        listener.Start();

        // Random state, compared with the value echoed back, ties the redirect to this request.
        var state = Base64Url(RandomNumberGenerator.GetBytes(16));
        // PKCE: 32 random bytes encode to a 43-character verifier. The challenge is the base64url
        // SHA-256 of that verifier, and the token endpoint later checks the verifier against it.
        var codeVerifier = Base64Url(RandomNumberGenerator.GetBytes(32));
        var codeChallenge = Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(codeVerifier)));

        var startUrl = new Uri(this.mIdentity.SignInUrl,
            "services/oauth2/authorize?response_type=code" +
            $"&client_id={Uri.EscapeDataString(this.mClientId)}" +
            $"&redirect_uri={Uri.EscapeDataString(redirectUri)}" +
            $"&login_hint={Uri.EscapeDataString(this.mIdentity.Username)}" +
            $"&state={state}&code_challenge={codeChallenge}&code_challenge_method=S256");

        // Handlers receive the URL before the browser launch is tried, so the user can still open
        // it by hand if the launch fails.
        await this.mStartingHandlers.HandleAsync(new NativeClientLoginStartingMessage(this.mIdentity.Username, startUrl), cancellationToken: cancellationToken).ConfigureAwait(false);
        TryOpenBrowser(startUrl);

        HttpListenerContext context;
        // On cancellation the registration stops the listener, which makes GetContextAsync throw.
        // The filter turns only that case into a TimeoutException; other failures propagate
        // unchanged.
        using (cancellationToken.Register(listener.Stop))
        {
            try
            {
                context = await listener.GetContextAsync().ConfigureAwait(false);
            }
            catch (Exception) when (cancellationToken.IsCancellationRequested)
            {
                throw new TimeoutException($"The browser sign-in for '{this.mIdentity}' was not completed in time.");
            }
        }

        var query = context.Request.QueryString;
        var code = query["code"];
        // A state mismatch takes precedence over any error the server sent, and error_description
        // is preferred over the bare error code.
        var error = query["state"] != state ? "the sign-in answer does not match the request" : query["error_description"] ?? query["error"];
        // The answer page is written before any failure is thrown, so the browser always shows the
        // outcome. The error text is HTML-encoded before it goes into the page.
        var page = Encoding.UTF8.GetBytes(error == null
            ? "<html><body>Signed in to Salesforce. You can close this window.</body></html>"
            : $"<html><body>Salesforce sign-in failed: {WebUtility.HtmlEncode(error)}</body></html>");
        context.Response.ContentType = "text/html; charset=utf-8";
        await context.Response.OutputStream.WriteAsync(page, cancellationToken).ConfigureAwait(false);
        context.Response.Close();

        // A redirect without an error and without a code also counts as a failure.
        if (error != null || code == null)
        {
            throw new Exception($"The browser sign-in for '{this.mIdentity}' failed: {error ?? "no authorization code was returned"}.");
        }

        var token = await this.RequestTokenAsync(new()
        {
            ["grant_type"] = "authorization_code",
            ["code"] = code,
            ["client_id"] = this.mClientId,
            ["redirect_uri"] = redirectUri,
            ["code_verifier"] = codeVerifier,
        }, cancellationToken).ConfigureAwait(false)
            ?? throw new Exception($"The authorization code for '{this.mIdentity}' was refused.");

        // The token answer's "id" field is the identity URL, and the reader builds the token data
        // from it together with both tokens.
        var (tokenData, displayName) = await OrgIdentityReader.ReadAsync(
            this.mHttpClient, new Uri((string)token["id"]), (string)token["access_token"], (string)token["refresh_token"], cancellationToken
        ).ConfigureAwait(false);

        await this.mSucceededHandlers.HandleAsync(new NativeClientLoginSucceededMessage(this.mIdentity.Username, displayName), cancellationToken: cancellationToken).ConfigureAwait(false);
        return tokenData;
    }

    // Returns null when the token endpoint refuses the grant (HTTP 400).
    private async Task<JObject> RequestTokenAsync(Dictionary<string, string> form, CancellationToken cancellationToken)
    {
        using var response = await this.mHttpClient.PostAsync(
            new Uri(this.mIdentity.SignInUrl, "services/oauth2/token"), new FormUrlEncodedContent(form), cancellationToken
        ).ConfigureAwait(false);
        var content = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);

        // HTTP 400 is treated as a refused grant and returns null; any other non-success status
        // throws, and success returns the parsed JSON.
        if (response.StatusCode == HttpStatusCode.BadRequest)
        {
            this.mLogger.LogDebug($"The token endpoint refused the {form["grant_type"]} grant for '{this.mIdentity}': {content}");
            return null;
        }

        if (!response.IsSuccessStatusCode)
        {
            throw new Exception($"The token endpoint answered HTTP {(int)response.StatusCode} {response.ReasonPhrase}: {content}");
        }

        return JObject.Parse(content);
    }

    /// <summary>
    /// A failed browser launch is only logged, since the starting handlers already have the URL.
    /// </summary>
    private void TryOpenBrowser(Uri url)
    {
        try
        {
            // UseShellExecute lets the operating system open the URL with its default handler, and
            // the returned process handle, if any, is released at once.
            Process.Start(new ProcessStartInfo(url.AbsoluteUri) { UseShellExecute = true })?.Dispose();
        }
        catch (Exception ex)
        {
            this.mLogger.LogDebug($"Could not open a web browser: {ex.Message}");
        }
    }

    /// <summary>
    /// Binding to port 0 makes the operating system choose an unused port, which is read back and
    /// released for the HTTP listener.
    /// </summary>
    private static int GetFreeLoopbackPort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Turns standard base64 into its URL-safe form: padding is removed, '+' becomes '-' and '/'
    /// becomes '_'. For example, 32 bytes give 44 characters with one '=', leaving 43.
    /// </summary>
    private static string Base64Url(byte[] bytes) =>
        Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
}
