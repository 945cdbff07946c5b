/*
 * Holds the component counts of an apply together with the time it took.
 */
namespace CyneRex.Metadata.Archives.Apply;

public class ApplyStats
{
    public ApplyStats(ApplyCounts componentCounts, TimeSpan totalTime)
    {
        ComponentCounts = componentCounts;
        TotalTime = totalTime;
    }

    public ApplyCounts ComponentCounts { get; }

    public TimeSpan TotalTime { get; }

    /// <summary>
    /// Sums the counts field by field and adds the two durations.
    /// </summary>
    public ApplyStats CombineWith(ApplyStats other) =>
        new(ComponentCounts.CombineWith(other.ComponentCounts), TotalTime + other.TotalTime);
}
