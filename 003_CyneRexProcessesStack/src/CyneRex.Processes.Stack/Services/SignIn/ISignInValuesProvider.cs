/*
 * Declares the sign-in values of a stack's environments: finding an environment by user identity
 * (SfdcUserIdentity), and getting an environment's sign-in URL, identity and password. The
 * environment lookup and the password may come back null, and the URL request takes an optional
 * timeout.
 */
using CyneRex.Core.OrgAccess;
using System;
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services.SignIn;

public interface ISignInValuesProvider
{
    Task<Environment?> FindEnvironmentByIdentityAsync(CyneRex.Stacks.Data.Models.Stack stack, SfdcUserIdentity identity, CancellationToken cancellationToken = default);
    Task<Uri> GetEnvironmentSignInUrlAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, TimeSpan? timeout, CancellationToken cancellationToken = default);
    Task<SfdcUserIdentity> GetEnvironmentIdentityAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default);
    Task<string?> GetEnvironmentPasswordAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default);
}
