/*
 * Declares how to get the encryption key string for a stack, or for one of its environments when
 * one is given.
 */
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services.SignIn;

public interface IEncryptionKeyAccessor
{
    Task<string> GetEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment? environment = null, CancellationToken cancellationToken = default);
}
