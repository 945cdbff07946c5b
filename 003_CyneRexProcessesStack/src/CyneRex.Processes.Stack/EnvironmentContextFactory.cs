/*
 * Builds environment contexts for one or more named environments of the current stack. It checks
 * the requested names against the stack and may take one shared lease that covers the environments
 * asking for one. It then creates a workspace for each environment in parallel, either from the
 * environment's remote branch or from a local repository directory. Component counts from each
 * workspace are reported as metrics, and a failure there never stops creation. If any creation
 * fails, the lease and every context already built are disposed before the error is rethrown;
 * every public overload funnels into the spec-array overload.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.ExceptionServices;

using Microsoft.Extensions.Logging;

using CyneRex.Core.Metrics;
using CyneRex.Metadata.Describe;
using CyneRex.Processes.Org.Statistics;
using CyneRex.Processes.Org.Statistics.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack;

internal class EnvironmentContextFactory : IEnvironmentContextFactory
{
    private readonly ILogger mLogger;
    private readonly IEnvironmentLeaseManager mEnvironmentLeaseManager;
    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    private readonly IWorkspaceManager mWorkspaceManager;
    private readonly ISignInValuesProvider mSignInValuesProvider;
    private readonly IStatisticsProcesses mStatisticsProcesses;
    private readonly IProgressScopeProvider mProgressScopeProvider;
    private readonly IMetricsCollector mMetricsCollector;

    public EnvironmentContextFactory(
        ILogger<EnvironmentContextFactory> logger,
        IEnvironmentLeaseManager environmentLeaseManager,
        ICurrentStackAccessor currentStackAccessor,
        IWorkspaceManager workspaceManager,
        ISignInValuesProvider signInValuesProvider,
        IStatisticsProcesses statisticsProcesses,
        IProgressScopeProvider progressScopeProvider,
        IMetricsCollector metricsCollector)
    {
        this.mLogger = logger;
        this.mEnvironmentLeaseManager = environmentLeaseManager;
        this.mCurrentStackAccessor = currentStackAccessor;
        this.mWorkspaceManager = workspaceManager;
        this.mSignInValuesProvider = signInValuesProvider;
        this.mStatisticsProcesses = statisticsProcesses;
        this.mProgressScopeProvider = progressScopeProvider;
        this.mMetricsCollector = metricsCollector;
    }

    /// <summary>
    /// Passes a null local path, so the workspace is built from the environment's remote branch.
    /// </summary>
    public Task<EnvironmentContext> CreateEnvironmentContextAsync(string environmentName, bool acquireLease, TimeSpan leaseTimeout, CancellationToken cancellationToken = default)
    {
        return this.CreateEnvironmentContextAsync(environmentName, null, acquireLease, leaseTimeout, cancellationToken);
    }

    public async Task<EnvironmentContext> CreateEnvironmentContextAsync(string environmentName, string? localRepositoryDirectoryPath, bool acquireLease, TimeSpan leaseTimeout, CancellationToken cancellationToken = default)
    {
        var contexts = await this.CreateEnvironmentContextsAsync(
            leaseTimeout,
            cancellationToken,
            new EnvironmentContextSpec(environmentName, localRepositoryDirectoryPath, acquireLease)).ConfigureAwait(false);

        // With exactly one spec, a successful batch holds exactly one entry, so Single returns it.
        return contexts.Values.Single();
    }

    /// <summary>
    /// Every name gets the same lease flag. An empty names array is passed through and rejected by
    /// the batch overload.
    /// </summary>
    public Task<IReadOnlyDictionary<string, EnvironmentContext>> CreateEnvironmentContextsAsync(bool acquireLease, TimeSpan leaseTimeout, CancellationToken cancellationToken = default, params string[] environmentNames)
    {
        var environmentSpecs = environmentNames.Select(x => new EnvironmentContextSpec(x, null, acquireLease)).ToArray();

        return this.CreateEnvironmentContextsAsync(leaseTimeout, cancellationToken, environmentSpecs);
    }

    public async Task<IReadOnlyDictionary<string, EnvironmentContext>> CreateEnvironmentContextsAsync(TimeSpan leaseTimeout, CancellationToken cancellationToken = default, params EnvironmentContextSpec[] environmentSpecs)
    {
        // Both checks run before the stack is read or a lease is taken, so bad input leaves
        // nothing to clean up.
        if (!environmentSpecs.Any())
        {
            throw new ArgumentException("At least one environment name must be specified.", nameof(environmentSpecs));
        }

        if (environmentSpecs.Any(x => string.IsNullOrEmpty(x.EnvironmentName)))
        {
            throw new ArgumentException("One or more environment names are null or empty.", nameof(environmentSpecs));
        }

        var environmentNames = environmentSpecs.Select(x => x.EnvironmentName).ToArray();

        this.mLogger.LogDebug($"Creating environment contexts for environments [{string.Join(", ", environmentNames)}].");

        // The scope is disposed when the method exits, covering both the success path and the
        // cleanup path.
        using var progressScope = this.mProgressScopeProvider.CreateScope(
            "Set up local workspaces",
            null,
            false,
            false,
            false,
            false,
            cancellationToken);

        // The stack is read once and shared by every parallel task below.
        var stack = await this.mCurrentStackAccessor.ReadCurrentStackAsync(true, cancellationToken).ConfigureAwait(false);

        // Each name is looked up before any lease or workspace exists. The result is discarded, so
        // this loop only serves whatever checking the lookup itself performs.
        foreach (var environmentName in environmentNames)
        {
            stack.GetEnvironmentByName(environmentName, true);
        }

        EnvironmentLease? lease = null;

        // Only specs with AcquireLease join the single lease. For specs A(lease) and B(no lease),
        // the lease covers [A] only and B's context gets null.
        var acquireLeaseForEnvironments = environmentSpecs.Where(x => x.AcquireLease).Select(x => x.EnvironmentName).ToArray();

        if (acquireLeaseForEnvironments.Any())
        {
            this.mLogger.LogDebug($"Acquiring lease for environments [{string.Join(", ", acquireLeaseForEnvironments)}] with timeout {leaseTimeout}.");
            lease = await this.mEnvironmentLeaseManager.AcquireLeaseAsync(leaseTimeout, cancellationToken, acquireLeaseForEnvironments).ConfigureAwait(false);
        }

        // A concurrent dictionary is needed because contexts are added from thread-pool tasks.
        // TryAdd keeps whichever context is added first for a given name.
        var contexts = new ConcurrentDictionary<string, EnvironmentContext>();

        // Resolves the environment and branch synchronously, then hands the slow workspace work to
        // a thread-pool task.
        Task CreateEnvironmentContextAsync(EnvironmentContextSpec environmentSpec)
        {
            var environmentName = environmentSpec.EnvironmentName;
            var environment = stack.GetEnvironmentByName(environmentName, true);

            var branchName = environment.GitBranchName!;

            // Task.Run starts each environment's work concurrently instead of running them one
            // after another.
            return Task.Run(
                async () =>
                {
                    IWorkspace workspace;

                    // A null or empty local path selects the remote-branch workspace; any other
                    // value uses the local repository.
                    if (string.IsNullOrEmpty(environmentSpec.LocalRepositoryDirectoryPath))
                    {
                        workspace = await this.mWorkspaceManager.CreateWorkspaceFromRemoteRepositoryAsync(
                            branchName,
                            cancellationToken).ConfigureAwait(false);
                    }
                    else
                    {
                        workspace = await this.mWorkspaceManager.CreateWorkspaceFromLocalRepositoryAsync(
                            environmentSpec.LocalRepositoryDirectoryPath,
                            cancellationToken).ConfigureAwait(false);
                    }

                    // Runs before the context is built. Its own errors are logged and swallowed,
                    // so it can only delay creation, not fail it.
                    await this.TrackComponentCountsAsync(stack, environment, workspace, cancellationToken).ConfigureAwait(false);

                    // Several contexts may hold the same lease object, since one lease covers all
                    // leasing environments.
                    var context = new EnvironmentContext(this.mCurrentStackAccessor, environment, environmentSpec.AcquireLease ? lease : null, workspace);

                    contexts.TryAdd(environmentName, context);
                });
        }

        try
        {
            progressScope.UpdateProgress("creating", 0, 0);
            // WhenAll waits for every task and only then surfaces a failure, so contexts from
            // tasks that succeeded are in the dictionary for cleanup.
            await Task.WhenAll(environmentSpecs.Select(CreateEnvironmentContextAsync).ToArray()).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            // Clean up before re-throwing.
            progressScope.UpdateProgress("deleting", 0, 0);

            // The lease is released first so the environments are freed even if disposing a
            // context throws.
            if (lease is not null)
            {
                await lease.DisposeAsync().ConfigureAwait(false);
            }

            // Only contexts whose task finished are present; a task that failed never added one.
            foreach (var context in contexts.Values)
            {
                try
                {
                    // Each disposal is guarded so one failing context does not stop the rest from
                    // being cleaned up.
                    await context.DisposeAsync().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    this.mLogger.LogWarning(ex, $"Error while cleaning up environment context '{context.Environment.Name}'.");
                }
            }

            // Cancellation from the caller's own token is rethrown unchanged, keeping its original
            // stack trace. Cancellation from any other token is wrapped like any other failure.
            if (e is OperationCanceledException oce && oce.CancellationToken == cancellationToken)
            {
                ExceptionDispatchInfo.Capture(e).Throw();
            }

            throw new Exception("Error while creating environment workspaces.", e);
        }

        // The dictionary is keyed by environment name and holds one context per distinct requested
        // name.
        return contexts;
    }

    /// <summary>
    /// Reports per-type component counts of the workspace's metadata directory as metrics tagged
    /// with stack, environment, type and nesting.
    /// </summary>
    private async Task TrackComponentCountsAsync(CyneRex.Stacks.Data.Models.Stack stack, CyneRex.Stacks.Data.Models.Environment environment, IWorkspace workspace, CancellationToken cancellationToken)
    {
        if (Debugger.IsAttached)
        {
            // The statistics calculation can be very slow, so let's avoid it while debugging.
            return;
        }

        try
        {
            var identity = await this.mSignInValuesProvider.GetEnvironmentIdentityAsync(stack, environment, cancellationToken).ConfigureAwait(false);

            // Statistics are computed under the environment's sign-in identity.
            var statsOutput = await this.mStatisticsProcesses.GetDirectoryStatsAsync(identity, workspace.MetadataDirectoryPath, cancellationToken).ConfigureAwait(false);

            // Each top-level type yields one metric. A type with count 12 is sent as value 12 with
            // IsNested "False".
            foreach (var (x, count) in statsOutput.Result.ComponentsPerType)
            {
                var properties = new Dictionary<string, string>
                {
                    { "StackName", stack.Name },
                    { "EnvironmentName", environment.Name },
                    { "ComponentType", x.Name },
                    { "IsNested", false.ToString() },
                };

                await this.mMetricsCollector.TrackMetricAsync("Workspace component count", count, properties).ConfigureAwait(false);
            }

            // Nested types use the same metric name and tags, differing only by IsNested "True".
            foreach (var (x, count) in statsOutput.Result.NestedComponentsPerType)
            {
                var properties = new Dictionary<string, string>
                    {
                        { "StackName", stack.Name },
                        { "EnvironmentName", environment.Name },
                        { "ComponentType", x.Name },
                        { "IsNested", true.ToString() },
                    };

                await this.mMetricsCollector.TrackMetricAsync("Workspace component count", count, properties).ConfigureAwait(false);
            }
        }
        catch (Exception e)
        {
            // Any failure in identity lookup, statistics or metric sending ends here as a warning,
            // so context creation continues.
            this.mLogger.LogWarning(e, $"Failed to track component counts while creating context for environment '{environment.Name}'.");
        }
    }
}
