/*
 * Applies metadata from a source directory onto a target directory for an org identity built from
 * the org options. It builds the sign-in URL and identity, turns the filtering options into
 * include specs, and hands everything to ApplyArchiveAsync. It then prints the result in pretty
 * form or as JSON.
 */
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Processes.Org.Apply;

namespace CyneRex.Cli.Commands.Metadata.Apply;

class ApplyCommand : OrgCommandBase<ApplyOptions>
{
	/// <summary>
	/// Registers "md:apply", which lists Pro as its required license feature.
	/// </summary>
	public static readonly CommandInfo Info = new("md:apply", "Selectively apply metadata from one local directory onto another",
		spec => spec.AddOptions<ApplyOptions>(), (_, _) => { }, requiredLicenseFeatures: new[] { LicenseFeature.Pro });

	private readonly IApplyProcesses mApplyProcesses;


	public ApplyCommand(
		ILogger<ApplyCommand> logger,
		IServiceProvider serviceProvider,
		IApplyProcesses applyProcesses)
		: base(logger, serviceProvider)
	{
		mApplyProcesses = applyProcesses;
	}


	public override string Name => Info.Name;


	public override async Task ExecuteAsync(
		CancellationToken cancellationToken = default)
	{
		var loginUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type,
			Options.Org.SignInUrl);
		var identity = new SfdcUserIdentity(loginUrl,
			Options.Org.Username);

		var includeSpecs = await CreateIncludeSpecsFromOptionsAsync(
			Options.Filtering).ConfigureAwait(false);

		// Normalization is requested as the negation of NoNormalize, so passing the switch sends
		// false.
		var result = await mApplyProcesses.ApplyArchiveAsync(identity,
			Options.SourceDirectoryPath, Options.TargetDirectoryPath, Options.ApplyAll,
			includeSpecs, !Options.NoNormalize, Options.EnsureMetadataIsPortable,
			cancellationToken).ConfigureAwait(false);

		// As in other commands, JSON on redirected stdout is paired with a pretty copy on stderr.
		if (HostOptions.OutputJson && Console.IsOutputRedirected)
			result.Print(Printer, Console.Error, OutputFormat.Pretty);

		var outputFormat = HostOptions.OutputJson
			? OutputFormat.Json : OutputFormat.Pretty;
		result.Print(Printer, Console.Out, outputFormat);
	}
}
