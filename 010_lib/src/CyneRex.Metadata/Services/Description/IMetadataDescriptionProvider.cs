using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Services.Description
{
    public interface IMetadataDescriptionProvider
    {
        /// <summary>
        /// Gets the metadata description of the org of the given user (describeMetadata), once per identity.
        /// </summary>
        Task<MetadataDescription> GetMetadataDescriptionAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default);
    }
}
