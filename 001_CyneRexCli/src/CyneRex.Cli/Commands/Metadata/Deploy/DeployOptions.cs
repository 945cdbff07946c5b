/*
 * Declares the deploy command's arguments and checks them before the command runs. DeployOptions
 * binds each argument to a property through attributes, with org connection settings nested under
 * Org. DeployOptionsValidator returns the first rule that fails. It checks the source directory
 * first, then limits for production orgs, then combinations of test settings, and last the output
 * paths that must not be directories.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Client.Models;

namespace CyneRex.Cli.Commands.Metadata.Deploy
{
	internal class DeployOptions : IOrgCommandOptions
	{
		[Options]
		public OrgOptions Org { get; set; }

		[ScalarArgument(
			aliases: ["s"],
			Name = "sourceDir",
			IsRequired = true,
			Description = "Directory containing metadata archive to deploy",
			ValueNotation = "<directoryPath>",
			PromptWhenUnset = true,
			PromptText = "Enter path to metadata archive to deploy:")]
		public string SourceDirectoryPath { get; set; }

		/// <summary>
		/// When unset, the user is asked a yes/no question. A no here still leads to the command's
		/// own confirmation before a non-validation deploy.
		/// </summary>
		[SwitchArgument(
			aliases: ["c"],
			Description = "Perform a validation deployment only",
			PromptWhenUnset = true,
			PromptText = "Perform a validation deployment only?",
			PromptMode = SwitchArgumentPromptMode.YesNo)]
		public bool CheckOnly { get; set; }

		[SwitchArgument(
			aliases: ["w"],
			Description = "Allow deployment to complete with warnings")]
		public bool IgnoreWarnings { get; set; }

		[SwitchArgument(
			aliases: ["d"],
			Description = "Delete components permanently (no recycle bin)")]
		public bool PurgeOnDelete { get; set; }

		/// <summary>
		/// Defaults to true. The validator rejects false for production orgs.
		/// </summary>
		[SwitchArgument(
			aliases: ["r"],
			Description = "Roll back deployment if any errors occur",
			Default = true)]
		public bool RollbackOnError { get; set; }

		/// <summary>
		/// Nullable, so an unset level stays null. The test-results rule compares
		/// default(TestLevel) when it is null, so that rule applies to an unset level only if
		/// NoTestRun is the enum's default value.
		/// </summary>
		[ScalarArgument(
			aliases: [],
			Description = "Which tests to run during deployment; omit to let Salesforce determine automatically")]
		public TestLevel? TestLevel { get; set; }

		[ListArgument(
			aliases: [],
			Name = "tests",
			Description = "Names of test classes to run if --testLevel=RunSpecifiedTests",
			ValueNotation = "<testClass>")]
		public IEnumerable<string> TestClassesToRun { get; set; }

		[ScalarArgument(
			aliases: [],
			Name = "testResultsTo",
			Description = "Write test results in JUnit format to file",
			ValueNotation = "<filePath>")]
		public string TestResultsFilePath { get; set; }

		[ScalarArgument(
			aliases: [],
			Name = "failuresTo",
			Description = "Add failed components as exclusions to file",
			ValueNotation = "<filePath>")]
		public string FailureExcludeFilePath { get; set; }
	}

	internal class DeployOptionsValidator : OrgCommandOptionsValidatorBase<DeployOptions>
	{
		/// <summary>
		/// Checks run in a fixed order and the first failure is returned, so the user sees one
		/// problem at a time.
		/// </summary>
		protected override ValidateOptionsResult Validate(DeployOptions options)
		{
			if (!Directory.Exists(options.SourceDirectoryPath))
			{
				return ValidateOptionsResult.Fail($"The path '{options.SourceDirectoryPath}' does not exist or is not a directory.");
			}
			// These three rules apply only to production orgs: no purge on delete, rollback
			// required, and NoTestRun rejected. A null TestLevel passes here.
			if (options.Org.Type == OrgType.Production)
			{
				if (options.PurgeOnDelete)
				{
					return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(options.PurgeOnDelete))} cannot be set when targeting a production org.");
				}
				if (!options.RollbackOnError)
				{
					return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(options.RollbackOnError))} must be set when targeting a production org.");
				}
				if (options.TestLevel.HasValue && options.TestLevel.Value == TestLevel.NoTestRun)
				{
					return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(options.TestLevel))} cannot be {TestLevel.NoTestRun} when targeting a production org.");
				}
			}
			// The null-conditional Any compared with true treats both a missing list and an empty
			// list as unset.
			if (options.TestLevel == TestLevel.RunSpecifiedTests && options.TestClassesToRun?.Any() != true)
			{
				return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(options.TestClassesToRun))} must be set when {GetPropertyReferenceText(nameof(options.TestLevel))} is {TestLevel.RunSpecifiedTests}.");
			}
			if (options.TestLevel.GetValueOrDefault() == TestLevel.NoTestRun && !string.IsNullOrEmpty(options.TestResultsFilePath))
			{
				return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(options.TestResultsFilePath))} cannot be set when {GetPropertyReferenceText(nameof(options.TestLevel))} is {TestLevel.NoTestRun}.");
			}
			// Directory.Exists returns false for a null or empty path, so an unset output path
			// passes both checks.
			if (Directory.Exists(options.TestResultsFilePath))
			{
				return ValidateOptionsResult.Fail($"The path '{options.TestResultsFilePath}' exists and is not a file.");
			}
			if (Directory.Exists(options.FailureExcludeFilePath))
			{
				return ValidateOptionsResult.Fail($"The path '{options.FailureExcludeFilePath}' exists and is not a file.");
			}
			return ValidateOptionsResult.Success;
		}
	}
}
