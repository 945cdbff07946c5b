/*
 * Tallies the components normalized and the components that failed; Success and Failure each stand
 * for one component, so a total is built by folding them with CombineWith, starting from Zero.
 */
namespace CyneRex.Metadata.Archives.Normalization;

public class NormalizationCounts
{
    public NormalizationCounts(int numberComponentsNormalized, int numberComponentsFailed)
    {
        NumberComponentsNormalized = numberComponentsNormalized;
        NumberComponentsFailed = numberComponentsFailed;
    }

    public int NumberComponentsNormalized { get; }

    public int NumberComponentsFailed { get; }

    /// <summary>
    /// Returns a new sum, e.g. Success combined with Failure gives (1, 1).
    /// </summary>
    public NormalizationCounts CombineWith(NormalizationCounts other) =>
        new(NumberComponentsNormalized + other.NumberComponentsNormalized, NumberComponentsFailed + other.NumberComponentsFailed);

    /// <summary>No component was normalized.</summary>
    public static readonly NormalizationCounts Zero = new(0, 0);

    /// <summary>One component was normalized.</summary>
    public static readonly NormalizationCounts Success = new(1, 0);

    /// <summary>One component failed to normalize.</summary>
    public static readonly NormalizationCounts Failure = new(0, 1);
}
