namespace CyneRex.Core.Tokens;

using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;

/// <summary>
/// Keeps each user's token data between runs.
/// </summary>
public interface ITokenStore
{
    Task<TokenData> LoadTokenDataAsync(SfdcUserIdentity identity);

    Task SaveTokenDataAsync(SfdcUserIdentity identity, TokenData tokenData);

    Task DeleteTokenDataAsync(SfdcUserIdentity identity);
}
