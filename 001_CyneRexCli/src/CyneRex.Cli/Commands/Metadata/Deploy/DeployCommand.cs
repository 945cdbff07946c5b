/*
 * Deploys metadata from a local directory to an org and reports the result. ExecuteAsync may first
 * ask the user to confirm a deployment that is not validation-only. It then builds a user identity
 * from the org options and passes the directory and deploy flags to IDeployProcesses. After that
 * it writes optional JUnit test results, prints the result, and merges the outcome into an
 * optional exclude file. It throws last if the deployment failed. WriteFailureExcludeFileAsync
 * keeps that exclude file as a sorted set of include-spec lines: lines for components that now
 * succeed are removed, and lines for components that failed are added.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output.Deploy;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Metadata;
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Org.Deploy;
using CyneRex.Processes.Org.Deploy.Models;
using CyneRex.Processes.Org.Test;

namespace CyneRex.Cli.Commands.Metadata.Deploy
{
	internal class DeployCommand : OrgCommandBase<DeployOptions>
	{
		/// <summary>
		/// Static descriptor for the command registry. It gives the command name, registers the
		/// DeployOptions arguments and adds no services of its own.
		/// </summary>
		public static readonly CommandInfo Info = new CommandInfo(
			name: "md:deploy",
			description: "Upload and deploy metadata from a local directory to an SFDC org",
			registerArguments: argumentSpecification =>
			{
				argumentSpecification.AddOptions<DeployOptions>();
			},
			registerServices: (services, configuration) =>
			{
			},
			requiredLicenseFeatures: new[] { default(LicenseFeature) }
		);

		public override string Name => Info.Name;

		private readonly IMetadataItemNameParser mMetadataItemNameParser;
		private readonly IDeployProcesses mDeployProcesses;

		public DeployCommand(
			ILogger<DeployCommand> logger,
			IServiceProvider serviceProvider,
			IMetadataItemNameParser metadataItemNameParser,
			IDeployProcesses deployProcesses
		) : base(logger, serviceProvider)
		{
			mMetadataItemNameParser = metadataItemNameParser;
			mDeployProcesses = deployProcesses;
		}

		public override async Task ExecuteAsync(CancellationToken cancellationToken)
		{
			// The confirmation is asked only for a deployment that is not validation-only and only
			// when the printer can prompt. NoConfirm skips it. Answering no, which is the default
			// choice, returns before anything is sent to the org.
			if (!Options.CheckOnly && Printer.CanPrompt())
			{
				if (!HostOptions.NoConfirm)
				{
					if (!Printer.PromptForYesNo("Are you sure you want to continue with non-validation deployment?", defaultChoiceIsYes: false))
					{
						return;
					}
				}
			}

			var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
			var userIdentity = new SfdcUserIdentity(signInUrl, Options.Org.Username);

			// A null test class list is sent as an empty collection, so the deploy process never
			// receives null for it.
			var deployResult = await mDeployProcesses.DeployFromDirectoryAsync(
				userIdentity,
				Options.SourceDirectoryPath,
				Options.CheckOnly,
				Options.IgnoreWarnings,
				Options.PurgeOnDelete,
				Options.RollbackOnError,
				Options.TestLevel,
				Options.TestClassesToRun ?? [],
				cancellationToken).ConfigureAwait(false);

			var result = deployResult.ApiResult;

			// The JUnit file is written only when the API result carries test results and a path
			// was given. The sign-in URL text is passed along to the writer.
			if (result.TestResults is not null && !string.IsNullOrEmpty(Options.TestResultsFilePath))
			{
				TestResultsWriters.WriteToJUnitResultsFile(result.TestResults, Options.TestResultsFilePath, signInUrl.ToString());
			}

			// When JSON is requested and stdout is redirected, a readable copy goes to stderr. The
			// console still shows the outcome while stdout carries only JSON.
			if (HostOptions.OutputJson && Console.IsOutputRedirected)
			{
				deployResult.Print(Printer, Console.Error, OutputFormat.Pretty);
			}

			var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

			deployResult.Print(Printer, Console.Out, format);

			// The exclude file is updated before the failure check below, so failed components are
			// recorded even when the command ends in an exception.
			await WriteFailureExcludeFileAsync(
				Options.FailureExcludeFilePath,
				deployResult,
				cancellationToken).ConfigureAwait(false);

			if (!result.IsSuccessful)
			{
				// The deploy call returns a result rather than failing. The command's failure is
				// raised here, after all output and the exclude file are written.
				throw new Exception($"The {Name} command failed because the deployment was unsuccessful.");
			}
		}

		/// <summary>
		/// Does nothing when the path is null or empty. Trace: the file holds lines A and B, B now
		/// succeeds and C fails. B is removed and C is added, so the file is rewritten as A then C.
		/// </summary>
		private async Task WriteFailureExcludeFileAsync(string failureExcludeFilePath, DeployProcessOutput deployResult, CancellationToken cancellationToken = default)
		{
			if (!string.IsNullOrEmpty(failureExcludeFilePath))
			{
				var excludeFileLines = new HashSet<string>();

				if (File.Exists(failureExcludeFilePath))
				{
					excludeFileLines.UnionWith(await File.ReadAllLinesAsync(failureExcludeFilePath, cancellationToken).ConfigureAwait(false));
				}

				if (deployResult.Successes is not null)
				{
					// Successes and failures are turned into include-spec strings the same way,
					// using the third element of the parsed component name. A line added for a
					// failure therefore matches the line removed when that component later
					// succeeds.
					var successLines = deployResult.Successes.Select(x => MetadataItemIncludeSpec.ForItem(
						true,
						x.PackageName,
						mMetadataItemNameParser.ParseComponentName(x.ComponentType, x.ComponentName).Item3,
						x.ComponentType,
						x.ComponentName).ToString());
					// Successes are removed before failures are added, so a component that appears
					// in both lists stays in the file.
					excludeFileLines.ExceptWith(successLines);
				}

				if (deployResult.Failures is not null)
				{
					var failureLines = deployResult.Failures.Select(x => MetadataItemIncludeSpec.ForItem(
						true,
						x.PackageName,
						mMetadataItemNameParser.ParseComponentName(x.ComponentType, x.ComponentName).Item3,
						x.ComponentType,
						x.ComponentName).ToString());
					excludeFileLines.UnionWith(failureLines);
				}

				// Put in natural order for readability and better diffing
				var outputLines = excludeFileLines.OrderBy(line => line, StringComparer.Ordinal).ToArray();
				// The file is overwritten in full. Duplicate lines from the old file collapse to
				// one because they passed through the HashSet.
				await File.WriteAllLinesAsync(failureExcludeFilePath, outputLines, cancellationToken).ConfigureAwait(false);
			}
		}
	}
}
