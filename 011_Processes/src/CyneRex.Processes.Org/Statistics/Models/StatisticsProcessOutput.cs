/*
 * Bundles the statistics result and the counters from one archive analysis into a single read-only
 * object returned to callers.
 */
using CyneRex.Metadata.Services.Statistics;

namespace CyneRex.Processes.Org.Statistics.Models
{
    public class StatisticsProcessOutput
    {
        public StatisticsProcessOutput(
            StatisticsResult result,
            StatisticsStats stats)
        {
            Result = result;
            Stats = stats;
        }

        public StatisticsResult Result { get; }

        public StatisticsStats Stats { get; }
    }
}
