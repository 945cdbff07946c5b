/*
 * Immutable result of one archive normalization. The constructor sets the three component counts
 * and the total duration once, and only getters expose them afterwards.
 */
using System;

namespace CyneRex.Metadata.Services.Normalization
{
    public class NormalizationStats
    {
        public NormalizationStats(int numberComponentsFound, int numberComponentsNormalized, int numberComponentsFailed, TimeSpan totalTime)
        {
            NumberComponentsFound = numberComponentsFound;
            NumberComponentsNormalized = numberComponentsNormalized;
            NumberComponentsFailed = numberComponentsFailed;
            TotalTime = totalTime;
        }

        public int NumberComponentsFound { get; }

        public int NumberComponentsNormalized { get; }

        public int NumberComponentsFailed { get; }

        /// <summary>
        /// Elapsed time exactly as passed to the constructor.
        /// </summary>
        public TimeSpan TotalTime { get; }
    }
}
