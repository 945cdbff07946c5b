/*
 * Remembers the name of the default stack in a local user-data file, caching it in memory after
 * the first read or write. The file name contains the service environment name and a SHA-256 hash
 * of the license key, so each license key has its own default. The license key itself never
 * appears in the name. Reads and writes share one async lock to keep the cache and the file in
 * step.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Nito.AsyncEx;
using CyneRex.Cli.UserData;
using CyneRex.Core.Licensing;
using CyneRex.Processes.Stack.Services;
using CyneRex.ServiceEnvironments;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Stacks;

internal class LocalStorageDefaultStackManager : IDefaultStackManager
{
    private const string mSelectedStackFileNameTemplate = "stack_{0}_{1}.json";

    private readonly AsyncLock mCacheLock;
    /// <summary>
    /// Computes the file name once, on first use, because reading the license key is asynchronous
    /// and its result does not change for this instance.
    /// </summary>
    private readonly Microsoft.VisualStudio.Threading.AsyncLazy<string> mFileNameLazy;
    private string mCachedStackName;
    /// <summary>
    /// Separates "not yet loaded" from "loaded and null", so a missing default does not trigger a
    /// file read on every call.
    /// </summary>
    private bool mHasCachedStackName;

    public LocalStorageDefaultStackManager(
        IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions,
        ILicenseKeyAccessor licenseKeyAccessor)
    {
        mCacheLock = new AsyncLock();
        mFileNameLazy = new Microsoft.VisualStudio.Threading.AsyncLazy<string>(async () =>
        {
            var licenseHash = GenerateHash(await licenseKeyAccessor.GetLicenseKeyAsync().ConfigureAwait(false));
            return string.Format(
                CultureInfo.InvariantCulture,
                mSelectedStackFileNameTemplate,
                serviceEnvironmentOptions.Value.ServiceEnvironmentName,
                licenseHash);
        });
    }

    public async Task<string> GetDefaultStackNameAsync(CancellationToken cancellationToken)
    {
        // The lazy file name is resolved before the lock here and inside it in
        // SetDefaultStackNameAsync; either way it is computed only once.
        var fileName = await mFileNameLazy.GetValueAsync(cancellationToken).ConfigureAwait(false);

        using var _ = await mCacheLock.LockAsync(cancellationToken);

        if (!mHasCachedStackName)
        {
            mCachedStackName = await UserDataAccessor.LoadAsync<string>(fileName).ConfigureAwait(false);
            mHasCachedStackName = true;
        }

        return mCachedStackName;
    }

    public async Task SetDefaultStackNameAsync(string stackName, CancellationToken cancellationToken)
    {
        using var _ = await mCacheLock.LockAsync(cancellationToken);

        var fileName = await mFileNameLazy.GetValueAsync(cancellationToken).ConfigureAwait(false);

        // Null removes the stored default instead of saving a null value.
        if (stackName is null)
        {
            await UserDataAccessor.ClearAsync(fileName).ConfigureAwait(false);
        }
        else
        {
            await UserDataAccessor.SaveAsync(fileName, stackName).ConfigureAwait(false);
        }

        // The cache is updated only after the write completes, so a failed write leaves the
        // previous cached state.
        mCachedStackName = stackName;
        mHasCachedStackName = true;
    }

    /// <summary>
    /// Hashes the UTF-8 bytes of the source with SHA-256 and renders them as lowercase hex.
    /// </summary>
    private static string GenerateHash(string source)
    {
        return ByteArrayToHexString(
            SHA256.HashData(Encoding.UTF8.GetBytes(source)));
    }

    private static string ByteArrayToHexString(byte[] buffer)
    {
        // Each byte becomes two lowercase hex digits, so a 32-byte SHA-256 digest gives 64
        // characters; for example, 0x0A renders as "0a".
        var hexHash = new StringBuilder(buffer.Length * 2);

        foreach (var b in buffer)
        {
            hexHash.AppendFormat(CultureInfo.InvariantCulture, "{0:x2}", b);
        }

        return hexHash.ToString();
    }
}
