/*
 * Persists each user's TokenData in a secure storage provider under a key built from the sign-in
 * host and the username, so one username on different login hosts gets separate entries. Load,
 * save and delete all build the key the same way and log before and after the storage call. A
 * missing entry loads as null instead of throwing, and the access manager then treats it as having
 * no stored data and signs in.
 */
namespace CyneRex.Core.Tokens;

using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.SecureStorage;
using System.Threading.Tasks;

/// <summary>
/// A token store that uses a secure storage provider.
/// </summary>
/// <param name="logger">
/// The logger to use.
/// </param>
/// <param name="secureStorage">
/// The secure storage provider to used for saving and retrieving token data.
/// </param>
internal class SecureTokenStore(
    ILogger<SecureTokenStore> logger, ISecureStorage secureStorage
) : ITokenStore
{
    private readonly ILogger mLogger = logger;
    private readonly ISecureStorage mSecureStorage = secureStorage;

    /// <inheritdoc />
    public async Task<TokenData> LoadTokenDataAsync(SfdcUserIdentity identity)
    {
        this.mLogger.LogDebug($"Loading token data for user '{identity}' from secure storage.");
        string tokenKey = SecureTokenStore.GetTokenKey(identity);
        TokenData tokenData = await this.mSecureStorage.GetValueAsync<TokenData>(tokenKey).ConfigureAwait(false);

        // Null is passed straight back, and callers use null-conditional access on it to fall
        // through to renewal.
        if (tokenData is null)
        {
            this.mLogger.LogDebug($"Token data for user '{identity}' was not found in secure storage.");
            return null;
        }

        this.mLogger.LogDebug($"Successfully loaded token data for user '{identity}' from secure storage.");
        return tokenData;
    }

    public async Task SaveTokenDataAsync(SfdcUserIdentity identity, TokenData tokenData)
    {
        this.mLogger.LogDebug($"Saving token data for user '{identity}' to secure storage.");
        string tokenKey = SecureTokenStore.GetTokenKey(identity);
        // Replaces any entry under the key with the whole object, so callers merge first; the
        // access manager stores the union of old and new data.
        await this.mSecureStorage.SetValueAsync(tokenKey, tokenData).ConfigureAwait(false);
        this.mLogger.LogDebug($"Successfully saved token data for user '{identity}' to secure storage.");
    }

    public async Task DeleteTokenDataAsync(SfdcUserIdentity identity)
    {
        this.mLogger.LogDebug($"Deleting token data for user '{identity}' from secure storage.");
        string tokenKey = SecureTokenStore.GetTokenKey(identity);
        await this.mSecureStorage.ClearValueAsync(tokenKey).ConfigureAwait(false);
        this.mLogger.LogDebug($"Successfully deleted token data for user '{identity}' from secure storage.");
    }

    private static string GetTokenKey(SfdcUserIdentity identity)
    {
        // Example: host login.salesforce.com and username user1 give
        // "TokenData_login.salesforce.com_user1". Only the host is used, so sign-in URLs that
        // differ in scheme, port or path share one entry.
        return string.Intern($"TokenData_{identity.SignInUrl.Host}_{identity.Username}");
    }
}
