/*
 * Compares a source and a target metadata directory and writes the difference as a deployment
 * archive to an output directory. ExecuteAsync creates the output directory, builds include specs
 * from the filtering options and diffs the two directories under the org user's identity. It
 * writes the delta, then prints the diff result with non-deployable items included, with the same
 * stderr copy rule as the other commands.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output.Diff;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Diff;

namespace CyneRex.Cli.Commands.Metadata.Diff
{
	internal class DiffCommand : OrgCommandBase<DiffOptions>
	{
		public static readonly CommandInfo Info = new CommandInfo(
			name: "md:diff",
			description: "Compare two local directories and write the difference as a deployment archive to a third local directory",
			registerArguments: argumentSpecification =>
			{
				argumentSpecification.AddOptions<DiffOptions>();
			},
			registerServices: (services, configuration) =>
			{
			},
			requiredLicenseFeatures: new[] { default(LicenseFeature) }
		);

		public override string Name => Info.Name;

		private readonly IDiffProcesses mDiffProcesses;

		public DiffCommand(
			ILogger<DiffCommand> logger,
			IServiceProvider serviceProvider,
			IDiffProcesses diffProcesses
		) : base(logger, serviceProvider)
		{
			mDiffProcesses = diffProcesses;
		}

		public override async Task ExecuteAsync(CancellationToken cancellationToken)
		{
			// The validator has already required this path to be absent or an empty directory.
			// CreateDirectory then makes it, or leaves an existing empty one as it is.
			Directory.CreateDirectory(Options.OutputDirectoryPath);

			var includeSpecs = await CreateIncludeSpecsFromOptionsAsync(Options.Filtering).ConfigureAwait(false);

			var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
			var userIdentity = new SfdcUserIdentity(signInUrl, Options.Org.Username);

			// The identity is passed with both directories, so the diff is made in the context of
			// the given org.
			var diffResult = await mDiffProcesses.DiffDirectoriesAsync(
				userIdentity,
				Options.SourceDirectoryPath,
				Options.TargetDirectoryPath,
				includeSpecs,
				cancellationToken).ConfigureAwait(false);

			// The delta is written before anything is printed, so a failure while writing ends the
			// command with no printed summary.
			await mDiffProcesses.WriteDeltaToDirectoryAsync(
				userIdentity,
				diffResult.Result,
				Options.OutputDirectoryPath,
				cancellationToken).ConfigureAwait(false);

			if (HostOptions.OutputJson && Console.IsOutputRedirected)
			{
				// includeNotDeployable is set on both prints, so the stderr copy and the main
				// output list the same items.
				diffResult.Print(Printer, Console.Error, OutputFormat.Pretty, includeNotDeployable: true);
			}

			var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

			diffResult.Print(Printer, Console.Out, format, includeNotDeployable: true);
		}
	}
}
