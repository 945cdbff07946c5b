/*
 * Message whose settable SelectedStackName names a stack to select, and may be null.
 */
namespace CyneRex.Processes.Stack.Services;

public class SelectStackMessage
{
    public string? SelectedStackName { get; set; }
}
