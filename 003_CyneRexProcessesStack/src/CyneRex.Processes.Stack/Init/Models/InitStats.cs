/*
 * Timing of stack initialization; the executionTime argument becomes TotalTime.
 */
namespace CyneRex.Processes.Stack.Init.Models
{
    public class InitStats
    {
        public InitStats(TimeSpan executionTime)
        {
            TotalTime = executionTime;
        }

        public TimeSpan TotalTime { get; }
    }
}
