using CyneRex.Core.OrgAccess;
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services.SignIn;

/// <summary>
/// Salesforce credentials saved for a stack (<c>environment</c> null: the base credentials that the environments' are inferred from) or for one of its environments.
/// </summary>
public interface ICredentialsStore
{
    Task<SfdcCredentials?> GetCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, bool allowInferFromBase, CancellationToken cancellationToken = default);
    Task SaveCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment? environment, SfdcCredentials credentials, CancellationToken cancellationToken = default);
    Task ClearCredentialsAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment? environment, CancellationToken cancellationToken = default);
}
