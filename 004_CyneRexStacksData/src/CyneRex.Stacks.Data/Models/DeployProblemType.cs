namespace CyneRex.Stacks.Data.Models
{
    /// <summary>
    /// The kind of a deployment problem kept in an environment state; OutProcesses maps the deploy result's problem types onto it.
    /// </summary>
    public enum DeployProblemType
    {
        Error,
        TestFailure,
        TestCoverage
    }
}
