/*
 * Declares the diff command's arguments (source, target and output directories, org options and
 * filtering) and checks them before the command runs. The validator returns the first failure. It
 * requires both input directories to exist and the output path to be absent or an empty directory,
 * then defers to the filtering options' own validation.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Metadata.Diff
{
	internal class DiffOptions : IOrgCommandOptions
	{
		[Options]
		public OrgOptions Org { get; set; }

		[ScalarArgument(
			aliases: ["s"],
			Name = "sourceDir",
			IsRequired = true,
			Description = "Directory containing source metadata archive",
			ValueNotation = "<directoryPath>",
			PromptWhenUnset = true,
			PromptText = "Enter path to source metadata archive:")]
		public string SourceDirectoryPath { get; set; }

		[ScalarArgument(
			aliases: ["t"],
			Name = "targetDir",
			IsRequired = true,
			Description = "Directory containing target metadata archive",
			ValueNotation = "<directoryPath>",
			PromptWhenUnset = true,
			PromptText = "Enter path to target metadata archive:")]
		public string TargetDirectoryPath { get; set; }

		[ScalarArgument(
			aliases: ["d"],
			Name = "outputDir",
			IsRequired = true,
			Description = "Directory where delta deployment archive should be written",
			ValueNotation = "<directoryPath>",
			PromptWhenUnset = true,
			PromptText = "Enter path where delta deployment archive should be written:")]
		public string OutputDirectoryPath { get; set; }

		[Options]
		public FilteringOptions Filtering { get; set; }
	}

	internal class DiffOptionsValidator : OrgCommandOptionsValidatorBase<DiffOptions>
	{
		protected override ValidateOptionsResult Validate(DiffOptions options)
		{
			if (!Directory.Exists(options.SourceDirectoryPath))
			{
				return ValidateOptionsResult.Fail($"The path '{options.SourceDirectoryPath}' does not exist or is not a directory.");
			}
			if (!Directory.Exists(options.TargetDirectoryPath))
			{
				return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' does not exist or is not a directory.");
			}
			// A file at the output path is rejected because the command creates a directory there.
			if (File.Exists(options.OutputDirectoryPath))
			{
				return ValidateOptionsResult.Fail($"The path '{options.OutputDirectoryPath}' exists and is not a directory.");
			}
			// Trace: a missing directory passes, an empty one passes, and a directory holding one
			// file or subfolder fails.
			if (Directory.Exists(options.OutputDirectoryPath) && Directory.EnumerateFileSystemEntries(options.OutputDirectoryPath).Any())
			{
				return ValidateOptionsResult.Fail($"The directory '{options.OutputDirectoryPath}' is not empty.");
			}
			// Filtering may be null. The null-conditional then yields null, which the next check
			// treats as passing.
			var filteringValidateResult = options.Filtering?.Validate();
			if (filteringValidateResult?.Failed == true)
			{
				return filteringValidateResult;
			}
			return ValidateOptionsResult.Success;
		}
	}
}
