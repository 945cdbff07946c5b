using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace CyneRex.Utility.PersistentCache;

/// <summary>
/// Keeps items on disk, one JSON file an item in the cache directory (the file name is the SHA-256 of the key), so that
/// they outlive the process. The age of an item is measured from its <see cref="IPersistentCacheable.TimestampUtc"/>.
/// </summary>
public class PersistentCacheManager
{
    private readonly string mDirectoryPath;
    private readonly ILogger mLogger;
    private readonly ConcurrentDictionary<string, SemaphoreSlim> mKeyLocks = new(StringComparer.Ordinal);

    /// <param name="directoryPath">The directory that holds the cache files; it is created when the first item is stored.</param>
    public PersistentCacheManager(string directoryPath, ILogger<PersistentCacheManager> logger)
    {
        mDirectoryPath = directoryPath;
        mLogger = logger;
    }

    /// <summary>
    /// Returns the stored item of <paramref name="key"/> if it is younger than <paramref name="minStoreAge"/>. Otherwise calls
    /// <paramref name="itemFactory"/> with the key and the stored item (or null if there is none or it is older than
    /// <paramref name="maxStoreAge"/>), stores what the factory returns (unless it is the stored item itself) and returns it.
    /// Calls for the same key are served one at a time.
    /// </summary>
    public async Task<T> GetOrAcquireItemAsync<T>(PersistentCacheKey<T> key, Func<string, T?, CancellationToken, Task<T>> itemFactory, TimeSpan minStoreAge, TimeSpan maxStoreAge, CancellationToken cancellationToken = default)
        where T : class, IPersistentCacheable
    {
        var keyLock = mKeyLocks.GetOrAdd(key.Value, _ => new SemaphoreSlim(1, 1));

        await keyLock.WaitAsync(cancellationToken).ConfigureAwait(false);

        try
        {
            var filePath = GetFilePath(key.Value);
            var existingItem = await LoadItemAsync<T>(filePath, cancellationToken).ConfigureAwait(false);

            if (existingItem != null)
            {
                var age = DateTime.UtcNow - existingItem.TimestampUtc;

                if (age < minStoreAge)
                {
                    mLogger.LogDebug($"Using cached item '{key.Value}' (age {age}, min store age {minStoreAge}).");

                    return existingItem;
                }

                if (age > maxStoreAge)
                {
                    mLogger.LogDebug($"Cached item '{key.Value}' is older than max store age (age {age}, max store age {maxStoreAge}); acquiring a new one.");
                    existingItem = null;
                }
                else
                {
                    mLogger.LogDebug($"Cached item '{key.Value}' is due for renewal (age {age}); acquiring a new one.");
                }
            }

            var item = await itemFactory(key.Value, existingItem, cancellationToken).ConfigureAwait(false)
                ?? throw new InvalidOperationException($"The factory for cached item '{key.Value}' returned null.");

            if (!ReferenceEquals(item, existingItem))
            {
                if (!string.Equals(item.GetKey(), key.Value, StringComparison.Ordinal))
                {
                    mLogger.LogDebug($"The acquired item has key '{item.GetKey()}'; storing it under the requested key '{key.Value}'.");
                }

                await StoreItemAsync(filePath, item, cancellationToken).ConfigureAwait(false);
            }

            return item;
        }
        finally
        {
            keyLock.Release();
        }
    }

    private string GetFilePath(string key)
    {
        var hash = SHA256.HashData(Encoding.UTF8.GetBytes(key));

        return Path.Combine(mDirectoryPath, Convert.ToHexString(hash).ToLowerInvariant() + ".json");
    }

    private async Task<T?> LoadItemAsync<T>(string filePath, CancellationToken cancellationToken)
        where T : class, IPersistentCacheable
    {
        if (!File.Exists(filePath))
        {
            return null;
        }

        try
        {
            var json = await File.ReadAllTextAsync(filePath, cancellationToken).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<T>(json);
        }
        catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
        {
            throw;
        }
        catch (Exception ex)
        {
            mLogger.LogWarning(ex, $"Could not read cache file '{filePath}'; treating it as absent.");

            return null;
        }
    }

    private async Task StoreItemAsync<T>(string filePath, T item, CancellationToken cancellationToken)
        where T : class, IPersistentCacheable
    {
        var tempFilePath = $"{filePath}.{Guid.NewGuid():N}.tmp";

        try
        {
            Directory.CreateDirectory(mDirectoryPath);

            var json = JsonConvert.SerializeObject(item);

            await File.WriteAllTextAsync(tempFilePath, json, cancellationToken).ConfigureAwait(false);
            File.Move(tempFilePath, filePath, true);
        }
        catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
        {
            TryDeleteFile(tempFilePath);
            throw;
        }
        catch (Exception ex)
        {
            // The item stays usable for this call; it is only not kept for later ones.
            mLogger.LogWarning(ex, $"Could not write cache file '{filePath}'.");
            TryDeleteFile(tempFilePath);
        }
    }

    private static void TryDeleteFile(string filePath)
    {
        try
        {
            File.Delete(filePath);
        }
        catch (Exception)
        {
        }
    }
}
