/*
 * Immutable holder pairing a folder name and the type of items it contains with a
 * MetadataItemInfo, all set in the constructor.
 */
namespace CyneRex.Metadata
{
    public class MetadataFolderInfo
    {
        public MetadataFolderInfo(string name, string containsType, MetadataItemInfo itemInfo)
        {
            this.Name = name;
            this.ContainsType = containsType;
            this.ItemInfo = itemInfo;
        }

        public string Name { get; }
        public string ContainsType { get; }
        public MetadataItemInfo ItemInfo { get; }
    }
}
