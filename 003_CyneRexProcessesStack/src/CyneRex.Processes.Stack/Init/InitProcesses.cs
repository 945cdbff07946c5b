/*
 * Creates a named stack, gives it a single production environment, prepares the remote Git branch
 * and retrieves the first full metadata snapshot into it. The steps run in a fixed order: create
 * the stack record, reset environment states and settings, store credentials in memory, and lease
 * the production environment. It then makes sure the remote has a commit and the branch, commits
 * .gitattributes and include-file changes, and runs a forced inbound flow. Any failure after the
 * stack record exists deletes the stack again and rethrows. The flags gathered along the way and
 * the elapsed time are returned with the re-read stack.
 */
using IDeliverable.Utils.Core;
using Microsoft.Extensions.Logging;
using CyneRex.Core;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.TempStorage;
using CyneRex.Git;
using CyneRex.Processes.Stack.Init.Models;
using CyneRex.Processes.Stack.In;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace CyneRex.Processes.Stack.Init;

internal class InitProcesses : StackProcessBase, IInitProcesses
{
	/// <summary>
	/// Written as .gitignore only when the remote repository has no commits, which gives the branch
	/// a first commit to start from.
	/// </summary>
	private const string mDefaultGitIgnoreFileContents = "*.orig";
	private readonly IDefaultStackManager mDefaultStackManager;
	private readonly IStackRepository mStackRepository;
	private readonly ICredentialsStoreFactory mCredentialsStoreFactory;
	private readonly IGitRepositoryServiceFactory mGitRepositoryServiceFactory;
	private readonly IInProcesses mInProcesses;
	private readonly ILogger<InitProcesses> mLogger;

	public InitProcesses
	(
		IServiceProvider serviceProvider,
		IDefaultStackManager stackManager,
		IStackRepository stackRepository,
		ICredentialsStoreFactory credentialsStoreFactory,
		IGitRepositoryServiceFactory gitRepositoryServiceFactory,
		IInProcesses inProcesses,
		ILogger<InitProcesses> logger
	)
	: base
	(
		serviceProvider
	)
	{
		mDefaultStackManager = stackManager;
		mStackRepository = stackRepository;
		mCredentialsStoreFactory = credentialsStoreFactory;
		mGitRepositoryServiceFactory = gitRepositoryServiceFactory;
		mInProcesses = inProcesses;
		mLogger = logger;
	}

	/// <summary>
	/// includeFileContent may be null or empty, and then no include rules are prepended.
	/// metadataDirectoryRelativePath may be null, and then .gitattributes goes to the repository
	/// root.
	/// </summary>
	public async Task<InitProcessOutput> InitializeStackAsync
	(
		string stackName,
		string productionEnvironmentName,
		Uri productionSignInUrl,
		string sfdcUsername,
		string sfdcPassword,
		Uri gitRepositoryUrl,
		string gitBranchName,
		IReadOnlyDictionary<string, string> tags,
		string metadataDirectoryRelativePath,
		bool ensureMetadataIsPortable,
		string includeFileContent,
		string includeFileHeader,
		bool saveZipFiles,
		string zipFileDirectoryPath,
		CancellationToken cancellationToken = default
	)
	{
		CyneRex.Stacks.Data.Models.Stack initialStack = null;
		IEnumerable<EnvironmentState> initialEnvironmentStates = Enumerable.Empty<EnvironmentState>();

		// These flags are reported in InitResult, and each one is set only by the step it names. A
		// run that makes the first commit on an empty remote leaves newBranchWasCreated false,
		// because the branch already exists when it is checked.
		bool existingStackWasReinitialized = false;
		bool newBranchWasCreated = false;
		bool gitAttributesFileWasChanged = false;

		// Leading slashes are removed so the path stays relative. For example "/src" becomes "src"
		// and combines to workspaceDir/src/.gitattributes, whereas a rooted second argument would
		// make Path.Combine drop the workspace directory.
		metadataDirectoryRelativePath = metadataDirectoryRelativePath?.TrimStart('\\', '/');

		var sw = new Stopwatch();
		sw.Start();

		// Disposed in the outermost finally, whether initialization succeeds, fails or is rolled
		// back.
		var progressScope = ProgressScopeProvider
			.CreateScope
			(
				"Initialize stack",
				null,
				false,
				false,
				false,
				false,
				cancellationToken
			);

		// Only the inbound flow assigns this. Every other way out of the try block throws, so it
		// is set whenever InitResult is built.
		InProcessOutput inOutput;

		try
		{
			progressScope.UpdateProgress("checking for existing stack");

			// This check sits before the rollback try block, so a name clash throws without
			// deleting the stack that already exists.
			if(await mStackRepository.GetStackExistsAsync(stackName, cancellationToken).ConfigureAwait(false))
			{
				throw new Exception(@$"A stack with the name '{stackName}' already exists.");
			}

			cancellationToken.ThrowIfCancellationRequested();

			progressScope.UpdateProgress("creating new stack");

			await mStackRepository
				.CreateNewStackAsync
				(
					stackName,
					cancellationToken
				)
				.ConfigureAwait(false);

			try
			{
				progressScope.UpdateProgress("reading stack");

				// throwIfUnset makes a missing current stack fail here, and the catch below then
				// deletes the just-created stack.
				var stack = await CurrentStackAccessor
					.ReadCurrentStackAsync
					(
						throwIfUnset: true,
						cancellationToken
					)
					.ConfigureAwait(false);

				initialStack = stack;

				// Reads or creates the state of each environment on the read stack and drops null
				// results. The sequence is lazy and is only enumerated when the states are deleted
				// below.
				initialEnvironmentStates = (await Task
					.WhenAll
					(
						initialStack
							.Environments
							.Select(e => CurrentStackAccessor.ReadOrCreateEnvironmentStateAsync(e.Id))
					)
					.ConfigureAwait(false))
						.Where(s => s != null);

				CyneRex.Stacks.Data.Models.Environment productionEnvironment = null;

				cancellationToken.ThrowIfCancellationRequested();

				progressScope.UpdateProgress("writing stack");

				// States are removed before the environment list is cleared, so no state is left
				// for an environment that no longer exists.
				await Task
					.WhenAll
					(
						initialEnvironmentStates
							.Select(s => CurrentStackAccessor.DeleteEnvironmentStateIfExistsAsync(s.EnvironmentId))
					)
					.ConfigureAwait(false);

				stack = await CurrentStackAccessor
					.ModifyCurrentStackAsync
					(
						stack =>
						{
							// Drops any environment already on the stack and marks the run as a
							// reinitialization, which leaves the new production environment as the
							// only one.
							if(initialStack.Environments.Any())
							{
								stack.Environments.Clear();

								existingStackWasReinitialized = true;
							}

							stack.GitSettings.RepositoryUrl = gitRepositoryUrl;
							stack.GitSettings.MetadataDirectoryRelativePath = metadataDirectoryRelativePath;
							stack.GitSettings.EnsureMetadataIsPortable = ensureMetadataIsPortable;
							stack.SfdcBaseSignInUrl = productionSignInUrl;

							// Captured from inside the callback because the lease, the environment
							// context and the inbound flow below all need it.
							productionEnvironment = stack
								.AddNewEnvironment
								(
									name: productionEnvironmentName,
									gitBranchName: gitBranchName,
									sfdcSandboxName: null
								);

							foreach(var tag in tags)
							{
								// A tag ("tier", "gold") is logged as tier:gold and a tag ("tier",
								// null) just as tier. The null value is still stored under its
								// key.
								var tagAsFlatString = tag.Value == null ? tag.Key : tag.Key + ':' + tag.Value;

								mLogger.LogInformation($@"Adding tag '{tagAsFlatString}' on production environment '{productionEnvironmentName}'.");

								productionEnvironment.Tags[tag.Key] = tag.Value;
							}
						},
						cancellationToken
					)
					.ConfigureAwait(false);

				var modifiedStack = stack;

				var sfdcCredentials = new SfdcCredentials(sfdcUsername, sfdcPassword);

				// Credentials go to the in-memory store with no environment given.
				var credentialsStore = mCredentialsStoreFactory
					.GetCredentialsStore(CredentialsStoreLocation.InMemory);

				await credentialsStore
					.SaveCredentialsAsync(modifiedStack, environment: null, sfdcCredentials, cancellationToken)
					.ConfigureAwait(false);

				cancellationToken.ThrowIfCancellationRequested();

				progressScope.UpdateProgress("configuring repository");

				// The lease is held through the Git setup and the inbound flow. It is released in
				// the outer finally, after the environment context is disposed.
				var productionEnvironmentLease = await LeaseManager
					.AcquireLeaseAsync
					(
						TimeSpan.Zero,
						cancellationToken,
						productionEnvironment.Name
					)
					.ConfigureAwait(false);

				try
				{
					// This scratch clone only serves the existence checks and branch creation, and
					// its scope ends before the workspace is created.
					using(var gitBranchRepoStorage = TempStorageFactory.CreateTempStorage())
					{
						var gitRepositoryService = mGitRepositoryServiceFactory.CreateGitRepositoryServiceInstance(gitBranchRepoStorage.DirectoryPath);

						bool remoteRepositoryHasCommits = await gitRepositoryService
							.GetRemoteRepositoryHasCommitsAsync(gitRepositoryUrl, cancellationToken)
							.ConfigureAwait(false);

						// An empty remote has no commit to branch from. A first commit holding
						// .gitignore is therefore made in a separate shallow clone and pushed
						// straight to gitBranchName.
						if(!remoteRepositoryHasCommits)
						{
							mLogger.LogDebug($@"Remote repository at '{gitRepositoryUrl}' does not contain any commits.");

							using(var firstCommitRepoStorage = TempStorageFactory.CreateTempStorage())
							{
								var firstCommitGitRepositoryService = mGitRepositoryServiceFactory.CreateGitRepositoryServiceInstance(firstCommitRepoStorage.DirectoryPath);

								await firstCommitGitRepositoryService
									.ShallowCloneAsync
									(
										gitRepositoryUrl,
										cancellationToken
									)
									.ConfigureAwait(false);

								// Pointing HEAD at the target branch makes the first commit land
								// on gitBranchName. An empty acceptableNonZeroExitCodes array
								// accepts no non-zero exit code.
								await firstCommitGitRepositoryService
									.ExecuteGitCommandAsync($"symbolic-ref HEAD refs/heads/{gitBranchName}", cancellationToken, acceptableNonZeroExitCodes: Array.Empty<int>())
									.ConfigureAwait(false);

								var relativeGitIngnoreFilePath = ".gitignore";

								await File
									.WriteAllTextAsync
									(
										Path.Combine(firstCommitRepoStorage.DirectoryPath, relativeGitIngnoreFilePath),
										contents: mDefaultGitIgnoreFileContents,
										cancellationToken
									)
									.ConfigureAwait(false);

								await firstCommitGitRepositoryService
									.StageAndCommitChangesAsync
									(
										"Add .gitignore file",
										authorName: "CyneRex",
										authorEmail: "flow-bot@commits.example",
										new[] { relativeGitIngnoreFilePath },
										cancellationToken
									)
									.ConfigureAwait(false);

								await firstCommitGitRepositoryService
									.ExecuteGitCommandAsync($"push --set-upstream origin {gitBranchName}", cancellationToken, acceptableNonZeroExitCodes: Array.Empty<int>())
									.ConfigureAwait(false);

								mLogger.LogDebug($@"A .gitignore file was created and pushed to '{gitRepositoryUrl}'.");
							}
						}

						// This check runs after the empty-remote case, so a branch created there
						// by the first push counts as existing and is not created again.
						bool remoteBranchExists = await gitRepositoryService
							.GetRemoteBranchExistsAsync(gitRepositoryUrl, gitBranchName, cancellationToken)
							.ConfigureAwait(false);

						if(!remoteBranchExists)
						{
							progressScope.UpdateProgress("creating branch");

							mLogger.LogDebug($@"Branch '{gitBranchName}' does not exist on the remote repository at '{gitRepositoryUrl}'.");

							await gitRepositoryService
								.BareCloneAsync
								(
									gitRepositoryUrl,
									cancellationToken
								)
								.ConfigureAwait(false);

							cancellationToken.ThrowIfCancellationRequested();

							// In the bare clone the new branch starts at HEAD, the head of the
							// remote's default branch, and is then pushed with upstream tracking.
							await gitRepositoryService
								.ExecuteGitCommandAsync($@"branch ""{gitBranchName}""", cancellationToken, acceptableNonZeroExitCodes: Array.Empty<int>())
								.ConfigureAwait(false);

							await gitRepositoryService
								.ExecuteGitCommandAsync($@"push --set-upstream origin ""{gitBranchName}""", cancellationToken, acceptableNonZeroExitCodes: Array.Empty<int>())
								.ConfigureAwait(false);

							mLogger.LogDebug($@"Branch '{gitBranchName}' created from the head of the default branch, and pushed to remote repository at '{gitRepositoryUrl}'.");

							newBranchWasCreated = true;
						}
					}

					cancellationToken.ThrowIfCancellationRequested();

					var workspace = await WorkspaceManager
						.CreateWorkspaceFromRemoteRepositoryAsync
						(
							gitBranchName,
							cancellationToken
						)
						.ConfigureAwait(false);

					progressScope.UpdateProgress("writing .gitattributes file");

					//Add a .gitattributes file to the root of the metadata container directory.
					var relativeGitAttributesFilePath = Path.Combine(metadataDirectoryRelativePath ?? "", ".gitattributes");
					// With no metadata directory this resolves to the repository root. With "src"
					// it resolves to src/.gitattributes inside the workspace.
					var absoluteGitAttributesFilePath = Path.Combine(workspace.DirectoryPath, relativeGitAttributesFilePath);
					
					// An existing file is deleted and rewritten so its content is exactly "*
					// -text". If it already matched, Git reports no change and nothing is
					// committed.
					if(File.Exists(absoluteGitAttributesFilePath))
					{
						var gitAttributesLocationDescription = string.IsNullOrEmpty(metadataDirectoryRelativePath) ? "the root of the repository" : $"'{metadataDirectoryRelativePath}'";

						mLogger.LogDebug(@$".gitattibutes file exists at {gitAttributesLocationDescription}, and will be overwritten.");

						File.Delete(absoluteGitAttributesFilePath);
					}

					//Ensure target folder exists.
					Directory.CreateDirectory
					(
						Directory.GetParent(absoluteGitAttributesFilePath).FullName
					);

					await File.WriteAllTextAsync
					(
						absoluteGitAttributesFilePath,
						contents: "* -text", //Do not autodetect newlines as LF or CRLF. Preserve local file newlines.
						cancellationToken
					)
					.ConfigureAwait(false);

					var gitFileStatuses = await workspace
						.GitRepositoryService
						.GetStatusAsync(cancellationToken)
						.ConfigureAwait(false);

					// Any change in the workspace status triggers the commit, but only the
					// .gitattributes path is staged. gitAttributesFileWasChanged is set only after
					// the push returns.
					if(gitFileStatuses.Any())
					{
						mLogger.LogDebug(@".gitattibutes file has changed, and will be committed.");

						await workspace
							.GitRepositoryService
							.StageAndCommitChangesAsync
							(
								commitMessage: "Add .gitattributes file",
								authorName: "CyneRex",
								authorEmail: "flow-bot@commits.example",
								filePathsToCommit: new[] { absoluteGitAttributesFilePath },
								cancellationToken
							)
							.ConfigureAwait(false);

						progressScope.UpdateProgress("pushing to remote");

						await workspace
							.PushCurrentBranchAsync
							(
								withForce: false,
								cancellationToken
							)
							.ConfigureAwait(false);

						gitAttributesFileWasChanged = true;
					}

					progressScope.UpdateProgress("writing .cynerexinclude file");

					//Prepend the default include file with rules set by the caller.
					if(!string.IsNullOrEmpty(includeFileContent))
					{
						await workspace
							.PrependOrCreateIncludeFileAsync
							(
								includeFileContent,
								comment: $"Rules added by stack initialization {DateTime.UtcNow:G}",
								fileHeader: includeFileHeader
							)
							.ConfigureAwait(false);
					}

					// Only a status entry whose path is exactly .cynerexinclude, at the repository
					// root, causes a commit and push. With empty includeFileContent nothing was
					// written above, so this fires only if the workspace already showed that file
					// as changed.
					if((await workspace
						.GitRepositoryService
						.GetStatusAsync(cancellationToken)
						.ConfigureAwait(false))
							.Any(c => c.FilePath == ".cynerexinclude"))
					{
						mLogger.LogDebug(@"Include file has changed, and will be committed.");

						await workspace
							.GitRepositoryService
							.StageAndCommitChangesAsync
							(
								commitMessage: "Add .cynerexinclude file",
								authorName: "CyneRex",
								authorEmail: "flow-bot@commits.example",
								filePathsToCommit: new[] { ".cynerexinclude" },
								cancellationToken
							)
							.ConfigureAwait(false);

						progressScope.UpdateProgress("pushing to remote");

						await workspace
							.PushCurrentBranchAsync
							(
								withForce: false,
								cancellationToken
							)
							.ConfigureAwait(false);
					}

					cancellationToken.ThrowIfCancellationRequested();

					// Bundles the stack accessor, the production environment, its lease and the
					// workspace for the inbound flow. It is disposed in the finally below, before
					// the lease is released.
					var productionEnvironmentContext = new EnvironmentContext
					(
						currentStackAccessor: CurrentStackAccessor,
						productionEnvironment,
						productionEnvironmentLease,
						workspace
					);

					try
					{
						using(var retrieveTempStorage = TempStorageFactory.CreateTempStorage())
						{
							progressScope.UpdateProgress("retrieving initial metadata");

							// Runs a full, forced inbound flow for the production environment
							// through this context, and its output becomes part of InitResult.
							inOutput = await mInProcesses
								.FlowEnvironmentInAsync
								(
									modifiedStack,
									productionEnvironmentContext,
									retrieveToDirectoryPath: retrieveTempStorage.DirectoryPath,
									gitCommitMessage: @"CyneRex initialization commit.",
									MergeContext.InboundFlow,
									RetrieveMode.Full,
									saveZipFiles,
									zipFileDirectoryPath: zipFileDirectoryPath,
									force: true,
									checkOnly: false,
									snapshotTitle: "After inbound flow during stack create",
									cancellationToken
								)
								.ConfigureAwait(false);

							// The new stack becomes the default only after the inbound flow
							// returns. A failed flow therefore leaves the default unchanged, and
							// the catch deletes the stack.
							await mDefaultStackManager
								.SetDefaultStackNameAsync
								(
									stackName,
									cancellationToken
								)
								.ConfigureAwait(false);
						}
					}
					finally
					{
						if(productionEnvironmentContext != null)
						{
							await productionEnvironmentContext.DisposeAsync();
						}
					}
				}
				finally
				{
					if(productionEnvironmentLease != null)
					{
						await productionEnvironmentLease.DisposeAsync();
					}
				}
			}
			catch(Exception)
			{
				// Reached by any failure after the stack record was created, cancellation
				// included. Deletion uses CancellationToken.None so an already-cancelled token
				// does not stop the rollback.
				try
				{
					mLogger.LogDebug(@"Stack initialization failed before completion. Reverting stack changes.");

					//Delete the stack.
					mLogger.LogDebug($@"Deleting stack '{stackName}'.");

					progressScope.UpdateProgress("reverting stack");

					await mStackRepository
						.DeleteStackAsync
						(
							stackName,
							CancellationToken.None
						)
						.ConfigureAwait(false);

					mLogger.LogDebug(@"Stack changes successfully rolled back.");
				}
				catch(Exception changesRollbackException)
				{
					// A failed rollback is only logged as a warning, so the rethrow below still
					// surfaces the original exception with its stack trace.
					mLogger.LogWarning
					(
						changesRollbackException,
						$@"Failed to rollback stack and/or environment state changes made by a failed stack initialization process for stack '{stackName}'. This stack and/or its environment states may now be in an inconsistent state."
					);
				}

				throw;
			}

			mLogger.LogDebug($@"Initialization of stack '{initialStack.Name}' completed.");

			// The stopwatch stops before the final re-read, so executionTime does not include it.
			sw.Stop();

			// The stack is read again without cancellation, so the output shows the stack as
			// stored after initialization.
			var initializedStack = await CurrentStackAccessor
				.ReadCurrentStackAsync
				(
					throwIfUnset: true,
					CancellationToken.None
				)
				.ConfigureAwait(false);

			var initResult = new InitResult
			(
				inOutput,
				existingStackWasReinitialized: existingStackWasReinitialized,
				newBranchWasCreated,
				gitAttributesFileWasChanged
			);

			var initStats = new InitStats
			(
				executionTime: sw.Elapsed
			);

			return new InitProcessOutput
			(
				initializedStack,
				initResult,
				initStats
			);
		}
		finally
		{
			((IDisposable)progressScope)?.Dispose();
		}
	}
}
