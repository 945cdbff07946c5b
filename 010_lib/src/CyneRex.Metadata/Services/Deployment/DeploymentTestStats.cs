/*
 * An immutable record of how the tests of a deployment went: how many ran, passed and failed, how
 * much code and flow they covered as decimal percentages, and how long they took. The constructor
 * is the only place these values are set.
 */
namespace CyneRex.Metadata.Services.Deployment
{
    public class DeploymentTestStats
    {
        public DeploymentTestStats(int numberTestsTotal, int numberTestsPassed, int numberTestsFailed, decimal codeCoveragePercent, decimal flowCoveragePercent, TimeSpan totalTime)
        {
            NumberTestsTotal = numberTestsTotal;
            NumberTestsPassed = numberTestsPassed;
            NumberTestsFailed = numberTestsFailed;
            CodeCoveragePercent = codeCoveragePercent;
            FlowCoveragePercent = flowCoveragePercent;
            TotalTime = totalTime;
        }

        public int NumberTestsTotal { get; }
        public int NumberTestsPassed { get; }
        public int NumberTestsFailed { get; }
        public decimal CodeCoveragePercent { get; }
        public decimal FlowCoveragePercent { get; }
        public TimeSpan TotalTime { get; }
    }
}
