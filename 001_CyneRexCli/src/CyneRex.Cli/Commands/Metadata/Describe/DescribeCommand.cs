/*
 * Fetches the metadata description of an org and prints it. ExecuteAsync builds the user identity
 * from the org options and asks IMetadataDescriptionProvider for the description. It then prints
 * the description as JSON or pretty text, adding a pretty copy on stderr when JSON goes to
 * redirected stdout.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata.Services.Description;

namespace CyneRex.Cli.Commands.Metadata.Describe
{
	internal class DescribeCommand : OrgCommandBase<DescribeOptions>
	{
		/// <summary>
		/// Registers only the DescribeOptions arguments. It passes no services and no required
		/// license features.
		/// </summary>
		public static readonly CommandInfo Info = new CommandInfo(
			name: "md:describe",
			description: "Fetch and output metadata description from an SFDC org",
			registerArguments: argumentSpecification =>
			{
				argumentSpecification.AddOptions<DescribeOptions>();
			},
			registerServices: (services, configuration) =>
			{
			}
		);

		public override string Name => Info.Name;

		private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;

		public DescribeCommand(
			ILogger<DescribeCommand> logger,
			IServiceProvider serviceProvider,
			IMetadataDescriptionProvider metadataDescriptionProvider
		) : base(logger, serviceProvider)
		{
			mMetadataDescriptionProvider = metadataDescriptionProvider;
		}

		public override async Task ExecuteAsync(CancellationToken cancellationToken)
		{
			var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
			var userIdentity = new SfdcUserIdentity(signInUrl, Options.Org.Username);

			var result = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(userIdentity, cancellationToken).ConfigureAwait(false);

			// A readable copy goes to stderr so that redirected stdout holds only the JSON form.
			if (HostOptions.OutputJson && Console.IsOutputRedirected)
			{
				result.Print(Printer, Console.Error, OutputFormat.Pretty);
			}

			var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

			result.Print(Printer, Console.Out, format);
		}
	}
}
