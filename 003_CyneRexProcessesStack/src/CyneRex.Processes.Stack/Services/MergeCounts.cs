namespace CyneRex.Processes.Stack.Services;

/// <summary>
/// The outcome of a merge between two branches: conflicts resolved by hand and files committed.
/// </summary>
public sealed record MergeCounts(int NumberConflictsResolvedManually, int NumberFilesCommitted)
{
  public static MergeCounts Zero { get; } = new(0, 0);
}
