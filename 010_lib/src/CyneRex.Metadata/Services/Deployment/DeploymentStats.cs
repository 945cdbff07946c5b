/*
 * Holds the summary of one deployment: zip size in bytes, upload and deploy durations, component
 * counts and optional test statistics. DeploymentService fills NumberComponentsSucceeded with the
 * count of components deployed, and TestStats is null when no tests ran.
 */
namespace CyneRex.Metadata.Services.Deployment
{
    public class DeploymentStats
    {
        public DeploymentStats(long numberBytes, TimeSpan totalUploadTime, TimeSpan totalDeployTime, int numberComponentsTotal, int numberComponentsSucceeded, int numberComponentsFailed, DeploymentTestStats? testStats)
        {
            NumberBytes = numberBytes;
            TotalUploadTime = totalUploadTime;
            TotalDeployTime = totalDeployTime;
            NumberComponentsTotal = numberComponentsTotal;
            NumberComponentsSucceeded = numberComponentsSucceeded;
            NumberComponentsFailed = numberComponentsFailed;
            TestStats = testStats;
        }

        public long NumberBytes { get; }
        public TimeSpan TotalUploadTime { get; }
        public TimeSpan TotalDeployTime { get; }
        public int NumberComponentsTotal { get; }
        public int NumberComponentsSucceeded { get; }
        public int NumberComponentsFailed { get; }
        public DeploymentTestStats? TestStats { get; }
    }
}
