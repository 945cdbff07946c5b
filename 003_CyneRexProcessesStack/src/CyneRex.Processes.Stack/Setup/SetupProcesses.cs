/*
 * Adds a new environment to the current stack and gets a sandbox and a Git branch ready for it.
 * First it checks the name and source environment, looks up the sandbox through production's
 * identity, clones a workspace from the source environment's branch and checks the target branch.
 * Then it adds the environment to the stack, starts sandbox creation while switching branches,
 * retries sign-in on a new sandbox for up to 45 minutes, and runs an outbound flow from the branch
 * into the sandbox. If anything fails after the sandbox check, the stack entry for the new name is
 * removed before the error is rethrown. The result bundles the sandbox and outbound outputs with
 * the elapsed time.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using CyneRex.Core.OrgAccess;
using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Sandbox;
using CyneRex.Processes.Org.Sandbox.Models;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Setup.Models;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Stacks.Data.Models;
using CyneRex.Tooling.Client;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Setup;

internal class SetupProcesses : StackProcessBase, ISetupProcesses
{
    readonly ISandboxProcesses mSandboxProcesses;
    readonly IOutProcesses mOutProcesses;
    readonly ICredentialsStoreFactory mCredentialsStoreFactory;
    readonly ISignInValuesProvider mSignInValuesProvider;
    readonly IOrgAccessManagerFactory mOrgAccessManagerFactory;
    readonly IToolingClientFactory mToolingClientFactory;
    readonly ILogger mLogger;

    public SetupProcesses
    (
        IServiceProvider serviceProvider,
        ISandboxProcesses sandboxProcesses,
        IOutProcesses outProcesses,
        ICredentialsStoreFactory credentialsStoreFactory,
        ISignInValuesProvider signInValuesProvider,
        IOrgAccessManagerFactory orgAccessManagerFactory,
        IToolingClientFactory toolingClientFactory,
        ILogger<SetupProcesses> logger
    )
        : base(serviceProvider)
    {
        mSandboxProcesses = sandboxProcesses;
        mOutProcesses = outProcesses;
        mCredentialsStoreFactory = credentialsStoreFactory;
        mSignInValuesProvider = signInValuesProvider;
        mOrgAccessManagerFactory = orgAccessManagerFactory;
        mToolingClientFactory = toolingClientFactory;
        mLogger = logger;
    }

    public async Task<SetupProcessOutput> SetUpNewEnvironmentAsync
    (
        string name,
        string branchName,
        string? sandboxName,
        string? sandboxDescription,
        Tooling.Models.SandboxLicenseType? sandboxLicenseType,
        string? sandboxApexClassName,
        string? sandboxTemplateName,
        Tooling.Models.SandboxHistoryDays sandboxMaxHistoryDays,
        bool useExistingBranchIfAny,
        bool useExistingSandboxIfAny,
        Uri? sandboxSignInUrl,
        string? sandboxUsername,
        string? sandboxPassword,
        bool sandboxCopyChatter,
        IReadOnlyDictionary<string, string?> tags,
        string sourceEnvironmentName,
        TimeSpan sourceEnvironmentLeaseTimeout,
        string? deltaDirectoryPath,
        CancellationToken cancellationToken = default
    )
    {
        // Both stay null unless their step runs: sandboxProcessOutput is only set when a sandbox
        // is created, so reusing an existing sandbox returns null for it.
        SandboxProcessOutput<SandboxResult>? sandboxProcessOutput = null;
        OutProcessOutput? outProcessOutput = null;

        // Times the whole setup for SetupStats. A failure leaves the method before the stop and
        // return, so failed runs report no time.
        var sw = new Stopwatch();
        sw.Start();

        using var progressScope = ProgressScopeProvider.CreateScope($"Set up new environment '{name}'", cancellationToken: cancellationToken);

        // Read stack and validate basic things

        progressScope.UpdateProgress("reading stack");

        var stack = await CurrentStackAccessor
            .ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
            .ConfigureAwait(false);

        // Production's identity is used for every sandbox lookup and creation call below, so
        // sandbox operations run against the production org.
        var productionEnvironment = stack.GetProductionEnvironment();

        var productionIdentity = await mSignInValuesProvider
            .GetEnvironmentIdentityAsync(stack, productionEnvironment, cancellationToken)
            .ConfigureAwait(false);

        // This duplicate check runs before any side effect. Because of it, the rollback below can
        // remove by name without touching an environment that existed before.
        if (stack.GetEnvironmentByName(name, throwIfMissing: false) is not null)
            throw new Exception($"The stack '{stack.Name}' already contains an environment called '{name}'.");

        // Example: an empty sourceEnvironmentName keeps production as the source. A name "uat"
        // that is not on the stack throws an ArgumentException listing the valid names, sorted.
        var sourceEnvironment = productionEnvironment;
        if (!String.IsNullOrEmpty(sourceEnvironmentName))
        {
            sourceEnvironment = stack.GetEnvironmentByName(sourceEnvironmentName, throwIfMissing: false);
            if (sourceEnvironment is null)
            {
                throw new ArgumentException(
                    $"Source environment '{sourceEnvironmentName}' does not exist on stack '{stack.Name}'. " +
                    $"Valid environment names are: '{String.Join("', '", stack.Environments.Select(e => e.Name).OrderBy(n => n))}'.",
                    nameof(sourceEnvironmentName)
                );
            }
        }
        else
        {
            mLogger.LogDebug(
                $"No source environment name was provided for setup; " +
                $"production environment ('{productionEnvironment.Name}') will be used as the source."
            );
        }

        // Collect sandbox info

        progressScope.UpdateProgress("reading sandbox info");

        var getSandboxInfoOutput = await mSandboxProcesses
            .GetSandboxInfoAsync(productionIdentity, sandboxName, cancellationToken)
            .ConfigureAwait(false);

        // A null Result means no sandbox with sandboxName exists. Otherwise it is reused, or
        // rejected just below.
        bool sandboxExists = getSandboxInfoOutput.Result is not null;

        if (sandboxExists && !useExistingSandboxIfAny)
            throw new Exception($"A sandbox with name '{sandboxName}' already exists.");

        // The catch covers every later step. If the failure happens before the environment is
        // added, the rollback finds nothing by that name and changes nothing.
        try
        {
            // Prepare workspace and branch

            const string committishToBranchFrom = "HEAD";

            IWorkspace? workspace = default;

            progressScope.UpdateProgress("setting up workspace");

            // The lease on the source environment's name is held only while the workspace is
            // cloned from its branch. sourceEnvironmentLeaseTimeout limits how long the acquire
            // may wait.
            var sourceEnvironmentLease = await LeaseManager
                .AcquireLeaseAsync(sourceEnvironmentLeaseTimeout, cancellationToken, sourceEnvironment.Name)
                .ConfigureAwait(false);
            await using (sourceEnvironmentLease)
            {
                workspace = await WorkspaceManager
                    .CreateWorkspaceFromRemoteRepositoryAsync(sourceEnvironment.GitBranchName, cancellationToken)
                    .ConfigureAwait(false);
            }
            var remoteRepositoryUrl = stack.GitSettings.RepositoryUrl;

            // Checked against the stack's repository URL. Together with useExistingBranchIfAny,
            // this decides between switching to the branch and creating it later.
            bool remoteBranchExists = await workspace.GitRepositoryService
                .GetRemoteBranchExistsAsync(remoteRepositoryUrl, branchName, cancellationToken)
                .ConfigureAwait(false);

            if (remoteBranchExists && !useExistingBranchIfAny)
                throw new Exception($"The branch '{branchName}' already exists on the remote repository '{remoteRepositoryUrl}'.");

            // Add new environment on stack

            mLogger.LogInformation($"Adding new environment '{name}' to stack.");

            Environment? newEnvironment = default;

            progressScope.UpdateProgress("writing stack");

            // stack is replaced with the stack the repository returns after the change, and
            // newEnvironment is captured from inside the callback for use in the later steps.
            stack = await CurrentStackAccessor.ModifyCurrentStackAsync(c =>
            {
                newEnvironment = c.AddNewEnvironment(name, branchName, sandboxName);
                newEnvironment.SfdcSignInUrl = sandboxSignInUrl;

                foreach (var tag in tags)
                {
                    // Only the log text differs by value: {"team":"core"} logs "team:core",
                    // {"hotfix":null} logs "hotfix". The null value itself is still stored on the
                    // environment.
                    string formattedTag = tag.Value == null ? tag.Key : $"{tag.Key}:{tag.Value}";
                    mLogger.LogInformation($"Adding tag '{formattedTag}' on new environment '{name}'.");
                    newEnvironment.Tags[tag.Key] = tag.Value;
                }
            },
            cancellationToken).ConfigureAwait(false);

            // Seed credentials (if provided)

            if (!String.IsNullOrEmpty(sandboxUsername))
            {
                // Runs only when a username was given. The password may be null, and the
                // credentials go to the in-memory store keyed to the stack and the new
                // environment.
                var userCredentials = new SfdcCredentials(sandboxUsername, sandboxPassword);

                await mCredentialsStoreFactory
                    .GetCredentialsStore(CredentialsStoreLocation.InMemory)
                    .SaveCredentialsAsync(stack, stack.GetEnvironmentByName(name, throwIfMissing: true), userCredentials, cancellationToken)
                    .ConfigureAwait(false);
            }

            // Set up story context

            var newEnvironmentLease = await LeaseManager.AcquireLeaseAsync(
                TimeSpan.Zero, cancellationToken, newEnvironment.Name).ConfigureAwait(false);
            // The lease on the new environment is acquired with a zero timeout and held through
            // sandbox creation, sign-in and the outbound flow. It is also handed to the
            // EnvironmentContext.
            await using (newEnvironmentLease)
            {
                // Create sandbox if it doesn't exist

                progressScope.UpdateProgress();

                // The task is started but not awaited here, so sandbox creation runs while the
                // workspace switches branches. It is awaited once the branch is ready.
                Task<SandboxProcessOutput<SandboxResult>>? createSandboxTask = default;

                if (!sandboxExists)
                {
                    // The sandbox is cloned from the source only when that source is itself a
                    // sandbox, and then by sourceEnvironmentName. Otherwise null is passed.
                    string? environmentSource =
                        sourceEnvironment.IsSfdcSandbox() ? sourceEnvironmentName : null;

                    mLogger.LogDebug($"Creating a '{sandboxLicenseType}' sandbox named '{sandboxName}'.");

                    createSandboxTask = mSandboxProcesses.CreateSandboxAsync(productionIdentity, sandboxLicenseType, sandboxName, sandboxDescription,
                        environmentSource, sandboxApexClassName, sandboxTemplateName,
                        sandboxMaxHistoryDays, sandboxCopyChatter, waitForCompletion: true, cancellationToken);
                }
                else
                {
                    mLogger.LogDebug($"Using an existing sandbox named '{sandboxName}'.");
                }

                // Switch to existing branch or add and switch to a new one

                if (remoteBranchExists)
                    await workspace.SwitchToBranchAsync(branchName, cancellationToken).ConfigureAwait(false);
                else
                    await workspace.AddAndSwitchToNewBranchAsync(branchName, committishToBranchFrom, cancellationToken).ConfigureAwait(false);

                // Wait for sandbox (if creating)

                if (createSandboxTask is not null)
                {
                    progressScope.UpdateProgress("waiting for sandbox");

                    sandboxProcessOutput = await createSandboxTask.ConfigureAwait(false);

                    // SFDC sandbox URLs are composed based on the sandbox name since they are very often
                    // available before the sandbox is ready, so if an SFDC sandbox was just created, we
                    // need to ask for the sign-in URL from the environment provider again.

                    if (newEnvironment.SfdcSignInUrl is null)
                    {
                        // SfdcSignInUrl is null when no sandboxSignInUrl was passed. The provider
                        // may wait up to 30 minutes, and the stack is then read again so the
                        // identity lookup below uses the stack's current copy of the environment.
                        progressScope.UpdateProgress("waiting for DNS records");

                        var newEnvironmentSignInUrl = await mSignInValuesProvider.GetEnvironmentSignInUrlAsync(
                            stack, newEnvironment, TimeSpan.FromMinutes(30), cancellationToken).ConfigureAwait(false);

                        mLogger.LogInformation($"Sign-in URL for new sandbox '{sandboxName}' determined as '{newEnvironmentSignInUrl}'.");

                        stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);
                        newEnvironment = stack.GetEnvironmentByName(newEnvironment.Name, true);
                    }

                    // Try to connect to the new environment with retries since the new environment
                    // does not seem to be immediately ready for sign-in even if it is 'Ready' in Salesforce
                    // Setup screens and database queries as seen by the Checkpoint process.

                    progressScope.UpdateProgress("waiting for credentials");

                    mLogger.LogDebug($"Attempting sign-in against new sandbox '{sandboxName}'.");

                    var newEnvironmentIdentity = await mSignInValuesProvider
                        .GetEnvironmentIdentityAsync(stack, newEnvironment, cancellationToken)
                        .ConfigureAwait(false);

                    var newEnvironmentOrgAccessManager = mOrgAccessManagerFactory.GetOrgAccessManager(newEnvironmentIdentity);

                    var toolingClient = await mToolingClientFactory.CreateClientAsync(newEnvironmentIdentity).ConfigureAwait(false);

                    // The 45-minute timeout is combined with the caller's token. The combined
                    // token stops both the type probe and the three-minute retry delay.
                    using var signInTimeoutCancellationTokenSource = new CancellationTokenSource(TimeSpan.FromMinutes(45));

                    using var signInCancellationTokenSource =
                        cancellationToken.CombineWith(signInTimeoutCancellationTokenSource.Token);

                    var signInCancellationToken = signInCancellationTokenSource.Token;

                    Exception? lastSignInError = null;
                    try
                    {
                        // The first attempt passes null, which forces a full sign-in. Later
                        // attempts pass the token returned before, with forceSignIn false.
                        string? markerToken = null;

                        while (true)
                        {
                            signInCancellationToken.ThrowIfCancellationRequested();

                            try
                            {
                                // Acquire access token (or silently leverage Connect Session if marker token)

                                markerToken = await newEnvironmentOrgAccessManager
                                    .GetAccessTokenAsync(markerToken, forceSignIn: markerToken == null, TimeSpan.FromMinutes(45))
                                    .ConfigureAwait(false);

                                // A cheap Tooling API call that succeeds only if the token is
                                // actually accepted by the new sandbox.
                                await toolingClient.GetTypeExistsAsync<Tooling.Models.ApexClass>(signInCancellationToken)
                                    .ConfigureAwait(false);

                                mLogger.LogDebug($"Sign-in against new sandbox '{sandboxName}' was successful.");

                                break;
                            }
                            catch (Exception x) when (x is not OperationCanceledException)
                            {
                                // Any failure other than a cancellation is kept and the loop waits
                                // three minutes, which allows roughly 15 attempts in 45 minutes. A
                                // cancellation during the delay leaves the loop through the outer
                                // catch.
                                lastSignInError = x;

                                mLogger.LogWarning(x,
                                    $"Sign-in against new sandbox '{sandboxName}' failed; " +
                                    $"retrying every {3} minutes (for up to {45} minutes).");

                                await Task.Delay(TimeSpan.FromMinutes(3), signInCancellationToken);
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // This tells the timeout apart from caller cancellation. On timeout the
                        // last sign-in error becomes the inner exception, and it is null if no
                        // attempt had failed yet.
                        if (signInTimeoutCancellationTokenSource.IsCancellationRequested)
                        {
                            // If the process took too long, throw a new exception that includes the last sign-in error
                            // since it may be useful for troubleshooting

                            throw new Exception($"Sign-in against new sandbox '{sandboxName}' " +
                                $"still failing after {45} minutes; see inner exception for details.", lastSignInError);
                        }
                        // Rethrow if standalone cancellation was requested
                        else
                        {
                            throw;
                        }
                    }
                }

                // Initialize sandbox with contents of Git branch

                var newEnvironmentContext = new EnvironmentContext
                    (CurrentStackAccessor, newEnvironment, newEnvironmentLease, workspace);
                // The context is built from the accessor, the new environment, its lease and the
                // workspace, and is disposed when this block exits, whether it succeeds or fails.
                await using (newEnvironmentContext)
                {
                    progressScope.UpdateProgress("initializing sandbox");

                    try
                    {
                        // Flows the branch contents into the sandbox, comparing against the org,
                        // without check-only or all-or-nothing, and accepting clobbers.
                        outProcessOutput = await mOutProcesses.FlowEnvironmentOutAsync
                        (
                            stack:
                                stack,
                            environmentContext:
                                newEnvironmentContext,
                            existingDiffTargetDirectoryPath:
                                null,
                            diffMode:
                                OutDiffMode.Org,
                            checkOnly:
                                false,
                            allOrNothing:
                                false,
                            clobberStrategy:
                                OutClobberStrategy.Accept,
                            testLevel:
                                null,
                            testClassesToRun:
                                Enumerable.Empty<string>(),
                            deltaDirectoryPath:
                                deltaDirectoryPath,
                            snapshotTitle:
                                "After outbound flow during environment create",
                            cancellationToken:
                                cancellationToken
                        )
                        .ConfigureAwait(false);
                    }
                    catch (OperationCanceledException x) when (x.CancellationToken == cancellationToken)
                    {
                        // Only cancellation by the caller's token passes through as is. Any other
                        // failure is wrapped as a parity error.
                        throw;
                    }
                    catch (Exception x)
                    {
                        throw new Exception("Could not ensure parity between the sandbox and the Git branch.", x);
                    }

                    // Push the (likely different) commit after initialization

                    if (!remoteBranchExists)
                    {
                        progressScope.UpdateProgress("pushing new branch to remote");

                        // Only a branch created here is pushed, after the outbound flow. An
                        // existing remote branch is not pushed in this step.
                        await workspace.PushCurrentBranchAsync(false, cancellationToken).ConfigureAwait(false);
                    }
                }
            }
        }
        catch
        {
            // Uses CancellationToken.None so the rollback still runs after the caller cancels. A
            // rollback failure is only logged, so the original exception is the one rethrown.
            try
            {
                mLogger.LogInformation($"Removing environment '{name}' from stack.");

                progressScope.UpdateProgress("writing stack");

                await CurrentStackAccessor.ModifyCurrentStackAsync(stack =>
                {
                    var environment = stack.GetEnvironmentByName(name, throwIfMissing: false);
                    if (environment is not null)
                        stack.Environments.Remove(environment);
                },
                CancellationToken.None).ConfigureAwait(false);
            }
            catch (Exception x)
            {
                // stack here may be either the stack first read or the one returned by the
                // modification, depending on where the failure happened.
                mLogger.LogWarning(x, $"Failed to roll back changes made to the stack '{stack.Name}'; " +
                    $"the environment '{name}' could not be deleted.");
            }

            throw;
        }

        sw.Stop();

        // Reached only on success. sandboxProcessOutput is null when an existing sandbox was
        // reused.
        return new SetupProcessOutput(sandboxProcessOutput, outProcessOutput, new SetupStats(sw.Elapsed));
    }
}
