/*
 * Uploads a zip of metadata, notifies handlers of the new operation, then polls its status until
 * done, returning the final result with timing and count statistics. One progress scope covers the
 * whole run and is labelled as a validation when checkOnly is set. If the caller cancels while
 * polling, the remote operation is cancelled before the cancellation is rethrown.
 */
using System.Diagnostics;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Client.Models;
using CyneRex.ProgressEx;

namespace CyneRex.Metadata.Services.Deployment
{
    /// <summary>
    /// Deploys a zip of metadata through a Metadata API client and follows the deployment until it ends.
    /// </summary>
    public class DeploymentService : IDeploymentService
    {
        /// <summary>
        /// Poll delays start at 250 ms and double after each unfinished poll up to 10 s: 250, 500,
        /// 1000, 2000, 4000, 8000, then 10000 ms for every later poll.
        /// </summary>
        private static readonly TimeSpan sMinPollInterval = TimeSpan.FromMilliseconds(250);
        private static readonly TimeSpan sMaxPollInterval = TimeSpan.FromSeconds(10);

        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly IEnumerable<IHandler<DeploymentOperationCreatedMessage>> mOperationCreatedHandlers;
        private readonly ILogger<DeploymentService> mLogger;

        public DeploymentService(
            IProgressScopeProvider progressScopeProvider,
            IEnumerable<IHandler<DeploymentOperationCreatedMessage>> operationCreatedHandlers,
            ILogger<DeploymentService> logger)
        {
            mProgressScopeProvider = progressScopeProvider;
            mOperationCreatedHandlers = operationCreatedHandlers;
            mLogger = logger;
        }

        public async Task<(DeployResult Result, DeploymentStats Stats)> DeployAsync(
            IMetadataClient metadataClient,
            ReadOnlyMemory<byte> zipBuffer,
            bool isSinglePackage,
            bool checkOnly,
            bool ignoreWarnings,
            bool purgeOnDelete,
            bool rollbackOnError,
            TestLevel? testLevel,
            IEnumerable<string>? testClassesToRun,
            CancellationToken cancellationToken = default)
        {
            using var progressScope = mProgressScopeProvider
                .CreateScope(checkOnly ? "Validate deployment" : "Deploy components", canCancel: true, cancellationToken: cancellationToken);

            progressScope.UpdateProgress("uploading");
            var uploadStopwatch = Stopwatch.StartNew();
            var options = new DeployOptions(false, false, checkOnly, ignoreWarnings, purgeOnDelete, rollbackOnError, testClassesToRun, testLevel);
            var (operationId, hostUrl) = await metadataClient.StartDeployAsync(zipBuffer, isSinglePackage, options, cancellationToken).ConfigureAwait(false);
            uploadStopwatch.Stop();

            mLogger.LogDebug($"Deployment operation '{operationId}' created ({zipBuffer.Length} bytes uploaded in {uploadStopwatch.Elapsed}).");
            // A missing host URL becomes a null Uri in the message. Handlers are awaited here,
            // before the deploy stopwatch starts, so their run time is counted in neither
            // duration.
            await mOperationCreatedHandlers
                .HandleAsync(new DeploymentOperationCreatedMessage(operationId, hostUrl != null ? new Uri(hostUrl) : null), continueOnError: true, cancellationToken)
                .ConfigureAwait(false);

            var deployStopwatch = Stopwatch.StartNew();
            DeployResult result;
            try
            {
                var pollInterval = sMinPollInterval;
                while (true)
                {
                    result = await metadataClient.GetDeployResultAsync(operationId, cancellationToken).ConfigureAwait(false);
                    // Progress counts deployed plus failed components as done, out of the total
                    // the server reports.
                    progressScope.UpdateProgress(
                        result.Status.ToString(),
                        result.NumberComponentsDeployed + result.NumberComponentsFailed,
                        result.NumberComponentsTotal);

                    if (result.IsDone)
                    {
                        break;
                    }

                    await Task.Delay(pollInterval, cancellationToken).ConfigureAwait(false);
                    // Doubling is done on ticks and clamped with Math.Min, so the interval never
                    // exceeds sMaxPollInterval.
                    pollInterval = TimeSpan.FromTicks(Math.Min(pollInterval.Ticks * 2, sMaxPollInterval.Ticks));
                }
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
                // The filter catches only cancellations of the caller's token, from the status
                // request or the delay. Any other exception propagates and leaves the remote
                // operation running.
                mLogger.LogWarning($"Deployment cancelled; cancelling deployment operation '{operationId}'.");
                // CancellationToken.None is passed because the caller's token is already cancelled
                // and could abort the cancel request itself.
                await metadataClient.CancelDeployAsync(operationId, CancellationToken.None).ConfigureAwait(false);
                throw;
            }

            deployStopwatch.Stop();
            mLogger.LogDebug($"Deployment operation '{operationId}' ended with status {result.Status}.");

            var testResults = result.TestResults;
            // Test statistics stay null when the result carries no test results or reports zero
            // tests in total.
            var testStats = testResults is null || result.NumberTestsTotal == 0
                ? null
                : new DeploymentTestStats(
                    result.NumberTestsTotal,
                    result.NumberTestsCompleted,
                    result.NumberTestsFailed,
                    testResults.CodeCoveragePercent,
                    testResults.FlowCoveragePercent,
                    testResults.TotalTestTime);

            // Upload time covers only StartDeployAsync. Deploy time runs from after the handlers
            // to the final poll, so it includes the last status request but not the upload.
            var stats = new DeploymentStats(
                zipBuffer.Length,
                uploadStopwatch.Elapsed,
                deployStopwatch.Elapsed,
                result.NumberComponentsTotal,
                result.NumberComponentsDeployed,
                result.NumberComponentsFailed,
                testStats);

            return (result, stats);
        }
    }
}
