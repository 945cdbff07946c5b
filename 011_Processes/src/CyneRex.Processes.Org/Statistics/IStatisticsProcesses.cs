/*
 * Declares one internal, cancellable call that takes a user identity and a target directory path
 * and returns a StatisticsProcessOutput.
 */
using CyneRex.Core.OrgAccess;
using CyneRex.Processes.Org.Statistics.Models;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Org.Statistics
{
    internal interface IStatisticsProcesses
    {
        Task<StatisticsProcessOutput> GetDirectoryStatsAsync(
            SfdcUserIdentity identity,
            string targetDirectoryPath,
            CancellationToken cancellationToken = default);
    }
}
