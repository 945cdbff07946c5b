/*
 * Kinds of component change in an outbound flow, plus Unknown and Unchanged.
 */
namespace CyneRex.Processes.Stack.Out.Models
{
    public enum OutComponentChangeType
    {
        Unknown,
        Add,
        Modify,
        Delete,
        Unchanged
    }
}
