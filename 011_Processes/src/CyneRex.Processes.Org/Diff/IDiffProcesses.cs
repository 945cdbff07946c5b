/*
 * Declares two asynchronous calls that take a user identity. One takes a source directory, a
 * target directory and include specs and returns a DiffProcessOutput; the other writes a
 * DiffResult to an output directory.
 */
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Processes.Org.Diff.Models;

namespace CyneRex.Processes.Org.Diff
{
    public interface IDiffProcesses
    {
        Task<DiffProcessOutput> DiffDirectoriesAsync(SfdcUserIdentity identity, string sourceDirectoryPath, string targetDirectoryPath, IEnumerable<MetadataItemIncludeSpec> includeSpecs, CancellationToken cancellationToken = default);

        Task WriteDeltaToDirectoryAsync(SfdcUserIdentity identity, DiffResult result, string outputDirectoryPath, CancellationToken cancellationToken = default);
    }
}
