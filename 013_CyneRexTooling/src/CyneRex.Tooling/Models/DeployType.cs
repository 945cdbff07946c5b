namespace CyneRex.Tooling.Models
{
    /// <summary>
    /// The kind of a deployment (Tooling API object DeployRequest, field Type).
    /// </summary>
    public enum DeployType
    {
        Deploy,
        Changeset
    }
}
