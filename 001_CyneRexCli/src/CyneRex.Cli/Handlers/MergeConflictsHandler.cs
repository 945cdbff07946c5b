/*
 * Drives the resolution of git merge conflicts reported by a merge message, either by a configured
 * strategy or by asking on the console. HandleAsync picks the strategy for the message's merge
 * context, falling back to the default. On each pass it re-reads repository status for unmerged
 * files and stops as soon as none remain. Under Prompt it prints the conflicts, asks for an action
 * and then loops, so mergetool, opening the directory and Retry all just lead to a fresh status
 * check; any other strategy runs a single pass. Bulk and per-file choices go through
 * ResolveConflictsAsync, which runs git rm, or checkout --ours/--theirs followed by add, for each
 * file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using CyneRex.Cli.Shell;
using CyneRex.Git;
using CyneRex.Git.Extensions;
using CyneRex.Git.Models;
using CyneRex.Processes.Stack.Services;

namespace CyneRex.Cli.Handlers
{
	internal class MergeConflictsHandler
		: IHandler<MergeConflictsMessage>
	{
		// Constants
		private const string mGitMergetoolChoice = "Run git-mergetool";
		private const string mOpenRepoChoice = "Open repository directory";
		/// <summary>
		/// {0} is filled with the local display name in DetermineResolutionAction, and the user's
		/// answer is compared against that formatted text.
		/// </summary>
		private const string mAllAsLocalChoice = "Resolve all as local [{0}]";
		private const string mAllAsRemoteChoice = "Resolve all as remote [{0}]";
		private const string mAskForEachChoice = "Let me choose local or remote for each file";
		private const string mRetryChoice = "Retry merge";
		private const string mAbortChoice = "Abort";

		// Fields
		private readonly ConsolePrinter mPrinter;
		private readonly MergeConflictsStrategy mDefaultStrategy;
		/// <summary>
		/// Per-context overrides of mDefaultStrategy. They are copied into a new dictionary, so a
		/// duplicate context key in the constructor input throws there.
		/// </summary>
		private readonly Dictionary<MergeContext, MergeConflictsStrategy> mContextStrategies;

		// Constructors
		public MergeConflictsHandler(ConsolePrinter printer, MergeConflictsStrategy strategy)
			: this(printer, strategy, Enumerable.Empty<KeyValuePair<MergeContext, MergeConflictsStrategy>>())
		{
		}

		public MergeConflictsHandler(ConsolePrinter printer, MergeConflictsStrategy defaultStrategy, IEnumerable<KeyValuePair<MergeContext, MergeConflictsStrategy>> contextStrategies)
		{
			mPrinter = printer;
			mDefaultStrategy = defaultStrategy;
			mContextStrategies = new Dictionary<MergeContext, MergeConflictsStrategy>(contextStrategies);
		}

		// Methods
		public async Task HandleAsync(MergeConflictsMessage message, CancellationToken cancellationToken = default)
		{
			// A context with no override uses mDefaultStrategy.
			if (!mContextStrategies.TryGetValue(message.MergeContext, out var strategy))
				strategy = mDefaultStrategy;

			GitFileStatus[] conflictedFiles;
			string localDisplayName;
			string remoteDisplayName;
			ResolutionAction resolutionAction;

			// Under Prompt this loop repeats until status shows no conflicts or the user aborts;
			// other strategies leave after one pass.
			do
			{
				// Cancellation is checked on every pass, because Prompt can loop many times.
				cancellationToken.ThrowIfCancellationRequested();

				// Check if there are still conflicts
				conflictedFiles = (await message.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false))
					.Where(c => c.Status.IsUnmergedConflicted())
					.ToArray();

				// Returns without printing anything when git reports no unmerged files.
				if (!conflictedFiles.Any())
					break;

				// Null display names fall back to "ours" and "theirs", which then appear in all
				// printed and prompted text.
				localDisplayName = message.LocalDisplayName ?? "ours";
				remoteDisplayName = message.RemoteDisplayName ?? "theirs";

				// Otherwise, print a message and prompt the user for a choice (unless a strategy is already defined)
				if (strategy is not (MergeConflictsStrategy.AllAsLocal or MergeConflictsStrategy.AllAsRemote or MergeConflictsStrategy.AskForEach))
				{
					// This switch has no default arm, so an unlisted MergeContext value throws
					// here.
					var context = message.MergeContext switch
					{
						MergeContext.InboundFlow                => "inbound flow",
						MergeContext.InboundFlowOfSource        => "inbound flow of source environment",
						MergeContext.InboundFlowOfTarget        => "inbound flow of target environment",
						MergeContext.SourceTargetMerge          => "merge between environments",
						MergeContext.Normalization              => "normalization",
					};

					mPrinter.PrintNewLineToError();
					mPrinter.PrintLineToError($"There are unresolved merge conflicts during {context}. Repository path: '{message.RepositoryDirectoryPath}'", 0, SemanticColor.ProcessingWarning);

					PrintConflicts(conflictedFiles, localDisplayName, remoteDisplayName);
				}

				// Under Prompt this asks the user; otherwise the strategy maps straight to an
				// action.
				resolutionAction = DetermineResolutionAction(localDisplayName, remoteDisplayName, strategy);

				switch (resolutionAction)
				{
					case ResolutionAction.GitMergetool:
						// The mergetool call is blocked on inside the interactive callback and
						// given the error writer, so it finishes before the loop re-reads status.
						mPrinter.ExecuteInteractive((output, error) =>
						{
							message.GitRepositoryService.ExecuteInteractiveGitCommandAsync("mergetool", error, default, cancellationToken, 1).GetAwaiter().GetResult();
						});

						break;

					case ResolutionAction.OpenRepo:
						// With shell execute on, the directory opens in the OS default handler,
						// and the loop carries on without waiting for it.
						Process.Start(new ProcessStartInfo(message.RepositoryDirectoryPath) { UseShellExecute = true });
						break;

					case ResolutionAction.AllAsLocal:
					case ResolutionAction.AllAsRemote:
					case ResolutionAction.AskForEach:
						// All three actions share one routine, which checks again that the action
						// is one of these three.
						await ResolveConflictsAsync(conflictedFiles, localDisplayName, remoteDisplayName, resolutionAction, message.GitRepositoryService, cancellationToken);
						break;

					// Abort leaves any remaining conflicts in place. Retry has no case, so it just
					// falls through to the next status check.
					case ResolutionAction.Abort:
						return;
                }
			}
			while (strategy == MergeConflictsStrategy.Prompt);
		}


        /// <summary>
        /// Maps each strategy to its action. Only Prompt reads from the console, and it turns the
        /// chosen text back into an action.
        /// </summary>
        private ResolutionAction DetermineResolutionAction(string localDisplayName, string remoteDisplayName, MergeConflictsStrategy strategy)
		{
			switch (strategy)
			{
				case MergeConflictsStrategy.AllAsLocal:
					return ResolutionAction.AllAsLocal;

				case MergeConflictsStrategy.AllAsRemote:
					return ResolutionAction.AllAsRemote;

				case MergeConflictsStrategy.AskForEach:
					return ResolutionAction.AskForEach;

				case MergeConflictsStrategy.GitMergetool:
					return ResolutionAction.GitMergetool;

				case MergeConflictsStrategy.Abort:
					return ResolutionAction.Abort;

				case MergeConflictsStrategy.Prompt:
					// With redirected input nobody can answer the prompt, so the merge is aborted
					// instead.
					if (Console.IsInputRedirected)
						return ResolutionAction.Abort;

					// For example, localDisplayName "ours" gives "Resolve all as local [ours]".
					string allAsLocalChoice = string.Format(CultureInfo.CurrentCulture, mAllAsLocalChoice, localDisplayName);
					string allAsRemoteChoice = string.Format(CultureInfo.CurrentCulture, mAllAsRemoteChoice, remoteDisplayName);

					var choice = mPrinter.PromptForChoice("How do you want to resolve the merge conflicts?", 0, new[]
					{
						mGitMergetoolChoice,
						mOpenRepoChoice,
						allAsLocalChoice,
						allAsRemoteChoice,
						mAskForEachChoice,
						mRetryChoice,
						mAbortChoice
					});

					// The formatted choices are not constants, so they are matched here before the
					// switch, which can only use constant patterns.
					if (choice == allAsLocalChoice)
						return ResolutionAction.AllAsLocal;

					if (choice == allAsRemoteChoice)
						return ResolutionAction.AllAsRemote;

					return choice
						switch
						{
							mGitMergetoolChoice => ResolutionAction.GitMergetool,
							mOpenRepoChoice     => ResolutionAction.OpenRepo,
							mAskForEachChoice   => ResolutionAction.AskForEach,
							mRetryChoice        => ResolutionAction.Retry,
							mAbortChoice        => ResolutionAction.Abort,
							_                   => throw new Exception($"Unsupported choice '{choice}'."),
						};
			}

			// Reached only for a strategy value that none of the cases above match.
			throw new Exception($"Unsupported {nameof(MergeConflictsStrategy)} value '{strategy}'.");
		}


		private void PrintConflicts(IEnumerable<GitFileStatus> conflictedFiles, string localDisplayName, string remoteDisplayName)
		{
			foreach (var conflictedFile in conflictedFiles)
			{
				var conflictDescription = FormatConflict(conflictedFile, localDisplayName, remoteDisplayName);
				mPrinter.PrintLineToError(conflictDescription, 0, SemanticColor.Modification);
			}
		}


		/// <summary>
		/// Applies one resolution per conflicted file. For AllAsLocal and AllAsRemote it prints
		/// what was done; AskForEach first asks the user about each file.
		/// </summary>
		private async Task ResolveConflictsAsync(
			IEnumerable<GitFileStatus> conflictedFiles,
			string localDisplayName,
			string remoteDisplayName,
			ResolutionAction resolutionAction,
			IGitRepositoryService gitRepositoryService,
			CancellationToken cancellationToken = default)
		{
			if (resolutionAction is not (ResolutionAction.AllAsLocal or ResolutionAction.AllAsRemote or ResolutionAction.AskForEach))
				throw new ArgumentOutOfRangeException(nameof(resolutionAction));

			// Each file gets its own try block, so one failure is printed and the remaining files
			// are still handled.
			foreach (var conflictedFile in conflictedFiles)
			{
				cancellationToken.ThrowIfCancellationRequested();

				try
				{
					// Determine the resolution
					var (resolution, description) = resolutionAction switch
					{
						ResolutionAction.AllAsLocal   => (ConflictResolution.Local, "local [" + localDisplayName + "]"),
						ResolutionAction.AllAsRemote  => (ConflictResolution.Remote, "remote [" + remoteDisplayName + "]"),
						ResolutionAction.AskForEach   => AskForResolution(conflictedFile, localDisplayName, remoteDisplayName),
						_                             => throw new Exception($"Unsupported {nameof(ResolutionAction)} value '{resolutionAction}'."),
					};

					// Resolve
					var choseLocalFileDeletion = conflictedFile.Status == GitStatus.DeletedInBoth || conflictedFile.Status.HasFlag(GitStatus.DeletedInLocal);
					var choseRemoteFileDeletion = conflictedFile.Status == GitStatus.DeletedInBoth || conflictedFile.Status.HasFlag(GitStatus.DeletedInRemote);

					// When the chosen side deleted the file, the deletion is kept with git rm. For
					// example, a file with the DeletedInLocal flag resolved as Local is removed,
					// while the same file resolved as Remote is checked out with --theirs.
					if ((resolution == ConflictResolution.Local && choseLocalFileDeletion) ||
						(resolution == ConflictResolution.Remote && choseRemoteFileDeletion))
					{
						await gitRepositoryService.ExecuteGitCommandAsync($"rm \"{conflictedFile.FilePath}\"", cancellationToken).ConfigureAwait(false);
					}
					// Reset to version being taken
					else
					{
						// The resolution can only be Local or Remote, so this switch has no
						// default arm.
						var resolutionArgument = resolution switch
						{
							ConflictResolution.Local   => "--ours",
							ConflictResolution.Remote  => "--theirs",
						};

						// checkout puts the chosen side's version in the working tree, and the add
						// after it stages that version, which marks the conflict as resolved.
						await gitRepositoryService.ExecuteGitCommandAsync($"checkout {resolutionArgument} \"{conflictedFile.FilePath}\"", cancellationToken).ConfigureAwait(false);
						await gitRepositoryService.ExecuteGitCommandAsync($"add \"{conflictedFile.FilePath}\"", cancellationToken).ConfigureAwait(false);
					}

					// After AskForEach the user has just chosen for this file, so no confirmation
					// line is printed.
					if (resolutionAction != ResolutionAction.AskForEach)
					{
						mPrinter.PrintBlockToError(printer =>
						{
							string conflictDescription = FormatConflict(conflictedFile, localDisplayName, remoteDisplayName);
							printer.Print(conflictDescription + ": ", SemanticColor.Modification);
							printer.Print("Resolved as " + description, SemanticColor.Success);
							printer.Print("\r\n");
						});
                    }
				}
				catch (Exception ex)
				{
					// Errors are only printed, including the abort thrown by AskForResolution, so
					// the loop goes on to the next file.
					mPrinter.PrintLineToError("Conflict resolution failed: " + ex.Message, 0, SemanticColor.ProcessingError);
				}
			}
		}


		/// <summary>
		/// Prompts for one file and returns the resolution along with the text used in the
		/// "Resolved as" line.
		/// </summary>
		private (ConflictResolution resolution, string description) AskForResolution(GitFileStatus conflictedFile, string localDisplayName, string remoteDisplayName)
		{
			var conflictDescription = FormatConflict(conflictedFile, localDisplayName, remoteDisplayName);

			var choiceLocal = "Take local (" + localDisplayName + ")";
			var choiceRemote = "Take remote (" + remoteDisplayName + ")";

			var resolutionChoice = mPrinter.PromptForChoice(conflictDescription + ":", 0, choiceLocal, choiceRemote, mAbortChoice);

			if (resolutionChoice == choiceLocal)
				return (ConflictResolution.Local, "local (" + localDisplayName + ")");

			if (resolutionChoice == choiceRemote)
				return (ConflictResolution.Remote, "remote (" + remoteDisplayName + ")");

			// The abort throws, and ResolveConflictsAsync catches it, so only this file stays
			// unresolved and the next file is asked about.
			if (resolutionChoice == mAbortChoice)
				throw new Exception("User elected to abort individual resolution.");

			throw new Exception("Unsupported choice '" + resolutionChoice + "'.");
		}


		/// <summary>
		/// Builds "path [status]"; for example, "a.cls [deleted in local (ours), modified in remote
		/// (theirs)]".
		/// </summary>
		private static string FormatConflict(GitFileStatus conflictedFile, string localDisplayName, string remoteDisplayName)
		{
			// The three "in both" values are matched exactly. Any other status is described side
			// by side from its flags, and a side with neither the added nor the deleted flag reads
			// as modified.
			string getStatusText(GitStatus status) => status switch
			{
				GitStatus.DeletedInBoth => "deleted in both",
				GitStatus.AddedInBoth => "added in both",
				GitStatus.ModifiedInBoth => "modified in both",

				_ =>
					(status.HasFlag(GitStatus.AddedInLocal) ? "added in local (" + localDisplayName + ")" :
					status.HasFlag(GitStatus.DeletedInLocal) ? "deleted in local (" + localDisplayName + ")" :
					"modified in local (" + localDisplayName + ")") + ", " +
					(status.HasFlag(GitStatus.AddedInRemote) ? "added in remote (" + remoteDisplayName + ")" :
					status.HasFlag(GitStatus.DeletedInRemote) ? "deleted in remote (" + remoteDisplayName + ")" :
					"modified in remote (" + remoteDisplayName + ")")
			};

			return conflictedFile.FilePath + " [" + getStatusText(conflictedFile.Status) + "]";
		}


		// Inner Types
		private enum ResolutionAction
		{
			GitMergetool,
			OpenRepo,
			AllAsLocal,
			AllAsRemote,
			AskForEach,
			/// <summary>
			/// HandleAsync has no case for Retry, so it only leads to another status check.
			/// </summary>
			Retry,
			Abort,
		}


		/// <summary>
		/// Which side's version of a conflicted file is kept.
		/// </summary>
		private enum ConflictResolution
		{
			Local,
			Remote,
		}
	}
}
