/*
 * Implements the stack:create command, which initializes a new stack from a Git repository and a
 * production Salesforce org, stores an encryption key for it, optionally saves Salesforce
 * credentials, and prints the result. ExecuteAsync runs these steps in order. InitializeStackAsync
 * must come first, because SetEncryptionKeyAsync and SaveCredentialsAsync both read the new stack
 * back from the repository by name. The helper methods share the bound Options object, and
 * SaveCredentialsAsync writes its prompted choices back into it. GetLicensingValuesAsync
 * separately signs in to the production org to resolve the org ID used for licensing.
 */
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Core.Cryptography;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.OrgAccess.Password;
using CyneRex.Git.Models;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Services;
using CyneRex.Processes.Stack.Init;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.Processes.Stack.Stacks;
using CyneRex.Utility;
using SfdcEnvironment = CyneRex.Stacks.Data.Models.Environment;
using SaveCredentialsLocation = CyneRex.Cli.Commands.Auth.Location;

namespace CyneRex.Cli.Commands.Stack.Create
{
    internal class CreateCommand : CommandBase<CreateOptions>
    {
        /// <summary>
        /// The first delegate binds the command-line arguments to CreateOptions. The second
        /// registers the services that this command needs on top of the shared ones.
        /// </summary>
        public static readonly CommandInfo Info = new("stack:create", "Create a stack", x =>
        {
            x.AddOptions<CreateOptions>();
        }, (services, configuration) =>
        {
            // Built once, from the options current at first resolution. If no key was given with
            // --key, a new key is generated, so each run without --key gets a fresh key.
            services.AddSingleton<IEncryptionKeyAccessor>(serviceProvider =>
            {
                var options = serviceProvider.GetRequiredService<IOptionsMonitor<CreateOptions>>().CurrentValue;
                var cryptographyService = serviceProvider.GetRequiredService<ICryptographyService>();

                return new StaticEncryptionKeyAccessor(string.IsNullOrEmpty(options.EncryptionKey) ? cryptographyService.GenerateKey() : options.EncryptionKey);
            });
            services.AddSingleton<IHandler<PasswordQueryMessage>, StackPasswordQueryMessageHandler>();
        }, false);

        private readonly IInitProcesses mInitProcesses;
        private readonly IEncryptionKeyAccessor mEncryptionKeyAccessor;
        private readonly IEncryptionKeyStorage mEncryptionKeyStorage;
        private readonly IDefaultStackManager mDefaultStackManager;
        private readonly IStackRepository mStackRepository;
        private readonly ICredentialsStoreFactory mCredentialsStoreFactory;

        public CreateCommand(ILogger<CreateCommand> logger, IServiceProvider serviceProvider, IInitProcesses initProcesses, IEncryptionKeyAccessor encryptionKeyAccessor, IEncryptionKeyStorage encryptionKeyStorage, IDefaultStackManager defaultStackManager, IStackRepository stackRepository, ICredentialsStoreFactory credentialsStoreFactory) : base(logger, serviceProvider)
        {
            mInitProcesses = initProcesses;
            mEncryptionKeyAccessor = encryptionKeyAccessor;
            mEncryptionKeyStorage = encryptionKeyStorage;
            mDefaultStackManager = defaultStackManager;
            mStackRepository = stackRepository;
            mCredentialsStoreFactory = credentialsStoreFactory;
        }

        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // Repeats the validator's check because the parsed GitUrl value is needed below; a bad
            // URL aborts before anything is created.
            if (!GitUrl.TryParseUri(Options.GitRepositoryUrl, out var gitRepositoryUrl))
            {
                throw new Exception($"'{Options.GitRepositoryUrl}' is not a valid repository location.");
            }

            var includeFileContent = BuildIncludeFileContent();

            const string headerFilePath = "Cli/Commands/Stack/Create/Templates/Header.txt";
            var headerFileContent = await EmbeddedFileHelper.ReadEmbeddedFileAsync(Assembly.GetExecutingAssembly(), headerFilePath).ConfigureAwait(false);

            // Optional inputs are normalized before the call. An unset sign-in URL becomes null,
            // absent tag specs become an empty list, and the keep-ZIP flag is true only when a
            // directory path was supplied. Environment and branch names carry the defaults
            // "Production" and "main", which is why they are asserted non-null.
            var output = await mInitProcesses.InitializeStackAsync(Options.StackName,
                Options.ProductionEnvironmentName!,
                !string.IsNullOrEmpty(Options.ProductionSfdcSignInUrl) ? new Uri(Options.ProductionSfdcSignInUrl) : null,
                Options.ProductionSfdcUsername,
                Options.ProductionSfdcPassword,
                gitRepositoryUrl,
                Options.ProductionGitBranchName!,
                TagSpecUtility.ParseTagSpecs(Options.ProductionTagSpecs ?? Enumerable.Empty<string>()),
                Options.RelativeMetadataArchivePath,
                Options.EnsureMetadataIsPortable,
                includeFileContent,
                headerFileContent,
                !string.IsNullOrEmpty(Options.OriginalZipFilesDirectoryPath),
                Options.OriginalZipFilesDirectoryPath,
                cancellationToken).ConfigureAwait(false);

            // The stack now exists, so the key can be attached to it. If --credentialsScope was
            // not given, the scope is still null here, so the key is stored for the whole stack.
            var encryptionKey = await SetEncryptionKeyAsync(Options, cancellationToken).ConfigureAwait(false);

            // Prompting is allowed only when the console can prompt and the host was not told to
            // skip confirmations.
            var promptForValues = Printer.CanPrompt() && !HostOptions.NoConfirm;

            // Because && binds tighter than ||, an explicit --saveCredentials skips the question
            // entirely. Otherwise the user is asked only when prompting is allowed, with yes as
            // the default answer.
            if (Options.SaveCredentials != null || promptForValues && Printer.PromptForYesNo("Would you like to securely save Salesforce credentials to avoid sign-in prompts?", true))
            {
                await SaveCredentialsAsync(Options, promptForValues, cancellationToken).ConfigureAwait(false);
            }

            var defaultStackName = await mDefaultStackManager.GetDefaultStackNameAsync(cancellationToken).ConfigureAwait(false);

            Guid? defaultStackGuid = null;

            // With no default stack configured, the GUID stays null; a name that no longer
            // resolves to a stack also yields null through ?.Id.
            if (defaultStackName != null)
            {
                var defaultStack = await mStackRepository.ReadStackAsync(defaultStackName, cancellationToken).ConfigureAwait(false);

                defaultStackGuid = defaultStack?.Id;
            }

            // When JSON is piped away from the terminal, a readable copy also goes to stderr, so
            // the user still sees the summary and the key while stdout carries only JSON.
            if (HostOptions.OutputJson && Console.IsOutputRedirected)
            {
                output.Print(defaultStackGuid, encryptionKey, Printer, Console.Error, OutputFormat.Pretty);
            }

            var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

            output.Print(defaultStackGuid, encryptionKey, Printer, Console.Out, outputFormat);
        }

        /// <summary>
        /// Connects to the production org to identify it. The public Salesforce login URL is used
        /// when no custom sign-in URL was given. The resolved org ID is returned as the only
        /// licensing value, with null for the first value.
        /// </summary>
        public override async Task<CommandLicensingValues> GetLicensingValuesAsync(CancellationToken cancellationToken)
        {
            using var progressScope = ProgressScopeProvider.CreateScope("Connect to Salesforce", cancellationToken: cancellationToken);

            var orgUrl = new Uri(Options.ProductionSfdcSignInUrl ?? "https://login.salesforce.com/");

            var orgUsername = Options.ProductionSfdcUsername;

            var userIdentity = new SfdcUserIdentity(orgUrl, orgUsername);

            var orgAccessManager = OrgAccessManagerFactory.GetOrgAccessManager(userIdentity);

            // A forced sign-in fetches a fresh access token before the org ID is requested;
            // otherwise the manager is left to authenticate on its own.
            if (HostOptions.ForceSignIn)
            {
                progressScope.UpdateProgress("authenticating");

                Logger.LogDebug($"{nameof(HostOptions.ForceSignIn)} option is set to true; performing forced sign-in for user \'{userIdentity}\'.");

                await orgAccessManager.GetAccessTokenAsync(forceSignIn: true).ConfigureAwait(false);
            }

            progressScope.UpdateProgress("resolving org ID");

            var orgId = await orgAccessManager.GetOrgIdAsync().ConfigureAwait(false);

            return new CommandLicensingValues(null, new[] { orgId });
        }

        /// <summary>
        /// Builds the include-file text, one "unpackaged/~/{type}" line per distinct metadata type.
        /// Categories come from --include (matched case-insensitively; Single throws unless exactly
        /// one matches), are empty when prompting is impossible, or are chosen interactively.
        /// Example: categories with types A,B and B,C yield three lines for A, B and C. Choosing no
        /// categories yields an empty string.
        /// </summary>
        private string BuildIncludeFileContent()
        {
            var allCategories = MetadataCategoryChoice.All.ToArray();

            IEnumerable<MetadataCategoryChoice> categoryChoices;

            if (Options.IncludeMetadataCategoryIds != null)
            {
                categoryChoices = Options.IncludeMetadataCategoryIds.Select(id => allCategories.Single(category => category.Id.Equals(id, StringComparison.OrdinalIgnoreCase)));
            }
            else if (!Printer.CanPrompt())
            {
                categoryChoices = Enumerable.Empty<MetadataCategoryChoice>();
            }
            else
            {
                categoryChoices = Printer.PromptForMultipleChoice("Choose which kinds of metadata you want to flow between environments in this stack (check all that apply):", false, allCategories);
            }

            var includePatterns = categoryChoices.SelectMany(x => x.Types).Distinct()
                .Select(type => $"unpackaged/~/{type}")
                .ToArray();


            var includeFileContentBuilder = new StringBuilder();

            foreach (var includePattern in includePatterns)
            {
                includeFileContentBuilder.AppendLine(includePattern);
            }

            var includeFileContent = includeFileContentBuilder.ToString();
            return includeFileContent;
        }

        /// <summary>
        /// Gets the key from the accessor registered in Info, stores it, and returns it so it can
        /// be printed. With the ProductionEnvironment scope, the key is fetched and stored for the
        /// production environment only; any other scope, including null, stores it for the whole
        /// stack.
        /// </summary>
        private async Task<string> SetEncryptionKeyAsync(CreateOptions options, CancellationToken cancellationToken)
        {
            var stack = await mStackRepository.ReadStackAsync(options.StackName, cancellationToken).ConfigureAwait(false);

            var productionEnvironment = stack.GetProductionEnvironment();

            var encryptionKey = await mEncryptionKeyAccessor.GetEncryptionKeyAsync(stack, options.CredentialsScope == CredentialsScope.ProductionEnvironment ? productionEnvironment : null, cancellationToken).ConfigureAwait(false);

            await (options.CredentialsScope == CredentialsScope.ProductionEnvironment
                    ? mEncryptionKeyStorage.SetEncryptionKeyForEnvironmentAsync(stack, productionEnvironment, encryptionKey, cancellationToken)
                    : mEncryptionKeyStorage.SetEncryptionKeyAsync(stack, encryptionKey, cancellationToken))
                .ConfigureAwait(false);

            return encryptionKey;
        }

        /// <summary>
        /// Settings the user did not pass are filled in. When prompting is allowed, they are asked,
        /// with the first choice as the default. Otherwise the fallbacks are the
        /// production-environment scope and local storage. These choices are written back into the
        /// options.
        /// </summary>
        private async Task SaveCredentialsAsync(CreateOptions options, bool promptForValues, CancellationToken cancellationToken)
        {
            var stack = await mStackRepository.ReadStackAsync(options.StackName, cancellationToken).ConfigureAwait(false);

            var productionEnvironment = stack.GetProductionEnvironment();

            options.CredentialsScope ??= promptForValues 
                ? Printer.PromptForChoice("Which environments should the credentials be saved for?", 0,
                    new PromptChoice<CredentialsScope>(CredentialsScope.All, "CyneRex will transform these credentials for any environment in this stack."),
                    new PromptChoice<CredentialsScope>(CredentialsScope.ProductionEnvironment, $"CyneRex will use these credentials only for the {productionEnvironment.GetSfdcOrgDisplayName()} environment."))
                : CredentialsScope.ProductionEnvironment;

            options.SaveCredentials ??= promptForValues
                ? Printer.PromptForChoice("Where should the credentials be stored?", 0,
                    new PromptChoice<SaveCredentialsLocation>(SaveCredentialsLocation.Local, "Credentials will only be available on this device."),
                    new PromptChoice<SaveCredentialsLocation>(SaveCredentialsLocation.StateStore, "Credentials will be available on any device."))
                : SaveCredentialsLocation.Local;

            // Without prompting, the username comes straight from the options; the argument is
            // marked required, which is why it is asserted non-null below.
            var username = promptForValues ? Printer.PromptForValue<string>("Username:", isSecret: false, isRequired: true, defaultValue: options.ProductionSfdcUsername) : options.ProductionSfdcUsername;

            var password = promptForValues ? Printer.PromptForValue<string?>("Password (leave empty to use interactive browser sign-in):", isSecret: true, isRequired: false, defaultValue: options.ProductionSfdcPassword) : options.ProductionSfdcPassword;
            // An empty answer means no password, so interactive browser sign-in is used instead.
            password = password == "" ? null : password;

            // Value is present because SaveCredentials was assigned by ??= above.
            var stackCredentialsStore = GetCredentialsStore(options.SaveCredentials.Value);

            // A null environment saves the credentials for every environment in the stack;
            // otherwise they are bound to production only.
            await stackCredentialsStore.SaveCredentialsAsync(stack, options.CredentialsScope == CredentialsScope.ProductionEnvironment ? productionEnvironment : null, new SfdcCredentials(username!, password), cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Maps the command-line location to the credentials-store location; the switch has no
        /// fallback arm, so any other value throws at runtime.
        /// </summary>
        private ICredentialsStore GetCredentialsStore(SaveCredentialsLocation saveCredentialsLocation)
        {
            var credentialsStoreLocation = saveCredentialsLocation switch
            {
                SaveCredentialsLocation.Local => CredentialsStoreLocation.Local,
                SaveCredentialsLocation.StateStore => CredentialsStoreLocation.StateStore
            };

            return mCredentialsStoreFactory.GetCredentialsStore(credentialsStoreLocation);
        }
    }
}
