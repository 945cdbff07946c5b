using CyneRex.Metadata;
using CyneRex.Metadata.Services.Retrieval;

namespace CyneRex.Processes.Org.Retrieve
{

    /// <summary>
    /// Represents the output of the retieve process
    /// </summary>
    public class RetrieveProcessOutput
    {

        /// <summary>
        /// Initializes an instance of <see cref="RetrieveProcessOutput" />
        /// </summary>
        /// <param name="result" />
        /// <param name="stats" />
        /// <param name="metadataItemInfoList" />
        public RetrieveProcessOutput(RetrieveResult result, RetrievalStats stats, IEnumerable<MetadataItemInfo> metadataItemInfoList)
        {
            // Arguments are stored without null checks, so a null passed here comes back unchanged
            // from the matching property.
            Result = result;
            Stats = stats;
            // The sequence is kept as given, not copied; a deferred query is evaluated again on
            // each enumeration.
            MetadataItemInfoList = metadataItemInfoList;
        }

        /// <summary>
        /// Gets the result of the retrieve operation.
        /// </summary>
        public RetrieveResult Result { get; }

        /// <summary>
        /// Gets statistics about the number and type of items retrieved
        /// </summary>
        public RetrievalStats Stats { get; }

        /// <summary>
        /// Gets the list of <see cref="MetadataItemInfo" /> objects representing the metadata
        /// which were retrieved.
        /// </summary>
        public IEnumerable<MetadataItemInfo> MetadataItemInfoList { get; }

    }

}
