/*
 * Signs in with username and password through a SOAP login call whose endpoint and transport
 * security follow the identity's sign-in URL. It then reads the identity service, with the
 * returned session ID as bearer token, to build the token data. Existing token data is ignored, so
 * every call performs a full login.
 */
namespace CyneRex.Core.OrgAccess.Password;

using System;
using System.Net.Http;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.Tokens;
using CyneRex.Metadata.ForcePartner;
using Microsoft.Extensions.Logging;

/// <summary>
/// Signs in with username and password through the Partner SOAP API's <c>login</c> call.
/// </summary>
internal class PasswordOrgTokenProvider : IOrgTokenProvider
{
    private const string mPartnerApiVersion = "57.0";

    private readonly SfdcUserIdentity mIdentity;
    private readonly string mPassword;
    private readonly HttpClient mHttpClient;
    private readonly ILogger mLogger;

    public PasswordOrgTokenProvider(SfdcUserIdentity identity, string password, HttpClient httpClient, ILogger<PasswordOrgTokenProvider> logger)
    {
        this.mIdentity = identity;
        this.mPassword = password;
        this.mHttpClient = httpClient;
        this.mLogger = logger;
    }

    public async Task<TokenData> AcquireTokenDataAsync(TokenData existingTokenData, TimeSpan? timeout)
    {
        var loginUrl = new Uri(this.mIdentity.SignInUrl, $"services/Soap/u/{mPartnerApiVersion}");
        // HTTPS URLs get transport security, and other schemes get none. The receive limit is
        // raised to int.MaxValue so that a large login answer is not rejected by the binding's
        // default size limit.
        var binding = new BasicHttpBinding(loginUrl.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
        {
            MaxReceivedMessageSize = int.MaxValue,
        };
        // The timeout bounds sending the SOAP call; without one, the binding's default send
        // timeout stays.
        if (timeout is TimeSpan sendTimeout)
        {
            binding.SendTimeout = sendTimeout;
        }

        this.mLogger.LogDebug($"Signing in as '{this.mIdentity}' with password at '{loginUrl}'.");

        var client = new SoapClient(binding, new EndpointAddress(loginUrl));
        LoginResult result;
        // The channel is closed after success but aborted on failure, since closing a faulted
        // channel can itself throw and hide the original error.
        try
        {
            result = (await client.loginAsync(null, null, this.mIdentity.Username, this.mPassword).ConfigureAwait(false)).result;
            await client.CloseAsync().ConfigureAwait(false);
        }
        catch
        {
            client.Abort();
            throw;
        }

        // The identity URL is built from the org ID and user ID returned by the login.
        var identityUrl = new Uri(this.mIdentity.SignInUrl, $"id/{result.userInfo.organizationId}/{result.userId}");
        // The identity read gets its own timeout, so the whole call can take up to twice the given
        // timeout.
        using var cancellation = new CancellationTokenSource(timeout ?? Timeout.InfiniteTimeSpan);
        var (tokenData, _) = await OrgIdentityReader.ReadAsync(this.mHttpClient, identityUrl, result.sessionId, null, cancellation.Token).ConfigureAwait(false);

        this.mLogger.LogDebug($"Signed in as '{this.mIdentity}' to org '{tokenData.OrgId}'.");
        return tokenData;
    }
}
