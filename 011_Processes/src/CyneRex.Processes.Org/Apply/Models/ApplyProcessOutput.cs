/*
 * Pairs the apply counts and timing with the normalization stats of one apply run; the latter are
 * zero when the path-based apply skipped normalization.
 */
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Metadata.Archives.Normalization;

namespace CyneRex.Processes.Org.Apply.Models;

public class ApplyProcessOutput
{
    public ApplyProcessOutput(ApplyStats applyStats, NormalizationStats normalizationStats)
    {
        ApplyStats = applyStats;
        NormalizationStats = normalizationStats;
    }

    public ApplyStats ApplyStats { get; }
    public NormalizationStats NormalizationStats { get; }
}
