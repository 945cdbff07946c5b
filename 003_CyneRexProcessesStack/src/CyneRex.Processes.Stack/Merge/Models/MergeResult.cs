/*
 * Records which environment was merged into which, whether the run was check-only, and whether it
 * succeeded, which MergeProcesses bases on the outbound flow alone.
 */
namespace CyneRex.Processes.Stack.Merge.Models;

public class MergeResult
{
    public MergeResult(string intoEnvironmentName, string fromEnvironmentName, bool isCheckOnly, bool isSuccessful)
    {
        IntoEnvironmentName = intoEnvironmentName;
        FromEnvironmentName = fromEnvironmentName;
        IsCheckOnly = isCheckOnly;
        IsSuccessful = isSuccessful;
    }

    public string IntoEnvironmentName { get; }
    public string FromEnvironmentName { get; }
    public bool IsCheckOnly { get; }
    public bool IsSuccessful { get; }
}
