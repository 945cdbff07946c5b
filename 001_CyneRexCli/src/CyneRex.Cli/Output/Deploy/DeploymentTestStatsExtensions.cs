/*
 * Builds the JSON shape for test statistics, with counts under NumberTests, code and flow coverage
 * under Coverage, and the total time as read. Coverage is emitted without the division by 100 that
 * the pretty line applies.
 */
using CyneRex.Metadata.Services.Deployment;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeploymentTestStatsExtensions
{
    internal static object ToObjectForOutput( this DeploymentTestStats stats)
    {
        return new
        {
            NumberTests = new
            {
                Total    = stats.NumberTestsTotal,
                Passed   = stats.NumberTestsPassed,
                Failed   = stats.NumberTestsFailed
            },
            Coverage    = new
            {
                Code     = stats.CodeCoveragePercent,
                Flow     = stats.FlowCoveragePercent
            },
            TotalTime   = stats.TotalTime
        };
    }

}
