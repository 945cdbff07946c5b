/*
 * Reads, writes and deletes JSON files under a CyneRex folder in the user's application-data
 * directory, retrying I/O failures. File names are relative to that folder and may include
 * subdirectories, which SaveAsync creates on demand. A missing file loads as null instead of
 * throwing.
 */
using Newtonsoft.Json;
using Polly;
using Polly.Contrib.WaitAndRetry;
using Polly.Retry;

namespace CyneRex.Cli.UserData;

internal static class UserDataAccessor
{
    private const string mUserDataDirectoryName = "CyneRex";
    private static readonly string sUserDataDirectoryPath;
    
    private static readonly AsyncRetryPolicy sFileAccessRetryPolicy;

    static UserDataAccessor()
    {
        // The Create option makes sure the application-data folder exists; the CyneRex subfolder
        // is created next.
        sUserDataDirectoryPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
            mUserDataDirectoryName);

        Directory.CreateDirectory(sUserDataDirectoryPath);

        // Only IOException is retried, up to 3 more times, with jittered delays around a 200 ms
        // median. Other exceptions, and the last failure, propagate to the caller.
        sFileAccessRetryPolicy = Policy
            .Handle<IOException>()
            .WaitAndRetryAsync(Backoff.DecorrelatedJitterBackoffV2(TimeSpan.FromMilliseconds(200), 3));
    }

    public static string GetFullPath(string fileName) => Path.Combine(sUserDataDirectoryPath, fileName);

    public static async Task<T?> LoadAsync<T>(string fileName)
        where T : class
    {
        string filePath = Path.Combine(sUserDataDirectoryPath, fileName);

        // A file deleted between this check and the read surfaces as FileNotFoundException, an
        // IOException, and is retried.
        if (!File.Exists(filePath))
            return null;

        string json = await sFileAccessRetryPolicy.ExecuteAsync(() => File.ReadAllTextAsync(filePath)).ConfigureAwait(false);
        // JSON text of "null" also deserializes to null.
        return JsonConvert.DeserializeObject<T>(json);
    }

    public static async Task SaveAsync<T>(string fileName, T value)
    {
        string filePath = Path.Combine(sUserDataDirectoryPath, fileName);

        // Creates nested folders such as "secure/<environment>" before writing.
        Directory.CreateDirectory(Path.GetDirectoryName(filePath)!);

        string json = JsonConvert.SerializeObject(value, Formatting.Indented);

        await sFileAccessRetryPolicy.ExecuteAsync(() => File.WriteAllTextAsync(filePath, json))
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Clears the file specified with <paramref name="fileName"/>. The file should be deleted if it exists.
    /// </summary>
    /// <param name="fileName">The file name relative to the user data directory.</param>
    public static async Task ClearAsync(string fileName)
    {
        string filePath = Path.Combine(sUserDataDirectoryPath, fileName);

        // File.Delete does nothing for a missing file but throws when its folder is missing, so
        // the folder check makes clearing an absent key a no-op.
        if (Directory.Exists(Path.GetDirectoryName(filePath)))
            await sFileAccessRetryPolicy.ExecuteAsync(() =>
            {
                File.Delete(filePath);
                return Task.CompletedTask;
            }).ConfigureAwait(false);
    }
}
