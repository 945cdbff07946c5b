/*
 * Reports how a statistics run went: how many packages and components were processed, and the
 * total time measured by the run's stopwatch.
 */
namespace CyneRex.Metadata.Services.Statistics
{
    public class StatisticsStats
    {
        public StatisticsStats(int numberPackagesProcessed, int numberComponentsProcessed, TimeSpan totalTime)
        {
            NumberPackagesProcessed = numberPackagesProcessed;
            NumberComponentsProcessed = numberComponentsProcessed;
            TotalTime = totalTime;
        }

        public int NumberPackagesProcessed { get; }
        public int NumberComponentsProcessed { get; }
        public TimeSpan TotalTime { get; }
    }
}
