/*
 * Declares an asynchronous source of the stack client, which is obtained or created on demand.
 */
using CyneRex.Stacks.Client;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Services;

public interface IStackClientProvider
{
    Task<IStackClient> GetOrCreateStackClientAsync(CancellationToken cancellationToken = default);
}
