using System;

namespace CyneRex.Metadata
{
    /// <summary>
    /// The properties of a metadata item as listMetadata returns them (FileProperties).
    /// </summary>
    public record MetadataItemInfo(
        string Id,
        string Name,
        string Type,
        string FileName,
        string CreatedById,
        string CreatedByName,
        DateTime CreatedUtc,
        string LastModifiedById,
        string LastModifiedByName,
        DateTime LastModifiedUtc,
        string? NamespacePrefix);
}
