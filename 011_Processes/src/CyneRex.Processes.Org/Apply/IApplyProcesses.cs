/*
 * Contract for applying one metadata archive onto another, either from directory paths or from
 * loaded archives, and for checking beforehand whether the components involved can be read.
 */
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Processes.Org.Apply.Models;

namespace CyneRex.Processes.Org.Apply
{
    public interface IApplyProcesses
    {
        Task<ApplyProcessOutput> ApplyArchiveAsync(SfdcUserIdentity identity, string sourceDirectoryPath, string targetDirectoryPath, bool applyAll, IEnumerable<MetadataItemIncludeSpec> includeSpecs, bool normalize, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default);

        /// <summary>
        /// Caller-supplied predicates replace the include specs here, and cleanTarget decides
        /// whether included target-only components are deleted.
        /// </summary>
        Task<ApplyProcessOutput> ApplyArchiveAsync(Archive sourceArchive, Archive targetArchive, Func<string, bool> packageIsIncluded, ComponentPredicate componentIsIncluded, bool cleanTarget, bool ensureMetadataIsPortable, CancellationToken cancellationToken = default);

        Task<CanApplyResult> CanApplyArchiveAsync(Archive sourceArchive, Archive targetArchive, bool applyAll, IEnumerable<MetadataItemIncludeSpec> includeSpecs, CancellationToken cancellationToken = default);
    }
}
