/*
 * Describes what one retrieval should fetch: individual unpackaged items, whole packages by name,
 * and a text describing the content.
 */
namespace CyneRex.Metadata.Services.Retrieval
{
    internal class RetrievalBatch
    {
        public RetrievalBatch(IEnumerable<MetadataItemIdentity>? unpackagedItemsToRetrieve,
            IEnumerable<string>? packageNamesToRetrieve,
            string contentDescription)
        {
            // Null inputs become empty sequences, so callers can enumerate both properties without
            // null checks; non-null sequences are stored as passed.
            UnpackagedItemsToRetrieve = unpackagedItemsToRetrieve ?? Enumerable.Empty<MetadataItemIdentity>();
            PackageNamesToRetrieve = packageNamesToRetrieve ?? Enumerable.Empty<string>();
            ContentDescription = contentDescription;
        }

        public IEnumerable<MetadataItemIdentity> UnpackagedItemsToRetrieve { get; }
        public IEnumerable<string> PackageNamesToRetrieve { get; }
        public string ContentDescription { get; }
    }
}
