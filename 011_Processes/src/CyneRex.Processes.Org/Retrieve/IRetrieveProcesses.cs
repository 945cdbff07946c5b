/*
 * Declares the internal retrieve contract that RetrieveProcesses implements: one call that
 * downloads the selected components into a directory. It takes an optional since-revision for
 * partial retrieves and flags for packaging, normalizing, saving zip files and XML namespace
 * removal.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;

namespace CyneRex.Processes.Org.Retrieve
{
    internal interface IRetrieveProcesses
    {
        Task<RetrieveProcessOutput> DownloadToDirectoryAsync(
            SfdcUserIdentity identity,
            string targetDirectoryPath,
            IEnumerable<MetadataItemIncludeSpec> includeSpecs,
            ulong? sinceRevisionNumber,
            bool preferSinglePackage,
            bool normalize,
            bool saveZipFiles,
            string? zipFileDirectoryPath,
            bool removeIncludedXmlNamespaces,
            CancellationToken cancellationToken = default);
    }
}
