/*
 * Resolves git merge conflicts according to a MergeConflictsStrategy. Each pass reads the
 * repository status and stops when no file is unmerged. It then picks an action from the strategy,
 * prompting on the console for Ask, and carries it out: running git mergetool, opening the
 * repository directory, or checking out each conflicted file as ours or theirs and staging it.
 * Only Ask loops, repeating until no conflicts remain or the user aborts; every other strategy
 * runs exactly one pass. A failure on one file is printed and does not stop the remaining files.
 */
using IDeliverable.Utils.Core.Handlers;
using CyneRex.Cli.Shell;
using CyneRex.Git;
using CyneRex.Git.Extensions;
using CyneRex.Git.Models;
using CyneRex.Processes.Stack.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Merge;

internal class MergeConflictsHandler
	: IHandler<MergeConflictsMessage>
{

	#region Constants

	/// <summary>
	/// The menu texts also map the chosen text back to an action, so each must stay unique.
	/// </summary>
	private const string mGitMergetoolChoice = "Run git-mergetool";

	private const string mOpenRepoChoice = "Open repository directory";

	/// <summary>
	/// The {0} placeholder takes the local or remote display name, and the formatted text is what
	/// gets compared, not the constant.
	/// </summary>
	private const string mAllAsLocalChoice = "Resolve all as local ({0})";

	private const string mAllAsRemoteChoice = "Resolve all as remote ({0})";

	private const string mAskForEachChoice = "Let me choose local or remote for each file";

	private const string mRetryChoice = "Retry merge";

	private const string mAbortChoice = "Abort";

	#endregion


	#region Members

	private readonly ConsolePrinter mPrinter;

	/// <summary>
	/// Fixed for the handler's lifetime; it decides both the action taken and whether HandleAsync
	/// loops.
	/// </summary>
	private readonly MergeConflictsStrategy mStrategy;

	#endregion


	#region Constructor

	public MergeConflictsHandler(ConsolePrinter printer, MergeConflictsStrategy strategy)
	{
		mPrinter = printer;
		mStrategy = strategy;
	}

	#endregion


	#region Methods

	public async Task HandleAsync(MergeConflictsMessage message, CancellationToken cancellationToken = default)
	{
		// A do/while loop, so strategies other than Ask still run the body once.
		do
		{
			cancellationToken.ThrowIfCancellationRequested();

			// Status is re-read on every pass, so files resolved by mergetool or by hand are no
			// longer listed on the next prompt.
			var conflictedFiles = (await message.GitRepositoryService.GetStatusAsync(cancellationToken).ConfigureAwait(false))
				.Where(c => c.Status.IsUnmergedConflicted()).ToArray();

			// With no conflicts left, the method returns without prompting, which is also how the
			// Ask loop ends normally.
			if (conflictedFiles.Any() == false)
				return;

			var localDisplayName = message.LocalDisplayName ?? "ours";
			var remoteDisplayName = message.RemoteDisplayName ?? "theirs";

			ResolutionAction? action;

			// The three automatic per-file strategies skip the banner and list; Ask, GitMergetool
			// and Abort print them first.
			switch (mStrategy)
			{
				case MergeConflictsStrategy.AllAsLocal:
				case MergeConflictsStrategy.AllAsRemote:
				case MergeConflictsStrategy.AskForEach:
					break;

				default:
					mPrinter.PrintNewLineToError();
					mPrinter.PrintLineToError($"There are unresolved merge conflicts. Repository path: '{message.RepositoryDirectoryPath}'", 0, SemanticColor.ProcessingWarning);
					PrintConflicts(conflictedFiles, localDisplayName, remoteDisplayName);
					break;
			}

			action = DetermineResolutionAction(localDisplayName, remoteDisplayName);

			// Retry has no case, so nothing is done and, under Ask, the loop re-reads status and
			// prompts again.
			switch (action)
			{
				case ResolutionAction.GitMergetool:
					// The callback is synchronous, so the async git call is blocked on with
					// GetResult.
					mPrinter.ExecuteInteractive((_, error) => message.GitRepositoryService.ExecuteInteractiveGitCommandAsync("mergetool", error, null, cancellationToken, 1).GetAwaiter().GetResult());
					break;

				case ResolutionAction.OpenRepo:
					// With UseShellExecute the operating system opens the directory with its
					// default handler.
					Process.Start(new ProcessStartInfo(message.RepositoryDirectoryPath) { UseShellExecute = true });
					break;

				case ResolutionAction.AllAsLocal:
				case ResolutionAction.AllAsRemote:
				case ResolutionAction.AskForEach:
					await ResolveConflictsAsync(conflictedFiles, localDisplayName, remoteDisplayName, action.Value, message.GitRepositoryService, cancellationToken);
					break;

				// Returns at once and leaves the conflicts in place.
				case ResolutionAction.Abort:
					return;
			}
		}
		while (mStrategy == MergeConflictsStrategy.Ask);
	}

	/// <summary>
	/// Maps the strategy straight to an action; only Ask prompts the user.
	/// </summary>
	private ResolutionAction? DetermineResolutionAction(string localDisplayName, string remoteDisplayName)
	{
		switch (mStrategy)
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

			case MergeConflictsStrategy.Ask:
				// Redirected input cannot answer a prompt, so Ask falls back to Abort.
				if (Console.IsInputRedirected)
					return ResolutionAction.Abort;

				// These texts depend on the display names, so they cannot be switch case labels
				// and are compared with if first; for example, a local name "ours" gives "Resolve
				// all as local (ours)".
				var allAsLocalChoice = string.Format(CultureInfo.CurrentCulture, mAllAsLocalChoice, localDisplayName);
				var allAsRemoteChoice = string.Format(CultureInfo.CurrentCulture, mAllAsRemoteChoice, remoteDisplayName);
				var choices = new[]
				{
					mGitMergetoolChoice,
					mOpenRepoChoice,
					allAsLocalChoice,
					allAsRemoteChoice,
					mAskForEachChoice,
					mRetryChoice,
					mAbortChoice
				};

				var choice = mPrinter.PromptForChoice("How do you want to resolve the merge conflicts?", 0, choices);

				if (choice == allAsLocalChoice)
					return ResolutionAction.AllAsLocal;

				if (choice == allAsRemoteChoice)
					return ResolutionAction.AllAsRemote;

				switch (choice)
				{
					case mGitMergetoolChoice:
						return ResolutionAction.GitMergetool;

					case mOpenRepoChoice:
						return ResolutionAction.OpenRepo;

					case mAskForEachChoice:
						return ResolutionAction.AskForEach;

					case mRetryChoice:
						return ResolutionAction.Retry;

					case mAbortChoice:
						return ResolutionAction.Abort;

					// Any text other than the seven offered choices throws.
					default:
						throw new Exception($"Unsupported choice '{choice}'.");
				}

			default:
				throw new Exception($"Unsupported {nameof(MergeConflictsStrategy)} value '{mStrategy}'.");
		}
	}

	private void PrintConflicts(IEnumerable<GitFileStatus> conflictedFiles, string localDisplayName, string remoteDisplayName)
	{
		foreach (var conflictedFile in conflictedFiles)
		{
			var description = FormatConflict(conflictedFile, localDisplayName, remoteDisplayName);

			mPrinter.PrintLineToError(description, 0, SemanticColor.Modification);
		}
	}

	/// <summary>
	/// For each file, this picks --ours or --theirs (asking per file for AskForEach), checks that
	/// side out and then stages it with git add, which marks the file resolved.
	/// </summary>
	private async Task ResolveConflictsAsync(IEnumerable<GitFileStatus> conflictedFiles, string localDisplayName,
		string remoteDisplayName, ResolutionAction resolutionAction, IGitRepositoryService gitRepositoryService,
		CancellationToken cancellationToken = default)
	{
		string gitArgument, description;

		foreach (var conflictedFile in conflictedFiles)
		{
			// Cancellation is checked between files, and files already handled stay resolved.
			cancellationToken.ThrowIfCancellationRequested();

			// The try is per file. Any failure, including choosing Abort in AskForEach, is printed
			// and the loop moves on to the next file.
			try
			{
				switch (resolutionAction)
				{
					case ResolutionAction.AllAsLocal:
						(gitArgument, description) = ("--ours", $"local ({localDisplayName})");
						break;
					case ResolutionAction.AllAsRemote:
						(gitArgument, description) = ("--theirs", $"remote ({remoteDisplayName})");
						break;
					case ResolutionAction.AskForEach:
						(gitArgument, description) = AskForResolution(conflictedFile, localDisplayName, remoteDisplayName);
						break;
					default:
						throw new Exception($"Unsupported {nameof(ResolutionAction)} value '{resolutionAction}'.");
				}

				// The path follows -- in double quotes, so git reads it as a path even if it
				// starts with a dash. Checkout must come before add so the staged content is the
				// chosen side.
				await gitRepositoryService.ExecuteGitCommandAsync($@"checkout {gitArgument} -- ""{conflictedFile.FilePath}""", cancellationToken).ConfigureAwait(false);
				await gitRepositoryService.ExecuteGitCommandAsync($@"add -- ""{conflictedFile.FilePath}""", cancellationToken).ConfigureAwait(false);

				// AskForEach prints no confirmation, since its prompt already showed the file.
				if (resolutionAction != ResolutionAction.AskForEach)
				{
					mPrinter.PrintBlockToError(printer =>
					{
						var fileConflict = FormatConflict(conflictedFile, localDisplayName, remoteDisplayName);

						printer.Print($"{fileConflict}: ", SemanticColor.Modification);
						printer.Print($"Resolved as {description}", SemanticColor.Success);
						printer.Print("\r\n");
					});
				}
			}
			catch (Exception ex)
			{
				mPrinter.PrintLineToError($"Conflict resolution failed: {ex.Message}", 0, SemanticColor.ProcessingError);
			}
		}
	}

	/// <summary>
	/// Prompts for one file and returns the checkout flag with a description. Choosing Abort
	/// throws, and the caller catches it for that file only.
	/// </summary>
	private (string gitArgument, string description) AskForResolution(GitFileStatus conflictedFile, string localDisplayName, string remoteDisplayName)
	{
		var description = FormatConflict(conflictedFile, localDisplayName, remoteDisplayName);
		var localChoice = $"Take local ({localDisplayName})";
		var remoteChoice = $"Take remote ({remoteDisplayName})";
		var resolutionChoice = mPrinter.PromptForChoice($"{description}:", 0, localChoice, remoteChoice, mAbortChoice);

		if (resolutionChoice == localChoice)
			return ("--ours", $"local ({localDisplayName})");

		if (resolutionChoice == remoteChoice)
			return ("--theirs", $"remote ({remoteDisplayName})");

		if (resolutionChoice == mAbortChoice)
			throw new Exception($"User elected to abort individual resolution.");

		throw new Exception($"Unsupported choice '{resolutionChoice}'.");
	}

	/// <summary>
	/// Builds "path [status]"; for example, a file a.cls in the both-modified state gives "a.cls
	/// [modified in both]".
	/// </summary>
	private static string FormatConflict(GitFileStatus conflictedFile, string localDisplayName, string remoteDisplayName)
	{
		string getStatusText(GitStatus status)
		{
			switch (status)
			{
				case GitStatus.UU_Conflicted_BothModified:
					return "modified in both";

				case GitStatus.AA_Conflicted_BothAdded:
					return "added in both";

				case GitStatus.DD_Conflicted_BothDeleted:
					return "deleted in both";

				// In mixed states, the local side reads as added, deleted or else modified, then
				// the remote side the same way. For example, the local-deleted flag with neither
				// remote flag gives "deleted in local (ours), modified in remote (theirs)".
				default:

					string description;

					if (status.HasFlag(GitStatus.U_Conflicted_LocalAdded))
						description = $"added in local ({localDisplayName})";
					else if (status.HasFlag(GitStatus.D_Conflicted_LocalDeleted))
						description = $"deleted in local ({localDisplayName})";
					else
						description = $"modified in local ({localDisplayName})";

					if (status.HasFlag(GitStatus._U_Conflicted_RemoteAdded))
						description += $", added in remote ({remoteDisplayName})";
					else if (status.HasFlag(GitStatus._D_Conflicted_RemoteDeleted))
						description += $", deleted in remote ({remoteDisplayName})";
					else
						description += $", modified in remote ({remoteDisplayName})";

					return description;
			}
		}

		var file = conflictedFile.FilePath;
		var statusText = getStatusText(conflictedFile.Status);

		return $"{file} [{statusText}]";
	}

	#endregion


	#region Nested types

	/// <summary>
	/// OpenRepo and Retry come only from the Ask prompt, since no strategy maps to them.
	/// </summary>
	private enum ResolutionAction
	{
		GitMergetool,
		OpenRepo,
		AllAsLocal,
		AllAsRemote,
		AskForEach,
		Retry,
		Abort
	}

	#endregion

}
