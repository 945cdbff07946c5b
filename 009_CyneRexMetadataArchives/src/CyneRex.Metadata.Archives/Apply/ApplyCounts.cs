namespace CyneRex.Metadata.Archives.Apply;

/// <summary>
/// Counts of an apply: components added to the target, copied over an existing one, deleted from it,
/// and those that the filter excluded from being copied.
/// </summary>
public class ApplyCounts
{
    public ApplyCounts(int numberAdded, int numberCopied, int numberDeleted, int numberExcluded)
    {
        NumberAdded = numberAdded;
        NumberCopied = numberCopied;
        NumberDeleted = numberDeleted;
        NumberExcluded = numberExcluded;
    }

    public int NumberAdded { get; }

    public int NumberCopied { get; }

    public int NumberDeleted { get; }

    public int NumberExcluded { get; }

    /// <summary>
    /// Every component the apply looked at, excluded ones included. For example, 2 added, 3 copied,
    /// 1 deleted and 4 excluded give 10.
    /// </summary>
    public int NumberComponents => NumberAdded + NumberCopied + NumberDeleted + NumberExcluded;

    /// <summary>
    /// Sums each count on its own and returns a new instance, so neither operand changes.
    /// </summary>
    public ApplyCounts CombineWith(ApplyCounts other) =>
        new(NumberAdded + other.NumberAdded, NumberCopied + other.NumberCopied, NumberDeleted + other.NumberDeleted, NumberExcluded + other.NumberExcluded);

    public static readonly ApplyCounts Zero = new(0, 0, 0, 0);
}
