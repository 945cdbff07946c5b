/*
 * Gets, sets and clears string encryption keys at two levels: a stack, and one environment of it.
 * Every call takes the Stack model, and the per-environment calls also take the Environment.
 */
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services;

public interface IEncryptionKeyStorage
{
    Task<string> GetEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack, CancellationToken cancellationToken = default);
    Task<string> GetEncryptionKeyForEnvironmentAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default);
    Task SetEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack, string encryptionKey, CancellationToken cancellationToken = default);
    Task SetEncryptionKeyForEnvironmentAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, string encryptionKey, CancellationToken cancellationToken = default);
    Task ClearEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack, CancellationToken cancellationToken = default);
    Task ClearEncryptionKeyForEnvironmentAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default);
}
