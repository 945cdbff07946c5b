namespace CyneRex.ProgressEx;

/// <summary>
/// The state of a progress scope. A scope is pending until it runs and completed once disposed; the other
/// names are the same three states under the names that other listeners use.
/// </summary>
public enum ProgressScopeStatus
{
    Pending,
    Running,
    Completed,
    Preliminary = Pending,
    Active = Running,
    Closed = Completed,
    Finalized = Completed,
}
