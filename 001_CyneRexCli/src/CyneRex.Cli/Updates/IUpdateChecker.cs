/*
 * Checks for an update asynchronously, giving UpdateInfo or null, cancellable.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Updates
{
    internal interface IUpdateChecker
    {
        Task<UpdateInfo?> CheckForUpdateAsync(CancellationToken cancellationToken = default);
    }
}
