namespace CyneRex.Core.OrgAccess;

using System;
using System.Threading.Tasks;
using CyneRex.Core.Tokens;

/// <summary>
/// Signs a user in to an org and returns fresh token data.
/// </summary>
public interface IOrgTokenProvider
{
    Task<TokenData> AcquireTokenDataAsync(TokenData existingTokenData, TimeSpan? timeout);
}
