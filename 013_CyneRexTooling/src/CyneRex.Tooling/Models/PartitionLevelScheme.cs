namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// A sandbox template: the data a partial copy sandbox takes (Tooling API object PartitionLevelScheme).
    /// </summary>
    public class PartitionLevelScheme
    {
        public string Id { get; set; }
    }
}
