/*
 * Declares committing a metadata archive into a Git repository for an org user, with a commit
 * message, a default author name and email, and a map from file paths to metadata components. The
 * second overload also takes cached metadata item info and the changes of a retrieve.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Processes.Org.GitCommit.Models;
using CyneRex.Processes.Org.Retrieve;

namespace CyneRex.Processes.Org.GitCommit
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly.
    /// </summary>
    interface IGitCommitProcesses
    {
        Task<GitCommitProcessOutput> CommitDirectoryAsync(
            SfdcUserIdentity identity,
            string gitRepositoryPath,
            Archive archive,
            string gitCommitMessage,
            string gitDefaultAuthorName,
            string gitDefaultAuthorEmail,
            IReadOnlyDictionary<string, Component> filePathToComponentMap,
            CancellationToken cancellationToken = default);

        Task<GitCommitProcessOutput> CommitDirectoryAsync(
            SfdcUserIdentity identity,
            string gitRepositoryPath,
            Archive archive,
            string gitCommitMessage,
            string gitDefaultAuthorName,
            string gitDefaultAuthorEmail,
            IReadOnlyDictionary<string, Component> filePathToComponentMap,
            IEnumerable<MetadataItemInfo> metadataItemInfoCache,
            IEnumerable<RetrieveChangeItem> retrieveChanges,
            CancellationToken cancellationToken = default);
    }
}
