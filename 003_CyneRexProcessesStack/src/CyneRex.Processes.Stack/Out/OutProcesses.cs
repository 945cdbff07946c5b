/*
 * Flows one environment's metadata from a Git workspace into its Salesforce org. It builds a diff
 * target standing for what the org is believed to hold: either the environment's parity commit,
 * with each undeployable component laid over from its own parity commit, or a fresh retrieve from
 * the org. It then diffs the workspace against that target, checks for clobber on the first
 * attempt, and writes, prunes and deploys the delta. After each failed deploy it adds exclude
 * specs for the failing components and retries, up to a fixed limit. On a real, successful run it
 * advances the parity commit, rewrites the undeployable-component state and takes a snapshot, then
 * builds the output or throws it inside a FlowOutException.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using Newtonsoft.Json;
using CyneRex.Core;
using CyneRex.Core.FileStorage.Disk;
using CyneRex.Core.OrgAccess;
using CyneRex.Core.TempStorage;
using CyneRex.Git;
using CyneRex.Git.Models;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Apply;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Archives.Pruning;
using CyneRex.Metadata.Client.Models;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.ProgressEx;
using CyneRex.Processes.Org.Apply;
using CyneRex.Processes.Org.Deploy;
using CyneRex.Processes.Org.Diff;
using CyneRex.Processes.Org.Diff.Models;
using CyneRex.Processes.Org.Pruning;
using CyneRex.Processes.Org.Retrieve;
using CyneRex.Processes.Stack.Out.Models;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;
using CyneRex.Tooling.Models;
using CyneRex.Tooling.Services;
using CyneRex.Processes.Org.Deploy.Models;
using static MoreLinq.Extensions.ToDelimitedStringExtension;

namespace CyneRex.Processes.Stack.Out;

/// <summary>
/// Orchestrates the outbound flow for a stack environment on top of the shared StackProcessBase
/// services, such as CurrentStackAccessor, ProgressScopeProvider and TempStorageFactory. Instances
/// hold only injected dependencies, so each call's state lives in locals.
/// </summary>
[SuppressMessage( "ReSharper", "RedundantUsingDirective" )]
internal class OutProcesses
   : StackProcessBase
   , IOutProcesses
{
   /// <summary>
   /// Upper bound on deploy attempts in one flow. The retry loop stops once deployAttemptNumber
   /// reaches this value, so at most five deploys are made.
   /// </summary>
   private const int mMaxNumberAttempts = 5;
   private readonly IMetadataItemNameParser mMetadataItemNameParser;
   private readonly ISourceTrackingService mSourceTrackingService;
   private readonly ISourceTrackingValidator mSourceTrackingValidator;
   private readonly IRetrieveProcesses mRetrieveProcesses;
   private readonly IDiffProcesses mDiffProcesses;
   private readonly IPruningProcesses mPruningProcesses;
   private readonly IDeployProcesses mDeployProcesses;
   private readonly IApplyProcesses mApplyProcesses;
   private readonly IDiskFileStorageFactory mFileStorageFactory;
   private readonly IArchiveFactory mArchiveFactory;
   private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;
   /// <summary>
   /// Handlers run once before the first deployment when the initial diff has changes. Any of them
   /// can set Cancel on the message to abort the flow.
   /// </summary>
   private readonly IEnumerable<IHandler<OutDeployStartingMessage>> mDeployStartingHandlers;
   /// <summary>
   /// Handlers notified after each attempt that reached a deploy, with the attempt just recorded.
   /// </summary>
   private readonly IEnumerable<IHandler<OutDeployAttempt>> mDeployAttemptHandlers;
   private readonly ILogger<OutProcesses> mLogger;

   /// <summary>
   /// Dependencies are stored as given; the constructor does no validation.
   /// </summary>
   public OutProcesses(
      IServiceProvider serviceProvider
      , IMetadataItemNameParser metadataItemNameParser
      , ISourceTrackingService sourceTrackingService
      , ISourceTrackingValidator sourceTrackingValidator
      , IRetrieveProcesses retrieveProcesses
      , IDiffProcesses diffProcesses
      , IPruningProcesses pruningProcesses
      , IDeployProcesses deployProcesses
      , IApplyProcesses applyProcesses
      , IDiskFileStorageFactory fileStorageFactory
      , IArchiveFactory archiveFactory
      , IMetadataDescriptionProvider metadataDescriptionProvider
      , IEnumerable<IHandler<OutDeployStartingMessage>> deploymentConfirmationHandlers
      , IEnumerable<IHandler<OutDeployAttempt>> deployAttemptHandlers
      , ILogger<OutProcesses> logger
      )
      : base( serviceProvider )
   {
      mMetadataItemNameParser          = metadataItemNameParser;
      mSourceTrackingService           = sourceTrackingService;
      mSourceTrackingValidator         = sourceTrackingValidator;

      mRetrieveProcesses               = retrieveProcesses;
      mDiffProcesses                   = diffProcesses;
      mPruningProcesses                = pruningProcesses;
      mDeployProcesses                 = deployProcesses;
      mApplyProcesses                  = applyProcesses;

      mFileStorageFactory              = fileStorageFactory;
      mArchiveFactory                  = archiveFactory;
      mMetadataDescriptionProvider     = metadataDescriptionProvider;
      // The deploymentConfirmationHandlers parameter feeds the deploy-starting handlers used for
      // the pre-deploy Cancel check.
      mDeployStartingHandlers  = deploymentConfirmationHandlers;
      mDeployAttemptHandlers   = deployAttemptHandlers;
      mLogger                          = logger;
   }

   /// <summary>
   /// Entry point that resolves the current stack and opens an environment context, then delegates
   /// to the overload that takes both. It fixes the existing diff target path to null, so the
   /// target is always rebuilt.
   /// </summary>
   public async Task<OutProcessOutput> FlowEnvironmentOutAsync(
      string environmentName
      , string localRepositoryDirectoryPath
      , TimeSpan environmentLeaseTimeout
      , OutDiffMode diffMode
      , bool checkOnly
      , bool allOrNothing
      , OutClobberStrategy clobberStrategy
      , TestLevel? testLevel
      , IEnumerable<string> testClassesToRun
      , string deltaDirectoryPath
      , string snapshotTitle
      , CancellationToken cancellationToken = default
      )
   {
      // A local repository path is accepted only for check-only runs. A real deployment with a
      // custom path is rejected before any stack or environment is read.
      if ( !string.IsNullOrEmpty( localRepositoryDirectoryPath ) && !checkOnly )
         throw new ArgumentException( $"{nameof( localRepositoryDirectoryPath )} can only be specified if {nameof( checkOnly )} is set to {bool.TrueString}." );

      var stack = await CurrentStackAccessor
         .ReadCurrentStackAsync( true, cancellationToken )
         .ConfigureAwait( false );

      // Passes !checkOnly to the context factory together with the lease timeout, so check-only
      // runs open the context with that flag cleared.
      var environmentContext = await EnvironmentContextFactory
         .CreateEnvironmentContextAsync( environmentName, localRepositoryDirectoryPath, !checkOnly, environmentLeaseTimeout, cancellationToken )
         .ConfigureAwait( false );
      // The context is disposed when the inner flow returns or throws, including when it throws
      // FlowOutException.
      await using ( environmentContext )
      {
         cancellationToken.ThrowIfCancellationRequested();

         return await FlowEnvironmentOutAsync(
               stack
               , environmentContext
               , null //existingDiffTargetDirectoryPath
               , diffMode
               , checkOnly
               , allOrNothing
               , clobberStrategy
               , testLevel
               , testClassesToRun
               , deltaDirectoryPath
               , snapshotTitle
               , cancellationToken
               )
            .ConfigureAwait( false );
      }
   }

   /// <summary>
   /// Core flow. Deploy attempts repeat until one of these happens: nothing is left to deploy, a
   /// deploy succeeds, a failed deploy reports no component failures, the failure set repeats, or
   /// the attempt limit is hit. Afterwards it records state only for a non-failed, non-check-only
   /// run and builds the result. A failed run surfaces as FlowOutException, not as a return value.
   /// </summary>
   public async Task<OutProcessOutput> FlowEnvironmentOutAsync(
      CyneRex.Stacks.Data.Models.Stack stack
      , EnvironmentContext environmentContext
      , string existingDiffTargetDirectoryPath
      , OutDiffMode diffMode
      , bool checkOnly
      , bool allOrNothing
      , OutClobberStrategy clobberStrategy
      , TestLevel? testLevel
      , IEnumerable<string> testClassesToRun
      , string deltaDirectoryPath
      , string snapshotTitle
      , CancellationToken cancellationToken = default
      )
   {
      if ( stack == null )
         throw new ArgumentNullException( nameof( stack ) );
      if ( environmentContext == null )
         throw new ArgumentNullException( nameof( environmentContext ) );

      // Times the whole flow, including building the diff target. It is stopped either on the
      // first no-changes attempt or just before the output is built.
      var stopwatch = new Stopwatch();
      stopwatch.Start();

      var workspace = environmentContext.Workspace;

      using var flowOutScope = ProgressScopeProvider.CreateScope(
         "Flow environment '" + environmentContext.Environment.Name + "' from Git to Salesforce", null, false, false, false, false, cancellationToken );

      // Unshallowing runs in the background while setup continues. BuildDiffTargetAsync awaits it
      // before checking out history, and the end of this method awaits it again to decide whether
      // commit details can be looked up.
      var workspaceUnshallowTask = Task.Run(
         () => workspace.EnsureIsUnshallowedAsync( cancellationToken )
         , cancellationToken
         );

      var includeSettings = await workspace.ReadIncludeSettingsAsync().ConfigureAwait( false );

      // Kept as a mutable list because each failed attempt appends exclude specs to it, and those
      // shape the diff and pruning of every later attempt.
      var includeSpecs = MetadataItemIncludeSpec.ParseMany( includeSettings.IncludeSpecStrings ).ToList();

      // Captured before BuildDiffTargetAsync checks out older commits. The branch, or the head
      // hash when there is no branch, is used to restore the workspace afterwards, and the head
      // hash becomes the new parity commit on success.
      var initialBranchName    = await workspace.GitRepositoryService.GetCurrentBranchNameAsync().ConfigureAwait( false );
      var initialHeadCommitHash = await workspace.GitRepositoryService.GetCurrentHeadCommitHashAsync().ConfigureAwait( false );

      var identity = await SignInValuesProvider.GetEnvironmentIdentityAsync( stack, environmentContext.Environment, cancellationToken ).ConfigureAwait( false );

      // Snapshot of the state before this flow. It supplies the undeployable components used to
      // build the diff target and their earlier failing-since commits.
      var initialEnvironmentState = await CurrentStackAccessor.ReadOrCreateEnvironmentStateAsync( environmentContext.Environment.Id, cancellationToken ).ConfigureAwait( false );

      // Distinct parity commit hashes of the recorded undeployable components, used only for the
      // log line below.
      var existingUndeployableComponentHashes = initialEnvironmentState.UndeployableComponents.Select( x => x.LatestKnownParityCommitHash ).Distinct().ToArray();

      // Keys are package/type/name and values are parity commit hashes, for example
      // {"pkg/ApexClass/Foo":"abc123"}. ToDictionary throws if two recorded components share the
      // same triple.
      var undeployableComponentHashesJson = JsonConvert.SerializeObject( initialEnvironmentState.UndeployableComponents.ToDictionary( x => $"{x.PackageName}/{x.ComponentType}/{x.ComponentName}", x => x.LatestKnownParityCommitHash ) );

      mLogger.LogInformation(
            $"Beginning outbound flow of environment '{environmentContext.Environment.Name}'. Head commit hash: {initialHeadCommitHash}; Environment parity commit hash: {environmentContext.Environment.LatestKnownParityCommitHash ?? "null"}; Undeployable component parity commit hashes: {string.Join( "," , existingUndeployableComponentHashes )}" +
            "\nUndeployable components: " +
            undeployableComponentHashesJson
            );

      flowOutScope.UpdateProgress( "creating diff target" );

      // The temp storage and retrieve output come back null when an existing diff target path is
      // reused. Retrieve output is non-null only for the org-retrieve path.
      var (diffTargetDirectoryPath, diffTargetTempStorage, retrieveProcessOutput) = await BuildDiffTargetAsync(
         stack
         , environmentContext.Environment
         , identity
         , initialEnvironmentState
         , workspace
         , workspaceUnshallowTask
         , existingDiffTargetDirectoryPath
         , diffMode
         , includeSpecs
         , initialBranchName
         , initialHeadCommitHash
         , cancellationToken
         )
         .ConfigureAwait( false );

      // Clears the progress message set for diff target creation.
      flowOutScope.UpdateProgress( ( string ) null );

      // Deletes the diff target copy when the method exits. A null storage from the reuse path is
      // skipped by the using statement.
      using var diffTargetTempStorageScope = diffTargetTempStorage;

      //first an empty array, which will let us determine if there are new failures after an attempt
      var previousUndeployableSpecStrings = Array.Empty<string>();

      //used in repeated attempts to fix failing components
      var deployAttempts = new List<OutDeployAttempt>();
      // One-based attempt counter. The recorded attempt Index is this value minus one.
      int deployAttemptNumber = 1;

      // These hold the first attempt's diff and stay Empty/Zero only if the first diff throws.
      // Later attempts diff against a narrower include set, so only the first diff describes the
      // full change.
      DiffResult initialDiffResult = DiffResult.Empty;
      DiffCounts initialDiffCounts = DiffCounts.Zero;

      // Filled only when a deploy succeeds, and then taken from that successful attempt's stats.
      int numberComponentsTotal = 0;
      int numberComponentsSucceeded = 0;

      // Outcome flags: repeated failure set, attempt limit, nothing left but failures, and
      // all-or-nothing degraded to validation. All except reachedOnlyFailures make the flow count
      // as failed.
      bool reachedRepeatedState = false;
      bool reachedMaxNumberAttempts = false;
      bool reachedOnlyFailures = false;
      bool allOrNothingAttemptFailed = false;

      // Collects every failure across attempts. The same component may appear more than once, and
      // these entries are merged after the loop.
      List<DeployComponentResult> deploymentFailures = new List<DeployComponentResult>();

      // Clobber sets are computed on the first attempt only. After the loop they are narrowed to
      // components the last deploy actually succeeded on.
      IEnumerable<MetadataItemIdentity> resultPotentialClobber = Enumerable.Empty<MetadataItemIdentity>();
      IEnumerable<MetadataItemIdentity> resultConfirmedClobber = Enumerable.Empty<MetadataItemIdentity>();

      // Each pass is one attempt: diff, optional clobber check, write delta, prune, deploy. Every
      // exit is a break, and the continue at the end only follows a failed attempt that may be
      // retried.
      while ( true )
      {
         cancellationToken.ThrowIfCancellationRequested();

         DiffProcessOutput diffProcessOutput;
         DeployProcessOutput deployProcessOutput;

         using ( ProgressScopeProvider.CreateScope( $"Deployment attempt {deployAttemptNumber}", null, false, false, false, false, cancellationToken ) )
         {
            mLogger.LogDebug( $"Beginning deployment attempt {deployAttemptNumber}." );

            mLogger.LogDebug( $"Diffing retrieved cloned metadata at '{workspace.MetadataDirectoryPath}' to metadata at '{diffTargetDirectoryPath}'." );

            // Stays null when the caller supplied a delta directory, so the finally block deletes
            // only temporary deltas and keeps user-requested ones on disk.
            ITempStorage deltaTempStorage = null;
            string deltaArchivePath;
            if ( string.IsNullOrEmpty( deltaDirectoryPath ) ) // user has not requested that delta archive be copied to a specific location
            {
               deltaTempStorage = TempStorageFactory.CreateTempStorage();
               deltaArchivePath = deltaTempStorage.DirectoryPath;
            }
            else
            {
               // Create a unique name for the archive to avoid collisions
               string deltaArchiveName =
                  $"{stack.Name}_{environmentContext.Environment.Name}_{DateTime.Now:yyyy.MM.dd_HH.mm.ss}_{deployAttemptNumber:00}";
               deltaArchivePath = Path.Combine( deltaDirectoryPath, deltaArchiveName );
               // Creates the folder, including missing parents, before the delta is written into
               // it.
               Directory.CreateDirectory( deltaArchivePath );
            }

            try
            {
               // Diffs the workspace metadata against the diff target through the current include
               // specs. On retries those specs include the exclude specs for earlier failures, so
               // failing components drop out of the diff.
               diffProcessOutput = await mDiffProcesses
                  .DiffDirectoriesAsync( identity, workspace.MetadataDirectoryPath, diffTargetDirectoryPath, includeSpecs, cancellationToken )
                  .ConfigureAwait( false );

               // Clobber evaluation and the deploy-starting handlers run only on the first
               // attempt, where the diff still covers everything.
               if ( deployAttemptNumber == 1 )
               {
                  initialDiffResult = diffProcessOutput.Result;
                  initialDiffCounts = diffProcessOutput.Stats.Counts;

                  if ( diffProcessOutput.Stats.Counts.AnyChanges )
                  {
                     // Only changes in unpackaged metadata are considered for clobber. Components
                     // in named packages never enter either clobber set.
                     var unpackagedComponentsWithChanges = diffProcessOutput.Result.PackageDiffs
                        .Where( x => x.Key.IsUnpackaged )
                        .SelectMany( x => x.Value.GetComponentChanges() )
                        .Select( x => new MetadataItemIdentity( x.Type, x.Name ) )
                        .ToArray();

                     var sourceTrackingValidation = await mSourceTrackingValidator
                        .ValidateSourceTrackingAsync( stack, environmentContext, cancellationToken )
                        .ConfigureAwait( false );
                     bool canReliablyDetermineClobber;
                     string cannotClobberReason = null;
                     SourceMember[] sourceTrackedChangesConsideredClobber = null;

                     // The checks run in order and the first that applies decides. Each of the
                     // first five marks clobber as undeterminable and treats every changed
                     // unpackaged component as potential clobber.
                     if ( !sourceTrackingValidation.SourceTrackingIsEnabledInOrg )
                     {
                        canReliablyDetermineClobber = false;
                        cannotClobberReason = "source tracking is not enabled in target org";
                        resultPotentialClobber = unpackagedComponentsWithChanges;
                     }
                     else if ( sourceTrackingValidation.NoEnvironmentParityRevisionNumber )
                     {
                        canReliablyDetermineClobber = false;
                        cannotClobberReason = "environment has no known parity revision number";
                        resultPotentialClobber = unpackagedComponentsWithChanges;
                     }
                     else if ( sourceTrackingValidation.IncludeSettingsHaveChanged )
                     {
                        canReliablyDetermineClobber = false;
                        cannotClobberReason = "the environment's include settings have changed";
                        resultPotentialClobber = unpackagedComponentsWithChanges;
                     }
                     else if ( sourceTrackingValidation.OrgHasNewExternalDeployments == null )
                     {
                        canReliablyDetermineClobber = false;
                        cannotClobberReason = "there may have been external deployments into target org";
                        resultPotentialClobber = unpackagedComponentsWithChanges;
                     }
                     else if ( sourceTrackingValidation.OrgHasNewExternalDeployments == true )
                     {
                        canReliablyDetermineClobber = false;
                        cannotClobberReason = "there have been external deployments into target org";
                        resultPotentialClobber = unpackagedComponentsWithChanges;
                     }
                     else if ( !sourceTrackingValidation.SourceTrackingIsExhaustive )
                     {
                        mLogger.LogWarning( "Source tracking is not exhaustive but none of the known reasons apply." );
                        canReliablyDetermineClobber = false;
                        cannotClobberReason = "source tracking values are invalid";
                        resultPotentialClobber = unpackagedComponentsWithChanges;
                     }
                     else
                     {
                        // Reached only when source tracking is usable: enabled, with a parity
                        // revision, unchanged include settings, no external deployments, and
                        // exhaustive.
                        var sourceTrackedTypes = await mSourceTrackingService.GetSourceTrackedTypesAsync( cancellationToken ).ConfigureAwait( false );

                        // Changed component types the org does not source-track. Changes to these
                        // cannot be checked against tracked changes.
                        var nonSourceTrackedChangesTypes = unpackagedComponentsWithChanges
                           .Select( x => x.Type )
                           .Where( x => !sourceTrackedTypes.Contains( x ) )
                           .Distinct()
                           .ToArray();

                        // Org-side tracked changes since the environment's parity revision number.
                        var sourceTrackedChanges = await mSourceTrackingService.GetTrackedChangesAsync( identity, environmentContext.Environment.LatestKnownParityRevisionNumber, cancellationToken ).ConfigureAwait( false );
                        // Tracked org changes that touch a component this deployment also changes,
                        // matched on member name and type. These are org edits the deploy would
                        // overwrite.
                        sourceTrackedChangesConsideredClobber = sourceTrackedChanges
                           .Where( x =>
                                      unpackagedComponentsWithChanges.Any( y => x.MemberName == y.Name && x.MemberType == y.Type )
                           )
                           .ToArray();

                        // A confirmed clobber aborts the flow under every strategy except Accept,
                        // before any delta is written. The .Value read here is reached only after
                        // the no-parity-revision case was ruled out above.
                        if ( sourceTrackedChangesConsideredClobber.Any() && clobberStrategy != OutClobberStrategy.Accept )
                        {
                           string reason = $"Clobber strategy is set to {clobberStrategy} and deployment contains components that have changes in target org (clobber).";

                           throw new OutClobberException( reason, environmentContext.Environment.LatestKnownParityRevisionNumber.Value, sourceTrackedChangesConsideredClobber );
                        }

                        // Clobber from the deployment's side: changed unpackaged components that
                        // have a tracked org change. This is the same match as the tracked-change
                        // set, seen from the other list.
                        resultConfirmedClobber = unpackagedComponentsWithChanges
                           .Where( x =>
                                      sourceTrackedChanges.Any( y => y.MemberName == x.Name && y.MemberType == x.Type )
                           )
                           .ToArray();

                        if ( nonSourceTrackedChangesTypes.Any() )
                        {
                           string nonSourceTrackedChangesTypesString = nonSourceTrackedChangesTypes.ToDelimitedString( ", " );
                           canReliablyDetermineClobber = false;
                           cannotClobberReason = $"deployment contains components that do not support source tracking: [{nonSourceTrackedChangesTypesString}]";
                           // When some changed types are not source-tracked, only components of
                           // those types stay potentially clobbered. Tracked types were already
                           // settled by the check above.
                           resultPotentialClobber = unpackagedComponentsWithChanges
                              .Where( x => nonSourceTrackedChangesTypes.Contains( x.Type ) )
                              .ToArray();
                        }
                        else
                        {
                           canReliablyDetermineClobber = true;
                           cannotClobberReason = null;
                        }
                     }

                     // An undeterminable clobber scope stops the flow only under Abort. Other
                     // strategies carry on, with the reason passed along in the message below.
                     if ( !canReliablyDetermineClobber && clobberStrategy == OutClobberStrategy.Abort )
                     {
                        string reason =
                           $"Clobber strategy is set to {clobberStrategy} and scope of clobber cannot be reliably determined because {cannotClobberReason}.";

                        // The revision number may be null here, and the tracked-change array is
                        // null unless the source-tracked branch ran.
                        throw new OutClobberException( reason, environmentContext.Environment.LatestKnownParityRevisionNumber, sourceTrackedChangesConsideredClobber );
                     }

                     var anyConfirmedClobber = resultConfirmedClobber.Any();

                     // Picks one of four texts. Reliable with no confirmed clobber gives null.
                     // Reliable with confirmed clobber gives a definite warning. Unreliable with
                     // none confirmed gives "MAY contain". Unreliable with some confirmed states
                     // the clobber and why its full scope is unknown.
                     string clobberMessage = canReliablyDetermineClobber
                        ? !anyConfirmedClobber
                           ? null
                           : "Deployment contains items that have changes in target org which will be overwritten (clobbered)."
                        : !anyConfirmedClobber
                           ? $"Deployment MAY contain items that have changes in target org (cannot be reliably determined because {cannotClobberReason})."
                           : $"Deployment contains items that have changes in target org which will be overwritten (clobbered); full scope of clobber cannot be determined because {cannotClobberReason}.";

                     var message = new OutDeployStartingMessage( checkOnly, diffProcessOutput.Result, environmentContext.Environment.LatestKnownParityRevisionNumber, sourceTrackedChangesConsideredClobber, clobberMessage );
                     await mDeployStartingHandlers.HandleAsync( message, false, cancellationToken ).ConfigureAwait( false );

                     // Any handler may cancel the flow after seeing the diff and clobber message.
                     // It surfaces as OperationCanceledException, before anything is deployed.
                     if ( message.Cancel )
                        throw new OperationCanceledException( "Flow out was canceled before deployment started." );
                  }
               }

               // No changes in the diff. The attempt is recorded with a null deploy output and the
               // loop ends without deploying.
               if ( !diffProcessOutput.Stats.Counts.AnyChanges )
               {
                  stopwatch.Stop();

                  deployAttempts.Add( new OutDeployAttempt( deployAttemptNumber - 1, diffProcessOutput, null ) );

                  // On the first attempt this means the org already matches the branch. Later, it
                  // means every remaining change belonged to components excluded after failing.
                  if ( deployAttemptNumber == 1 )
                  {
                     // No changes to deploy
                     mLogger.LogDebug( "Salesforce org matches Git branch; no deployment required." );
                     break;
                  }
                  else // deployAttemptNumber > 1
                  {
                     // Records that the retries ended because only excluded failures were left.
                     // This flag alone does not mark the flow as failed.
                     reachedOnlyFailures = true;
                     mLogger.LogDebug( $"No changes remain to be deployed on attempt {deployAttemptNumber}." );
                     break;
                  }
               }

               cancellationToken.ThrowIfCancellationRequested();

               // Write delta to disk folder
               mLogger.LogDebug( $"Writing delta archive to '{deltaArchivePath}." );
               // Writes the changed components from this attempt's diff into the delta folder.
               await mDiffProcesses
                  .WriteDeltaToDirectoryAsync(
                     identity,
                     diffProcessOutput.Result,
                     deltaArchivePath,
                     cancellationToken
                  )
                  .ConfigureAwait( false );

               mLogger.LogDebug( $"Pruning delta archive at '{deltaArchivePath}." );

               // Prunes the delta with the same growing include specs, so components excluded
               // after earlier failures are kept out of the deploy.
               await mPruningProcesses
                  .PruneDirectoryAsync( identity, deltaArchivePath, includeSpecs, cancellationToken )
                  .ConfigureAwait( false );

               mLogger.LogDebug( $"Deploying delta archive from '{deltaArchivePath}' to {environmentContext.Environment.GetSfdcOrgDisplayName()}." );

               // Deploys as validation only when the caller asked for check-only, or when an
               // all-or-nothing run has already had a failed attempt. The sandbox check is passed
               // for two separate options.
               deployProcessOutput = await mDeployProcesses.DeployFromDirectoryAsync(
                     identity, deltaArchivePath
                     , checkOnly || allOrNothingAttemptFailed
                     , environmentContext.Environment.IsSfdcSandbox()
                     , environmentContext.Environment.IsSfdcSandbox()
                     , true
                     , testLevel
                     , testClassesToRun
                     , cancellationToken
                  )
                  .ConfigureAwait( false );

               // Recorded only after a deploy returns. An exception in diff, write, prune or
               // deploy leaves this attempt unrecorded and propagates after the finally block.
               deployAttempts.Add( new OutDeployAttempt( deployAttemptNumber - 1, diffProcessOutput, deployProcessOutput ) );
            }
            finally
            {
               // Removes a temporary delta folder on every path out of the attempt, including the
               // breaks above and exceptions.
               deltaTempStorage?.Dispose();
            }
         }

         // Passes the attempt just added. Attempts that broke out early for having no changes
         // never reach this point.
         if ( mDeployAttemptHandlers is not null )
            await mDeployAttemptHandlers.HandleAsync( deployAttempts[^1], false, cancellationToken ).ConfigureAwait( false );

         //used components which failed to deploy on an attempt, to be skipped on the next one
         List<string> currentUndeployableSpecStrings = new List<string>();

         // A successful deploy ends the loop at once. Its component totals become the flow's
         // stats.
         if ( deployProcessOutput.ApiResult.IsSuccessful )
         {
            // Deployment successful; no more attempts necessary
            numberComponentsTotal = deployProcessOutput.Stats.NumberComponentsTotal;
            numberComponentsSucceeded = deployProcessOutput.Stats.NumberComponentsSucceeded;

            mLogger.LogDebug( $"Deployment was successful on attempt {deployAttemptNumber}." );
            break;
         }
         else
         {
            mLogger.LogDebug( $"Deployment failed on attempt {deployAttemptNumber}." );

            cancellationToken.ThrowIfCancellationRequested();
            // A failed deploy with no component failure list gives nothing to exclude, so retrying
            // cannot change the result. The loop ends, and the flow is judged by the last
            // attempt's success flag.
            if ( deployProcessOutput.Failures == null )
            {
               // No failures at all means no attempt to fix failures can be made, so evaluation stops and the deploy attempt is aborted
               mLogger.LogDebug( $"Deployment failed on attempt {deployAttemptNumber}, but no further deploy attempts can be made because there are no component failures in the deployment result." );
               break;
            }

            //get parse descriptions, as these will tell us if a type is folderized
            var description = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync( identity, cancellationToken ).ConfigureAwait( false );

            // Not all failures able to deploy; exclude failing components from next deploy and retry under certain circumstances
            foreach ( var failure in deployProcessOutput.Failures )
            {
               mLogger.LogDebug( $"Component '{failure.PackageName}/{failure.ComponentType}/{failure.ComponentName}' ({failure.ComponentId}) failed to deploy on attempt {deployAttemptNumber}." );

               // A type missing from the description is handled like a non-folderized type.
               if ( description.Types.ContainsKey( failure.ComponentType ) && description.Types[failure.ComponentType].IsFolderized )
               {
                  // The owning package must exist in this attempt's diff; otherwise the flow
                  // throws instead of guessing.
                  var package = diffProcessOutput.Result.PackageDiffs.Keys.FirstOrDefault( package => package.Name == failure.PackageName );
                  if ( package is null )
                     throw new Exception( $"No package called '{failure.PackageName}' exists in the diff archive for pairing with deployment failure for component '{failure.ComponentType}/{failure.ComponentName}'." );

                  var foundProblemComponentNameParts = MetadataPathHelper.SplitPath( failure.ComponentName );
                  // Matching relies on the last two name parts, so a folderized failure must split
                  // into at least two.
                  if ( foundProblemComponentNameParts.Length < 2 )
                     throw new Exception( $"Folderized undeployable metadata item '{failure.PackageName}/{failure.ComponentType}/{failure.ComponentName}' has a name that consists of fewer than two parts." );

                  var allComponentChanges = diffProcessOutput.Result.PackageDiffs[package].GetComponentChanges();

                  //from the diff archive, find all folderized items of the failing type
                  var allFolderizedItemsOfFailedTypeWithChanges = allComponentChanges
                     .Where( x => string.Equals( x.Type, failure.ComponentType, StringComparison.OrdinalIgnoreCase ) );

                  // Tracks whether any diff item matched, only so an unmatched failure can be
                  // logged. An unmatched failure adds no exclude spec and is not recorded.
                  bool matched = false;

                  // Every diff item of the failing type is tested, case-insensitively on type.
                  // Several items can match and each one is excluded.
                  foreach ( var folderizedItemOfFailedTypeWithChanges in allFolderizedItemsOfFailedTypeWithChanges )
                  {
                     var componentNameParts = MetadataPathHelper.SplitPath( folderizedItemOfFailedTypeWithChanges.Name );
                     if ( componentNameParts.Length < 2 )
                        throw new Exception( $"Folderized component '{package.Name}/{folderizedItemOfFailedTypeWithChanges.Type}/{folderizedItemOfFailedTypeWithChanges.Name}' has a name that consists of fewer than two parts." );

                     //this is the matching logic; it tries to match the leaf components of the names of the items
                     if ( string.Equals( componentNameParts[^1], foundProblemComponentNameParts[^1], StringComparison.OrdinalIgnoreCase )
                          && string.Equals( componentNameParts[^2], foundProblemComponentNameParts[^2], StringComparison.OrdinalIgnoreCase )
                          )
                     {
                        // Rebuilds the failure under the diff's package, type and name, so the
                        // exclude spec and later lookups use the names the diff knows.
                        var failureNormalized = new DeployComponentResult(
                              package.Name,
                              folderizedItemOfFailedTypeWithChanges.Type,
                              folderizedItemOfFailedTypeWithChanges.Name,
                              failure.ComponentId,
                              failure.ComponentWasCreated,
                              failure.ComponentCreatedUtc,
                              failure.ComponentWasChanged,
                              failure.ComponentWasDeleted,
                              failure.IsSuccessful,
                              failure.Problems
                              );

                        ExcludeDeploymentFailureAndAdd( failureNormalized );
                        matched = true;
                     }
                  }

                  if ( !matched )
                  {
                     mLogger.LogWarning( $"Deployment failure for folderized component '{failure.PackageName}/{failure.ComponentType}/{failure.ComponentName} could not be matched to a component from the diff archive." );
                  }

               }
               else
               {
                  ExcludeDeploymentFailureAndAdd( failure );
               }

               // Excludes one failing component from later attempts. It appends an exclude spec to
               // the shared include list, keeps the spec's text for the repeated-state check, and
               // records the failure for the results and state.
               void ExcludeDeploymentFailureAndAdd( DeployComponentResult failure )
               {
                  // get type and name parts for include spec; translate any special chars
                  var itemNameTranslated = mMetadataItemNameParser.ParseComponentName( failure.ComponentType, failure.ComponentName ).Item3;

                  // The leading true marks the spec for the single item named, the same form
                  // BuildDiffTargetAsync uses when pruning undeployable components.
                  var skipSpec = MetadataItemIncludeSpec.ForItem( true, failure.PackageName, itemNameTranslated, failure.ComponentType, failure.ComponentName );

                  // The change to the shared list carries into every later diff, prune and deploy
                  // of this flow.
                  includeSpecs.Add( skipSpec );
                  currentUndeployableSpecStrings.Add( skipSpec.ToString() );

                  mLogger.LogDebug(
                     $"Exclude spec '{skipSpec}' added for next deployment attempt for component '{failure.PackageName}/{failure.ComponentType}/{failure.ComponentName}' ({failure.ComponentId})."
                  );

                  deploymentFailures.Add( failure );
               }
            }

            // can't proceed if it's the same failures as the last attempt
            reachedRepeatedState = previousUndeployableSpecStrings.Length == currentUndeployableSpecStrings.Count && previousUndeployableSpecStrings.All( currentUndeployableSpecStrings.Contains );

            previousUndeployableSpecStrings = currentUndeployableSpecStrings.ToArray();
            
            // Attempt 5 sets this, so a fifth failed deploy is never retried.
            reachedMaxNumberAttempts = deployAttemptNumber >= mMaxNumberAttempts;

            if ( reachedMaxNumberAttempts || reachedRepeatedState )
            {
               // No more retry attempts if reached some max attempts or repeated a state
               if ( reachedMaxNumberAttempts )
                  mLogger.LogDebug( $"Deployment aborted because the maximum number of attempts ({deployAttemptNumber}) has been reached."
                  );

               if ( reachedRepeatedState )
                  mLogger.LogDebug( $"Deployment aborted because two successive deployment attempts resulted in the same failures on attempt {deployAttemptNumber}."
                  );

               // Totals the problems across all recorded failures, which may count a component
               // once per attempt that it failed in.
               var numberDeploymentErrors = deploymentFailures.Sum( failure => failure.Problems.Count() );
               mLogger.LogDebug( $"Deployment aborted with {numberDeploymentErrors} deployment errors from {deploymentFailures.Count} undeployable components." );
               break;
            }

            // Any failed attempt that is going to be retried sets this flag. Every later deploy
            // becomes validation-only, and the flow counts as failed even if a later validation
            // passes.
            if ( allOrNothing )
            {
               // If all or nothing was requested and a deployment failed, validate the remaining attempts
               mLogger.LogDebug( $"All or nothing was requested but first attempt failed; transitioning remaining attempts to validation-only." );
               allOrNothingAttemptFailed = true;
            }

            deployAttemptNumber++;
            continue;
         }
      }

      //normalize the problems
      deploymentFailures = deploymentFailures
         .GroupBy( deploymentFailure => (deploymentFailure.PackageName, deploymentFailure.ComponentType, deploymentFailure.ComponentName) )
         .Select( group =>
            {
               if ( group.Count() == 1 ) return group.Single();
               var first = group.First();
               return new DeployComponentResult(
                  group.Key.PackageName,
                  group.Key.ComponentType,
                  group.Key.ComponentName,
                  group.FirstOrDefault( failure => failure.ComponentId != null )?.ComponentId,
                  first.ComponentWasCreated,
                  first.ComponentCreatedUtc,
                  first.ComponentWasChanged,
                  first.ComponentWasDeleted,
                  first.IsSuccessful,
                  group.SelectMany( failure => failure.Problems ).ToArray()
                  );
            }
         )
         .ToList();

      // Takes the highest Index, which is the last attempt recorded. It is null only if no attempt
      // was recorded.
      var lastDeployAttempt = deployAttempts
         .OrderBy( attempt => attempt.Index )
         .LastOrDefault();

      // Only an attempt whose IsSuccessful is exactly false counts here. A null attempt counts as
      // not failed.
      bool lastDeployAttemptFailed = lastDeployAttempt?.IsSuccessful == false;

      // Ending because only excluded failures remained is not a failure by itself. The last
      // attempt's success flag still applies.
      bool outIsFailed = reachedMaxNumberAttempts || reachedRepeatedState || allOrNothingAttemptFailed || lastDeployAttemptFailed;

      EnvironmentSnapshot environmentSnapshot = null;

      //only fast-forward parity latest parity commit hash if outbound succeeds and it's flowing out, not just checking
      if ( !outIsFailed && !checkOnly )
      {
         mLogger.LogDebug( "Outbound flow of environment '" + environmentContext.Environment.Name + "' was successful; proceeding to update state store." );

         // Built before the parity hash below is moved, so new records take the environment's
         // previous parity commit as their own parity.
         var undeployableComponents = GetUndeployableComponentRecords(
            initialHeadCommitHash, environmentContext.Environment.LatestKnownParityCommitHash, initialEnvironmentState, deploymentFailures );

         flowOutScope.UpdateProgress( "writing stack" );

         await environmentContext
            .ModifyEnvironmentAsync(
               environmentToUpdate =>
               {
                  mLogger.LogInformation(
                     $"Setting environment '{environmentContext.Environment.Name}' {nameof( environmentToUpdate.LatestKnownParityCommitHash )} = {initialHeadCommitHash} (HEAD commit hash); Previous value: '{environmentToUpdate.LatestKnownParityCommitHash}'."
                  );

                  // The environment's parity moves to the head captured at the start, even if the
                  // workspace changed since then.
                  environmentToUpdate.LatestKnownParityCommitHash = initialHeadCommitHash;
               }
               , cancellationToken
            )
            .ConfigureAwait( false );

         // Replaces the stored undeployable list with this run's failures. Components that
         // deployed this time drop out of the state.
         await SetStateAsync( environmentContext.Environment.Id, undeployableComponents ).ConfigureAwait( false );

         // A snapshot error is logged and leaves the snapshot null. It does not fail an otherwise
         // successful flow.
         environmentSnapshot = await TryCreateEnvironmentSnapshotAsync( snapshotTitle, environmentContext.Environment.Name, initialHeadCommitHash, cancellationToken ).ConfigureAwait( false );
      }
      else
      {
         mLogger.LogDebug( "Skipping recording latest known parity commit hash because outbound flow failed or is check-only." );
         mLogger.LogDebug( "Skipping recording latest successful deployment ID because outbound flow failed or is check-only." );
      }

      bool workspaceWasUnshallowed = false;
      try
      {
         // Awaited once more here, because in org and reuse modes nothing has awaited it yet.
         // Commit details are looked up only if unshallowing finished without error.
         await workspaceUnshallowTask.WithCancellation( cancellationToken ).ConfigureAwait( false );
         workspaceWasUnshallowed = true;
      }
      catch ( AggregateException aex )
      {
         // Marks every inner exception as handled after logging it, so the aggregate does not
         // propagate.
         aex.Handle( iex =>
         {
            mLogger.LogWarning( iex, "Error while unshallowing workspace; commit information will be unknown/missing in process output." );
            return true;
         } );
      }
      catch ( Exception e )
      {
         mLogger.LogWarning( e, "Error while unshallowing workspace; commit information will be unknown/missing in process output." );
         // Don't error; commit information will be unknown
      }

      //used for memoizing commit info lookups
      var commitInfoCache = new Dictionary<string, GitCommitInfo>();

      // Memoizes commit lookups by committish, because many failures share a failing-since commit.
      // Without a completed unshallow every entry is an Unknown placeholder carrying only the
      // committish.
      async Task<GitCommitInfo> GetCommitInfoAsync( string committish, CancellationToken cancellationToken = default )
      {
         if ( !commitInfoCache.ContainsKey( committish ) )
         {
            var commitInfo = workspaceWasUnshallowed
               ? await workspace.GetCommitInfoAsync( committish, cancellationToken ).ConfigureAwait( false )
               : GitCommitInfo.Unknown( committish );

            commitInfoCache[committish] = commitInfo;
         }

         return commitInfoCache[committish];
      }

      // Successes come only from the last attempt. That attempt is the one whose deploy reflects
      // the final set of excluded components.
      var deploymentSuccesses = lastDeployAttempt?.DeployOutput?.Successes;
      if ( deploymentSuccesses == null )
      {
         // With no successes, for example when nothing needed deploying or the last deploy had no
         // output, neither clobber set is reported.
         resultConfirmedClobber = Enumerable.Empty<MetadataItemIdentity>();
         resultPotentialClobber = Enumerable.Empty<MetadataItemIdentity>();
      }
      else
      {
         //keep only items that were deployed successfully
         resultConfirmedClobber = resultConfirmedClobber
            .Where( item => deploymentSuccesses.Any( x => x.ComponentName == item.Name && x.ComponentType == item.Type && x.PackageName == item.PackageName ) )
            .ToArray();

         resultPotentialClobber = resultPotentialClobber
            .Where( item => deploymentSuccesses.Any( x => x.ComponentName == item.Name && x.ComponentType == item.Type && x.PackageName == item.PackageName ) )
            .ToArray();
      }

      // Maps each component in the first attempt's diff to Add, Modify or Delete, keyed by package
      // name, type and name, to label successes and failures.
      var componentChangeTypeMap = initialDiffResult.PackageDiffs
         .SelectMany( packagePair =>
            {
               var (package, diff) = packagePair;
               return diff.GetAddedComponents().Select( x => ( x, OutComponentChangeType.Add ) )
                  .Union( diff.GetModifiedComponents().Select( x => ( x, OutComponentChangeType.Modify ) ) )
                  .Union( diff.GetDeletedComponents().Select( x => ( x, OutComponentChangeType.Delete ) ) )
                  .Select( x => ( package, x.x, x.Item2 ) )
                  .ToArray();
            }
         )
         .ToDictionary( x => ( x.package.Name, x.x.Type, x.x.Name ), x => x.Item3 );

      var successes = new List<OutComponentSuccess>();
      var failures = new List<OutComponentFailure>();

      if ( deploymentSuccesses != null )
         foreach ( var success in deploymentSuccesses )
         {
            // Components absent from the first diff, for example ones named differently by the
            // deploy result, are labelled Unknown.
            if ( !componentChangeTypeMap.TryGetValue( ( success.PackageName, success.ComponentType, success.ComponentName ), out var changeType ) )
               changeType = OutComponentChangeType.Unknown;

            successes.Add( new OutComponentSuccess( changeType, success ) );
         }

      foreach ( var deploymentFailure in deploymentFailures )
      {
         var previousUndeployableComponent = initialEnvironmentState.UndeployableComponents
            .FirstOrDefault( x => x.PackageName == deploymentFailure.PackageName
                                  && x.ComponentType == deploymentFailure.ComponentType
                                  && x.ComponentName == deploymentFailure.ComponentName );
         // A component already recorded as undeployable keeps its original failing-since commit. A
         // new failure counts from the head captured at the start of this flow.
         var failingSinceCommitHash = previousUndeployableComponent?.FailingSinceCommitHash ?? initialHeadCommitHash;

         var failingSinceCommitInfo = await GetCommitInfoAsync( failingSinceCommitHash, cancellationToken ).ConfigureAwait( false );

         // True when no earlier record exists, meaning the component started failing at this
         // flow's head commit.
         var failingSinceCommitInfoChangedWithComponent = previousUndeployableComponent is null;

         if ( !componentChangeTypeMap.TryGetValue( ( deploymentFailure.PackageName, deploymentFailure.ComponentType, deploymentFailure.ComponentName ), out var componentChangeType ) )
            componentChangeType = OutComponentChangeType.Unknown;

         failures.Add( new OutComponentFailure( failingSinceCommitInfo, failingSinceCommitInfoChangedWithComponent, componentChangeType, deploymentFailure ) );
      }
      // Stops the timer for runs that did not already stop it on the first no-changes attempt.
      stopwatch.Stop();

      // The success flag is the inverse of outIsFailed, so check-only runs can report success even
      // though they record no state.
      var outResult = new OutResult(
         deployAttempts
         , successes
         , failures
         , checkOnly
         , allOrNothing
         , !outIsFailed
         , reachedRepeatedState
         , reachedMaxNumberAttempts
         , reachedOnlyFailures
         , allOrNothingAttemptFailed
         , lastDeployAttemptFailed
         , environmentSnapshot,
         resultPotentialClobber,
         resultConfirmedClobber
      );

      // The succeeded and total component counts stay zero unless some attempt deployed
      // successfully.
      var stats = new OutStats(
         initialDiffCounts
         , numberComponentsSucceeded
         , deploymentFailures.Count
         , numberComponentsTotal
         , deployAttempts.Count
         , stopwatch.Elapsed
      );

      var processOutput = new OutProcessOutput( retrieveProcessOutput, outResult, stats );

      // A failed flow still returns its full output, wrapped in the exception. State was not
      // written in that case.
      if ( outIsFailed )
         throw new FlowOutException( processOutput );

      return processOutput;
   }

   /// <summary>
   /// Converts a metadata-client problem into the stack model's problem. A null type stays null,
   /// and any type outside the three known ones throws.
   /// </summary>
   private DeploymentProblem DeployComponentProblemToDeploymentProblem( DeployComponentProblem problem )
   {
      var normalizedProblem = new DeploymentProblem(
         problem.Description,
         problem.Type switch
         {
            null => null,
            Metadata.Client.Models.DeployProblemType.Error => CyneRex.Stacks.Data.Models.DeployProblemType.Error,
            Metadata.Client.Models.DeployProblemType.TestFailure => CyneRex.Stacks.Data.Models.DeployProblemType.TestFailure,
            Metadata.Client.Models.DeployProblemType.TestCoverage => CyneRex.Stacks.Data.Models.DeployProblemType.TestCoverage,
            _ => throw new Exception( $"Unexpected problem type '{problem.Type}'" )
         },
         problem.ArchiveFilePath,
         problem.Line,
         problem.Column,
         problem.PseudoNestedComponentType,
         problem.PseudoNestedComponentName
      );
      return normalizedProblem;
   }

   /// <summary>
   /// Builds the state records for this run's failures. Components already recorded keep their
   /// failing-since and parity hashes. New ones get the given head hash as failing-since and the
   /// environment's parity hash as their parity.
   /// </summary>
   private IEnumerable<UndeployableComponent> GetUndeployableComponentRecords(
      string headCommitHash
      , string environmentParityCommitHash
      , EnvironmentState environmentState
      , IEnumerable<DeployComponentResult> deploymentFailures
   )
   {
      // Index of existing records by package/type/name. ToDictionary throws if the stored state
      // holds duplicates.
      var existingComponentRecordsCommitHashInfo = environmentState.UndeployableComponents.ToDictionary(
         component => (component.PackageName, component.ComponentType, component.ComponentName)
         , component => (FailingSinceCommitHash: component.FailingSinceCommitHash, LatestKnownParityCommitHash: component.LatestKnownParityCommitHash)
      );

      // Materialized with ToArray, so the log lines are written once here and not again each time
      // the result is enumerated.
      return deploymentFailures
         .Select( failure =>
            {
               bool componentRecordExists = existingComponentRecordsCommitHashInfo.TryGetValue( ( failure.PackageName, failure.ComponentType, failure.ComponentName ), out var componentRecord );

               if ( componentRecordExists )
               {
                  mLogger.LogInformation(
                     $"Existing record found for component '{failure.PackageName}/{failure.ComponentType}/{failure.ComponentName}'. Retaining existing values: {nameof( UndeployableComponent.FailingSinceCommitHash )}: {componentRecord.FailingSinceCommitHash}; {nameof( UndeployableComponent.LatestKnownParityCommitHash )}: {componentRecord.LatestKnownParityCommitHash}" );
               }
               else
               {
                  mLogger.LogInformation(
                     $"Creating new undeployable component record '{failure.PackageName}/{failure.ComponentType}/{failure.ComponentName}'. Setting new values: {nameof( UndeployableComponent.FailingSinceCommitHash )}: {headCommitHash} (HEAD commit hash); {nameof( UndeployableComponent.LatestKnownParityCommitHash )}: {environmentParityCommitHash} (environment parity commit hash)"
                  );
               }

               return new UndeployableComponent(
                  failure.ComponentId,
                  failure.PackageName,
                  failure.ComponentType,
                  failure.ComponentName,
                  componentRecordExists
                     ? componentRecord.FailingSinceCommitHash
                     : headCommitHash,
                  componentRecordExists
                     ? componentRecord.LatestKnownParityCommitHash
                     : environmentParityCommitHash,
                  failure.Problems.Select( DeployComponentProblemToDeploymentProblem ).ToList()
               );
            }
         )
         .ToArray();
   }

   /// <summary>
   /// Replaces the environment's whole undeployable list in one modification.
   /// CancellationToken.None keeps the write from being cancelled partway. Any error is rethrown
   /// wrapped with the environment ID.
   /// </summary>
   private async Task SetStateAsync( Guid environmentId, IEnumerable<UndeployableComponent> undeployableComponents )
   {
      try
      {
         await CurrentStackAccessor.ModifyEnvironmentStateAsync(
            environmentId
            , state =>
            {
               // Computed inside the callback only for the log message below.
               var writtenParityCommitHashes = undeployableComponents.Select( x => x.LatestKnownParityCommitHash ).Distinct().ToArray();

               mLogger.LogInformation(
                  $"Clearing {state.UndeployableComponents.Count} and writing {undeployableComponents.Count()} undeployable components in environment state '{environmentId}'. Written undeployable component parity commit hashes: {string.Join( "," , writtenParityCommitHashes )}" );

               // Clearing before adding means the written list is exactly this run's records, with
               // no merge with older entries.
               state.UndeployableComponents.Clear();
               state.UndeployableComponents.AddRange( undeployableComponents );
            }
            , CancellationToken.None
         ).ConfigureAwait( false );

         mLogger.LogInformation(
            $"Environment state '{environmentId}' updated with {undeployableComponents.Count()} undeployable components." );
      }
      catch ( Exception e )
      {
         throw new Exception( $"Failed to update state for environment with ID {environmentId}.", e );
      }
   }

   /// <summary>
   /// Produces the directory the workspace is diffed against, plus the temp storage that owns it
   /// (or null) and retrieve output for the org mode. In history mode it moves the workspace
   /// between commits and checks the initial branch or head back out afterwards.
   /// </summary>
   private async Task<( string DiffTargetDirectoryPath, ITempStorage tempStorage, RetrieveProcessOutput retrieveProcessOutput)> BuildDiffTargetAsync(
      CyneRex.Stacks.Data.Models.Stack stack
      , CyneRex.Stacks.Data.Models.Environment environment
      , SfdcUserIdentity identity
      , EnvironmentState initialEnvironmentState
      , IWorkspace workspace
      , Task unshallowTask
      , string existingDiffTargetPath
      , OutDiffMode diffMode
      , IEnumerable<MetadataItemIncludeSpec> includeSpecs
      , string initialBranchName
      , string initialHeadCommitHash
      , CancellationToken cancellationToken
   )
   {
      // History diffing needs a recorded parity commit to start from.
      bool diffTargetCanBeBuiltFromGitHistory = environment.LatestKnownParityCommitHash != null;

      // Auto uses history when it can and otherwise retrieves from the org. History throws
      // ControlledFailureException without a parity commit. Org always retrieves. Any other value
      // throws.
      bool useHistory = diffMode switch
      {
         OutDiffMode.Auto => diffTargetCanBeBuiltFromGitHistory,
         OutDiffMode.History => diffTargetCanBeBuiltFromGitHistory
            ? true
            : throw new ControlledFailureException( $"Diff mode is set to {nameof( OutDiffMode.History )} but history diffing is not supported because environment '{environment.Name}' has no latest known parity commit hash." ),
         OutDiffMode.Org => false,
         _ => throw new SwitchExpressionException( diffMode )
      };

      // A caller-supplied target is reused only when history is not used. Nothing new is created,
      // so no temp storage or retrieve output is returned.
      if ( !useHistory && existingDiffTargetPath != null )
      {
         mLogger.LogDebug( $"Using existing diff target for environment '{environment.Name}' on path '{existingDiffTargetPath}'." );
         return ( existingDiffTargetPath, null, null );
      }

      var diffTargetTempStorage = TempStorageFactory.CreateTempStorage();
      var diffTargetDirectoryPath = diffTargetTempStorage.DirectoryPath;

      RetrieveProcessOutput retrieveProcessOutput = null;

      if ( useHistory )
      {
         mLogger.LogDebug( $"Building diff target for environment '{environment.Name}' from latest known parity commit hash {environment.LatestKnownParityCommitHash}." );

         using var diffTargetProgressScope = ProgressScopeProvider.CreateScope(
         "Build diff target", "commits", true, false, false, false, cancellationToken );

         diffTargetProgressScope.UpdateProgress( "fetching history" );
         // Full history is needed before an older commit can be checked out, so this waits for the
         // background unshallow.
         await unshallowTask.WithCancellation( cancellationToken ).ConfigureAwait( false );

         // The workspace metadata now shows the parity commit, which is copied below as the base
         // of the diff target.
         await workspace.CheckOutCommitAsync( environment.LatestKnownParityCommitHash, cancellationToken ).ConfigureAwait( false );

         diffTargetProgressScope.UpdateProgress( "copying parity commit " + environment.LatestKnownParityCommitHash.ShortenCommitHash(8) );
         // Copies every file under the metadata directory into the diff target in parallel,
         // keeping relative paths. DefaultIfEmpty gives the sequence one element even when there
         // are no files, so the awaited task still gets a value.
         await Directory.EnumerateFiles(
               workspace.MetadataDirectoryPath
               , "*"
               , new EnumerationOptions
               {
                  IgnoreInaccessible = false,
                  MatchType = MatchType.Simple,
                  RecurseSubdirectories = true,
                  ReturnSpecialDirectories = true
               }
               )
            .ToObservable( TaskPoolScheduler.Default )
            .SelectParallelAsync(
               async ( filePath, ct ) =>
               {
                  // Rewrites the source path's leading metadata directory, compared ordinally,
                  // into the diff target directory.
                  string destinationFilePath = filePath.ReplaceStart( workspace.MetadataDirectoryPath, diffTargetDirectoryPath, StringComparison.Ordinal );

                  // Ensure destination directory exists
                  Directory.CreateDirectory( Path.GetDirectoryName( destinationFilePath )! );

                  await using var sourceStream = new FileStream(
                     filePath,
                     FileMode.Open,
                     FileAccess.Read,
                     FileShare.Read,
                     4096, // 4KB buffer
                     FileOptions.SequentialScan | FileOptions.Asynchronous
                  );

                  // CreateNew fails if the file already exists, so a target that is not empty
                  // fails the copy rather than mixing files.
                  await using var destinationStream = new FileStream(
                     destinationFilePath,
                     FileMode.CreateNew, // Throw if destination already exists
                     FileAccess.Write,
                     FileShare.None, // Exclusive access to avoid external modification during copy
                     4096,
                     FileOptions.SequentialScan | FileOptions.Asynchronous
                  );

                  // Copy content using 4KB buffer
                  await sourceStream.CopyToAsync(
                     destinationStream,
                     4096,
                     ct
                  ).ConfigureAwait( false );

                  return filePath;
               }
               , TaskPoolScheduler.Default
               )
            .DefaultIfEmpty()
            .ToTask( cancellationToken )
            .ConfigureAwait( false );

         // Undeployable components were not deployed when parity last moved, so the parity commit
         // copy shows versions the org may not hold. Each is overwritten with its content from its
         // own recorded parity commit.
         if ( initialEnvironmentState.UndeployableComponents.Any() )
         {
            var metadataDescription = await mMetadataDescriptionProvider
               .GetMetadataDescriptionAsync( identity, cancellationToken )
               .ConfigureAwait( false );

            var workspaceFileStorage = mFileStorageFactory
               .CreateStorageInstance( workspace.MetadataDirectoryPath );

            // Archives over the workspace and diff target directories, used to copy selected
            // components from whatever commit is checked out into the target.
            var workspaceArchive = await mArchiveFactory
               .LoadAsync( workspaceFileStorage, metadataDescription )
               .ConfigureAwait( false );

            var diffTargetFileStorage = mFileStorageFactory
               .CreateStorageInstance( diffTargetDirectoryPath );

            var diffTargetArchive = await mArchiveFactory
               .LoadAsync( diffTargetFileStorage, metadataDescription )
               .ConfigureAwait( false );

            // One group per distinct parity commit, so each commit is checked out once. Components
            // with no parity hash are skipped here and pruned below.
            var undeployableComponentHashGroups = initialEnvironmentState
               .UndeployableComponents
               .Where( x => x.LatestKnownParityCommitHash != null )
               .GroupBy( x => x.LatestKnownParityCommitHash )
               .ToArray();
            // Progress counts commit groups: zero of the group count, then advanced by one per
            // group applied.
            diffTargetProgressScope.UpdateProgress( 0, undeployableComponentHashGroups.Length );
            mLogger.LogDebug( $"{undeployableComponentHashGroups.Length} undeployable component groups were identified." );
            foreach ( var undeployableComponentGroup in undeployableComponentHashGroups )
            {
               cancellationToken.ThrowIfCancellationRequested();

               var undeployableComponentsParityCommitHash = undeployableComponentGroup.Key;

               mLogger.LogDebug(
                  $"Applying {undeployableComponentGroup.Count()} components from commit hash {undeployableComponentsParityCommitHash}."
               );

               diffTargetProgressScope.UpdateProgress( "applying commit " + undeployableComponentsParityCommitHash.ShortenCommitHash(8) );

               // Switches the workspace to the group's commit before applying, so the workspace
               // archive supplies that commit's version of each component.
               await workspace.CheckOutCommitAsync( undeployableComponentsParityCommitHash, cancellationToken ).ConfigureAwait( false );

               var undeployableComponentsInGroup = undeployableComponentGroup.Select(
                  component => ( component.PackageName, component.ComponentType, component.ComponentName )
               ).ToHashSet();

               // Applies from workspace to diff target with every package allowed but only this
               // group's components selected. The portability setting comes from the stack's Git
               // settings.
               var applyStats = ( await mApplyProcesses.ApplyArchiveAsync(
                     workspaceArchive
                     , diffTargetArchive
                     , packageName => true //always 'allow all' here
                     , ( packageName, type, name ) => undeployableComponentsInGroup.Contains( (packageName, type, name) )
                     , false
                     , stack.GitSettings.EnsureMetadataIsPortable
                     , cancellationToken
                     )
                  .ConfigureAwait( false ) ).ApplyStats;

               mLogger.LogDebug( $"Apply stats for commit hash {undeployableComponentsParityCommitHash}: {applyStats.ComponentCounts.NumberAdded} added, {applyStats.ComponentCounts.NumberCopied} copied, {applyStats.ComponentCounts.NumberDeleted} deleted, {applyStats.ComponentCounts.NumberExcluded} excluded." );

               diffTargetProgressScope.UpdateProgress( 1 );
            }

            diffTargetProgressScope.UpdateProgress( "pruning" );

            // Prune all components having known parity commit hash either NULL or equal to HEAD
            var componentsToPruneAsUndeployable = initialEnvironmentState.UndeployableComponents.Where( component =>
                  component.LatestKnownParityCommitHash == null || component.LatestKnownParityCommitHash == initialHeadCommitHash )
               .Select( component => MetadataItemIncludeSpec.ForItem(
                     true,
                     component.PackageName,
                     mMetadataItemNameParser.ParseComponentName( component.ComponentType, component.ComponentName ).Item3,
                     component.ComponentType,
                     component.ComponentName
                  ) )
               .ToArray();

            mLogger.LogDebug( $"Pruning {componentsToPruneAsUndeployable.Length} components having known parity commit hash either NULL or equal to HEAD of environment branch." );

            // Pruning applies the flow's include specs and these extra exclude specs together. The
            // caller's list is left unchanged.
            var includeSpecsAndUndeployableComponents = includeSpecs.Concat( componentsToPruneAsUndeployable ).ToArray();

            var pruningStats = await mPruningProcesses
               .PruneDirectoryAsync( identity, diffTargetDirectoryPath, includeSpecsAndUndeployableComponents, cancellationToken )
               .ConfigureAwait( false );

            mLogger.LogDebug( $"{pruningStats.Counts.NumberComponentsDeleted} components were deleted in pruning ({pruningStats.Counts.NumberComponentsProcessed} components were processed)." );
            diffTargetProgressScope.UpdateProgress( "normalizing" );
            mLogger.LogDebug( "Normalizing diff target." );
            // Normalizes every component in the diff target using the stack's portability setting,
            // after the copy, applies and pruning.
            var normalizationStats = await diffTargetArchive.NormalizeAsync( (packageName, type, name) => true, stack.GitSettings.EnsureMetadataIsPortable, cancellationToken );
            mLogger.LogDebug(
               $"{normalizationStats.Counts.NumberComponentsNormalized} components were normalized ({normalizationStats.Counts.NumberComponentsFailed} components failed)." );
         }

         // Restores the workspace to the branch captured at the start, or to the head commit when
         // there was no branch, before the workspace is diffed.
         await workspace.CheckOutCommitAsync(
            initialBranchName ?? initialHeadCommitHash, cancellationToken ).ConfigureAwait( false );
      }
      else
      {
         mLogger.LogDebug( $"Retrieving diff target from '{environment.GetSfdcOrgDisplayName()}' org to '{diffTargetTempStorage.DirectoryPath}'." );

         // Org mode: retrieves the org's metadata through the include specs into the fresh temp
         // directory. Its output is returned for the final process output.
         retrieveProcessOutput = await mRetrieveProcesses.DownloadToDirectoryAsync(
            identity
            , diffTargetDirectoryPath
            , includeSpecs
            , null
            , false
            , true
            , false
            , null
            , stack.GitSettings.EnsureMetadataIsPortable
            , cancellationToken
         ).ConfigureAwait( false );
      }

      // The temp storage is returned so the caller controls when the diff target is deleted.
      return ( diffTargetDirectoryPath, diffTargetTempStorage, retrieveProcessOutput );
   }

   /// <summary>
   /// Creates a snapshot of the environment at the given head commit. Any exception is logged as a
   /// warning and null is returned, so a snapshot failure never fails the flow.
   /// </summary>
   private async Task<EnvironmentSnapshot> TryCreateEnvironmentSnapshotAsync(
      string title
      , string environmentName
      , string environmentHeadCommitHash
      , CancellationToken cancellationToken )
   {
      try
      {
         return await CurrentStackAccessor
            .CreateEnvironmentSnapshotAsync( environmentName, title, environmentHeadCommitHash, cancellationToken )
            .ConfigureAwait( false );
      }
      catch ( Exception e )
      {
         mLogger.LogWarning( e, "Could not create environment snapshot for environment '" + environmentName + "'." );
         return null;
      }
   }
}
