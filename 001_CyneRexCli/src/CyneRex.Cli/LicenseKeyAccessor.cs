/*
 * Supplies the license key for the CLI, resolving it at most once per instance and caching the
 * outcome. The key comes from host options when set; otherwise the user is asked at the console
 * for an existing key, or is walked through requesting a trial key by email through the licensing
 * service. A resolved non-empty key is registered with the log masker so that logs show only its
 * last four characters. Calls to the licensing service go through a retry policy that only retries
 * transient licensing errors.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli;

using System.Runtime.CompilerServices;
using global::CyneRex.Cli.Logging;
using global::CyneRex.Cli.Shell;
using global::CyneRex.Core.Licensing;
using global::CyneRex.Licensing;
using global::CyneRex.Licensing.Client;
using global::CyneRex.ProgressEx;
using global::CyneRex.Utility.Polly;
using Microsoft.VisualStudio.Threading;
using Polly;

internal class LicenseKeyAccessor : ILicenseKeyAccessor
{
    private readonly HostOptions mHostOptions;
    private readonly ConsolePrinter mConsolePrinter;
    private readonly ILicensingServiceClient mLicensingServiceClient;
    private readonly IProgressScopeProvider mProgressScopeProvider;
    private readonly LogMessageMasker mLogMessageMasker;
    private readonly ILogger<LicenseKeyAccessor> mLogger;

    /// <summary>
    /// Lazily computed key; the factory runs on the first await, so the prompt happens only once.
    /// </summary>
    private readonly AsyncLazy<string?> mLicenseKeyLazy;
    private readonly IAsyncPolicy mRetryPolicy;

    public LicenseKeyAccessor(
        IOptions<HostOptions> hostOptions,
        ConsolePrinter consolePrinter,
        ILicensingServiceClient licensingServiceClient,
        IProgressScopeProvider progressScopeProvider,
        LogMessageMasker logMessageMasker,
        ILogger<LicenseKeyAccessor> logger)
    {
        mHostOptions = hostOptions.Value;
        mConsolePrinter = consolePrinter;
        mLicensingServiceClient = licensingServiceClient;
        mProgressScopeProvider = progressScopeProvider;
        mLogger = logger;
        // The factory reads mLogMessageMasker only when it first runs, which is after the
        // constructor has assigned that field.
        mLicenseKeyLazy = new AsyncLazy<string?>(async () =>
        {
            // A key from options wins, and only a null option triggers prompting, so an empty
            // option skips the prompt.
            var licenseKey = mHostOptions.LicenseKey
                ?? await PromptForLicenseKeyAsync().ConfigureAwait(false);
            if (!string.IsNullOrEmpty(licenseKey))
            {
                if (licenseKey.Length < 4)
                {
                    mLogMessageMasker.AddMask(licenseKey, true);
                }
                else
                {
                    // A key such as "ABCD-1234-WXYZ" is masked as "****WXYZ"; a key shorter than
                    // four characters is masked without that suffix.
                    mLogMessageMasker.AddMask(licenseKey, "****" + licenseKey[^4..], true);
                }
            }
            return licenseKey;
        });
        // Only LicensingException with TransientError is retried; the retry count and delay come
        // from options, with the delay defaulting to 60 seconds.
        mRetryPolicy = Policy
            .Handle<LicensingException>(ex => ex.Error == LicensingError.TransientError)
            .WaitAndRetryAsync(mHostOptions.MaxNumberTransientErrorRetries,
                TimeSpan.FromSeconds(mHostOptions.MaxTransientErrorRetryDelaySeconds ?? 60),
                true,
                onRetry: (ex, delay, count, _) =>
                {
                    mLogger.LogWarning(ex, $"Transient error while calling licensing service; retrying #{count}, delay {delay}.");
                });
        mLogMessageMasker = logMessageMasker;
    }

    /// <summary>
    /// A null key (nothing configured and no prompt possible) becomes an exception; an empty key is
    /// returned as is.
    /// </summary>
    public async Task<string> GetLicenseKeyAsync(CancellationToken cancellationToken = default) =>
        await mLicenseKeyLazy.GetValueAsync(cancellationToken).ConfigureAwait(false)
            ?? throw new Exception("No license key has been specified.");

    private async Task<string?> PromptForLicenseKeyAsync()
    {
        // Removes whitespace anywhere and upper-cases, so " abcd 12 " becomes "ABCD12".
        static string CleanLicenseKey(string licenseKey) =>
            new string(licenseKey.ToCharArray().Where(c => !char.IsWhiteSpace(c)).ToArray()).ToUpperInvariant();

        // Without an interactive console no prompt is attempted, so the caller ends up throwing.
        if (!mConsolePrinter.CanPrompt())
        {
            return null;
        }

        mLogger.LogDebug("Prompting for license key.");
        if (mConsolePrinter.PromptForYesNo("Do you have a license key?", false))
        {
            var licenseKey = mConsolePrinter.PromptForValue<string>("Please enter your license key:", false, true);
            mLogger.LogDebug("License key was entered by user.");
            // Ensure that the licence key doesn't contain spaces so it's not incorrectly masked.
            return CleanLicenseKey(licenseKey);
        }

        string? emailAddress = null;
        // Repeats until a trial request succeeds; each new prompt offers the previous email as its
        // default.
        while (true)
        {
            emailAddress = mConsolePrinter.PromptForValue<string>(
                "Please enter your email address to request a trial license key:", false, true, emailAddress);
            // A progress scope is created and disposed on every attempt.
            using var scope = mProgressScopeProvider.CreateScope("Request trial license");
            try
            {
                // Once the retries are used up, a transient error reaches the LicensingException
                // handler and gets the generic message.
                await mRetryPolicy.ExecuteAsync(
                    () => mLicensingServiceClient.RequestTrialLicenseAsync(Program.ProductId, emailAddress!))
                    .ConfigureAwait(false);
                mLogger.LogDebug($"Trial license was requested for email address '{emailAddress}'.");
                break;
            }
            catch (LicensingException ex)
            {
                mLogger.LogDebug(ex, "Error while requesting trial license.");
                // Known licensing errors are reported as user errors and the user is asked again;
                // any other error code gets a processing-error message.
                var (message, color) = ex.Error switch
                {
                    LicensingError.LicenseKeyAlreadyActivated =>
                        ("That email address is already in use for a paid subscription.", SemanticColor.UserError),
                    LicensingError.TrialLicenseExpired =>
                        ("That email address has already been used for a trial license that is now expired. Please go to https://product.example to purchase a license.", SemanticColor.UserError),
                    LicensingError.InvalidEmail =>
                        ("There was a problem with the email address. Please check the email address and try again.", SemanticColor.UserError),
                    _ =>
                        ("Something went wrong while requesting a trial license. Please try again. If the problem persists, contact support@product.example for assistance.", SemanticColor.ProcessingError)
                };
                mConsolePrinter.PrintLineToError(message, 0, color);
            }
            catch (Exception ex)
            {
                // Non-licensing failures end the loop and propagate, wrapped.
                throw new Exception("Error while requesting trial license.", ex);
            }
        }

        // The emailed key is entered by hand and not checked here.
        var trialLicenseKey = mConsolePrinter.PromptForValue<string>(
            $"We've sent a trial license key to '{emailAddress}'. Please enter it here:", false, true);
        mLogger.LogDebug("License key was entered by user.");
        // Ensure that the licence key doesn't contain spaces so it's not incorrectly masked.
        var cleanedLicenseKey = CleanLicenseKey(trialLicenseKey);
        return cleanedLicenseKey;
    }
}
