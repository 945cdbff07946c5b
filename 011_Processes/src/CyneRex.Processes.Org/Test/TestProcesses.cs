/*
 * Starts an Apex test run through the Tooling client, either at an org-wide run level or for given
 * classes and suites, then polls the run's ApexTestRunResult until its status is Failed, Completed
 * or Aborted. Both public entry points share one path: create a tooling client for the identity,
 * record a start event, start the job, notify the run-created handlers, then pass the job ID to
 * GetTestRunResultsAsync. While polling, each newly seen failed or errored method is sent once to
 * the test-failed handlers, and counts are pushed to a progress scope. On cancellation, the job's
 * still-queued items are set to Aborted through a REST composite update and the exception is
 * rethrown; on normal completion, metrics are tracked and the full results are queried.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Core.Metrics;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.Metadata.Retrieval;
using CyneRex.Metadata.Services;
using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Test.Models;
using CyneRex.Rest.Client;
using CyneRex.Rest.Models;
using CyneRex.Tooling.Client;
using CyneRex.Tooling.Models;
using static System.Globalization.CultureInfo;

#pragma warning disable CA1303 // Do not pass literals as localized parameters

namespace CyneRex.Processes.Org.Test
{
	#pragma warning restore CA1303 // Do not pass literals as localized parameters
	
	class TestProcesses : ITestProcesses
	{
		/// <summary>
		/// Metric and dimension names used when recording completed methods; this class always sets
		/// the dimension to "False", so these runs are counted apart from deployment runs.
		/// </summary>
		public static string TestsExecutedCountMetricName = "Tests executed count";
		public static string TestsExecutedDuringDeploymentDimensionName = "DuringDeployment";
		
		readonly IToolingClientFactory mToolingClientFactory;
		readonly IRestClientFactory mRestClientFactory;
		/// <summary>
		/// Every registered handler is invoked for each message, so several listeners can follow
		/// the same run.
		/// </summary>
		readonly IEnumerable<IHandler<TestRunCreatedMessage>> mTestRunCreatedHandlers;
		readonly IEnumerable<IHandler<TestFailedMessage>> mTestFailedHandlers;
		readonly IProgressScopeProvider mProgressScopeProvider;
		readonly IMetricsCollector mMetricsCollector;
		readonly ILogger<TestProcesses> mLogger;
		
		public TestProcesses(
			IToolingClientFactory toolingClientFactory,
			IRestClientFactory restClientFactory,
			IEnumerable<IHandler<TestRunCreatedMessage>> testRunCreatedHandlers,
			IEnumerable<IHandler<TestFailedMessage>> testFailedHandlers,
			IProgressScopeProvider progressScopeProvider,
			IMetricsCollector metricsCollector,
			ILogger<TestProcesses> logger
		)
		{
			mToolingClientFactory = toolingClientFactory;
			mRestClientFactory = restClientFactory;
			mTestRunCreatedHandlers = testRunCreatedHandlers;
			mTestFailedHandlers = testFailedHandlers;
			mProgressScopeProvider = progressScopeProvider;
			mMetricsCollector = metricsCollector;
			mLogger = logger;
		}

		public async Task<RunTestsResult> RunTestsAsync(SfdcUserIdentity identity, bool runAllTests, int? maxFailedTests = null, bool skipCodeCoverage = false, CancellationToken cancellationToken = default)
		{
			// The scope lives until the method returns, which includes the whole polling loop
			// awaited below.
			using var progressScope = mProgressScopeProvider.CreateScope("Run tests", "tests", false, false, false, false, cancellationToken);

			var client = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
			// The run level text appears only in the log; the boolean itself is what goes to the
			// client.
			mLogger.LogDebug($"Starting tests with run level '{(runAllTests ? "RunAllTestsInOrg" : "RunLocalTests")}'.");
			await mMetricsCollector.TrackEventAsync("testrun:start").ConfigureAwait(false);
			var (jobId, hostUrl) = await client.RunTestsAsync(runAllTests, maxFailedTests, skipCodeCoverage, cancellationToken).ConfigureAwait(false);
			mLogger.LogDebug($"Test run started with job ID '{jobId}'.");
			// Handlers are notified before polling starts, so they get the job ID and host URL
			// while the run is still in progress.
			await mTestRunCreatedHandlers.HandleAsync(new TestRunCreatedMessage(jobId, hostUrl), true, cancellationToken).ConfigureAwait(false);
			
			return await GetTestRunResultsAsync(identity, client, jobId, progressScope, cancellationToken).ConfigureAwait(false);
		}

		public async Task<RunTestsResult> RunSpecifiedTestsAsync(SfdcUserIdentity identity, IEnumerable<string> classIds = null, IEnumerable<string> classNames = null, IEnumerable<string> suiteIds = null, IEnumerable<string> suiteNames = null, int? maxFailedTests = null, bool skipCodeCoverage = false, CancellationToken cancellationToken = default)
		{
			using var progressScope = mProgressScopeProvider.CreateScope("Run specified tests", "tests", false, false, false, false, cancellationToken);

			var client = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
			mLogger.LogDebug("Starting test run with specified tests.");
			await mMetricsCollector.TrackEventAsync("testrun:start").ConfigureAwait(false);
			// Each filter is sent as a comma-joined string, and a null filter becomes an empty
			// string; for example classNames ["A", "B"] with no suites gives "A,B" and "".
			var (jobId, hostUrl) = await client.RunTestsAsync(string.Join(',', classIds ?? Enumerable.Empty<string>()), string.Join(',', classNames ?? Enumerable.Empty<string>()), string.Join(',', suiteIds ?? Enumerable.Empty<string>()), string.Join(',', suiteNames ?? Enumerable.Empty<string>()), maxFailedTests, skipCodeCoverage, cancellationToken).ConfigureAwait(false);
			mLogger.LogDebug($"Test run started with job ID '{jobId}'.");
			await mTestRunCreatedHandlers.HandleAsync(new TestRunCreatedMessage(jobId, hostUrl), true, cancellationToken).ConfigureAwait(false);

			return await GetTestRunResultsAsync(identity, client, jobId, progressScope, cancellationToken).ConfigureAwait(false);
		}
		
		async Task<RunTestsResult> GetTestRunResultsAsync(SfdcUserIdentity identity, IToolingClient toolingClient, string jobId, ProgressScope progressScope, CancellationToken cancellationToken)
		{
			string queryByJobIdTemplate =
				$@"
				SELECT Id FROM ApexTestRunResult
				WHERE AsyncApexJobId = '{EscapeSoqlLiteral(jobId)}'";

			var testRunResults = await toolingClient.QueryAsync<ApexTestRunResult>(queryByJobIdTemplate, cancellationToken).ConfigureAwait(false);

			// Zero matching rows, or more than one, means the job cannot be tracked, so the method
			// stops here instead of guessing.
			if (testRunResults.Count() != 1)
				throw new InvalidOperationException($"Expected 1 record, but there were {testRunResults.Count()} ApexTestRunResult records where the AsyncApexJobId field matches '{jobId}'.");

			var testRunResultId = testRunResults.Single().Id;
			ApexTestRunResult testRunResult;

			try
			{
				// Keyed by class and method, so a failure seen on several polls reaches the
				// handlers only once.
				var processedFailures = new HashSet<(ApexClassIdentity apexClass, string methodName)>();
				bool testsHaveFinished;

				do
				{
					// Checked at the top of each poll so that a cancel during the wait or a query
					// lands in the abort path below.
					cancellationToken.ThrowIfCancellationRequested();

					testRunResult = await toolingClient.GetByIdAsync<ApexTestRunResult>(testRunResultId, cancellationToken).ConfigureAwait(false);
					var numberCompleted = testRunResult.MethodsCompleted;
					var numberFailed = testRunResult.MethodsFailed;
					var numberTotal = testRunResult.MethodsEnqueued;
					// The detail text is shown only once something has failed; otherwise only the
					// counts are displayed.
					var detail = numberFailed > 0 ? $"{numberFailed} FAILED" : null;
					progressScope.Progress = new Progress(detail, numberCompleted, numberTotal);
					mLogger.LogDebug($"{numberCompleted} of {numberTotal} tests completed, {numberFailed} failed.");

					testsHaveFinished = testRunResult.Status
						is ApexTestRunResultStatus.Failed
						or ApexTestRunResultStatus.Completed
						or ApexTestRunResultStatus.Aborted;

					if (!testsHaveFinished)
					{
						// The full result list is queried only when the failed count exceeds the
						// failures already reported, which saves a query on most polls. Failures
						// first seen on the poll that finds the run finished are not passed to
						// these handlers.
						if (numberFailed > processedFailures.Count)
						{
							var runTestsResult = await GetRunTestsResultAsync(toolingClient, testRunResult, cancellationToken).ConfigureAwait(false);

							foreach (var (apexClass, testResult) in runTestsResult.TestResults)
							{
								if (testResult.Outcome is ApexTestResultOutcome.Fail or ApexTestResultOutcome.Error && !processedFailures.Contains((apexClass, testResult.MethodName)))
								{
									await mTestFailedHandlers.HandleAsync(new TestFailedMessage(apexClass, testResult.MethodName, testResult.Message), true, cancellationToken).ConfigureAwait(false);
									processedFailures.Add((apexClass, testResult.MethodName));
								}
							}
						}

						var pollIntervalSeconds = 5;
						var numberRemaining = numberTotal - numberCompleted;

						// Polls every 2 s near the start or end, every 20 s while more than 100
						// methods remain, and every 5 s otherwise. For example, 200 enqueued with
						// 3 done gives 2 s, 200 with 50 done (150 left) gives 20 s, and 60 with 20
						// done (40 left) gives 5 s.
						if (numberCompleted < 5 || numberRemaining < 10)
							pollIntervalSeconds = 2;

						else if (numberRemaining > 100)
							pollIntervalSeconds = 20;

						mLogger.LogDebug($"Waiting {pollIntervalSeconds} seconds before polling for test run status again.");
						await Task.Delay(TimeSpan.FromSeconds(pollIntervalSeconds), cancellationToken).ConfigureAwait(false);
					}
				}
				while (!testsHaveFinished);
			}

			catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
			{
				// Only cancellation from the caller's token gets here; other cancellations
				// propagate without aborting. The abort runs with CancellationToken.None because
				// the caller's token is already cancelled and would stop the abort calls at once.
				progressScope.UpdateProgress("aborting queued tests", 0, 0);

				if (!await AbortTestJobAsync(identity, toolingClient, jobId, CancellationToken.None).ConfigureAwait(false))
					mLogger.LogWarning("Some tests could not be aborted.");

				// Rethrown after the abort attempt, so callers still see the cancellation even
				// when the abort succeeds.
				throw;
			}

			// These metrics are recorded only when the loop ends on its own, including runs that
			// end as Failed or Aborted.
			await mMetricsCollector.TrackEventAsync("testrun:end").ConfigureAwait(false);
			var testMetricsProperties = new Dictionary<string, string>{{ TestsExecutedDuringDeploymentDimensionName, false.ToString() }};
			await mMetricsCollector.TrackMetricAsync("Test classes executed count", testRunResult.ClassesCompleted, testMetricsProperties).ConfigureAwait(false);
			await mMetricsCollector.TrackMetricAsync(TestsExecutedCountMetricName, testRunResult.MethodsCompleted, testMetricsProperties).ConfigureAwait(false);

			// One last full query, so the returned results reflect the finished run.
			return await GetRunTestsResultAsync(toolingClient, testRunResult, cancellationToken).ConfigureAwait(false);
		}
		
		/// <summary>
		/// Returns true when nothing is left to abort or every item update succeeds, and false when
		/// any update fails.
		/// </summary>
		async Task<bool> AbortTestJobAsync(SfdcUserIdentity identity, IToolingClient toolingClient, string jobId, CancellationToken cancellationToken)
		{
			const string updateStatusTo = "Aborted";
			
			mLogger.LogDebug($"Aborting test job '{jobId}'.");
			
			// Only items in these in-flight statuses can still be aborted; finished items are left
			// alone.
			var apexTestQueueItems = await toolingClient.RetrieveAsync<ApexTestQueueItem>
			(
				//lang=soql
				$"ParentJobId='{EscapeSoqlLiteral(jobId)}' AND Status IN ('Queued', 'Processing', 'Preparing', 'Holding')",
				cancellationToken: cancellationToken
			).ConfigureAwait(false);
			
			if (!apexTestQueueItems.Any())
			{
				mLogger.LogDebug($"There were no abortable queued items for test job '{jobId}'.");
				return true;
			}
			
			var restClient = await mRestClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
			
			// Each record names its sObject type in "attributes", as the REST composite update
			// expects, and carries only the new status and the item's ID.
			var updateQueues = apexTestQueueItems
				.Select(item => new { attributes = new { type = "ApexTestQueueItem" }, Status = updateStatusTo, item.Id })
				.ToArray();

			var updateQueuesResults = await restClient.CompositeUpdateAsync(updateQueues, false, cancellationToken: cancellationToken).ConfigureAwait(false);

			return updateQueuesResults.All(result => result.Success);
		}

		/// <summary>
		/// The two queries are started together and awaited in turn. All ApexClass rows are
		/// fetched, not only those in the run, so the result can match every class ID to its
		/// namespace and name.
		/// </summary>
		static async Task<RunTestsResult> GetRunTestsResultAsync(IToolingClient toolingClient, ApexTestRunResult testRunResult, CancellationToken cancellationToken)
		{
			//NOTE: Unfortunately, metadata entities cannot be included in the following two queries, as that is only supported for 'standard' SOQL queries.

			var testResultSoql =
				$@"
				SELECT Id, ApexClassId, ApexLogId, ApexTestRunResultId, AsyncApexJobId, Message, MethodName, QueueItemId, Outcome, RunTime, StackTrace, TestTimestamp
				FROM ApexTestResult
				WHERE ApexTestRunResultId = '{EscapeSoqlLiteral(testRunResult.Id)}'";
			
			// Although running the queries in parallel makes thing fast and furious, there's no guarantee that the metadata will be consistent in the unlikely event
			// that a deployment is in progress. Preventing issues because of this would involve some sort of orchestration beyond the scope of this method.
			// https://salesforce.stackexchange.com/questions/60611/how-the-content-can-be-queried-as-consistent-during-the-metadata-deployment-in-p

			var testResultsTask = Task.Run(() => toolingClient.QueryAsync<ApexTestResult>(testResultSoql, cancellationToken));
			var apexClassesTask = Task.Run(() => toolingClient.QueryAsync<ApexClassIdentity>("SELECT Id, NamespacePrefix, Name FROM ApexClass", cancellationToken));

			var apexClasses = await apexClassesTask.ConfigureAwait(false);
			var testResults = await testResultsTask.ConfigureAwait(false);

			return new RunTestsResult(testRunResult, apexClasses, testResults);
		}

		static string EscapeSoqlLiteral(string value)
		{
			// Backslashes are doubled before quotes are escaped, so the added escape characters
			// are not doubled again; O'B\ becomes O\'B\\. A null value returns null.
			return value?.Replace("\\", "\\\\").Replace("'", "\\'");
		}
	}
}
