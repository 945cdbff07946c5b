/*
 * Base class for stack processes that resolves a shared set of services from the service provider
 * once, in the constructor, and exposes them to subclasses as read-only properties.
 * GetRequiredService throws when a service is not registered, so a derived process cannot be
 * created unless all seven services are available.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.TempStorage;
using CyneRex.Metadata.Archives;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack
{
    internal abstract class StackProcessBase
    {
        /// <summary>
        /// Services are resolved eagerly, so each instance is fixed for the life of the process
        /// object and is taken from whatever provider or scope builds the process.
        /// </summary>
        protected StackProcessBase(IServiceProvider serviceProvider)
        {
            ProgressScopeProvider = serviceProvider.GetRequiredService<IProgressScopeProvider>();
            WorkspaceManager = serviceProvider.GetRequiredService<IWorkspaceManager>();
            TempStorageFactory = serviceProvider.GetRequiredService<ITempStorageFactory>();
            CurrentStackAccessor = serviceProvider.GetRequiredService<ICurrentStackAccessor>();
            SignInValuesProvider = serviceProvider.GetRequiredService<ISignInValuesProvider>();
            LeaseManager = serviceProvider.GetRequiredService<IEnvironmentLeaseManager>();

            EnvironmentContextFactory = serviceProvider.GetRequiredService<IEnvironmentContextFactory>();
        }

        protected IProgressScopeProvider ProgressScopeProvider { get; }
        protected IWorkspaceManager WorkspaceManager { get; }
        protected ITempStorageFactory TempStorageFactory { get; }
        protected ICurrentStackAccessor CurrentStackAccessor { get; }
        protected ISignInValuesProvider SignInValuesProvider { get; }
        protected IEnvironmentLeaseManager LeaseManager { get; }
        protected IEnvironmentContextFactory EnvironmentContextFactory { get; }
    }
}
