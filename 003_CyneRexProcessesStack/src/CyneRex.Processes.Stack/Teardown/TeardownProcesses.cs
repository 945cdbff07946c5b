/*
 * Tears down one sandbox environment of the current stack. It reads the stack, refuses any
 * environment that is not a sandbox, and takes a lease on the environment name. Inside the lease
 * it runs three deletions in parallel: the org sandbox, the remote Git branch and the stored
 * environment state. The first two are skipped by their flags and check that the target exists, so
 * a missing one is only logged. Once all three have finished, the environment entry is removed
 * from the stack, still inside the lease.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CyneRex.Git;
using CyneRex.Processes.Org.Sandbox;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;


namespace CyneRex.Processes.Stack.Teardown
{
	using Environment = CyneRex.Stacks.Data.Models.Environment;
	using Stack = CyneRex.Stacks.Data.Models.Stack;

	internal class TeardownProcesses : StackProcessBase, ITeardownProcesses
	{
		#region Dependency-injected properties

		private readonly IGitRepositoryServiceFactory mGitRepositoryServiceFactory;
		private readonly ISandboxProcesses mSandboxProcesses;
		private readonly ILogger<TeardownProcesses> mLogger;

		#endregion


		#region Constructor and destructor

		public TeardownProcesses(
			IServiceProvider serviceProvider,
			IGitRepositoryServiceFactory gitRepositoryServiceFactory,
			ISandboxProcesses sandboxProcesses,
			ILogger<TeardownProcesses> logger)
			: base(serviceProvider)
		{
			mGitRepositoryServiceFactory = gitRepositoryServiceFactory;
			mSandboxProcesses = sandboxProcesses;
			mLogger = logger;
		}

		#endregion


		#region Methods

		public async Task TearDownAsync(string environmentName, bool deleteBranch, bool deleteSandbox, TimeSpan leaseTimeout, CancellationToken cancellationToken = default)
		{
			mLogger.LogDebug($"Tearing down environment '{environmentName}'. Delete branch: {deleteBranch}; Delete sandbox: {deleteSandbox};");

			using (var progressScope = ProgressScopeProvider.CreateScope($"Tear down environment {environmentName}", cancellationToken: cancellationToken))
			{
				// Read the stack.
				progressScope.UpdateProgress("reading stack");

				Stack stack = await CurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
					.ConfigureAwait(continueOnCapturedContext: false);

				Environment environment = stack.GetEnvironmentByName(environmentName, throwIfMissing: true);

				// Any environment for which IsSfdcSandbox is false throws here, before a lease is
				// taken or anything is deleted.
				if (!environment.IsSfdcSandbox())
					throw new Exception($"Environment '{environmentName}' is a production environment, and cannot be torn down.");

				// Acquire a lease on the environment.
				await using (var lease = await LeaseManager.AcquireLeaseAsync(leaseTimeout, cancellationToken, environment.Name)
					.ConfigureAwait(continueOnCapturedContext: false))
				{
					// Acquiring the lease may wait up to leaseTimeout, so cancellation is checked
					// again before any deletion starts.
					cancellationToken.ThrowIfCancellationRequested();

					// Perform operations in parallel.
					var deleteSandboxTask = Task.Run(
						async () =>
						{
							if (!deleteSandbox)
								return;

							using var deleteSandboxScope = ProgressScopeProvider.CreateScope("Delete sandbox", cancellationToken: cancellationToken);

							try
							{
								// The sandbox list and the delete call use the production
								// environment's identity rather than one for the sandbox itself.
								Environment production = stack.GetProductionEnvironment();

								var productionIdentity = await SignInValuesProvider.GetEnvironmentIdentityAsync(stack, production)
									.ConfigureAwait(continueOnCapturedContext: false);

								var sandboxes = await mSandboxProcesses.ListSandboxesAsync(productionIdentity)
									.ConfigureAwait(continueOnCapturedContext: false);

								cancellationToken.ThrowIfCancellationRequested();

								// The name match ignores case, so a listed sandbox "Dev1" matches
								// a configured name "dev1" and is deleted.
								if (sandboxes.Any(sandboxResult => string.Equals(sandboxResult.Name, environment.SfdcSandboxName, StringComparison.OrdinalIgnoreCase)))
								{
									mLogger.LogDebug($"Deleting sandbox '{environment.SfdcSandboxName}'.");
									await mSandboxProcesses.DeleteSandboxAsync(productionIdentity, environment.SfdcSandboxName)
										.ConfigureAwait(continueOnCapturedContext: false);
								}
								else
								{
									mLogger.LogDebug($"Sandbox '{environment.SfdcSandboxName}' does not exist, so it does not need to be deleted.");
								}
							}
							catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
							{
								throw;
							}
							catch (Exception ex)
							{
								throw new Exception($"Error while deleting sandbox '{environment.SfdcSandboxName}'.", ex);
							}
						},
						cancellationToken
						);

					var deleteRemoteBranchTask = Task.Run(
						async () =>
						{
							if (!deleteBranch)
								return;

							using var deleteBranchScope = ProgressScopeProvider.CreateScope("Delete Git branch", cancellationToken: cancellationToken);

							try
							{
								// The temporary directory gives the Git service a working folder
								// and is disposed when the lambda ends.
								using var tempStorage = TempStorageFactory.CreateTempStorage();
								var gitRepositoryService = mGitRepositoryServiceFactory.CreateGitRepositoryServiceInstance(tempStorage.DirectoryPath);

								if (await gitRepositoryService.GetRemoteBranchExistsAsync(stack.GitSettings.RepositoryUrl, environment.GitBranchName, cancellationToken)
									.ConfigureAwait(continueOnCapturedContext: false))
								{
									cancellationToken.ThrowIfCancellationRequested();

									// A value starting with '-' could be read as a Git option, and
									// a double quote or whitespace would break the quoted push
									// command below. For example, a branch named "feature x" or
									// "-f" is rejected here.
									if (IsUnsafeGitArgument(stack.GitSettings.RepositoryUrl?.ToString()) || IsUnsafeGitArgument(environment.GitBranchName))
										throw new Exception("The repository URL or branch name contains characters that are not allowed in a Git command.");

									mLogger.LogDebug($"Deleting remote branch '{environment.GitBranchName}' at '{stack.GitSettings.RepositoryUrl}'.");
									// An empty bare repository is created in the temporary folder
									// so that push can run without cloning the remote.
									await gitRepositoryService.ExecuteGitCommandAsync("init --bare .", cancellationToken)
										.ConfigureAwait(continueOnCapturedContext: false);
									// The refspec has an empty source before the colon, so the
									// push deletes refs/heads/<branch> on the remote. The leading
									// + forces the update.
									await gitRepositoryService.ExecuteGitCommandAsync($"push \"{stack.GitSettings.RepositoryUrl}\" +:refs/heads/{environment.GitBranchName}", cancellationToken)
										.ConfigureAwait(continueOnCapturedContext: false);
								}
								else
								{
									mLogger.LogDebug($"Remote branch '{environment.GitBranchName}' does not exist at '{stack.GitSettings.RepositoryUrl}', so it does not need to be deleted.");
								}
							}
							catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
							{
								throw;
							}
							catch (Exception ex)
							{
								throw new Exception($"Error while deleting remote branch '{environment.GitBranchName}'.", ex);
							}
						},
						cancellationToken
						);

					// Unlike the other two tasks, this one has no flag and always runs once the
					// lease is held.
					var deleteEnvironmentStateTask = Task.Run(
						async () =>
						{
							try
							{
								// Remove the environment from the stack.
								await CurrentStackAccessor.DeleteEnvironmentStateIfExistsAsync(environment.Id)
									.ConfigureAwait(continueOnCapturedContext: false);
							}
							catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
							{
								throw;
							}
							catch (Exception ex)
							{
								throw new Exception($"Error while deleting environment '{environmentName}'.", ex);
							}
						},
						cancellationToken
						);

					// The tasks are awaited in order. If an earlier task faults, its exception
					// propagates from here, the later awaits are not reached, and the stack update
					// below is skipped.
					await deleteSandboxTask.ConfigureAwait(continueOnCapturedContext: false);
					await deleteRemoteBranchTask.ConfigureAwait(continueOnCapturedContext: false);
					await deleteEnvironmentStateTask.ConfigureAwait(continueOnCapturedContext: false);

					cancellationToken.ThrowIfCancellationRequested();

					// Update the stack.
					progressScope.UpdateProgress("writing stack");
					mLogger.LogDebug($"Removing environment '{environmentName}' from stack '{stack.Name}'.");

					// The callback looks the environment up by name again with throwIfMissing
					// false, so an entry that is already gone is left alone. The returned stack
					// replaces the local variable.
					stack = await CurrentStackAccessor.ModifyCurrentStackAsync(
						stack =>
						{
							Environment? environmentState = stack.GetEnvironmentByName(environmentName, throwIfMissing: false);

							if (environmentState is not null)
								stack.Environments.Remove(environmentState);
						},
						cancellationToken
						)
						.ConfigureAwait(continueOnCapturedContext: false);
				}

				mLogger.LogDebug($"Teardown of environment '{environmentName}' complete.");
			}
		}

		/// <summary>
		/// Returns false for null. It returns true when the value starts with '-' or contains a
		/// double quote or any whitespace character. For example, "main" gives false and "a\tb"
		/// gives true.
		/// </summary>
		private static bool IsUnsafeGitArgument(string? value) =>
			value is not null && (value.StartsWith('-') || value.Any(c => c == '"' || char.IsWhiteSpace(c)));

		#endregion
	}
}
