namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// One Apex class queued in a test run (Tooling API object ApexTestQueueItem).
    /// </summary>
    public class ApexTestQueueItem
    {
        public string Id { get; set; }
    }
}
