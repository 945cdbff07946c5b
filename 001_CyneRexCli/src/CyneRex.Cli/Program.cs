/*
 * Entry point of a command-line tool. It resolves a command from the first argument and handles
 * top-level help and version switches. It then builds layered configuration, checks EULA
 * acceptance, registers secret masks, starts Serilog and builds the dependency-injection container
 * before running the resolved ICommand. While the command runs, POSIX signals cancel a shared
 * CancellationTokenSource, and update, license and Git checks run concurrently ahead of execution.
 * Each outcome is mapped to a process exit code by the *Result helpers, which print through the
 * shared static ConsolePrinter using output templates read from environment variables. The
 * Handle*Message methods turn sign-in, deployment, test-run and lock-wait messages into lines on
 * standard error.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Nito.AsyncEx.Synchronous;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Commands;
using CyneRex.Cli.Diagnostics;
using CyneRex.Cli.Logging;
using CyneRex.Cli.Output;
using CyneRex.Cli.Output.Out;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Updates;
using CyneRex.Cli.UserData;
using CyneRex.Core;
using CyneRex.Core.DependencyInjection;
using CyneRex.Core.Diagnostics;
using CyneRex.Core.FormatProviders;
using CyneRex.Core.Licensing;
using CyneRex.Core.Metrics;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.OrgAccess.Native;
using CyneRex.Core.OrgAccess.Password;
using CyneRex.Git;
using CyneRex.Licensing;
using CyneRex.Licensing.Client.Validation;
using CyneRex.Metadata.Services;
using CyneRex.Metadata.Services.Deployment;
using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Test;
using CyneRex.Processes.Stack.Out;
using CyneRex.Processes.Stack.Services;
using CyneRex.Processes.Stack.Services.SignIn;
using CyneRex.ServiceEnvironments;
using Polly;
using Polly.Contrib.WaitAndRetry;
using Semver;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting.Display;
using Spectre.Console;

namespace CyneRex.Cli;

internal partial class Program
{
    /// <summary>
    /// Passed as the fallback to ServiceEnvironment.GetCurrentName. The resulting name selects the
    /// appsettings and usersettings files and the license key path in BuildConfiguration.
    /// </summary>
    private const string mDefaultServiceEnvironmentName = "prod";
    private const string mOAuthClientId = "YOUR_SALESFORCE_OAUTH_CLIENT_ID";
    /// <summary>
    /// Pseudo-command placed first in the interactive command prompt. Choosing it ends the run with
    /// exit code 0 and runs nothing.
    /// </summary>
    private const string mExitCommandName = "exit";
    /// <summary>
    /// Relative file name passed to UserDataAccessor to load, save or clear the stored EulaState.
    /// </summary>
    private const string mEulaStateFileName = "eula.json";

    /// <summary>
    /// Static so that every result helper can print even before configuration or the service
    /// provider exists. StartSerilog also passes it to the console log sink.
    /// </summary>
    private static readonly ConsolePrinter sPrinter = new ConsolePrinter();
    /// <summary>
    /// Filled by ConfigureMasking and wrapped around the console sink and every file sink created
    /// in StartSerilog. The masks are registered before LogConfiguration dumps all configuration
    /// values.
    /// </summary>
    private static readonly LogMessageMasker sMasker = new LogMessageMasker();
    /// <summary>
    /// Receives the command name as soon as it is known and the license key twice: first from
    /// configuration, then the key actually used during validation.
    /// </summary>
    private static readonly TelemetryInitializer sTelemetryInitializer = new TelemetryInitializer();
    /// <summary>
    /// Built during static initialization from environment variables alone, so FormatError works
    /// even for errors raised before BuildConfiguration runs.
    /// </summary>
    private static readonly OutputTemplates sOutputTemplates = GetOutputTemplates();

    internal static string ProductId = "cynerex_cli";

    /// <summary>
    /// Exit codes: 0 success, help, version or the exit choice; 1 command, argument or options
    /// errors; 2 controlled failure; 3 EULA not accepted or unrecoverable command error; 4
    /// cancellation; 5 command not licensed; 6 other licensing errors; 7 setup errors; 8 merge
    /// conflicts; 9 potential clobber.
    /// </summary>
    private static async Task<int> Main(string[] args)
    {
        // Parse early arguments since we need to gather
        // command/environment arguments to perform DI/config setup.
        var arguments = new ArgumentSpecification()
            .AddOptions<HostOptions>();
        
        // Lowercased so that "--HELP" or "Deploy" match. It is null when no arguments were given,
        // which leads to the interactive prompt in TryGetCommandInfo.
        var commandName = args.FirstOrDefault()?.ToLowerInvariant();
        var additionalArgs = args
            .Skip(1)
            .ToArray();

        var serviceEnvironmentName = ServiceEnvironment.GetCurrentName(mDefaultServiceEnvironmentName);

        // Handle help/version arguments
        if (commandName == "-h" || commandName == "--help")
        {
            // Top-level help and version are accepted only as the sole argument; anything after
            // them is reported as a user error with exit code 1.
            if (additionalArgs.Any()) {
                sPrinter.PrintLineToError($"The arguments '{string.Join("', '", additionalArgs)}' are not valid for this context.", semantic: SemanticColor.UserError);
                sPrinter.PrintLineToError($"Did you mean 'cynerex {commandName}' or 'cynerex <command> {commandName}' instead?", semantic: SemanticColor.UserError);
                return 1;
            }
            HelpPrinter.PrintBasicHelp(sPrinter, arguments);
            return 0;
        }
        if (commandName == "--version") {
            if (additionalArgs.Any()) {
                sPrinter.PrintLineToError($"The arguments '{string.Join("', '", additionalArgs)}' are not valid for this context.", semantic: SemanticColor.UserError);
                sPrinter.PrintLineToError($"Did you mean 'cynerex {commandName}' instead?", semantic: SemanticColor.UserError);
                return 1;
            }
            VersionPrinter.PrintVersion(sPrinter, serviceEnvironmentName);
            return 0;
        }

        // Validate and get command
        if (!TryGetCommandInfo(commandName, arguments, out var commandInfo, out int? exitCode))
        {
            // Every false return from TryGetCommandInfo sets exitCode: 0 for the exit choice, 1
            // otherwise. Reading Value here therefore cannot fail.
            return exitCode.Value;
        }

        // Perform host setup, including DI and configuration.
        try
        {
            // Set before anything in this try can throw, so telemetry sent during setup failures
            // still carries the command name.
            sTelemetryInitializer.SetGlobalProperty("CommandName", commandInfo.Name);

            // Register and validate command-specific arguments.
            commandInfo.RegisterArguments(arguments);

            // Handle command-specific help argument
            if (ArgsHaveAnySwitch(args, "-h", "--help"))
            {
                // Command help is checked only after the command's arguments are registered, so
                // the help can list them. The switch may sit anywhere in args, for example after
                // the command name.
                HelpPrinter.PrintCommandHelp(sPrinter, commandInfo, arguments);
                return 0;
            }

            // If prompting is possible, enable it.
            if (sPrinter.CanPrompt())
            {
                arguments.EnablePrompting(sPrinter);
            }

            // Started before configuration is built, so the reported duration includes
            // configuration, EULA, logging and container setup plus the background checks, not
            // only ExecuteAsync.
            var sw = new Stopwatch();
            sw.Start();
            // Argument and options validation failures raised here are handled by the outer catch
            // clauses and return exit code 1 with command help.
            var configuration = BuildConfiguration(additionalArgs, arguments, serviceEnvironmentName);
            var serviceEnvironmentOptions = ServiceEnvironmentOptions.FromConfiguration(configuration);
            var hostOptions = configuration.Get<HostOptions>()!;

            // Gives telemetry the configured key early; ValidateLicenseAsync later overwrites it
            // with the key the license accessor returns.
            sTelemetryInitializer.LicenseKey = hostOptions.LicenseKey;

            // Validate that EULA has been accepted.
            if (!await GetEulaIsAcceptedAsync(commandInfo, hostOptions).ConfigureAwait(false)) {
                // Returned before masking and logging are set up; the outer finally still calls
                // StopSerilog.
                sPrinter.PrintLineToError($"Our End User License Agreement (EULA) must be accepted to use this product. Either accept the EULA prompt, or use the --acceptEula argument for non-interactive sessions.", semantic: SemanticColor.UserError);
                return 3;
            }

            // Configure masking
            ConfigureMasking(serviceEnvironmentOptions, configuration, sMasker, arguments);

            // Configure Serilog
            StartSerilog(hostOptions, sPrinter, sMasker, commandInfo);

            // Log configuration info.
            LogConfiguration(configuration, serviceEnvironmentOptions);

            // Set up DI
            await using var serviceProvider = BuildServiceProvider(configuration, hostOptions, serviceEnvironmentOptions, commandInfo);

            // The provider is disposed at the end of the outer try block, before the outer finally
            // flushes Serilog, so services can still log while being disposed.
            var command = serviceProvider.GetRequiredService<ICommand>();
            var diagnosticBundleWriter = serviceProvider.GetRequiredService<IDiagnosticBundleWriter>();
            var logger = serviceProvider.GetRequiredService<ILogger<Program>>();

            // Used only by the signal handler from RegisterPosixCancellation to block on
            // asynchronous provider cleanup.
            using var joinableTaskContext = new Microsoft.VisualStudio.Threading.JoinableTaskContext();
            using var cancellationTokenSource = new CancellationTokenSource();

            // Execute requested command.
            // Handle command execution errors.
            // In the case of cancellation, the exception is rethrown to the outer handler.
            try
            {
                logger.LogInformation($"Starting command {command.Name}.");
                sPrinter.PrintLineToError($"Starting command {command.Name}...");

                // Interactive mode uses the console listener only when stderr is a terminal and
                // falls back to plain text on stderr when it is redirected. Always and Never force
                // one listener regardless of redirection.
                IAsyncDisposable? progressListener = (hostOptions.ProgressMode, Console.IsErrorRedirected) switch
                {
                    (ConsoleProgressMode.Interactive, false) => ActivatorUtilities.CreateInstance<ConsoleProgressListener>(serviceProvider),
                    (ConsoleProgressMode.Interactive, true) => ActivatorUtilities.CreateInstance<TextWriterProgressListener>(serviceProvider, Console.Error),
                    (ConsoleProgressMode.Always, _) => ActivatorUtilities.CreateInstance<ConsoleProgressListener>(serviceProvider),
                    (ConsoleProgressMode.Never, _) => ActivatorUtilities.CreateInstance<TextWriterProgressListener>(serviceProvider, Console.Error),
                    var x => throw new SwitchExpressionException(x),
                };

                await using (progressListener)
                {
                    // Paired with ShowCursor in the finally below, which runs on every exit from
                    // this try.
                    sPrinter.HideCursor();

                    // Optional service. A null client makes the using statement below a no-op, so
                    // the command still runs without telemetry.
                    var telemetryClient = serviceProvider.GetService<TelemetryClient>();

                    await serviceProvider.GetRequiredService<IMetricsCollector>()
                        .TrackEventAsync("command:start")
                        .ConfigureAwait(false);

                    // Signal handlers are registered only for the span of the checks and the
                    // command; after this block is left, signals get the runtime's default
                    // handling again.
                    using (telemetryClient?.StartOperation<RequestTelemetry>(command.Name))
                    using (RegisterPosixCancellation(serviceProvider, joinableTaskContext, cancellationTokenSource))
                    {
                        // Perform background tasks before command execution:
                        await Task.WhenAll(
                            // Check for program updates
                            CheckForUpdatesAsync(serviceProvider, cancellationTokenSource.Token),

                            // Check for license key availability.
                            ValidateLicenseAsync(commandInfo, serviceProvider, serviceEnvironmentOptions, logger, cancellationTokenSource.Token),

                            // Ensure the minimum required version of Git is installed.
                            VerifyGitVersionAsync(serviceProvider)
                        ).ConfigureAwait(false);

                        // Execute command.
                        await command.ExecuteAsync(cancellationTokenSource.Token).ConfigureAwait(false);

                        // The log records seconds with three decimals (12.34567 s becomes
                        // "12.346"), while the console shows the elapsed time through
                        // SteppedTimeSpanFormatter.
                        sw.Stop();
                        var time = string.Format(SteppedTimeSpanFormatter.Instance, "{0}", sw.Elapsed);
                        logger.LogInformation($"The {command.Name} command completed in {sw.Elapsed.TotalSeconds:F3} seconds.");
                        sPrinter.PrintLineToError($"The {command.Name} command completed in {time}.", semantic: SemanticColor.ProcessingCompletion);

                        return 0;
                    }
                }
            }
            catch (LicensingException licenseEx)
            {
                // Catches licensing failures from ValidateLicenseAsync, which runs in the
                // Task.WhenAll above, as well as any raised by the command itself.
                return await LicenseValidationErrorResultAsync(licenseEx, commandInfo, diagnosticBundleWriter, hostOptions).ConfigureAwait(false);
            }
            catch(OperationCanceledException opCancelledEx)
            {
                // The warning is logged only when the signal handler's token caused the
                // cancellation. Every OperationCanceledException is rethrown; the outer handler
                // returns exit code 4 after the cursor is restored.
                if (opCancelledEx.CancellationToken == cancellationTokenSource.Token)
                {
                    logger.LogWarning("The " + command.Name + " command was cancelled by the user.");
                }
                throw; 
            }
            catch (MergeConflictsException mergeConflictsException)
            {
                sPrinter.PrintLineToError($"The {command.Name} command failed due to unresolved merge conflicts.", semantic: SemanticColor.ProcessingWarning);
                
                // With JSON output on a redirected stdout, a readable copy also goes to stderr,
                // while stdout receives only the JSON.
                if (hostOptions.OutputJson && Console.IsOutputRedirected) {
                    mergeConflictsException.Print(sPrinter, Console.Error, OutputFormat.Pretty);
                }

                var outputFormat = hostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
                mergeConflictsException.Print(sPrinter, Console.Out, outputFormat);
                // Its return value of 2 is discarded here because this case reports its own exit
                // code.
                CommandExecutionControlledFailureResult(mergeConflictsException);

                return 8;
            }
            catch (OutClobberException outClobberException)
            {
                sPrinter.PrintLineToError($"The {command.Name} command failed due to potential code clobber.", semantic: SemanticColor.ProcessingWarning);

                if (hostOptions.OutputJson && Console.IsOutputRedirected) {
                    outClobberException.Print(sPrinter, Console.Error, OutputFormat.Pretty);
                }

                var outputFormat = hostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;
                outClobberException.Print(sPrinter, Console.Out, outputFormat);
                CommandExecutionControlledFailureResult(outClobberException);

                return 9;
            }
            catch (ControlledFailureException ex)
            {
                sPrinter.PrintLineToError($"The {command.Name} command could not be successfully completed.", semantic: SemanticColor.ProcessingWarning);
                // Controlled failures print only the chained exception messages, without a stack
                // trace, and do not offer a diagnostic bundle.
                return CommandExecutionControlledFailureResult(ex);
            }
            catch (Exception ex)
            {
                // Only the log gets the full exception. The console shows the chained messages,
                // and a diagnostic bundle may be written before exit code 3 is returned.
                logger.LogCritical(ex, $"Unrecoverable error while executing the " + command.Name + " command.");
                sPrinter.PrintLineToError($"The {command.Name} command failed due to an unrecoverable error.", semantic: SemanticColor.ProcessingError);
                return await CommandExecutionErrorResultAsync(ex, diagnosticBundleWriter, hostOptions).ConfigureAwait(false);
            }
            finally
            {
                // Runs for every outcome of the inner try, including the rethrown cancellation.
                sPrinter.ShowCursor();
            }
        }
        catch (ArgumentValidationException ex)
        {
            // Catches argument validation failures from argument registration, configuration
            // building or later argument use; prints each error and the command help.
            return ArgumentErrorResult(ex, commandInfo, arguments);
        }
        catch (OptionsValidationException ex)
        {
            return OptionsErrorResult(ex, commandInfo, arguments);
        }
        catch (OperationCanceledException)
        {
            return CancellationResult();
        }
        catch (Exception ex)
        {
            return SetupErrorResult(ex);
        }
        finally
        {
            // Runs on every path that entered this try, including the early EULA exit. The returns
            // before the try never started Serilog.
            StopSerilog();
        }
    }

    /// <summary>
    /// Exact, case-insensitive match on each whole argument: "--HELP" matches "--help", but
    /// "--help=x" does not.
    /// </summary>
    private static bool ArgsHaveAnySwitch(string[] args, params string[] switchArgumentSpecifiers)
     => args.Any(arg => switchArgumentSpecifiers.Any(specifier => arg.Equals(specifier, StringComparison.OrdinalIgnoreCase)));

    /// <summary>
    /// Writes at Debug level through the static Serilog logger, so it must run after StartSerilog.
    /// AsEnumerable also yields parent section keys, which have null values and print as "key: ".
    /// </summary>
    private static void LogConfiguration(IConfigurationRoot configuration, ServiceEnvironmentOptions serviceEnvironmentOptions)
    {
        Log.Debug($"Current time (local): {DateTime.Now:O}");
        Log.Debug($"Current time (UTC): {DateTime.UtcNow:O}");
        Log.Debug($"BuildConfiguration: release");
        Log.Debug($"Version: {Assembly.GetExecutingAssembly().GetCustomAttributes<AssemblyInformationalVersionAttribute>().FirstOrDefault()?.InformationalVersion}");
        Log.Debug($"ServiceEnvironmentName: {serviceEnvironmentOptions.ServiceEnvironmentName}");
        Log.Debug($"CurrentDirectory: {Environment.CurrentDirectory}");
        Log.Debug($"CommandLine: {Environment.CommandLine}");
        Log.Debug($"FrameworkDescription: {RuntimeInformation.FrameworkDescription}");
        Log.Debug($"AppContext.BaseDirectory: {AppContext.BaseDirectory}");
        Log.Debug($"AppDomain.BaseDirectory: {AppDomain.CurrentDomain.BaseDirectory}");
        Log.Debug($"ApplicationData: {Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify)}");
        Log.Debug($"Culture: {CultureInfo.CurrentCulture.Name}");

        // List all normalized configuration settings.
        foreach (var (key, value) in configuration.AsEnumerable())
        {
            Log.Debug($"{key}: {value}");
        }
    }

    private static bool TryGetCommandInfo(string? commandName, ArgumentSpecification argumentSpecification, out CommandInfo? commandInfo, out int? exitCode)
    {
        commandInfo = null;
        exitCode = null;

        // If no command argument was passed then prompt interactively.
        if (string.IsNullOrEmpty(commandName)) {
            if (sPrinter.CanPrompt())
            {
                // Choices are sorted by name, with the exit pseudo-command prepended before all
                // real commands.
                var promptOptions = CommandInfo.All
                    .OrderBy(c => c.Name)
                    .Select(x => new PromptChoice<string>(x.Name, x.Description))
                    .Prepend(new PromptChoice<string>(mExitCommandName))
                    .ToArray();
                
                HelpPrinter.PrintHelpInstruction(sPrinter);
                commandName = sPrinter.PromptForChoice("Which command do you want to execute?", 1, promptOptions).ToLowerInvariant();

                if(commandName == mExitCommandName)
                {
                    exitCode = 0;
                    return false;
                }
            }
            
            // Reached when prompting is impossible or the prompt produced no name.
            if (string.IsNullOrEmpty(commandName))
            {
                exitCode = CommandErrorResult("No command was specified.", argumentSpecification);
                return false;
            }
        }

        // Dictionary keys are the command names exactly as stored, while the input is lowercased,
        // so only names stored in lower case can be matched. ToDictionary throws if two commands
        // share a name.
        if (!CommandInfo.All
                .ToDictionary(x => x.Name, x => x)
                .TryGetValue(commandName.ToLowerInvariant(), out commandInfo))
        {
            exitCode = CommandErrorResult($"Unrecognized command '{commandName}'.", argumentSpecification);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Each handled signal cancels the shared token source and then unregisters every registered
    /// org token provider. The returned disposable removes all four signal registrations at once.
    /// </summary>
    private static IDisposable RegisterPosixCancellation(ServiceProvider serviceProvider, Microsoft.VisualStudio.Threading.JoinableTaskContext joinableTaskContext, CancellationTokenSource cancellationTokenSource)
    {
        var orgTokenProviderFactory = serviceProvider.GetRequiredService<IOrgTokenProviderFactory>();
        var joinableTaskFactory = new Microsoft.VisualStudio.Threading.JoinableTaskFactory(joinableTaskContext);

        void eventHandler(PosixSignalContext context)
        {
            TerminateCancelationTokenSourceAndAllAccessTokenServers();
            // Setting Cancel suppresses the runtime's default termination. The process then
            // unwinds through the OperationCanceledException path and returns exit code 4 instead
            // of being killed.
            context.Cancel = true;

            void TerminateCancelationTokenSourceAndAllAccessTokenServers()
            {
                cancellationTokenSource.Cancel();
                // Run blocks the handler until all providers have been unregistered, so the
                // handler does not return while that cleanup is still pending.
                joinableTaskFactory.Run(async () =>
                {
                    await Task.WhenAll(orgTokenProviderFactory.RegisteredProviders.Select(async provider =>
                        await orgTokenProviderFactory.UnregisterProviderAsync(provider.Key).ConfigureAwait(false)
                    ))
                    .ConfigureAwait(false);
                });
            }
        }

        // SIGINT, SIGQUIT, SIGHUP and SIGTERM all share the same handler.
        IDisposable[] registrations = {
            PosixSignalRegistration.Create(PosixSignal.SIGINT, eventHandler),
            PosixSignalRegistration.Create(PosixSignal.SIGQUIT, eventHandler),
            PosixSignalRegistration.Create(PosixSignal.SIGHUP, eventHandler),
            PosixSignalRegistration.Create(PosixSignal.SIGTERM, eventHandler),
        };

        return new CompositeDisposable(registrations);
    }

    /// <summary>
    /// A null result means no newer version. The message goes to stderr so it never mixes with
    /// command output on stdout.
    /// </summary>
    private static async Task CheckForUpdatesAsync(ServiceProvider serviceProvider, CancellationToken cancellationToken)
    {
        // If an update is available then print a message.
        var updateChecker = serviceProvider.GetRequiredService<IUpdateChecker>();
        var updateInfo = await updateChecker.CheckForUpdateAsync(cancellationToken).ConfigureAwait(false);

        if (updateInfo != null)
        {
            sPrinter.PrintLineToError($"A newer version ({updateInfo.Version}) is available. Visit https://www.product-site.example/download to download it.", semantic: SemanticColor.UserAction);
        }
    }

    /// <summary>
    /// Skips validation entirely for commands that do not require it. Otherwise it validates the
    /// product, the command's features, every org and the optional stack against the license key,
    /// clearing the stored key on most failures. It always tries to print the license summary, even
    /// when validation throws.
    /// </summary>
    private static async Task ValidateLicenseAsync(CommandInfo commandInfo, ServiceProvider serviceProvider, ServiceEnvironmentOptions serviceEnvironmentOptions, Microsoft.Extensions.Logging.ILogger logger, CancellationToken cancellationToken)
    {
        // Bail out now if this command doesn't require a usable license.
        if (!commandInfo.RequiresLicenseValidation)
        {
            return;
        }

        var progressScopeProvider = serviceProvider.GetRequiredService<IProgressScopeProvider>();

        var licenseKeyAccessor = serviceProvider.GetRequiredService<ILicenseKeyAccessor>();
        var licenseValidator = serviceProvider.GetRequiredService<ILicenseValidator>();

        using var progress = progressScopeProvider.CreateScope("Connect to CyneRex account", null, cancellationToken: cancellationToken);

        // Get the license key.
        var licenseKey = await licenseKeyAccessor.GetLicenseKeyAsync(cancellationToken).ConfigureAwait(false);
        // License info is fetched on the thread pool while validation proceeds. The finally block
        // awaits it whatever the validation outcome.
        var licenseInfoTask = Task.Run(() => licenseValidator.GetLicenseInfoAsync(licenseKey, cancellationToken));

        try
        {
            // The key is stored per service environment and given to telemetry before validation,
            // so a failure below has to decide whether to clear it again.
            sTelemetryInitializer.LicenseKey = licenseKey;
            await UserLicenseKey.SetLicenseKeyAsync(serviceEnvironmentOptions.ServiceEnvironmentName, licenseKey).ConfigureAwait(false);

            try
            {
                // Validate that this product supports the current environment/org selection.
                await licenseValidator.ValidateLicenseAsync(licenseKey, ProductId, cancellationToken).ConfigureAwait(false);

                // Validate that the license contains this command as a feature.
                await licenseValidator.ValidateFeatureUseAsync(licenseKey, commandInfo.RequiredLicenseFeatures, cancellationToken).ConfigureAwait(false);
            }
            catch (LicensingException licensingEx)
            {
                // Trial expiry and an unlicensed command keep the stored key, since it remains
                // valid for other uses. Every other licensing error clears it, then the exception
                // is rethrown to Main.
                switch (licensingEx.Error)
                {
                    // Clear the stored license key unless the failure
                    // leaves the key itself usable.
                    case LicensingError.TrialPeriodExpired:
                    case LicensingError.CommandNotLicensed:
                        break;
                    default:
                        await UserLicenseKey.ClearLicenseKeyAsync(serviceEnvironmentOptions.ServiceEnvironmentName).ConfigureAwait(false);
                        break;
                }

                throw;
            }

            // The command reports which orgs and stack it will use; this is only done after
            // product and feature checks pass.
            var licensingValues = await serviceProvider.GetRequiredService<ICommand>()
                .GetLicensingValuesAsync(cancellationToken).ConfigureAwait(false);

            // One validation task per org runs in parallel. An empty OrgIdList adds nothing.
            var licenseValidationConcurrentTasks = licensingValues.OrgIdList
                .Select(orgId => Task.Run(() => licenseValidator.ValidateOrgUseAsync(licenseKey, orgId, cancellationToken)))
                .ToList();

            if (licensingValues.StackId != null)
            {
                licenseValidationConcurrentTasks.Add(Task.Run(() => licenseValidator.ValidateStackUseAsync(licenseKey, licensingValues.StackId.Value, cancellationToken), cancellationToken));
            }

            // If several validations fail, await rethrows only the first exception.
            await Task.WhenAll(licenseValidationConcurrentTasks).ConfigureAwait(false);
        }
        finally
        {
            // Print information about the license key in use when verification completes.
            LicenseInfo? licenseInfo = null;
            // Failure to fetch license info is logged as a warning and never replaces the
            // validation outcome; the summary is simply not printed.
            try
            {
                licenseInfo = await licenseInfoTask.ConfigureAwait(false);
            }
            catch (Exception licenseInfoEx)
            {
                logger.LogWarning(licenseInfoEx, "License information could not be obtained.");
            }

            if (licenseInfo != null)
            {
                PrintLicenseInfo(licenseInfo);
            }
        }
    }

    /// <summary>
    /// Runs concurrently with the update check and license validation; a thrown exception stops the
    /// run before the command executes.
    /// </summary>
    private static async Task VerifyGitVersionAsync(ServiceProvider serviceProvider)
    {
        var gitService = serviceProvider.GetRequiredService<IGitService>();
        await gitService.ValidateMinimumGitVersionAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Trialing licenses show the email, usage counts and remaining trial days. All other statuses
    /// show company, edition and used/maximum counts.
    /// </summary>
    private static void PrintLicenseInfo(LicenseInfo licenseInfo)
    {
        if (licenseInfo.Status == LicenseStatus.Trialing)
        {
            sPrinter.PrintBlockToError(block => {
                block.Print($"Licensed to ");
                block.Print(licenseInfo.EmailAddress, SemanticColor.Emphasis);
                block.Print($" - ");
                block.Print($"{licenseInfo.UsedNumberStacks} stacks and {licenseInfo.UsedNumberOrgs} orgs in use");

                if (licenseInfo.ValidUntilUtc != null)
                {
                    block.Print($"\r\n");
                    // Partial days round up: 36 hours left gives 1.5, printed as 2 days; a trial
                    // ended 12 hours ago gives -0.5, printed as 0.
                    var days = (int)Math.Ceiling((licenseInfo.ValidUntilUtc.Value - DateTime.UtcNow).TotalDays);
                    block.Print($"You have {days} days left of your trial period.", SemanticColor.UserAction);
                }

                block.Print($"\r\n");
            });
        }
        else
        {
            sPrinter.PrintBlockToError(block => {
                block.Print($"Licensed to ");
                block.Print($"{licenseInfo.CustomerInfo?.CompanyName} ({licenseInfo.EmailAddress})", SemanticColor.Emphasis);
                block.Print($" - ");

                var edition = $"{licenseInfo.EditionId.ToUpper(CultureInfo.CurrentCulture)} edition";
                // A null maximum prints as "unlimited", for example "3/unlimited stacks"; a
                // maximum of 5 gives "3/5 stacks".
                var stacks = $"{licenseInfo.UsedNumberStacks}/{(licenseInfo.MaxNumberStacks?.ToString(CultureInfo.CurrentCulture) ?? "unlimited")} stacks";
                var orgs = $"{licenseInfo.UsedNumberOrgs}/{(licenseInfo.MaxNumberOrgs?.ToString(CultureInfo.CurrentCulture) ?? "unlimited")} orgs";
                block.Print($"{edition}, {stacks} and {orgs} in use");
                block.Print($"\r\n");
            });
        }
    }

    /// <summary>
    /// Returns true at once for commands that do not need the EULA. An explicit AcceptEula option
    /// overrides stored state. Stored acceptance returns true without rewriting the file. Without
    /// stored state the user is prompted only when prompting is possible.
    /// </summary>
    private static async Task<bool> GetEulaIsAcceptedAsync(CommandInfo commandInfo, HostOptions hostOptions)
    {
        if (!commandInfo.RequiresEulaAcceptance)
        {
            return true;
        }

        var eulaIsAccepted = false;

        if (hostOptions.AcceptEula.HasValue)
        {
            // An explicit true is saved below and an explicit false clears any stored acceptance,
            // so passing false revokes an earlier acceptance.
            eulaIsAccepted = hostOptions.AcceptEula.Value;
        }
        else
        {
            var eulaState = await UserDataAccessor.LoadAsync<EulaState>(mEulaStateFileName).ConfigureAwait(false);
            if (eulaState != null)
            {
                // A stored state whose flag is false falls through as not accepted and is cleared
                // below, so the next interactive run prompts again.
                if (eulaState.UserAcceptedEula)
                {
                    // EULA is already accepted, so return true immediately.
                    return true;
                }
            }
            else
            {
                // EULA state is not yet recorded, so prompt the user if we can.
                if (sPrinter.CanPrompt())
                {
                    // Non-interactive runs without stored state skip the prompt and remain not
                    // accepted.
                    sPrinter.PrintLineToError("To use this product you must agree to and accept the terms of our End User License Agreement (EULA) at https://www.product-site.example/eula/cli.", semantic: SemanticColor.UserAction);
                    eulaIsAccepted = sPrinter.PromptForYesNo("Do you agree to the EULA?");
                }
            }
        }

        // Acceptance is recorded with the current UTC time and version 1. A refusal is never
        // stored: the file is removed instead.
        if (eulaIsAccepted)
        {
            EulaState newState = new EulaState
            {
                UserAcceptedEula = true,
                UserAcceptedEulaUtc = DateTime.UtcNow,
                UserAcceptedEulaVersion = 1,
            };
            
            await UserDataAccessor.SaveAsync<EulaState>(mEulaStateFileName, newState).ConfigureAwait(false);
        }
        else
        {
            await UserDataAccessor.ClearAsync(mEulaStateFileName).ConfigureAwait(false);
        }

        return eulaIsAccepted;
    }

    /// <summary>
    /// Shape of the EULA state file that UserDataAccessor saves and loads.
    /// </summary>
    private class EulaState 
    {
        public bool UserAcceptedEula { get; set; }

        public DateTime? UserAcceptedEulaUtc { get; set; }

        public int UserAcceptedEulaVersion { get; set; }
    }

    /// <summary>
    /// Prints the formatted error followed by the top-level help and returns exit code 1. Used for
    /// missing and unrecognized commands.
    /// </summary>
    private static int CommandErrorResult(string message, ArgumentSpecification arguments)
    {
        var formattedMessage = sOutputTemplates.FormatError(message);
        sPrinter.PrintLineToError(formattedMessage, semantic: SemanticColor.UserError);
        HelpPrinter.PrintBasicHelp(sPrinter, arguments);

        return 1;
    }

    /// <summary>
    /// Prints every validation error on its own line, then the command help when a command is
    /// known. Returns 1.
    /// </summary>
    private static int ArgumentErrorResult(ArgumentValidationException ex, CommandInfo? commandInfo, ArgumentSpecification argumentSpecification)
    {
        foreach (var error in ex.Errors)
        {
            var formattedMessage = sOutputTemplates.FormatError(error.Message);
            sPrinter.PrintLineToError(formattedMessage, semantic: SemanticColor.UserError);
        }

        if (commandInfo != null)
        {
            HelpPrinter.PrintCommandHelp(sPrinter, commandInfo, argumentSpecification);
        }

        return 1;
    }

    /// <summary>
    /// Same layout as ArgumentErrorResult, but for options validation failures.
    /// </summary>
    private static int OptionsErrorResult(OptionsValidationException ex, CommandInfo? commandInfo, ArgumentSpecification argumentSpecification)
    {
        foreach (var error in ex.Failures)
        {
            var formattedMessage = sOutputTemplates.FormatError(error);
            sPrinter.PrintLineToError(formattedMessage, semantic: SemanticColor.UserError);
        }

        if (commandInfo != null)
        {
            HelpPrinter.PrintCommandHelp(sPrinter, commandInfo, argumentSpecification);
        }

        return 1;
    }

    /// <summary>
    /// Reached only through the outer catch, after the inner handlers have logged and restored the
    /// cursor.
    /// </summary>
    private static int CancellationResult()
    {
        var formattedMessage = sOutputTemplates.FormatError("Execution terminated by cancellation.");
        sPrinter.PrintLineToError(formattedMessage, semantic: SemanticColor.ProcessingWarning);

        return 4;
    }

    /// <summary>
    /// Invalid, trial-expired and subscription-expired keys go through the general error path (exit
    /// 3, optional diagnostic bundle). An unlicensed command returns 5 with an upgrade hint. Any
    /// other licensing error prints its message and returns 6.
    /// </summary>
    private static async Task<int> LicenseValidationErrorResultAsync(LicensingException ex, CommandInfo commandInfo, IDiagnosticBundleWriter? diagnosticBundleWriter, HostOptions hostOptions)
    {
        switch (ex.Error)
        {
            case LicensingError.LicenseKeyInvalid:
            case LicensingError.TrialPeriodExpired:
            case LicensingError.SubscriptionExpired:
                return await CommandExecutionErrorResultAsync(ex, diagnosticBundleWriter, hostOptions).ConfigureAwait(false);

            case LicensingError.CommandNotLicensed:
            {
                var message = $"The command '{commandInfo.Name}' is not included in your subscription. Please consider upgrading.";
                var formattedMessage = sOutputTemplates.FormatError(message);
                sPrinter.PrintLineToError(formattedMessage, semantic: SemanticColor.UserError);
                return 5;
            }

            default:
            {
                var formattedMessage = sOutputTemplates.FormatError(ex.Message);
                sPrinter.PrintLineToError(formattedMessage, semantic: SemanticColor.UserError);
                return 6;
            }
        }
    }

    /// <summary>
    /// Prints the exception chain as a warning and returns 2. It writes no diagnostic bundle.
    /// </summary>
    private static int CommandExecutionControlledFailureResult(Exception ex)
    {
        var message = CombineExceptionInnerMessages(ex);

        // Don't print a full stack trace for application errors.
        string formattedMessage = sOutputTemplates.FormatError(message);
        sPrinter.PrintToError(formattedMessage, semantic: SemanticColor.ProcessingWarning);

        sPrinter.PrintNewLineToError();

        return 2;
    }
    
    /// <summary>
    /// Exceptions thrown while writing the bundle escape from Main's inner catch and reach the
    /// outer catch, so the process then exits with 7 instead of 3.
    /// </summary>
    private static async Task<int> CommandExecutionErrorResultAsync(Exception ex, IDiagnosticBundleWriter? diagnosticBundleWriter, HostOptions hostOptions)
    {
        var message = CombineExceptionInnerMessages(ex);

        // Don't print a full stack trace for application errors.
        string formattedMessage = sOutputTemplates.FormatError(message);
        sPrinter.PrintToError(formattedMessage, semantic: SemanticColor.ProcessingError);

        sPrinter.PrintNewLineToError();

        if (diagnosticBundleWriter != null)
        {
            // Write the diagnostic bundle if we can.
            // Exceptions that happen during bundle writing cause process
            // failure but don't create an additional error log entry.
            await WriteDiagnosticBundleAsync(diagnosticBundleWriter, hostOptions).ConfigureAwait(false);
        }

        return 3;
    }

    /// <summary>
    /// Unlike the command error helpers, this prints the full demystified exception text including
    /// stack traces, with line endings normalized to CRLF. Returns 7.
    /// </summary>
    private static int SetupErrorResult(Exception ex)
    {
        var formattedMessage = sOutputTemplates.FormatError(ex.ToStringDemystified().ReplaceLineEndings("\r\n"));
        sPrinter.PrintLineToError("Error during program setup:", semantic: SemanticColor.ProcessingError);
        sPrinter.PrintToError(formattedMessage, semantic: SemanticColor.ProcessingError);

        sPrinter.PrintNewLineToError();

        return 7;
    }

    /// <summary>
    /// Precondition: ex is not null, since the first message is read before the loop tests. An
    /// outer "A" wrapping an inner "B" yields "A\r\n --&gt; B".
    /// </summary>
    private static string CombineExceptionInnerMessages(Exception ex)
    {
        var messages = new List<string>();
        do
        {
            messages.Add(ex.Message);
            ex = ex.InnerException!;
        }
        while (ex is not null);

        return string.Join("\r\n --> ", messages);
    }

    /// <summary>
    /// A bundle is considered only if the writer reports it can write one. Auto mode asks (default
    /// yes) when prompting is possible and writes without asking otherwise; Always and Never ignore
    /// interactivity. A null hostOptions counts as Auto.
    /// </summary>
    private static async Task WriteDiagnosticBundleAsync(IDiagnosticBundleWriter diagnosticBundleWriter, HostOptions hostOptions)
    {
        // Determine whether to create a diagnostic bundle.
        var shouldCreateDiagnosticBundle = false;
        var diagnosticBundleWriteCheck = await diagnosticBundleWriter.GetCanWriteDiagnosticBundleAsync().ConfigureAwait(false);
        if (diagnosticBundleWriteCheck)
        {
            // Prompt to create diagnostic data if requested.
            switch ((hostOptions?.DiagnosticBundleMode ?? DiagnosticBundleMode.Auto, sPrinter.CanPrompt()))
            {
                case (DiagnosticBundleMode.Auto, true):
                    shouldCreateDiagnosticBundle = sPrinter.PromptForYesNo("Would you like to create a diagnostic bundle?", true);
                    break;
                case (DiagnosticBundleMode.Auto, false):
                    shouldCreateDiagnosticBundle = true;
                    break;
                case (DiagnosticBundleMode.Always, var _):
                    shouldCreateDiagnosticBundle = true;
                    break;
                case (DiagnosticBundleMode.Never, var _):
                    shouldCreateDiagnosticBundle = false;
                    break;
                case var x:
                    throw new SwitchExpressionException(x);
            }

            if (shouldCreateDiagnosticBundle)
            {
                // If a bundle target path is specified then use it.
                // Otherwise, use the user's desktop directory if available;
                // last, use the system temp directory.
                var directoryPath = hostOptions?.DiagnosticsFileDirectoryPath;

                if (string.IsNullOrEmpty(directoryPath))
                {
                    // The desktop path can be empty when no such folder exists, which triggers the
                    // temp-directory fallback below.
                    directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.None);
                }

                if(string.IsNullOrEmpty(directoryPath))
                {
                    directoryPath = Path.GetTempPath();
                }

                // The writer returns only a file name, so it is joined with the directory to show
                // the full path.
                var bundleFileName = await diagnosticBundleWriter.WriteDiagnosticBundleAsync(directoryPath).ConfigureAwait(false);
                var bundleFilePath = Path.Combine(directoryPath, bundleFileName);
                sPrinter.PrintLineToError($"Diagnostic bundle was written to '" + bundleFilePath + "'.", semantic: SemanticColor.UserAction);
            }
        }
    }

    private static OutputTemplates GetOutputTemplates()
    {
        // Only variables with this prefix are read, and the prefix is stripped from keys before
        // binding; with none set, Get returns null and defaults are used.
        var configuration = new ConfigurationBuilder()
            .AddEnvironmentVariables("CYNEREX_OUTPUTTEMPLATE_")
            .Build();

        var outputTemplates = configuration.Get<OutputTemplates>() ?? new OutputTemplates();
        return outputTemplates;
    }

    /// <summary>
    /// Later sources override earlier ones: service environment values, global appsettings,
    /// environment-specific appsettings, user settings, the license key file, prefixed environment
    /// variables, and finally command-line arguments.
    /// </summary>
    internal static IConfigurationRoot BuildConfiguration(string[] args, ArgumentSpecification argumentSpecification, string serviceEnvironmentName)
    {
        var globalAppSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.json");
        var appSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"appsettings.{serviceEnvironmentName}.json");
        var userSettingsFilePath = UserDataAccessor.GetFullPath($"usersettings.{serviceEnvironmentName}.json");
        var licenseKeyFilePath = UserLicenseKey.GetFullLicenseKeyFilePath(serviceEnvironmentName);

        // Here we are handling two circumstances related to UserLicenseKey.
        // First is licensekey.txt being written while reading is occurring.
        // Second is licensekey.txt being deleted after existing-file check has passed.
        var backoffStrategy = Backoff.DecorrelatedJitterBackoffV2(TimeSpan.FromMilliseconds(100), 4, fastFirst: true);
        // Retries only parse failures. With fastFirst the first retry is immediate, followed by
        // jittered delays around 100 ms, for at most five attempts in total. After the last one
        // the exception reaches Main and ends the run with exit code 7.
        var overallPolicy = Policy.Handle<FormatException>()
            .Or<InvalidDataException>()
            .WaitAndRetry(backoffStrategy);

        // reloadOnChange keeps a watch on the license key file, so later changes to it update this
        // configuration root without a restart.
        return overallPolicy.Execute(() =>
            new ConfigurationBuilder()
            .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
            .AddServiceEnvironmentValues(serviceEnvironmentName)
            .AddJsonFile(globalAppSettingsPath, optional: true)
            .AddJsonFile(appSettingsPath, optional: true)
            .AddJsonFile(userSettingsFilePath, optional: true)
            .AddJsonFile(licenseKeyFilePath, optional: true, reloadOnChange: true)
            .AddEnvironmentVariables("CYNEREX_")
            .AddArguments(args, argumentSpecification)
            .Build()
        );
    }

    /// <summary>
    /// Masks the instrumentation key, encryption key, license key, org password and the value of
    /// every argument marked secret.
    /// </summary>
    private static void ConfigureMasking(ServiceEnvironmentOptions serviceEnvironmentOptions, IConfiguration configuration, LogMessageMasker masker, ArgumentSpecification argumentSpecification) {
        // Build list of argument configuration keys that
        // correspond to properties decorated as secret.
        var sensitiveArgumentProperties = argumentSpecification.Arguments
            .Where(argument => argument.GetIsSecret())
            .Select(arg => arg.ConfigurationKey)
            .ToArray();
        
        // Mask any known masking values after
        // Configuration initialization is complete.
        masker.AddMask(serviceEnvironmentOptions.CliAppInsightsInstrumentationKey);
        masker.AddMask(configuration["EncryptionKey"]);
        masker.AddMask(configuration["LicenseKey"]);

        // Mask the org password.
        var orgPasswordParameter = configuration["Org:Password"];
        masker.AddMask(orgPasswordParameter);
        
        // Mask registered secret arguments.
        foreach (var argumentKey in sensitiveArgumentProperties)
        {
            masker.AddMask(configuration[argumentKey]);
        }
    }

    /// <summary>
    /// Every event reaches the masked file sinks, but the console sink only shows warnings and
    /// above. Files are capped at 1 GiB (1024 * 1024 * 1024 bytes), buffered, flushed every 5
    /// seconds, with up to 31 files retained.
    /// </summary>
    private static void StartSerilog(HostOptions hostOptions, ConsolePrinter printer, LogMessageMasker masker, CommandInfo commandInfo) {
        var configuration = new LoggerConfiguration();
        configuration.MinimumLevel.Verbose()
            .WriteTo.Debug(restrictedToMinimumLevel: LogEventLevel.Debug, formatProvider: CultureInfo.CurrentCulture)
            .WriteTo.WrapWithMasking(masker, writeTo => writeTo.ConsolePrinter(printer, LogEventLevel.Warning, sOutputTemplates), LogEventLevel.Warning)
            .WriteTo.FileWithMasking(LogDiagnosticContentProvider.DiagnosticLogFilePath, masker, LogEventLevel.Verbose, fileSizeLimitBytes: 1024 * 1024 * 1024, buffered: true, flushToDiskInterval: TimeSpan.FromSeconds(5), retainedFileCountLimit: 31)
            ;

        // Per-command log under the user data directory, rolled daily, so Serilog adds a date
        // stamp before the extension. Files older than 14 days are removed.
        var commandLogPath = ExpandLogFilePath(UserDataAccessor.GetFullPath("logs/{command}-.log"), commandInfo);
        configuration.WriteTo.FileWithMasking(commandLogPath, masker, LogEventLevel.Debug, fileSizeLimitBytes: 1024 * 1024 * 1024, retainedFileCountLimit: 31, buffered: true, flushToDiskInterval: TimeSpan.FromSeconds(5), rollingInterval: RollingInterval.Day, retainedFileTimeLimit: TimeSpan.FromDays(14));

        // The optional user-specified log file uses the configured LogLevel and path placeholders
        // expanded with ExpandLogFilePath.
        if (!string.IsNullOrEmpty(hostOptions.LogFilePath))
        {
            var logFilePath = ExpandLogFilePath(hostOptions.LogFilePath, commandInfo);
            configuration.WriteTo.FileWithMasking(logFilePath, masker, hostOptions.LogLevel, fileSizeLimitBytes: 1024 * 1024 * 1024 , retainedFileCountLimit: 31, buffered: true, flushToDiskInterval: TimeSpan.FromSeconds(5));
        }

        Log.Logger = configuration.CreateLogger();
    }

    private static void StopSerilog()
    {
        Log.CloseAndFlush();
        // Runs after CloseAndFlush has released the file, so the verbose diagnostic log lasts only
        // for one run. Any deletion error is ignored.
        try { File.Delete(LogDiagnosticContentProvider.DiagnosticLogFilePath); } catch { }
    }

    ///<summary>
    ///Replaces variables denoted by the enclosed curly brace characters with actual runtime values in the specified log file path.
    ///Supported values are:
    /// {command} - The executing command name.
    /// {user} - The Windows or macOS user name.
    /// {machine} - The Windows or macOS host name.
    /// {time:<format>} - The current UTC time in the given format. Accepted formats are natively supported DateTime formats. You can delimit segments by using dashes .ie. 'logs/{command}-{user}-{machine}-{time:yyyy-MM-dd}'
    ///</summary>
    private static string ExpandLogFilePath(string logFilePath, CommandInfo commandInfo)
    {
        // This check sits outside the try, so an empty path is reported as an ArgumentException
        // and not wrapped.
        if (string.IsNullOrEmpty(logFilePath))
        {
            throw new ArgumentException($"'{nameof(logFilePath)}' cannot be null or empty.", nameof(logFilePath));
        }

        try
        {
            // The short forms {C}, {U} and {M} are aliases for {command}, {user} and {machine}.
            // Only the substituted values are made path-safe; the rest of the path, such as a
            // drive letter colon, is kept.
            var output = IDeliverable.Utils.Core.StringExtensions.ReplaceAll(logFilePath, new Dictionary<string, string>()
            {
                {"{C}", MakeFilePathSafe(commandInfo.Name)},
                {"{U}", MakeFilePathSafe(Environment.UserName)},
                {"{M}", MakeFilePathSafe(Environment.MachineName)},
                {"{command}", MakeFilePathSafe(commandInfo.Name)},
                {"{user}", MakeFilePathSafe(Environment.UserName)},
                {"{machine}", MakeFilePathSafe(Environment.MachineName)},
            });

            // Each time token is formatted with the current UTC time and then sanitized. For
            // example, {time:HH:mm} at 14:05 UTC becomes "14-05", because ':' is replaced.
            output = TimeTokenRegex().Replace(output, match =>
            {
                var format = match.Groups["format"].Value;
                return MakeFilePathSafe(DateTime.UtcNow.ToString(format, CultureInfo.CurrentCulture));
            });

            // Relative results are resolved against the current directory.
            return Path.GetFullPath(output);
        }
        catch (Exception ex)
        {
            // Any failure, including an invalid time format, is rethrown with the original path
            // and the cause as the inner exception.
            throw new Exception($"The specified log file path '{logFilePath}' could not be resolved into a valid file path.", ex);
        }
    }

    ///<summary>
    ///Match {T:<format>} and {time:<format>}.
    ///<format> Must match /{(?:T|time):(?<format>\w|[\w\d-:%'/\\ ]{2,})}/gm, which means it's at least one word character (eg. r is a valid format),
    ///or at least 2 word, or non-word-but-common-path-character. eg. {T:r} allowed. {T:%asd/} allowed. {T:as///asd-:} allowed. But not {T:ds^}.
    ///</summary>
    [GeneratedRegex(@"\{(?:T|time):(?<format>\w|[\w\d-:%'/\\ ]{2,})}", RegexOptions.CultureInvariant)]
    private static partial Regex TimeTokenRegex();

    /// <summary>
    /// Maps each invalid path character plus ':' to "-". Distinct is needed because ToDictionary
    /// throws on duplicate keys.
    /// </summary>
    private static readonly IDictionary<string, string> sInvalidFilePathCharReplacements =
        Path.GetInvalidPathChars()
        .Append(':')
        .Distinct()
        .ToDictionary(x => x.ToString(), x => "-");

    /// <summary>
    /// Replaces every occurrence of each mapped character; other characters pass through unchanged.
    /// </summary>
    private static string MakeFilePathSafe(string value) => value.ReplaceAll(sInvalidFilePathCharReplacements);

    /// <summary>
    /// Tells the user to finish the browser sign-in and prints the start URL on its own line so it
    /// can be copied.
    /// </summary>
    private static void HandleNativeClientLoginStartingMessage(NativeClientLoginStartingMessage message)
    {
        sPrinter.PrintLineToError($"Complete the Salesforce sign-in flow for {message.Username} in your web browser now.", semantic: SemanticColor.UserAction);
        sPrinter.PrintLineToError($"If your web browser doesn't open automatically then navigate to the following address:", semantic: SemanticColor.UserAction);
        sPrinter.PrintToError($"{message.StartUrl}", semantic: SemanticColor.Emphasis);
        sPrinter.PrintNewLineToError();
    }

    private static void HandleNativeClientLoginSucceededMessage(NativeClientLoginSucceededMessage message) =>
        sPrinter.PrintLineToError($"Successfully signed in as {message.DisplayName} ({message.Username}).", semantic: SemanticColor.UserAction);

    /// <summary>
    /// The monitor page path is appended directly to HostUrl, so HostUrl has to end with a slash.
    /// Without a host URL only the operation id is printed.
    /// </summary>
    private static void HandleDeploymentOperationCreatedMessage(DeploymentOperationCreatedMessage message) {
        sPrinter.PrintLineToError($"Deployment operation {message.OperationId} created in Salesforce.", semantic: SemanticColor.UserAction);
        if (message.HostUrl != null) {
            sPrinter.PrintLineToError($"Use {message.HostUrl}changemgmt/monitorDeployment.apexp to monitor deployment in Salesforce.", semantic: SemanticColor.UserAction);
        }
    }

    /// <summary>
    /// Same pattern as the deployment message: the job id always, the monitor link only when
    /// HostUrl is set.
    /// </summary>
    private static void HandleTestRunCreatedMessage(TestRunCreatedMessage message) {
        sPrinter.PrintLineToError($"Apex test run {message.JobId} created in Salesforce.", semantic: SemanticColor.UserAction);
        if (message.HostUrl != null) {
            sPrinter.PrintLineToError($"Use {message.HostUrl}ui/setup/apex/ApexTestQueuePage to monitor test run in Salesforce.", semantic: SemanticColor.UserAction);
        }
    }

    /// <summary>
    /// Prints the failing class and method, then the failure message indented one level beneath it.
    /// </summary>
    private static void HandleTestFailedMessage(TestFailedMessage message) {
        sPrinter.PrintLineToError($"{message.ApexClass}.{message.MethodName}():");
        sPrinter.PrintLineToError(message.Message, indent: 1, semantic: SemanticColor.Failure);
    }

    /// <summary>
    /// Chooses plural or singular wording by the number of environment names. The remaining wait is
    /// rounded to whole minutes, so 4.6 minutes prints as "5".
    /// </summary>
    private static void HandleEnvironmentsLockedDelayMessage(EnvironmentsLockedDelayMessage message) {
        if (message.EnvironmentNames.Count() > 1) {
            sPrinter.PrintLineToError($"Environments {message.EnvironmentNamesString} are already locked; waiting up to {message.RemainingTimeout.TotalMinutes:F0} mins for locks to be released.", semantic: SemanticColor.ProcessingWarning);
        } else {
            sPrinter.PrintLineToError($"Environment {message.EnvironmentNamesString} is already locked; waiting up to {message.RemainingTimeout.TotalMinutes:F0} mins for lock to be released.", semantic: SemanticColor.ProcessingWarning);
        }
    }
}
