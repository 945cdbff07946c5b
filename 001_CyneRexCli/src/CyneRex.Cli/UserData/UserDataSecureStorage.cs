/*
 * Secure storage kept as JSON files at secure/<environment>/<key>.json under the user data folder.
 * It adds an in-memory cache of load tasks and an async reader/writer lock for each key. Reads go
 * through the cache, so concurrent readers of one key share a single file load. Writes and clears
 * hold the key's write lock, change the file first and then replace or drop the cache entry. Keys
 * and the environment name must be valid file names. Dispose releases the locks.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.VisualStudio.Threading;
using CyneRex.Core.SecureStorage;
using CyneRex.ServiceEnvironments;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.UserData;

internal class UserDataSecureStorage : ISecureStorage, IDisposable
{
    private readonly ILogger mLogger;
    private readonly string mServiceEnvironmentName;

    /// <summary>
    /// One lock per key, created on first use and kept until disposal.
    /// </summary>
    private readonly ConcurrentDictionary<string, AsyncReaderWriterLock> mAccessLocks;
    /// <summary>
    /// Holds tasks rather than values so that loads still in progress are shared. Null results are
    /// cached too, so a missing file is not checked again until the key is set or cleared.
    /// </summary>
    private readonly ConcurrentDictionary<string, Task<object?>> mValueCache;

    private bool mIsDisposed;

    public UserDataSecureStorage(ILogger<UserDataSecureStorage> logger, IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions)
    {
        mLogger = logger;
        mServiceEnvironmentName = serviceEnvironmentOptions.Value.ServiceEnvironmentName;

        mAccessLocks = new();
        mValueCache = new();
    }

    public async Task<T?> GetValueAsync<T>(string key, CancellationToken cancellationToken = default) where T : class
    {
        mLogger.LogDebug($"Getting secure storage value for key '{key}' from user data.");

        // Under contention ConcurrentDictionary may run this factory more than once, but only one
        // task is stored and awaited by every caller.
        Task<object?> cacheTask = mValueCache.GetOrAdd(key, async key =>
        {
            mLogger.LogDebug($"Secure storage value for key '{key}' was not available in the cache.");

            // The read lock lets loads run together but waits for any write or clear of this key
            // to finish.
            using (await GetAccessLockForKey(key).ReadLockAsync(cancellationToken))
            {
                string relativeFilePath = GetRelativeFilePathForKey(key);
                T? value = await UserDataAccessor.LoadAsync<T>(relativeFilePath)
                    .ConfigureAwait(false);

                if (value == null)
                    mLogger.LogDebug($"Secure storage value for key '{key}' was not available from user data.");
                else
                    mLogger.LogDebug($"Secure storage value for key '{key}' was successfully retrieved from user data and placed into the cache.");

                return value;
            }
        });

        object? cacheValue;
        try
        {
            cacheValue = await cacheTask;
        }
        catch
        {
            // Removes the entry only if it is still this failed task, so a newer value stored by
            // SetValueAsync survives; the next read retries the load.
            mValueCache.TryRemove(new KeyValuePair<string, Task<object?>>(key, cacheTask));
            throw;
        }

        mLogger.LogDebug($"Successfully retrieved secure storage value for key '{key}' from user data.");

        // A cached object of a different type than T comes back as null.
        return cacheValue as T;
    }

    public async Task SetValueAsync<T>(string key, T value, CancellationToken cancellationToken = default) where T : class
    {
        // Ignores the previous entry and always stores the new value.
        Task<object?> GetOrAddHandler(string key, Task<object?> previousValue) => Task.FromResult<object?>(value);

        mLogger.LogDebug($"Setting secure storage value for key '{key}' to user data.");
        
        // The file is saved before the cache changes, so a failed save leaves the cache as it was.
        using (await GetAccessLockForKey(key).WriteLockAsync(cancellationToken))
        {
            string relativeFilePath = GetRelativeFilePathForKey(key);
            await UserDataAccessor.SaveAsync(relativeFilePath, value)
                .ConfigureAwait(false);

            mValueCache.AddOrUpdate(key, Task.FromResult<object?>(value), GetOrAddHandler);

            mLogger.LogDebug($"Successfully set secure storage value for key '{key}' to user data.");
        }        
    }

    public async Task ClearValueAsync(string key, CancellationToken cancellationToken = default)
    {
        mLogger.LogDebug($"Removing secure storage value for key '{key}' from user data.");
        
        using (await GetAccessLockForKey(key).WriteLockAsync(cancellationToken))
        {
            string relativeFilePath = GetRelativeFilePathForKey(key);
            await UserDataAccessor.ClearAsync(relativeFilePath)
                .ConfigureAwait(false);

            // The next read reloads from disk and, with the file gone, caches null.
            mValueCache.TryRemove(key, out _);

            mLogger.LogDebug($"Successfully removed secure storage value for key '{key}' from user data.");
        }
    }

    private string GetRelativeFilePathForKey(string key)
    {
        var invalidFileNameChars = Path.GetInvalidFileNameChars();

        // Both the environment name and the key become path segments, so a separator in either
        // would escape the intended folder.
        if (mServiceEnvironmentName.IndexOfAny(invalidFileNameChars) >= 0)
            throw new Exception($"Service environment name '{mServiceEnvironmentName}' contains one or more invalid file name characters (\"{string.Join("', '", invalidFileNameChars)}\").");

        if (key.IndexOfAny(invalidFileNameChars) >= 0)
            throw new Exception($"Secure storage key '{key}' contains one or more invalid file name characters (\"{string.Join("', '", invalidFileNameChars)}\").");

        // Example: environment "prod" and key "token" give "secure/prod/token.json", with the
        // platform's separator.
        return Path.Join("secure", mServiceEnvironmentName, $"{key}.json");
    }

    private AsyncReaderWriterLock GetAccessLockForKey(string key) => mAccessLocks.GetOrAdd(key, _ => new AsyncReaderWriterLock(null));

    protected virtual void Dispose(bool disposing)
    {
        // A second Dispose does nothing.
        if (!mIsDisposed)
        {
            if (disposing)
            {
                // Only the locks are disposed; cached values stay in memory.
                foreach (var accessLock in mAccessLocks.Values)
                    accessLock?.Dispose();
            }

            mIsDisposed = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
