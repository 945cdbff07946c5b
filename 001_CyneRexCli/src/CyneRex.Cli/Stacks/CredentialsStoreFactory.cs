using CyneRex.Core.Cryptography;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Processes.Stack.Stacks.Messages;
using CyneRex.ServiceEnvironments;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using System.Threading;

namespace CyneRex.Cli.Stacks
{
    /// <summary>
    /// Hands out one credentials store per location for the factory's whole lifetime, and clears
    /// the non-stack stores when a stack is deleted.
    /// </summary>
    internal class CredentialsStoreFactory : ICredentialsStoreFactory,
        IHandler<StackDeleted>
    {
        private readonly IServiceProvider mServiceProvider;
        private readonly IEncryptionKeyAccessor mEncryptionKeyAccessor;
        private readonly ICryptographyService mCryptographyServices;
        private readonly IOptions<ServiceEnvironmentOptions> mServiceEnvironmentOptions;
        private readonly ConcurrentDictionary<CredentialsStoreLocation, Lazy<ICredentialsStore>> mStoreCache;

        public CredentialsStoreFactory(
            IServiceProvider serviceProvider,
            IEncryptionKeyAccessor encryptionKeyAccessor,
            ICryptographyService cryptographyServices,
            IOptions<ServiceEnvironmentOptions> serviceEnvironmentOptions
        )
        {
            mServiceProvider = serviceProvider;
            mEncryptionKeyAccessor = encryptionKeyAccessor;
            mCryptographyServices = cryptographyServices;
            mServiceEnvironmentOptions = serviceEnvironmentOptions;
            mStoreCache = new();
        }

        public ICredentialsStore GetCredentialsStore(CredentialsStoreLocation location)
        {
            // The Lazy wrapper means each store is built only once per location. GetOrAdd may run
            // the value factory on several threads at once, but every caller gets the same stored
            // Lazy, and only that one's Value is evaluated.
            return (mStoreCache.GetOrAdd(location, location => new Lazy<ICredentialsStore>(() =>
            {
                // There is no default arm, so a location outside the three handled values throws a
                // SwitchExpressionException.
                return location switch
                {
                    CredentialsStoreLocation.InMemory =>
                        new InMemoryCredentialsStore(),
                    CredentialsStoreLocation.LocalStorage =>
                        new LocalStorageCredentialsStore(mServiceEnvironmentOptions, mEncryptionKeyAccessor, mCryptographyServices),
                    CredentialsStoreLocation.Stack =>
                        new StackServiceCredentialsStore(mServiceProvider.GetRequiredService<IStackRepository>(), mEncryptionKeyAccessor, mCryptographyServices),
                };
            }))).Value;
        }

        async Task IHandler<StackDeleted>.HandleAsync(StackDeleted message, CancellationToken cancellationToken)
        {
            // The local storage credentials store does not allow overriding storage at the
            // stack level or environment level, so there isn't any point in clearing it
            // out when a stack is deleted. The stack service credentials store does allow this
            // and so should be cleared upon stack deletion. But is there any point clearing it?
            // The credentials would be totally inaccessible anyway.
            // So for now we'll just clear the credentials of non-stack stores.

            foreach (var lazyCredentialsStore in mStoreCache.Values)
            {
                var credentialsStore = lazyCredentialsStore.Value;

                if (credentialsStore is StackServiceCredentialsStore)
                {
                    continue; // not cleared on stack deletion (but see reasoning above)
                }

                // Stores are cleared one after another for the deleted stack only, with no
                // environment passed. If one store throws, the stores after it are not cleared.
                await credentialsStore.ClearCredentialsAsync(
                    message.DeletedStack,
                    environment: null,
                    cancellationToken
                ).ConfigureAwait(false);
            }    
        }
    }
}
