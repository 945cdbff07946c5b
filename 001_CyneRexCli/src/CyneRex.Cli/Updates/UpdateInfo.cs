/*
 * Immutable result of an update check: the newer version found and the URL of its zip download.
 */
using Semver;
using System;

namespace CyneRex.Cli.Updates
{
    internal class UpdateInfo
    {
        public UpdateInfo(SemVersion version, Uri zipDownloadUrl)
        {
            this.Version = version;
            this.ZipDownloadUrl = zipDownloadUrl;
        }

        public SemVersion Version { get; }
        public Uri ZipDownloadUrl { get; }
    }
}
