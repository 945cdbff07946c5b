namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// A Tooling API record with its Salesforce ID.
    /// </summary>
    public interface IHasSfdcId
    {
        string Id { get; }
    }
}
