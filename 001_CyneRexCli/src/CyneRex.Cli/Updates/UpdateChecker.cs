/*
 * Checks whether a newer build of the CLI exists for the running runtime, completing at most one
 * check per 24 hours for each service environment. It reads the current version and runtime ID and
 * loads the time of the last check from a per-environment user data file. If the interval has
 * passed, it asks the update service for the latest zip, records the new check time and compares
 * versions. It returns update info only when the latest version sorts strictly after the current
 * one, and null otherwise, including on any exception, so callers never see a failure.
 */
using Newtonsoft.Json;
using Semver;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.ServiceEnvironments;
using CyneRex.ProgressEx;
using CyneRex.Cli.UserData;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;

namespace CyneRex.Cli.Updates
{
    internal class UpdateChecker : IUpdateChecker
    {
        public const string ServiceApiVersion = "v2";

        /// <summary>
        /// Filled with the service environment name, so prod gives updates_prod.json and each
        /// environment tracks its own check time.
        /// </summary>
        private const string mUpdateStateFileNameTemplate = "updates_{0}.json";
        private const int mUpdateCheckIntervalHours = 24;

        private readonly HttpClient mHttpClient;
        private readonly ILogger mLogger;
        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly string mUpdateStateFileName;

        public UpdateChecker(
            HttpClient httpClient,
            ILogger<UpdateChecker> logger,
            IProgressScopeProvider progressScopeProvider,
            IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions)
        {
            this.mHttpClient = httpClient;
            this.mLogger = logger;
            this.mProgressScopeProvider = progressScopeProvider;
            this.mUpdateStateFileName = string.Format(
                CultureInfo.InvariantCulture,
                mUpdateStateFileNameTemplate,
                serviceEnvironmentOptions.Value.ServiceEnvironmentName
            );
        }

        public async Task<UpdateInfo?> CheckForUpdateAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                // get current version
                if (!HostInfo.TryGetCurrentVersion(out var currentVersion) ||
                    !HostInfo.TryGetCurrentRuntimeId(out var runtimeId))
                {
                    mLogger.LogError("Unable to determine current version and/or runtime ID.");
                    return null;
                }

                // get time of last update check
                var updateState = await UserDataAccessor.LoadAsync<UpdateState>(
                    mUpdateStateFileName
                ).ConfigureAwait(false);
                // With no saved state the time is DateTime.MinValue, so the span is huge and the
                // check runs; a check 10 hours ago gives 10 < 24 and is skipped. A saved time in
                // the future gives a negative span and is also skipped.
                var lastUpdateCheckUtc = updateState?.LastUpdateCheckUtc ?? DateTime.MinValue;
                var timeSinceLastUpdateCheck = DateTime.UtcNow - lastUpdateCheckUtc;
                if (timeSinceLastUpdateCheck.TotalHours < mUpdateCheckIntervalHours)
                {
                    mLogger.LogDebug($"Last update check was at {lastUpdateCheckUtc} which was less than {mUpdateCheckIntervalHours} hours ago; skipping update check.");
                    return null;
                }

                // perform request
                using var progressScope = mProgressScopeProvider.CreateScope(
                    "Check for updates",
                    cancellationToken: cancellationToken
                );

                mLogger.LogDebug($"Checking for updates. RuntimeId={runtimeId}; CurrentVersion={currentVersion};");

                // The relative URI is resolved against the HttpClient's base address.
                var latestZipResponse = await mHttpClient.GetAsync(
                    new Uri($"cli/{runtimeId}/latest/zip", UriKind.Relative),
                    cancellationToken
                ).ConfigureAwait(false);

                // A non-success status throws into the catch below before the check time is saved,
                // so the next run tries again instead of waiting 24 hours.
                latestZipResponse.EnsureSuccessStatusCode();
                var responseContent = await latestZipResponse.Content.ReadAsStringAsync(
                    cancellationToken
                ).ConfigureAwait(false);

                // determine if downloaded version is newer
                var latestZipFile = JsonConvert.DeserializeObject<DownloadInfo>(responseContent);
                var latestZipVersion = latestZipFile.Version.AsSemVersion();

                // write updated value to update file (uses version read from json avoiding
                // potential partial deserialization problems)
                if (updateState == null)
                {
                    updateState = new UpdateState();
                }
                // Saved only after the response was fetched and parsed, so the timestamp marks a
                // completed check.
                updateState.LastUpdateCheckUtc = DateTime.UtcNow;
                await UserDataAccessor.SaveAsync(
                    mUpdateStateFileName,
                    updateState
                ).ConfigureAwait(false);

                // evaluate version against current
                if (SemVersion.CompareSortOrder(latestZipVersion, currentVersion) == 1)
                {
                    mLogger.LogDebug($"Found update version {latestZipVersion}.");
                    return new UpdateInfo(latestZipVersion, latestZipFile.DownloadUrl);
                }
                else
                {
                    mLogger.LogDebug("No updates are available.");
                    return null;
                }
            }
            catch (Exception ex)
            {
                // return null on error, but log the error
                mLogger.LogError(ex, "Error while checking for updates.");
                // This also swallows cancellation, so a cancelled check simply yields null.
                return null;
            }
        }

        /// <summary>
        /// Matches the update service's JSON through its constructor, which Newtonsoft.Json binds
        /// by parameter name.
        /// </summary>
        private class DownloadInfo
        {
            [JsonConstructor]
            public DownloadInfo(
                string runtimeId,
                DownloadVersion version,
                string format,
                Uri downloadUrl
            )
            {
                this.RuntimeId = runtimeId;
                this.Version = version;
                this.Format = format;
                this.DownloadUrl = downloadUrl;
            }

            public string RuntimeId { get; }
            public DownloadVersion Version { get; }
            public string Format { get; }
            public Uri DownloadUrl { get; }
        }

        private class DownloadVersion
        {
            [JsonConstructor]
            public DownloadVersion(
                int major,
                int minor,
                int patch,
                string prerelease,
                string build
            )
            {
                this.Major = major;
                this.Minor = minor;
                this.Patch = patch;
                this.Prerelease = prerelease;
                this.Build = build;
            }

            public int Major { get; }
            public int Minor { get; }
            public int Patch { get; }
            public string? Prerelease { get; }
            public string? Build { get; }

            /// <summary>
            /// Splits prerelease and build text on dots into identifiers, so beta.1 becomes beta
            /// and 1, and empty segments are dropped so beta..1 gives the same; null or empty text
            /// passes null, meaning the version has none.
            /// </summary>
            public SemVersion AsSemVersion()
            {
                IEnumerable<PrereleaseIdentifier>? parsedPrerelease = null;
                IEnumerable<MetadataIdentifier>? parsedBuild = null;

                if (!string.IsNullOrEmpty(Prerelease))
                {
                    parsedPrerelease = Prerelease.Split('.',
                        StringSplitOptions.RemoveEmptyEntries
                    ).Select(x => new PrereleaseIdentifier(x)).ToArray();
                }
                if (!string.IsNullOrEmpty(Build))
                {
                    parsedBuild = Build.Split('.',
                        StringSplitOptions.RemoveEmptyEntries
                    ).Select(x => new MetadataIdentifier(x)).ToArray();
                }

                return new SemVersion(
                    Major,
                    Minor,
                    Patch,
                    parsedPrerelease,
                    parsedBuild
                );
            }
        }
    }
}
