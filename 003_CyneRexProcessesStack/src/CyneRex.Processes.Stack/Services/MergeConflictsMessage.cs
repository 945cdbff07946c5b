/*
 * Bundles what a handler needs to deal with merge conflicts. It holds the repository service to
 * run git operations with, the repository and metadata directory paths, and display names for the
 * local and remote sides of the merge. It also carries the merge context.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Git;
using CyneRex.Git.Models;

namespace CyneRex.Processes.Stack.Services
{
    public class MergeConflictsMessage
    {
        public MergeConflictsMessage(IGitRepositoryService gitRepositoryService,
            string repositoryDirectoryPath,
            string metadataDirectoryPath,
            string localDisplayName,
            string remoteDisplayName,
            MergeContext mergeContext)
        {
            GitRepositoryService = gitRepositoryService;
            RepositoryDirectoryPath = repositoryDirectoryPath;
            MetadataDirectoryPath = metadataDirectoryPath;
            LocalDisplayName = localDisplayName;
            RemoteDisplayName = remoteDisplayName;
            MergeContext = mergeContext;
        }

        /// <summary>
        /// Passed in with the message, so the handler works through the same service instance as
        /// the sender.
        /// </summary>
        public IGitRepositoryService GitRepositoryService { get; }

        public string RepositoryDirectoryPath { get; }
        public string MetadataDirectoryPath { get; }

        public string LocalDisplayName { get; }
        public string RemoteDisplayName { get; }
        public MergeContext MergeContext { get; }
    }
}
