/*
 * Lists, looks up, creates, refreshes and deletes sandbox orgs through an IToolingClient built per
 * call from the caller's identity. Each public method opens a progress scope and queries
 * SandboxInfo and SandboxProcess records; all except listing time themselves with a Stopwatch and
 * return the elapsed time alongside the result. Create and refresh first resolve optional names
 * (Apex class, template, source sandbox) to IDs, write the SandboxInfo, and then hand off to
 * GetCurrentSandboxProcessAsync. That method finds the newest SandboxProcess for the sandbox and,
 * if asked, polls it until it reports Completed. Each name argument placed inside a SOQL string
 * literal goes through EscapeSoqlLiteral first.
 */
using Microsoft.Extensions.Logging;

using CyneRex.Core.OrgAccess;

using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Sandbox.Models;
using CyneRex.Tooling.Client;
using CyneRex.Tooling.Models;

using System.Diagnostics;

namespace CyneRex.Processes.Org.Sandbox
{
    /// <summary>
    /// The only fields are the three injected services, and every operation builds its own tooling
    /// client, so nothing about one call is kept for the next.
    /// </summary>
    internal class SandboxProcesses : ISandboxProcesses
    {
        /// <summary>
        /// Produces a fresh IToolingClient for the SfdcUserIdentity passed to each public method.
        /// </summary>
        private readonly IToolingClientFactory mToolingClientFactory;
        private readonly IProgressScopeProvider mProgressScopeProvider;
        private readonly ILogger<SandboxProcesses> mLogger;

        // Public constructor is accessible to CyneRex process assembly for registering with the IoC container.
        public SandboxProcesses(IToolingClientFactory toolingClientFactory, IProgressScopeProvider progressScopeProvider, ILogger<SandboxProcesses> logger)
        {
            mToolingClientFactory = toolingClientFactory;
            mProgressScopeProvider = progressScopeProvider;
            mLogger = logger;
        }

        /// <summary>
        /// Yields one result per sandbox that has at least one non-deleted process, because the
        /// inner Join drops SandboxInfo rows with no matching process. Unlike the other operations
        /// it returns no timing stats.
        /// </summary>
        public async Task<IEnumerable<SandboxResult>> ListSandboxesAsync(SfdcUserIdentity identity, CancellationToken cancellationToken = default)
        {
            using ProgressScope progressScope = mProgressScopeProvider.CreateScope(
            "Fetch sandbox information", unit: null, cancellationToken: cancellationToken);

            IToolingClient toolingClient = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
            // Both retrievals are started before either is awaited, so the two requests are in
            // flight at the same time.
            Task<IEnumerable<SandboxProcess>> sandboxProcessListTask =
                toolingClient.RetrieveAsync<SandboxProcess>("Status != 'Deleted'", cancellationToken: cancellationToken);
            Task<IEnumerable<SandboxInfo>> sandboxInfosTask = toolingClient.RetrieveAsync<SandboxInfo>(cancellationToken: cancellationToken);

            IEnumerable<SandboxProcess> sandboxProcessList = await sandboxProcessListTask.ConfigureAwait(false);
            // The Join yields one pair per info and process, and GroupBy folds the pairs back
            // under their info. For example, info A with processes started at t1 and t3 and info B
            // with one started at t2 produce two results: A with its t3 process and B with its t2
            // process.
            IReadOnlyList<SandboxResult> sandboxResults =
                (await sandboxInfosTask.ConfigureAwait(false))
                    .Join(sandboxProcessList, sandboxInfo => sandboxInfo.Id, sandboxProcess => sandboxProcess.SandboxInfoId,
                        (sandboxInfo, sandboxProcess) => (SandboxInfo: sandboxInfo, SandboxProcess: sandboxProcess))
                    .GroupBy(pair => pair.SandboxInfo, pair => pair.SandboxProcess)
                    .Select(grouping =>
                    {
                        (SandboxInfo sandboxInfo, IEnumerable<SandboxProcess> sandboxProcesses) = (grouping.Key, grouping);
                        // Sorting ascending and taking Last picks the process with the latest
                        // StartDate; a group always holds at least one process, so Last cannot
                        // throw here.
                        SandboxProcess latestCopyProcess = sandboxProcesses.OrderBy(sandboxProcess => sandboxProcess.StartDate).Last();
                        return SandboxResult.FromInfoProcess(sandboxInfo, latestCopyProcess);
                    })
                    .ToArray();

            // The array is built before returning, so callers enumerating the result do not rerun
            // the join or the remote calls.
            return sandboxResults;
        }

        /// <summary>
        /// The result inside the output is null when no SandboxInfo has this name or when it has no
        /// non-deleted process; the stats are returned either way.
        /// </summary>
        public async Task<SandboxProcessOutput<SandboxResult>> GetSandboxInfoAsync(SfdcUserIdentity identity, string name,
            CancellationToken cancellationToken = default)
        {
            var sw = new Stopwatch();
            sw.Start();
            using ProgressScope progressScope = mProgressScopeProvider.CreateScope(
            "Fetch sandbox information", unit: null, cancellationToken: cancellationToken);

            IToolingClient toolingClient = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);
            // Both queries filter on the escaped name and run concurrently, as in
            // ListSandboxesAsync.
            Task<IEnumerable<SandboxProcess>> sandboxProcessListTask =
                toolingClient.RetrieveAsync<SandboxProcess>($"Status != 'Deleted' AND SandboxName = '{EscapeSoqlLiteral(name)}'", cancellationToken: cancellationToken);
            Task<IEnumerable<SandboxInfo>> sandboxInfosTask =
                toolingClient.RetrieveAsync<SandboxInfo>($"SandboxName = '{EscapeSoqlLiteral(name)}'", cancellationToken: cancellationToken);

            IEnumerable<SandboxProcess> sandboxProcessList = await sandboxProcessListTask.ConfigureAwait(false);
            // Descending order makes FirstOrDefault the newest process, and it yields null when
            // the list is empty.
            SandboxProcess? latestCopyProcess = sandboxProcessList.OrderByDescending(c => c.StartDate).FirstOrDefault();

            // If several SandboxInfo rows share the name, only the first returned is used.
            SandboxInfo? sandboxInfo = (await sandboxInfosTask.ConfigureAwait(false))
                .FirstOrDefault();
            // The timer stops before the result is assembled, so the stats cover client creation
            // and the two remote queries.
            sw.Stop();

            SandboxResult? sandboxResult = null;
            if (latestCopyProcess != null && sandboxInfo != null)
            {
                sandboxResult = SandboxResult.FromInfoProcess(sandboxInfo, latestCopyProcess);
            }

            var sandboxStats = new SandboxStats(sw.Elapsed);
            return new SandboxProcessOutput<SandboxResult>(sandboxResult, sandboxStats);
        }

        /// <summary>
        /// Fails with ArgumentException if the name is taken, or if no license type is given and
        /// none can be taken from a source sandbox. Once the create request succeeds, cancellation
        /// no longer undoes anything.
        /// </summary>
        public async Task<SandboxProcessOutput<SandboxResult>> CreateSandboxAsync(SfdcUserIdentity identity,
            SandboxLicenseType? licenseType, string name, string? description, string? sourceOrgName, string? apexClassName,
            string? templateName, SandboxHistoryDays maxHistoryDays, bool copyChatter, bool waitForCompletion,
            CancellationToken cancellationToken = default)
        {
            var sw = new Stopwatch();
            sw.Start();
            using ProgressScope progressScope = mProgressScopeProvider.CreateScope(
            $"Create sandbox '{name}'", unit: null, cancellationToken: cancellationToken);
            IToolingClient toolingClient = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);

            // Check if the requested name is already in use
            SandboxInfo? existingSandboxInfo = await GetSandboxInfoIfExistsAsync(name, toolingClient, cancellationToken)
                .ConfigureAwait(false);
            // This uniqueness check runs before any lookup or write, so a duplicate name costs one
            // query and changes nothing.
            if (existingSandboxInfo != null)
            {
                throw new ArgumentException($"Cannot create sandbox '{name}' because there is already a sandbox with that name.",
                    nameof(name));
            }

            // The three resolvers run one after another. Each returns null for a null or empty
            // name, throws its own Exception when the name matches nothing, and lets
            // SingleOrDefault throw InvalidOperationException when it matches more than one.
            string? apexClassId = await ResolveApexClassIdAsync(apexClassName, toolingClient, cancellationToken).ConfigureAwait(false);
            string? templateId = await ResolveTemplateIdAsync(templateName, toolingClient, cancellationToken).ConfigureAwait(false);
            SandboxInfo? sourceOrg = await ResolveSourceOrgAsync(sourceOrgName, toolingClient, cancellationToken).ConfigureAwait(false);

            // Whenever a source sandbox was found and its LicenseType is non-null, that value
            // replaces the argument. The argument is only used when there is no source.
            licenseType = sourceOrg?.LicenseType ?? licenseType;
            if (licenseType == null)
            {
                throw new ArgumentException("licenseType has not been set, and no value can be inferred from the other parameters.",
                    nameof(licenseType));
            }

            // The Id is null because the record does not exist yet, and autoActivate is fixed to
            // true for new sandboxes.
            SandboxInfo newSandboxInfo = new SandboxInfo(null, licenseType.Value, name, description, sourceOrg?.Id, apexClassId,
                templateId, maxHistoryDays, autoActivate: true, copyChatter);
            mLogger.LogDebug($"Issuing tooling API request to create sandbox '{newSandboxInfo.SandboxName}'.");
            mLogger.LogInformation($"Creating new sandbox '{newSandboxInfo.SandboxName}' in production org '{identity}'.");
            // CreateAsync returns the new record's Id, and the local is replaced with the WithId
            // result so the returned SandboxResult carries that Id.
            string sandboxInfoId = (await toolingClient.CreateAsync(newSandboxInfo, cancellationToken).ConfigureAwait(false)).Id;
            newSandboxInfo = newSandboxInfo.WithId(sandboxInfoId);

            // Only the wait is inside the try. A cancellation here leaves the remote copy running,
            // so the code logs a warning and rethrows rather than trying to undo anything.
            try
            {
                SandboxProcess sandboxProcess
                    = await GetCurrentSandboxProcessAsync(toolingClient, sandboxInfoId, isRefresh: false, waitForCompletion, progressScope, cancellationToken)
                        .ConfigureAwait(false);
                sw.Stop();

                var sandboxStats = new SandboxStats(sw.Elapsed);
                return new SandboxProcessOutput<SandboxResult>(
                    SandboxResult.FromInfoProcess(newSandboxInfo, sandboxProcess), sandboxStats);
            }
            catch (OperationCanceledException)
            {
                mLogger.LogWarning("Cancellation was requested, but the sandbox creation process has already started and will continue in Salesforce.");
                throw;
            }
        }

        /// <summary>
        /// Every nullable argument left null keeps the sandbox's current value. autoActivate and
        /// copyChatter are always taken from the arguments.
        /// </summary>
        public async Task<SandboxProcessOutput<SandboxResult>> RefreshSandboxAsync(SfdcUserIdentity identity, SandboxLicenseType? licenseType, string name,
            string? newName, string? description, string? sourceOrgName, string? apexClassName, string? templateName, SandboxHistoryDays? maxHistoryDays,
            bool autoActivate, bool copyChatter, bool waitForCompletion, CancellationToken cancellationToken = default)
        {
            var sw = new Stopwatch();
            sw.Start();
            using ProgressScope progressScope = mProgressScopeProvider.CreateScope(
            $"Refresh sandbox '{name}'", unit: null, cancellationToken: cancellationToken);
            IToolingClient toolingClient = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);

            // A missing sandbox throws a plain Exception here, whereas CreateSandboxAsync throws
            // ArgumentException for its name conflict.
            SandboxInfo currentSandboxInfo = await GetSandboxInfoIfExistsAsync(name, toolingClient, cancellationToken)
                .ConfigureAwait(false)
                ?? throw new Exception($"Cannot refresh sandbox '{name}' because it does not exist.");

            string? apexClassId = await ResolveApexClassIdAsync(apexClassName, toolingClient, cancellationToken).ConfigureAwait(false);
            string? templateId = await ResolveTemplateIdAsync(templateName, toolingClient, cancellationToken).ConfigureAwait(false);
            SandboxInfo? sourceOrg = await ResolveSourceOrgAsync(sourceOrgName, toolingClient, cancellationToken).ConfigureAwait(false);

            // Full details required to issue a successful update request
            currentSandboxInfo = await toolingClient.GetByIdAsync<SandboxInfo>(currentSandboxInfo.Id, cancellationToken).ConfigureAwait(false);

            // Each field uses the argument if given and otherwise the current value. For example,
            // newName "qa2" renames the sandbox, while a null newName keeps its existing
            // SandboxName. A null argument cannot clear a field that already has a value.
            var newSandboxInfo = new SandboxInfo(currentSandboxInfo.Id, licenseType ?? currentSandboxInfo.LicenseType,
                newName ?? currentSandboxInfo.SandboxName, description ?? currentSandboxInfo.Description,
                sourceOrg?.Id ?? currentSandboxInfo.SourceId, apexClassId ?? currentSandboxInfo.ApexClassId,
                templateId ?? currentSandboxInfo.TemplateId, maxHistoryDays ?? currentSandboxInfo.HistoryDays, autoActivate,
                copyChatter);

            mLogger.LogDebug($"Issuing tooling API request to refresh sandbox '{currentSandboxInfo.SandboxName}' with new name '{newSandboxInfo.SandboxName}'.");
            mLogger.LogInformation($"Refreshing sandbox '{currentSandboxInfo.SandboxName}' in production org '{identity}'.");
            // The log messages treat this update as the refresh request. The process looked up
            // afterwards is found by the unchanged SandboxInfo Id, so renaming does not affect
            // that lookup.
            await toolingClient.UpdateAsync(newSandboxInfo, cancellationToken).ConfigureAwait(false);

            // As in creation, cancelling during the wait only stops this client from watching the
            // refresh; it is logged and rethrown.
            try
            {
                SandboxProcess sandboxProcess
                    = await GetCurrentSandboxProcessAsync(toolingClient, currentSandboxInfo.Id, isRefresh: true, waitForCompletion, progressScope, cancellationToken)
                        .ConfigureAwait(false);
                sw.Stop();

                var sandboxStats = new SandboxStats(sw.Elapsed);
                return new SandboxProcessOutput<SandboxResult>(
                    SandboxResult.FromInfoProcess(newSandboxInfo, sandboxProcess), sandboxStats);
            }
            catch (OperationCanceledException)
            {
                mLogger.LogWarning("Cancellation was requested, but the sandbox refresh process has already started and will continue in Salesforce.");
                throw;
            }
        }

        /// <summary>
        /// Returns the Id of the deleted SandboxInfo and does not wait for any follow-up process.
        /// </summary>
        public async Task<SandboxProcessOutput<string>> DeleteSandboxAsync(SfdcUserIdentity identity, string name,
            CancellationToken cancellationToken = default)
        {
            var sw = new Stopwatch();
            sw.Start();
            using ProgressScope progressScope = mProgressScopeProvider.CreateScope(
                $"Delete sandbox '{name}'", unit: null, cancellationToken: cancellationToken);

            IToolingClient toolingClient = await mToolingClientFactory.CreateClientAsync(identity).ConfigureAwait(false);

            // The record passed to DeleteAsync is the one from GetSandboxInfoIfExistsAsync, which
            // was queried with only its Id selected.
            SandboxInfo? sandboxInfo = await GetSandboxInfoIfExistsAsync(name, toolingClient, cancellationToken).ConfigureAwait(false)
                ?? throw new Exception($"Cannot delete sandbox '{name}' because it does not exist.");

            mLogger.LogDebug($"Issuing tooling API request to delete sandbox '{name}' with ID '{sandboxInfo.Id}'.");
            mLogger.LogInformation($"Deleting sandbox '{name}' in production org '{identity}'.");
            await toolingClient.DeleteAsync(sandboxInfo, cancellationToken).ConfigureAwait(false);
            sw.Stop();

            var sandboxStats = new SandboxStats(sw.Elapsed);
            return new SandboxProcessOutput<string>(sandboxInfo.Id, sandboxStats);
        }

        /// <summary>
        /// Selects only Id, so other fields of the returned record are not populated;
        /// RefreshSandboxAsync fetches the full record by Id for that reason. Duplicate names
        /// resolve to the first row returned.
        /// </summary>
        private async Task<SandboxInfo?> GetSandboxInfoIfExistsAsync(string sandboxName, IToolingClient toolingClient, CancellationToken cancellationToken)
        {
            SandboxInfo? result = (await toolingClient.QueryAsync<SandboxInfo>($"SELECT Id FROM SandboxInfo WHERE SandboxName='{EscapeSoqlLiteral(sandboxName)}'", cancellationToken)
                .ConfigureAwait(false))
                .FirstOrDefault();
            if (result != null)
            {
                mLogger.LogDebug($"Found sandbox with name '{sandboxName}' and ID '{result.Id}'.");
            }

            return result;
        }

        private async Task<string?> ResolveApexClassIdAsync(string? apexClassName, IToolingClient toolingClient, CancellationToken cancellationToken)
        {
            // A null or empty name means "not specified", and callers then fall back to the
            // current value or to nothing.
            if (string.IsNullOrEmpty(apexClassName))
            {
                return null;
            }

            // Zero matches become the descriptive Exception via the null check. More than one
            // match makes SingleOrDefault throw InvalidOperationException before that check is
            // reached.
            ApexClass apexClass = (await toolingClient.QueryAsync<ApexClass>($"SELECT Id FROM ApexClass WHERE Name='{EscapeSoqlLiteral(apexClassName)}'", cancellationToken).ConfigureAwait(false))
                .SingleOrDefault() ?? throw new Exception($"There is no Apex class with the name '{apexClassName}'.");

            mLogger.LogDebug($"Resolved Apex class name '{apexClassName}' to Id '{apexClass.Id}'.");
            return apexClass.Id;
        }

        private async Task<string?> ResolveTemplateIdAsync(string? templateName, IToolingClient toolingClient, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(templateName))
            {
                return null;
            }

            // The template is matched on DeveloperName, so the caller must pass that value rather
            // than any display label.
            PartitionLevelScheme partitionLevelScheme = (await toolingClient.QueryAsync<PartitionLevelScheme>($"SELECT Id FROM PartitionLevelScheme WHERE DeveloperName='{EscapeSoqlLiteral(templateName)}'", cancellationToken).ConfigureAwait(false))
                .SingleOrDefault() ?? throw new Exception($"There is no template with the name '{templateName}'.");

            mLogger.LogDebug($"Resolved template name '{templateName}' to ID '{partitionLevelScheme.Id}'.");
            return partitionLevelScheme.Id;
        }

        private async Task<SandboxInfo?> ResolveSourceOrgAsync(string? sourceOrgName, IToolingClient toolingClient, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(sourceOrgName))
            {
                return null;
            }

            // LicenseType is selected as well as Id because CreateSandboxAsync infers the license
            // type from the source sandbox.
            SandboxInfo sourceOrg = (await toolingClient.QueryAsync<SandboxInfo>($"SELECT Id, LicenseType FROM SandboxInfo WHERE SandboxName='{EscapeSoqlLiteral(sourceOrgName)}'", cancellationToken)
                .ConfigureAwait(false))
                .SingleOrDefault() ?? throw new Exception($"There is no sandbox with the name '{sourceOrgName}'.");

            mLogger.LogDebug($"Resolved sandbox name '{sourceOrgName}' to ID '{sourceOrg.Id}'.");
            return sourceOrg;
        }

        private async Task<SandboxProcess> GetCurrentSandboxProcessAsync(IToolingClient toolingClient, string sandboxInfoId, bool isRefresh, bool waitForCompletion,
            ProgressScope progressScope, CancellationToken cancellationToken = default)
        {
            // Ordering by StartDate descending makes the first row the most recent process for
            // this sandbox. No rows at all means the preceding write left no process record, which
            // is reported as an Exception.
            string sandboxProcessId = (await toolingClient.QueryAsync<SandboxProcess>($"SELECT Id FROM SandboxProcess WHERE SandboxInfoId='{sandboxInfoId}' ORDER BY StartDate DESC", cancellationToken)
                .ConfigureAwait(false))
                .FirstOrDefault()?.Id
                ?? throw new Exception($"A SandboxInfo record was created or altered with ID '{sandboxInfoId}', but there is no matching SandboxProcess record.");

            // The query above returns only Id, so the full record is fetched to get Status,
            // CopyProgress and SandboxName.
            SandboxProcess sandboxProcess = await toolingClient.GetByIdAsync<SandboxProcess>(sandboxProcessId, cancellationToken).ConfigureAwait(false);

            string verb = isRefresh ? "Refresh" : "Create";
            // Without waiting, the caller gets this first snapshot, whose Status may still be any
            // in-progress value.
            if (!waitForCompletion)
            {
                mLogger.LogDebug($"{verb} operation queued for sandbox '{sandboxProcess.SandboxName}' without waiting for completion.");
                return sandboxProcess;
            }

            // CopyProgress is reported against a fixed total of 100.
            progressScope.UpdateProgress(sandboxProcess.Status, sandboxProcess.CopyProgress, 100);

            // Reaching any of these statuses ends the wait with an Exception. Any other status
            // besides Completed keeps the loop polling.
            var unexpectedStati = new[] { "Deleted", "Locked", "Stopped", "Suspended" };
            // The loop ends only on the exact, case-sensitive status "Completed"; a process
            // already completed on the first fetch skips polling entirely.
            while (sandboxProcess.Status != "Completed")
            {
                // Tooling API request to get a SandboxProcess resource throttles at around 130 DP/minute
                // Request should not be issued more than once per second for resource limit management purposes
                cancellationToken.ThrowIfCancellationRequested();
                // A 60-second pause means at most one fetch per minute, well inside the limits
                // noted above. Because the token is passed to Task.Delay, cancellation ends the
                // pause at once with OperationCanceledException, which the create and refresh
                // callers log and rethrow.
                await Task.Delay(TimeSpan.FromSeconds(60), cancellationToken).ConfigureAwait(false);
                sandboxProcess = await toolingClient.GetByIdAsync<SandboxProcess>(sandboxProcess.Id, cancellationToken).ConfigureAwait(false);
                if (unexpectedStati.Contains(sandboxProcess.Status))
                {
                    throw new Exception($"SandboxProcess record has unexpected status '{sandboxProcess.Status}'.");
                }

                // The scope's Progress is replaced with a new value after each poll so observers
                // see the latest status and percentage.
                progressScope.Progress = new Progress(sandboxProcess.Status, sandboxProcess.CopyProgress, 100);
            }
            mLogger.LogDebug($"{verb} operation completed for sandbox '{sandboxProcess.SandboxName}'.");

            return sandboxProcess;
        }

        /// <summary>
        /// Doubles backslashes first and then prefixes quotes with a backslash. Doing it in the
        /// other order would double the backslash just added before each quote. For example, it's
        /// becomes it\'s and a\b becomes a\\b; null stays null.
        /// </summary>
        private static string? EscapeSoqlLiteral(string? value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
