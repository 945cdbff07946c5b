/*
 * Holds the four item counts of a diff and the time it took; counts from separate parts are summed
 * with CombineWith, starting from Zero.
 */
namespace CyneRex.Metadata.Archives.Diff;

/// <summary>
/// Counts of a diff, in components: added to the source, modified, deleted from it, and unchanged.
/// </summary>
public class DiffCounts
{
    public DiffCounts(int numberAdded, int numberModified, int numberDeleted, int numberUnchanged)
    {
        NumberAdded = numberAdded;
        NumberModified = numberModified;
        NumberDeleted = numberDeleted;
        NumberUnchanged = numberUnchanged;
    }

    public int NumberAdded { get; }

    public int NumberModified { get; }

    public int NumberDeleted { get; }

    public int NumberUnchanged { get; }

    /// <summary>
    /// Sum of all four counts, unchanged items included.
    /// </summary>
    public int NumberItems => NumberAdded + NumberModified + NumberDeleted + NumberUnchanged;

    /// <summary>
    /// Unchanged items do not count as changes: (0, 0, 0, 3) gives false and (1, 0, 0, 3) gives
    /// true.
    /// </summary>
    public bool AnyChanges => NumberAdded + NumberModified + NumberDeleted > 0;

    /// <summary>
    /// Adds field by field into a new instance without changing either operand, e.g. (1, 2, 0, 4)
    /// with (0, 1, 1, 1) gives (1, 3, 1, 5).
    /// </summary>
    public DiffCounts CombineWith(DiffCounts other) =>
        new(NumberAdded + other.NumberAdded, NumberModified + other.NumberModified, NumberDeleted + other.NumberDeleted, NumberUnchanged + other.NumberUnchanged);

    public static readonly DiffCounts Zero = new(0, 0, 0, 0);
}

public class DiffStats
{
    public DiffStats(DiffCounts counts, TimeSpan totalTime)
    {
        Counts = counts;
        TotalTime = totalTime;
    }

    public DiffCounts Counts { get; }

    public TimeSpan TotalTime { get; }
}
