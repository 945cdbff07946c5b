/*
 * Deploys metadata from a directory on disk to an org and turns the API result into per-component
 * and per-test-class outcomes. DeployFromDirectoryAsync loads the directory as an archive using
 * the org's metadata description, zips the same directory, creates a client and hands the bytes to
 * the deployment service. The returned result then feeds GetComponentResultsFromMessages for
 * successes and failures and GetTestFailureClassesFromTestResults for test failures. The assembled
 * output goes through CollectMetricsAsync before it is returned. Collaborators are injected once
 * and held in read-only fields, so calls share no per-call state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CyneRex.Core.FileStorage;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.Metrics;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Client.Models;
using CyneRex.Metadata.Services.Deployment;
using CyneRex.Metadata.Retrieval;
using CyneRex.Metadata.Services.Description;
using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Deploy.Models;
using static CyneRex.Processes.Org.Test.TestProcesses;

namespace CyneRex.Processes.Org.Deploy
{
    internal class DeployProcesses : IDeployProcesses
    {
        private readonly ILogger mLogger;
        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
        private readonly IMetadataClientFactory mMetadataClientFactory;
        private readonly IDiskFileStorageFactory mFileStorageFactory;
        private readonly IArchiveFactory mArchiveFactory;
        private readonly IDeploymentService mDeploymentService;
        private readonly IMetadataItemNameParser mNameParser;
        private readonly IMetricsCollector mMetricsCollector;


        public DeployProcesses(
            ILogger<DeployProcesses> logger,
            IProgressScopeProvider progressScopeProvider,
            IMetadataDescriptionProvider metadataDescriptionProvider,
            IMetadataClientFactory metadataClientFactory,
            IDiskFileStorageFactory fileStorageFactory,
            IArchiveFactory archiveFactory,
            IDeploymentService deployOperations,
            IMetadataItemNameParser nameParser,
            IMetricsCollector metricsCollector)
        {
            mLogger = logger;
            mProgressScopeProvider = progressScopeProvider;
            mMetadataDescriptionProvider = metadataDescriptionProvider;
            mMetadataClientFactory = metadataClientFactory;
            mFileStorageFactory = fileStorageFactory;
            mArchiveFactory = archiveFactory;
            mDeploymentService = deployOperations;
            mNameParser = nameParser;
            mMetricsCollector = metricsCollector;
        }


        /// <summary>
        /// Returns an output even when the deployment failed: a failed result is only logged, so
        /// callers must check the API result themselves. The check-only, warning, purge, rollback
        /// and test options are passed to the deployment service unchanged.
        /// </summary>
        public async Task<DeployProcessOutput> DeployFromDirectoryAsync(
            SfdcUserIdentity identity,
            string sourceDirectoryPath,
            bool checkOnly,
            bool ignoreWarnings,
            bool purgeOnDelete,
            bool rollbackOnError,
            CyneRex.Metadata.Client.Models.TestLevel? testLevel,
            IEnumerable<string> testClassesToRun,
            CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the progress scope when the method returns or throws;
            // the status updates below report on this scope.
            using var scope = mProgressScopeProvider.CreateScope("Deploy metadata", cancellationToken: cancellationToken);

            // The description is fetched first because the archive loader needs it to interpret
            // the directory's contents.
            var describeInfo = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(identity, cancellationToken)
                .ConfigureAwait(false);

            mLogger.LogDebug($"Creating ZIP file from source archive '{sourceDirectoryPath}'.");
            scope.UpdateProgress(status: "creating ZIP file");

            // One storage instance serves both loading the archive and building the ZIP, so both
            // read the same directory.
            var sourceArchiveRootStorage = mFileStorageFactory.CreateStorageInstance(sourceDirectoryPath);
            var sourceArchive = await mArchiveFactory.LoadAsync(sourceArchiveRootStorage, describeInfo)
                .ConfigureAwait(false);


            // The ZIP bytes come from the storage, not from the loaded archive object; that object
            // is still needed for IsSinglePackage and the package names used below.
            var sourceArchiveZipBytes = await sourceArchiveRootStorage.SaveToZipAsync(cancellationToken)
                .ConfigureAwait(false);

            var client = await mMetadataClientFactory.CreateClientAsync(identity)
                .ConfigureAwait(false);

            mLogger.LogDebug($"Deploying metadata.");
            scope.UpdateProgress(status: "deploying");


            mLogger.LogInformation($"Starting deployment from source archive '{sourceDirectoryPath}' to org '{identity}'.");
            var (result, statusInfo) = await mDeploymentService.DeployAsync(
                    client, sourceArchiveZipBytes, sourceArchive.IsSinglePackage,
                    checkOnly, ignoreWarnings, purgeOnDelete, rollbackOnError, testLevel, testClassesToRun,
                    cancellationToken
                )
                .ConfigureAwait(false);


            // The null-conditional chain yields a null int when TestResults or the warning list is
            // null, and null > 0 is false, so the loop only runs when the list exists and is
            // non-empty.
            if (result.TestResults?.CodeCoverageWarnings?.Count() > 0)
            {
                foreach (var codeCoverageWarning in result.TestResults.CodeCoverageWarnings)
                {
                    mLogger.LogWarning($"Code coverage warning: [{codeCoverageWarning.ComponentNamespace}:]{codeCoverageWarning.ComponentName} - {codeCoverageWarning.Message}");
                }
            }

            if (result.TestResults?.FlowCoverageWarnings?.Count() > 0)
            {
                foreach (var flowCoverageWarning in result.TestResults.FlowCoverageWarnings)
                {
                    mLogger.LogWarning($"Flow coverage warning: [{flowCoverageWarning.FlowNamespace}:]{flowCoverageWarning.FlowName} - {flowCoverageWarning.Message}");
                }
            }

            // Package names let each component message's archive file path be mapped back to the
            // package it came from.
            var packageNames = await sourceArchive.GetPackageNamesAsync()
                .ConfigureAwait(false);

            // Null message lists come back as null rather than empty; CollectMetricsAsync
            // substitutes empty sequences for them.
            var successes = GetComponentResultsFromMessages(packageNames, sourceArchive.IsSinglePackage, result.ComponentSuccesses);
            var failures = GetComponentResultsFromMessages(packageNames, sourceArchive.IsSinglePackage, result.ComponentFailures);
            var testFailures = GetTestFailureClassesFromTestResults(result.TestResults);

            if (!result.IsSuccessful)
            {
                mLogger.LogError($"Deployment operation with ID '{result.Id}' failed. Error message: '{result.ErrorMessage}'; Error code: {result.ErrorStatusCode}");
            }

            var output = new DeployProcessOutput(result, statusInfo, successes, failures, testFailures);
            await CollectMetricsAsync(output).ConfigureAwait(false);

            return output;
        }

        /// <summary>
        /// Collapses the API's per-file messages into one result per (package, component type,
        /// component name). Messages without a component type are dropped. The same type and name
        /// in two packages give two separate results.
        /// </summary>
        private IEnumerable<DeployComponentResult> GetComponentResultsFromMessages(
            IEnumerable<string> packageNames,
            bool isSinglePackageArchive,
            IEnumerable<DeployMessage> messages)
        {
            // Null means the API returned no list, which is kept distinct from an empty result.
            if (messages is null)
            {
                return null;
            }

            return
                messages
                .Where(message => !string.IsNullOrEmpty(message.ComponentType))
                .Select(message =>
                {
                    // The package is resolved per message from its archive file path, so it forms
                    // part of the grouping key.
                    var packageName = mNameParser.ParsePackageNameFromFilePath(isSinglePackageArchive, packageNames, message.ComponentArchiveFilePath);
                    var componentKey = (message.ComponentType, message.ComponentName);

                    return (packageName, componentKey, message);
                })
                .GroupBy(
                    messageInfo => (messageInfo.packageName, messageInfo.componentKey),
                    messageInfo => messageInfo.message
                )
                .Select(messageGroup =>
                {
                    var (packageName, (componentType, componentName)) = messageGroup.Key;

                    // Only messages carrying both a problem type and a non-empty description
                    // become problems, in the order the messages appear in the group.
                    var problems = messageGroup
                        .Where(message =>
                            message.ProblemType != null
                            && !String.IsNullOrEmpty(message.ProblemDescription)
                        )
                        .Select(message =>
                            new DeployComponentProblem(
                                message.ComponentArchiveFilePath,
                                message.ProblemDescription,
                                message.ProblemType,
                                message.ProblemLine,
                                message.ProblemColumn,
                                message.PseudoNestedComponentType,
                                message.PseudoNestedComponentName
                            )
                        )
                        .ToArray();

                    // These strings are used only for the debug log below. For example, two
                    // messages for ApexClass/Foo that differ only in IsSuccessful produce two
                    // distinct strings and trigger the log.
                    var distinctMessages = messageGroup
                        .DistinctBy(x => (x.ComponentId, x.ComponentWasCreated, x.ComponentCreatedUtc, x.ComponentWasChanged, x.ComponentWasDeleted, x.IsSuccessful))
                        .Select(x => $"Id={x.ComponentId};ComponentWasCreated={x.ComponentWasCreated};ComponentCreatedUtc={x.ComponentCreatedUtc};ComponentWasChanged={x.ComponentWasChanged};ComponentWasDeleted={x.ComponentWasDeleted};IsSuccessful={x.IsSuccessful}")
                        .ToArray();

                    if (distinctMessages.Length > 1)
                    {
                        mLogger.LogDebug($"One or more {nameof(DeployMessage)} values expected to be identical for all instances of component '{componentType}/{componentName}' differ. Combined values will be used for the deployment result. Distinct combinations: {String.Join(" | ", distinctMessages)}");
                    }

                    // Aggregate without a seed starts from the first message and calls
                    // current.MergeKeyPropertiesWith(previous) for each later one, so three
                    // messages a, b, c give c merged with (b merged with a). GroupBy never yields
                    // an empty group, so Aggregate cannot throw here.
                    var keyMessage = messageGroup.Aggregate(
                        (previous, current) => current.MergeKeyPropertiesWith(previous)
                    );

                    // The identity and flags come from the merged message, while the problems come
                    // from every message in the group.
                    return new DeployComponentResult(
                        packageName,
                        componentType: componentType,
                        componentName: componentName,
                        sfdcId: keyMessage.ComponentId,
                        wasCreated: keyMessage.ComponentWasCreated,
                        componentCreatedUtc: keyMessage.ComponentCreatedUtc,
                        wasChanged: keyMessage.ComponentWasChanged,
                        wasDeleted: keyMessage.ComponentWasDeleted,
                        isSuccessful: keyMessage.IsSuccessful,
                        problems: problems);
                })
                .ToArray();
        }

        /// <summary>
        /// Returns null when the deploy result has no test results, but an empty sequence when test
        /// results exist without a failure list. Failures are grouped into classes using
        /// ApexClassIdentity's equality over id, package, namespace and name.
        /// </summary>
        private static IEnumerable<DeployTestClassFailure> GetTestFailureClassesFromTestResults(TestResults testResults)
        {
            if (testResults == null)
            {
                return null;
            }

            var testFailures = testResults.Failures;

            if (testFailures == null)
            {
                return Enumerable.Empty<DeployTestClassFailure>();
            }

            return
                testFailures
                .GroupBy(
                    testFailure => new ApexClassIdentity(
                        testFailure.Id,
                        testFailure.PackageName,
                        testFailure.Namespace,
                        testFailure.Name
                    )
                )
                .Select(testClassGroup =>
                {
                    // Method failures keep the order in which the API listed them within their
                    // class.
                    var methodFailures = testClassGroup.Select(failure =>
                        new DeployTestMethodFailure(
                            failure.Type,
                            failure.MethodName,
                            failure.Message,
                            failure.StackTrace
                        )
                    ).ToArray();

                    return new DeployTestClassFailure(testClassGroup.Key, methodFailures);
                })
                .ToArray();
        }

        /// <summary>
        /// Sends one completion event, then one count metric per (component type, component
        /// success) pair, then the executed test count when tests ran.
        /// </summary>
        private async Task CollectMetricsAsync(DeployProcessOutput output)
        {
            // The flags are turned into strings because the metric property dictionaries hold only
            // strings; bool.ToString gives "True" or "False".
            var deploymentSucceeded = output.ApiResult.IsSuccessful.ToString();
            var checkOnly = output.ApiResult.IsCheckOnly.ToString();

            var properties = new Dictionary<string, string>
            {
                { "Succeeded", deploymentSucceeded },
                { "Check only", checkOnly },
            };
            await this.mMetricsCollector.TrackEventAsync("deployment:completed", properties).ConfigureAwait(false);

            // Null successes or failures from GetComponentResultsFromMessages count as empty here,
            // so grouping still works.
            var failures = output.Failures ?? Enumerable.Empty<DeployComponentResult>();
            var successes = output.Successes ?? Enumerable.Empty<DeployComponentResult>();

            // Failures and successes are pooled before grouping. For example, two failed ApexClass
            // results, three successful ApexClass results and one successful CustomObject result
            // form three groups with counts 2, 3 and 1, and each group yields one metric.
            var componentResultsByTypeNameAndSuccess =
                failures
                .Concat(successes)
                .GroupBy(result => (result.ComponentType, IsSuccessful: result.IsSuccessful.ToString()))
                .ToArray();

            foreach (var resultGroup in componentResultsByTypeNameAndSuccess)
            {
                // Each metric also carries the deployment-level flags, so counts can be split by
                // overall outcome and check-only mode.
                var metricProperties = new Dictionary<string, string>
                {
                    { "ComponentType", resultGroup.Key.ComponentType },
                    { "ComponentSucceeded", resultGroup.Key.IsSuccessful },
                    { "DeploymentSucceeded", deploymentSucceeded },
                    { "IsCheckOnlyDeployment", checkOnly },
                };

                await this.mMetricsCollector.TrackMetricAsync("Deployed component", resultGroup.Count(), metricProperties).ConfigureAwait(false);
            }

            // The test metric name and dimension come from TestProcesses through the using static
            // import. Nothing is reported when no tests ran or when the stats are missing.
            var deployedTestsStats = output.Stats.TestStats;
            if (deployedTestsStats != null && deployedTestsStats.NumberTestsTotal > 0)
            {
                await this.mMetricsCollector
                    .TrackMetricAsync(
                        TestsExecutedCountMetricName,
                        deployedTestsStats.NumberTestsTotal,
                        new Dictionary<string, string>
                        {
                            { TestsExecutedDuringDeploymentDimensionName, bool.TrueString }
                        }
                    )
                    .ConfigureAwait(false);
            }
        }
    }
}
