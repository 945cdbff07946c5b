/*
 * Keeps Salesforce sign-in credentials in process memory, keyed by stack id plus an optional
 * environment id, where a null environment id marks the stack's base credentials. Saving
 * overwrites the entry for that exact key, and clearing removes only that key, so environment
 * entries outlive cleared base ones. Reads prefer an exact entry and, when allowed, fall back to
 * deriving credentials from the base entry.
 */
using CyneRex.Core.OrgAccess;
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Services.SignIn
{
    using Stacks = CyneRex.Stacks;

    public class InMemoryCredentialsStore : ICredentialsStore
    {
        private readonly ConcurrentDictionary<(Guid StackId, Guid? EnvironmentId), SfdcCredentials> mCredentials;

        public InMemoryCredentialsStore()
        {
            mCredentials = new ConcurrentDictionary<(Guid StackId, Guid? EnvironmentId), SfdcCredentials>();
        }

        public Task ClearCredentialsAsync(Stacks.Data.Models.Stack stack, Stacks.Data.Models.Environment environment, CancellationToken cancellationToken = default)
        {
            mCredentials.TryRemove((stack.Id, environment?.Id), out _);
            return Task.CompletedTask;
        }

        public Task<SfdcCredentials> GetCredentialsAsync(Stacks.Data.Models.Stack stack, Stacks.Data.Models.Environment environment, bool allowInferFromBase, CancellationToken cancellationToken = default)
        {
            // A stored null counts as no entry, so the base fallback can still apply.
            if (mCredentials.TryGetValue((stack.Id, environment?.Id), out var credentials) && credentials != null)
            {
                return Task.FromResult(credentials);
            }

            if (allowInferFromBase)
            {
                if (mCredentials.TryGetValue((stack.Id, null), out credentials) && credentials!=null)
                {
                    // Only the username is adapted, and the password is reused as is; for a
                    // sandbox environment named dev, base username u becomes u.dev.
                    var username = SignInValuesInfer.GetUsernameForEnvironment(credentials.Username, environment);
                    return Task.FromResult(new SfdcCredentials(username, credentials.Password));
                }
            }

            return Task.FromResult<SfdcCredentials>(null);
        }

        public Task SaveCredentialsAsync(Stacks.Data.Models.Stack stack, Stacks.Data.Models.Environment environment, SfdcCredentials credentials, CancellationToken cancellationToken = default)
        {
            mCredentials.AddOrUpdate((stack.Id, environment?.Id), credentials, (_,_) => credentials);
            return Task.CompletedTask;
        }
    }
}
