/*
 * Commits a metadata archive kept in a local Git repository, using org information for the commit.
 * ExecuteAsync fetches the org's metadata description and loads the archive at the repository path
 * joined with the optional relative archive path. It maps the archive's file paths to components
 * and passes these to IGitCommitProcesses with the commit message and default author, then prints
 * the result. BuildDefaultCommitMessage supplies the message when none is given.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output.GitCommit;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Licensing;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Services.Description;
using CyneRex.Processes.Org.GitCommit;

namespace CyneRex.Cli.Commands.Metadata.GitCommit
{
	internal class GitCommitCommand : OrgCommandBase<GitCommitOptions>
	{
		public static readonly CommandInfo Info = new CommandInfo(
			name: "md:gitcommit",
			description: "Commit metadata changes by Salesforce author to a local Git repository",
			registerArguments: argumentSpecification =>
			{
				argumentSpecification.AddOptions<GitCommitOptions>();
			},
			registerServices: (services, configuration) =>
			{
			},
			requiredLicenseFeatures: new[] { default(LicenseFeature) }
		);

		public override string Name => Info.Name;

		private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
		private readonly IDiskFileStorageFactory mFileStorageFactory;
		private readonly IArchiveFactory mArchiveFactory;
		private readonly IGitCommitProcesses mCommitProcesses;

		public GitCommitCommand(
			ILogger<GitCommitCommand> logger,
			IServiceProvider serviceProvider,
			IMetadataDescriptionProvider metadataDescriptionProvider,
			IDiskFileStorageFactory fileStorageFactory,
			IArchiveFactory archiveFactory,
			IGitCommitProcesses commitProcesses
		) : base(logger, serviceProvider)
		{
			mMetadataDescriptionProvider = metadataDescriptionProvider;
			mFileStorageFactory = fileStorageFactory;
			mArchiveFactory = archiveFactory;
			mCommitProcesses = commitProcesses;
		}

		public override async Task ExecuteAsync(CancellationToken cancellationToken)
		{
			var signInUrl = SignInUrlBuilder.BuildSignInUrl(Options.Org.Type, Options.Org.SignInUrl);
			var userIdentity = new SfdcUserIdentity(signInUrl, Options.Org.Username);

			var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(userIdentity, cancellationToken).ConfigureAwait(false);

			// When no relative archive path is given, it becomes an empty string and the combined
			// path is the repository root itself.
			var gitRepositoryDirectoryPath = Path.Combine(Options.GitRepositoryDirectoryPath, Options.RelativeMetadataArchivePath ?? "");

			var storage = mFileStorageFactory.CreateStorageInstance(gitRepositoryDirectoryPath);

			var archive = await mArchiveFactory.LoadAsync(storage, metadataDescription).ConfigureAwait(false);

			string normalizedPath = MetadataPathHelper.NormalizePathSeparators(Options.RelativeMetadataArchivePath);
			// The map is built from the relative archive path, not the combined absolute path used
			// for storage.
			var allowedComponents = await archive.GetFilePathToComponentMapAsync(normalizedPath);

			// The repository root is passed as the Git path, while the archive was loaded from the
			// possibly deeper archive directory.
			var commitResult = await mCommitProcesses.CommitDirectoryAsync(
				identity: userIdentity,
				gitRepositoryPath: Options.GitRepositoryDirectoryPath,
				archive: archive,
				gitCommitMessage: string.IsNullOrEmpty(Options.CommitMessage) ? BuildDefaultCommitMessage(Options.Org.Type, Options.Org.Username) : Options.CommitMessage,
				gitDefaultAuthorName: Options.DefaultAuthorName,
				gitDefaultAuthorEmail: Options.DefaultAuthorEmailAddress,
				filePathToComponentMap: allowedComponents,
				cancellationToken: cancellationToken).ConfigureAwait(false);

			if (HostOptions.OutputJson && Console.IsOutputRedirected)
			{
				commitResult.Print(Printer, Console.Error, OutputFormat.Pretty);
			}

			var format = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

			commitResult.Print(Printer, Console.Out, format);
		}

		/// <summary>
		/// Sandbox names come from the text after the last dot in the username. For "a.b.qa" the
		/// name is "qa", and a username with no dot yields the whole username. Other org types use
		/// the enum value's name in the message.
		/// </summary>
		private static string BuildDefaultCommitMessage(OrgType orgType, string orgUsername)
		{
			if (orgType == OrgType.Sandbox)
			{
				// orgUsername usually looks like "xxx@yyy.yyy.foo"
				var sandboxName = orgUsername.Split('.').Last();
				return $"Commit by CyneRex from '{sandboxName}' sandbox.";
			}
			return $"Commit by CyneRex from {orgType} organization.";
		}
	}
}
