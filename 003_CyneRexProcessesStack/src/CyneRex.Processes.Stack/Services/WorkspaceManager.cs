/*
 * Creates and tracks Git workspaces for the current stack, either by shallow-cloning the stack's
 * configured remote repository into new temporary storage or by wrapping an existing local
 * repository. Each created workspace is recorded with its initial branch name, and that record
 * drives both the diagnostic snapshots and disposal of every workspace when the manager is
 * disposed. Both creation paths first read the current stack, which must be set, and pass its
 * metadata directory path into the workspace. Nothing here removes a workspace from the record, so
 * diagnostics and disposal cover all workspaces created over the manager's lifetime.
 */
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Core.Diagnostics;
using CyneRex.Core.TempStorage;
using CyneRex.Git;
using CyneRex.ProgressEx;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;


namespace CyneRex.Processes.Stack.Services
{
	internal class WorkspaceManager : IWorkspaceManager, IDiagnosticContentProvider, IAsyncDisposable
	{
		private readonly IEnumerable<IHandler<MergeConflictsMessage>> mMergeConflictsHandlers;
		private readonly IGitRepositoryServiceFactory mGitRepositoryServiceFactory;
		private readonly ITempStorageFactory mTempStorageFactory;
		private readonly ICurrentStackAccessor mCurrentStackAccessor;
		private readonly ILoggerFactory mLoggerFactory;
		private readonly ILogger mLogger;
		private readonly IProgressScopeProvider mProgressScopeProvider;
		/// <summary>
		/// Maps each created workspace to the branch name it started on; backed by a
		/// ConcurrentDictionary so creation and enumeration can happen on different threads.
		/// </summary>
		private readonly IDictionary<Workspace,string> mWorkspaces;


		public WorkspaceManager(
			IEnumerable<IHandler<MergeConflictsMessage>> mergeConflictHandlers,
			IGitRepositoryServiceFactory gitRepositoryServiceFactory,
			ITempStorageFactory tempStorageFactory,
			ICurrentStackAccessor currentStackAccessor,
			ILoggerFactory loggerFactory,
			ILogger<WorkspaceManager> logger,
			IProgressScopeProvider progressScopeProvider
		)
		{
			mMergeConflictsHandlers = mergeConflictHandlers;
			mGitRepositoryServiceFactory = gitRepositoryServiceFactory;
			mTempStorageFactory = tempStorageFactory;
			mCurrentStackAccessor = currentStackAccessor;
			mLoggerFactory = loggerFactory;
			mLogger = logger;
			mProgressScopeProvider = progressScopeProvider;
			mWorkspaces = new ConcurrentDictionary<Workspace,string>();
		}
		

		public async Task<IWorkspace> CreateWorkspaceFromRemoteRepositoryAsync(string initialBranchName, CancellationToken cancellationToken = default)
		{
			mLogger.LogDebug($"Creating new workspace from remote repository with initial branch '{initialBranchName}'.");

			using var progressScope = mProgressScopeProvider.CreateScope(
				name: $"Create workspace from remote repository",
				cancellationToken: cancellationToken
			);
			try
			{
				progressScope.UpdateProgress("reading stack");
				var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);
				// A stack without a repository URL fails here, before any temporary storage is
				// created.
				var remoteRepositoryUrl = stack.GitSettings.RepositoryUrl
					?? throw new Exception($"The stack '{stack.Name}' does not have a Git repository URL configured.");
				var metadataDirectoryRelativePath = stack.GitSettings.MetadataDirectoryRelativePath;

				mLogger.LogDebug("Creating temporary storage for workspace.");
				progressScope.UpdateProgress("creating directory");
				// This storage is handed to the workspace below, so after success the workspace
				// holds it rather than this method.
				var tempStorage = mTempStorageFactory.CreateTempStorage();
				var repositoryDirectoryPath = tempStorage.DirectoryPath;
				var gitRepositoryService = mGitRepositoryServiceFactory.CreateGitRepositoryServiceInstance(repositoryDirectoryPath);
				mLogger.LogDebug($"Performing shallow clone of initial branch '{initialBranchName}' to '{repositoryDirectoryPath}'.");
				progressScope.UpdateProgress("cloning");
				// Clones just the initial branch, shallowly, into the temporary directory the Git
				// service was created for.
				await gitRepositoryService.ShallowCloneAsync(remoteRepositoryUrl, initialBranchName, cancellationToken).ConfigureAwait(false);
			
				var workspaceLogger = mLoggerFactory.CreateLogger<Workspace>();

				mLogger.LogDebug($"Creating workspace at '{repositoryDirectoryPath}' for remote repository '{remoteRepositoryUrl}' (initial branch: '{initialBranchName}').");
				var outputWorkspace = new Workspace(
					directoryPath: repositoryDirectoryPath,
					tempStorage: tempStorage,
					mergeConflictHandlers: mMergeConflictsHandlers,
					gitRepositoryService: gitRepositoryService,
					logger: workspaceLogger,
					initialBranchName: initialBranchName,
					metadataDirectoryRelativePath: metadataDirectoryRelativePath
				);
				// Recorded only after cloning and construction succeed, so a failed creation
				// leaves nothing for diagnostics or disposal.
				mWorkspaces.Add(outputWorkspace,initialBranchName);
				return outputWorkspace;
			}
			catch (Exception error)
			{
				// Every failure in this method, cancellation included, surfaces as a wrapping
				// Exception carrying the original as its inner exception.
				throw new Exception("Error while creating new workspace from remote repository.", error);
			}
		}

		public async Task<IWorkspace> CreateWorkspaceFromLocalRepositoryAsync(string repositoryDirectoryPath, CancellationToken cancellationToken = default)
		{
			mLogger.LogDebug($"Creating new workspace from local repository at path '{repositoryDirectoryPath}'.");

			using var progressScope = mProgressScopeProvider.CreateScope(
				name: $"Create workspace from local repository",
				cancellationToken: cancellationToken
			);
			try
			{
				progressScope.UpdateProgress("reading stack");
				var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);
				var metadataDirectoryRelativePath = stack.GitSettings.MetadataDirectoryRelativePath;

				progressScope.UpdateProgress("inspecting repository");
				var gitRepositoryService = mGitRepositoryServiceFactory.CreateGitRepositoryServiceInstance(repositoryDirectoryPath);
				// Rejects a directory the Git service does not report as a valid repository before
				// any workspace is built.
				var isValidRepositoryPath = await gitRepositoryService.GetIsValidGitRepositoryAsync(cancellationToken).ConfigureAwait(false);
				if (!isValidRepositoryPath)
				{
					throw new Exception($"The directory '{repositoryDirectoryPath}' is not the root of a valid Git repository.");
				}
			
				var workspaceLogger = mLoggerFactory.CreateLogger<Workspace>();
				// The branch name is what gets recorded; the ref name is read only for the log
				// line below.
				var initialBranchName = await gitRepositoryService.GetCurrentBranchNameAsync().ConfigureAwait(false);
				var initialRefName = await gitRepositoryService.GetCurrentRefNameAsync().ConfigureAwait(false);

				mLogger.LogDebug($"Creating workspace from local directory on ref '{initialRefName}'.");
				// No temporary storage is passed because the directory was supplied by the caller
				// rather than created here.
				var outputWorkspace = new Workspace(
					directoryPath: repositoryDirectoryPath,
					tempStorage: null,
					mergeConflictHandlers: mMergeConflictsHandlers,
					gitRepositoryService: gitRepositoryService,
					logger: workspaceLogger,
					initialBranchName: initialBranchName,
					metadataDirectoryRelativePath: metadataDirectoryRelativePath
				);
				mWorkspaces.Add(outputWorkspace,initialBranchName);
				return outputWorkspace;
			}
			catch (OperationCanceledException error) when (error.CancellationToken == cancellationToken)
			{
				// Cancellation raised for the caller's own token propagates unchanged; any other
				// OperationCanceledException falls through to the wrapping handler below.
				throw;
			}
			catch (Exception error)
			{
				throw new Exception("Error while creating new workspace from local repository.", error);
			}
		}

		/// <summary>
		/// Writes one numbered folder per recorded workspace under Workspaces, for example
		/// Workspaces/1 and Workspaces/2, each holding an Information.txt summary and a copy of the
		/// workspace directory.
		/// </summary>
		public async Task AddDiagnosticContentAsync(ITempStorage storage, ProgressScope progressScope, CancellationToken cancellationToken)
		{
			var workspaceNumber = 1;
			// ConcurrentDictionary enumeration does not fail if a workspace is added meanwhile,
			// and its order is not defined, so folder numbers need not follow creation order.
			foreach (var (workspace,initialBranchName) in mWorkspaces)
			{
				cancellationToken.ThrowIfCancellationRequested();
				// A null entry is skipped without consuming a number, keeping folder numbers
				// contiguous.
				if(workspace!=null)
				{
					var destinationDirectoryPath = Path.Combine(storage.DirectoryPath, "Workspaces", workspaceNumber.ToString("D", CultureInfo.InvariantCulture));
				
					Directory.CreateDirectory(destinationDirectoryPath);

					var workspaceRef = await workspace.GitRepositoryService.GetCurrentRefNameAsync().ConfigureAwait(false);

					var workspaceInfo = "Initial branch name: "+initialBranchName+Environment.NewLine +
							"Current ref name: "+workspaceRef+Environment.NewLine +
							"Location on disk: "+workspace.DirectoryPath +Environment.NewLine +
							"Metadata directory path: "+workspace.MetadataDirectoryPath;
				
					await File.WriteAllTextAsync(Path.Combine(destinationDirectoryPath, "Information.txt"), workspaceInfo, cancellationToken).ConfigureAwait(false);
					
					CopyDirectory(workspace.DirectoryPath,Path.Combine(destinationDirectoryPath, "Workspace"));
					
					workspaceNumber += 1;
				}
			}
		}
		
		/// <summary>
		/// Disposes every recorded workspace in turn, awaiting each before the next; entries stay
		/// in the dictionary afterwards.
		/// </summary>
		public async ValueTask DisposeAsync()
		{
			foreach (var (workspace,initialBranchName) in mWorkspaces)
			{
				
				await workspace.DisposeAsync().ConfigureAwait(false);
			}
		}
		
		/// <summary>
		/// Recursively copies files and subdirectories; a missing source is ignored and creates
		/// nothing at the target.
		/// </summary>
		internal static void CopyDirectory(string sourceDirectoryPath, string targetDirectoryPath)
		{
			var sourceDirectory = new DirectoryInfo(sourceDirectoryPath);

			if(!sourceDirectory.Exists)
				return;
			
			// Subdirectories are listed before the target is created, so a target created inside
			// the source is not in the list and is never copied into itself.
			var sourceSubdirectories = sourceDirectory.GetDirectories();

			Directory.CreateDirectory(targetDirectoryPath);

			foreach(var file in sourceDirectory.GetFiles())
			{
				// Overwrite is off, so an existing file of the same name at the target makes the
				// copy throw.
				file.CopyTo(Path.Combine(targetDirectoryPath, file.Name), false);
			}

			foreach(var subdirectory in sourceSubdirectories)
			{
				CopyDirectory(subdirectory.FullName, Path.Combine(targetDirectoryPath, subdirectory.Name));
			}
		}
		
		
	}
}
