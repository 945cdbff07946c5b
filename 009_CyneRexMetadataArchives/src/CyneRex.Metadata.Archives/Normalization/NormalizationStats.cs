/*
 * Holds the counts and elapsed time of a normalization run; Zero is a shared instance with zero
 * counts and zero time.
 */
namespace CyneRex.Metadata.Archives.Normalization;

public class NormalizationStats
{
    public NormalizationStats(NormalizationCounts counts, TimeSpan totalTime)
    {
        Counts = counts;
        TotalTime = totalTime;
    }

    public NormalizationCounts Counts { get; }

    public TimeSpan TotalTime { get; }

    public static readonly NormalizationStats Zero = new(NormalizationCounts.Zero, TimeSpan.Zero);
}
