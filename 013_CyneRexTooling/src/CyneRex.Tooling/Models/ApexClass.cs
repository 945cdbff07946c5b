namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// An Apex class of the org (Tooling API object ApexClass).
    /// </summary>
    public class ApexClass
    {
        public string Id { get; set; }
    }
}
