namespace CyneRex.Processes.Org.Retrieve
{

    /// <summary>
    /// Represents the result of a retrieve operation.
    /// </summary>
    public class RetrieveResult
    {

        /// <summary>
        /// Initializes an instance of <see cref="RetrieveResult" />.
        /// </summary>
        /// <param name="latestRevisionNumber" />
        /// <param name="isPartialRetrieve"></param>
        /// <param name="sinceRevisionNumber" />
        /// <param name="untilRevisionNumber" />
        /// <param name="changes" />
        /// <param name="partialRetrieveMetadataTypeNames" />
        /// <param name="fullRetrieveMetadataTypeNames" />
        /// <param name="fullRetrievePackageNames" />
        public RetrieveResult(ulong? latestRevisionNumber, bool isPartialRetrieve, ulong? sinceRevisionNumber, ulong? untilRevisionNumber, IEnumerable<RetrieveChangeItem> changes, IEnumerable<string> partialRetrieveMetadataTypeNames, IEnumerable<string> fullRetrieveMetadataTypeNames, IEnumerable<string> fullRetrievePackageNames)
        {
            // All values are stored as passed, with no validation. Null revision numbers are kept,
            // and nothing checks that SinceRevisionNumber is at most UntilRevisionNumber or
            // LatestRevisionNumber.
            LatestRevisionNumber = latestRevisionNumber;
            // The flag is not derived from the type-name lists, so any combination of flag and
            // lists is accepted.
            IsPartialRetrieve = isPartialRetrieve;
            SinceRevisionNumber = sinceRevisionNumber;
            UntilRevisionNumber = untilRevisionNumber;
            // The four sequences are stored by reference rather than copied. Later changes to a
            // backing collection show through these properties, and a deferred query runs again on
            // every enumeration.
            Changes = changes;
            PartialRetrieveMetadataTypeNames = partialRetrieveMetadataTypeNames;
            FullRetrieveMetadataTypeNames = fullRetrieveMetadataTypeNames;
            FullRetrievePackageNames = fullRetrievePackageNames;
        }

        /// <summary>
        /// Gets the latest revision number of the remote org.
        /// </summary>
        public ulong? LatestRevisionNumber { get; }

        /// <summary>
        /// Gets a value indicating whether the retrieve operation excluded
        /// metadata types for which the org has reported there are no changes
        /// to be committed.
        /// </summary>
        public bool IsPartialRetrieve { get; }

        /// <summary>
        /// Gets the revision number in the remote org from which changes were retrieved.
        /// </summary>
        public ulong? SinceRevisionNumber { get; }

        /// <summary>
        /// Gets the revision number in the remote org to which changes were retrieved.
        /// </summary>
        public ulong? UntilRevisionNumber { get; }

        /// <summary>
        /// Gets the list of changes that were merged into the target archive.
        /// </summary>
        public IEnumerable<RetrieveChangeItem> Changes { get; }

        /// <summary>
        /// Gets a list of the metadata type names for which changes were retrieved.
        /// </summary>
        public IEnumerable<string> PartialRetrieveMetadataTypeNames { get; }

        /// <summary>
        /// Gets a list of the metadata type names for which a full retrieve was performed.
        /// </summary>
        public IEnumerable<string> FullRetrieveMetadataTypeNames { get; }

        /// <summary>
        /// Gets a list of the package names for which a full retrieve was performed.
        /// </summary>
        public IEnumerable<string> FullRetrievePackageNames { get; }

    }

}
