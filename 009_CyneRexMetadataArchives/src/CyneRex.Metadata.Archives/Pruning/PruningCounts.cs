/*
 * Tallies the components processed, the components deleted and the nested components deleted in a
 * pruning run; counts for separate parts are summed with CombineWith, starting from Zero.
 */
namespace CyneRex.Metadata.Archives.Pruning;

public class PruningCounts
{
    public PruningCounts(int numberComponentsProcessed, int numberComponentsDeleted, int numberNestedComponentsDeleted)
    {
        NumberComponentsProcessed = numberComponentsProcessed;
        NumberComponentsDeleted = numberComponentsDeleted;
        NumberNestedComponentsDeleted = numberNestedComponentsDeleted;
    }

    public int NumberComponentsProcessed { get; }

    public int NumberComponentsDeleted { get; }

    public int NumberNestedComponentsDeleted { get; }

    /// <summary>
    /// Sums each field into a new instance without changing either operand, e.g. (3, 1, 0) with (2,
    /// 0, 4) gives (5, 1, 4).
    /// </summary>
    public PruningCounts CombineWith(PruningCounts other) =>
        new(NumberComponentsProcessed + other.NumberComponentsProcessed,
            NumberComponentsDeleted + other.NumberComponentsDeleted,
            NumberNestedComponentsDeleted + other.NumberNestedComponentsDeleted);

    public static readonly PruningCounts Zero = new(0, 0, 0);
}
