/*
 * A runnable command: its name, an async cancellable run, and the licensing values it reports.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands
{
    internal interface ICommand
    {
        string Name { get; }

        Task ExecuteAsync(CancellationToken cancellationToken);

        Task<CommandLicensingValues> GetLicensingValuesAsync(CancellationToken cancellationToken);
    }
}
