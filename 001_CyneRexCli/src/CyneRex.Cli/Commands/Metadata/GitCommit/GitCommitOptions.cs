/*
 * Declares the Git commit command's arguments: repository directory, optional archive
 * subdirectory, commit message and default author. The validator only checks that the repository
 * directory exists.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.GitCommit
{
	internal class GitCommitOptions : IOrgCommandOptions
	{
		[Options]
		public OrgOptions Org { get; set; }

		[ScalarArgument(
			aliases: ["r"],
			Name = "repoDir",
			IsRequired = true,
			Description = "Directory containing Git repository",
			ValueNotation = "<directoryPath>",
			PromptWhenUnset = true,
			PromptText = "Enter path to Git repository:")]
		public string GitRepositoryDirectoryPath { get; set; }

		/// <summary>
		/// Optional, but prompted for when unset. An empty answer means the archive sits at the
		/// repository root.
		/// </summary>
		[ScalarArgument(
			aliases: ["a"],
			Name = "archivePath",
			Description = "Relative path to subdirectory containing metadata archive",
			ValueNotation = "<relativePath>",
			PromptWhenUnset = true,
			PromptText = "Enter relative path to metadata archive (leave empty if archive is in repository root):")]
		public string RelativeMetadataArchivePath { get; set; }

		/// <summary>
		/// An empty or missing message makes the command build a default message from the org type
		/// and username.
		/// </summary>
		[ScalarArgument(
			aliases: ["m"],
			Name = "message",
			Description = "Commit message; omit to use a default message",
			ValueNotation = "<text>",
			PromptWhenUnset = true,
			PromptText = "Enter commit message (leave empty to use a default message):")]
		public string CommitMessage { get; set; }

		/// <summary>
		/// Name and email are passed to the commit process unchanged, including when they are
		/// unset.
		/// </summary>
		[ScalarArgument(
			aliases: [],
			Name = "name",
			Description = "Commit author name (default is repository committer)",
			ValueNotation = "<name>")]
		public string DefaultAuthorName { get; set; }

		[ScalarArgument(
			aliases: [],
			Name = "email",
			Description = "Commit author email address (default is repository committer)",
			ValueNotation = "<email>")]
		public string DefaultAuthorEmailAddress { get; set; }
	}

	internal class GitCommitOptionsValidator : OrgCommandOptionsValidatorBase<GitCommitOptions>
	{
		protected override ValidateOptionsResult Validate(GitCommitOptions options)
		{
			// Only the repository directory's existence is checked. The archive subdirectory and
			// whether the directory holds a Git repository are not checked here.
			if (!Directory.Exists(options.GitRepositoryDirectoryPath))
			{
				return ValidateOptionsResult.Fail($"Target directory '{options.GitRepositoryDirectoryPath}' does not exist.");
			}
			return ValidateOptionsResult.Success;
		}
	}
}
