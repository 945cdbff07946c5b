/*
 * Gets and sets the default stack's name; the getter's result is non-nullable.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Services;

public interface IDefaultStackManager
{
    Task<string> GetDefaultStackNameAsync(CancellationToken cancellationToken = default);
    Task SetDefaultStackNameAsync(string stackName, CancellationToken cancellationToken = default);
}
