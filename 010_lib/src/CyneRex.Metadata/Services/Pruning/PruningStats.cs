/*
 * Holds a pruning run's result: processed, deleted and nested-deleted component counts plus total
 * time, all get-only and set once.
 */
namespace CyneRex.Metadata.Services.Pruning;

public class PruningStats
{
    /// <summary>
    /// Stores each argument unchecked, so negative counts or a zero TimeSpan pass through as given.
    /// </summary>
    public PruningStats(
        int numberComponentsProcessed,
        int numberComponentsDeleted,
        int numberNestedComponentsDeleted,
        TimeSpan totalTime
    )
    {
        NumberComponentsProcessed = numberComponentsProcessed;
        NumberComponentsDeleted = numberComponentsDeleted;
        NumberNestedComponentsDeleted = numberNestedComponentsDeleted;
        TotalTime = totalTime;
    }

    public int NumberComponentsProcessed { get; }
    public int NumberComponentsDeleted { get; }
    public int NumberNestedComponentsDeleted { get; }
    public TimeSpan TotalTime { get; }
}
