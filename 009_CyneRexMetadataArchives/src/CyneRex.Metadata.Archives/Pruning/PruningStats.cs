/*
 * Pairs the counts of a pruning run with the time the run took.
 */
namespace CyneRex.Metadata.Archives.Pruning;

public class PruningStats
{
    public PruningStats(PruningCounts counts, TimeSpan totalTime)
    {
        Counts = counts;
        TotalTime = totalTime;
    }

    public PruningCounts Counts { get; }

    public TimeSpan TotalTime { get; }
}
