namespace CyneRex.Core.SecureStorage;

using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Keeps secret values (tokens, keys, passwords) under a key, protected from other users.
/// </summary>
public interface ISecureStorage
{
    Task<T?> GetValueAsync<T>(string key, CancellationToken cancellationToken = default) where T : class;

    Task SetValueAsync<T>(string key, T value, CancellationToken cancellationToken = default) where T : class;

    Task ClearValueAsync(string key, CancellationToken cancellationToken = default);
}
