/*
 * Immutable record of one retrieval run's totals: packages, components, batches, bytes and elapsed
 * time, all set once by the constructor.
 */
using System;

namespace CyneRex.Metadata.Services.Retrieval;

public class RetrievalStats
{
    public RetrievalStats(int numberPackages, int numberComponents, int numberBatches, long numberBytes, TimeSpan totalTime)
    {
        this.NumberPackages = numberPackages;
        this.NumberComponents = numberComponents;
        this.NumberBatches = numberBatches;
        this.NumberBytes = numberBytes;
        this.TotalTime = totalTime;
    }

    public int NumberPackages { get; }
    public int NumberComponents { get; }
    public int NumberBatches { get; }
    /// <summary>
    /// Held as long, unlike the counts, so byte totals past the int range still fit.
    /// </summary>
    public long NumberBytes { get; }
    public TimeSpan TotalTime { get; }
}
