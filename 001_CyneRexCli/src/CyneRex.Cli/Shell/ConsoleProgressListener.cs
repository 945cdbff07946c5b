/*
 * Shows the live progress of a progress reporter on the console. Each scope creation, status
 * change or progress update feeds two subscriptions: one redraws at most once per 250 ms, and the
 * other tracks whether any root scope is still unfinished. When the count of active roots goes
 * from zero to some, a 100 ms spinner timer starts; when it drops back to zero, the timer stops, a
 * final frame is printed and the event that disposal waits on is set. All printing goes through
 * one lock, and a finished root tree is printed once and then hidden.
 */
using System.Reactive.Linq;
using Microsoft.Extensions.Logging;
using Nito.AsyncEx;
using CyneRex.ProgressEx;
using System.Reactive.Concurrency;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using MoreLinq;

namespace CyneRex.Cli.Shell;

internal class ConsoleProgressListener : IAsyncDisposable
{
	public ConsoleProgressListener(
		ILogger<ConsoleProgressListener> logger,
		IProgressReporter progressReporter,
		ConsolePrinter consolePrinter)
	{
		mLogger = logger;
		mProgressReporter = progressReporter;
		mConsolePrinter = consolePrinter;
		mActivityStoppedEvent = new AsyncManualResetEvent(set: false);

		// This constructor gives the timer no due time, so it stays idle until UpdateActivity
		// starts it with Change.
		mSpinTimer = new(_ => UpdateProgressSpinners());

		var progressUpdated = Observable.Merge(
			Observable.FromEventPattern(mProgressReporter, nameof(IProgressReporter.ScopeCreated)),
			Observable.FromEventPattern(mProgressReporter, nameof(IProgressReporter.ScopeStatusChanged)),
			Observable.FromEventPattern(mProgressReporter, nameof(IProgressReporter.ScopeProgressUpdated)));

		// Sample forwards at most one event per 250 ms window on the task pool, so a burst of
		// updates costs one redraw instead of one per event.
		mProgressUpdateSubscription = progressUpdated
			.Sample(TimeSpan.FromMilliseconds(250), TaskPoolScheduler.Default)
			.Subscribe(_ => PrintProgress());

		// This subscription is not throttled, so a start or stop of activity is seen on the very
		// event that causes it.
		mActivitySubscription = progressUpdated
			.Subscribe(_ => UpdateActivity());
	}

	/// <summary>
	/// Returns true if the stopped event is set before the timeout runs out, otherwise false. The
	/// event starts unset and is reset whenever activity begins.
	/// </summary>
	public async Task<bool> WhenActivityStopped(TimeSpan timeout)
	{
		var activityStop = mActivityStoppedEvent.WaitAsync();
		return await Task.WhenAny(activityStop, Task.Delay(timeout)).ConfigureAwait(false) == activityStop;
	}

	public async ValueTask DisposeAsync()
	{
		if (mIsDisposed) return;

		// Waits at most 3 seconds for running progress to print its final frame. On timeout it
		// logs and tears down anyway.
		var timeout = TimeSpan.FromSeconds(3);
		if (!await WhenActivityStopped(timeout).ConfigureAwait(false))
		{
			mLogger.LogDebug($"Gave up waiting for progress activity to stop after {timeout}.");
		}

		mSpinTimer?.Dispose();
		mProgressUpdateSubscription?.Dispose();
		mActivitySubscription?.Dispose();

		// This flag is set last, so a call made after disposal has finished returns at once.
		mIsDisposed = true;
	}

	private void UpdateProgressSpinners()
	{
		const int spinnerUpdatesPerLockTimeout = 10;

		var lockTimeout = TimeSpan.FromMilliseconds(10);

		// Every tenth timer tick does a full redraw and the others redraw spinners only. Ticks 1
		// to 9 pass true and tick 10 passes false, which at a 100 ms period gives one full redraw
		// per second.
		var spinnersOnly = Interlocked.Increment(ref mSpinUpdateCounter) % spinnerUpdatesPerLockTimeout != 0;

		PrintProgress(spinnersOnly, lockTimeout);
	}

	/// <summary>
	/// With no timeout the lock is tried once without waiting, so a sampled or activity redraw is
	/// skipped if another print holds the lock. The timer path waits up to 10 ms.
	/// </summary>
	private void PrintProgress(bool spinnersOnly = false, TimeSpan? lockTimeout = default)
	{
		var gotLock = lockTimeout is not null
			? Monitor.TryEnter(mPrintProgressLock, lockTimeout.Value)
			: Monitor.TryEnter(mPrintProgressLock);

		if (!gotLock) return;

		try
		{
			var flattenedItems = GetVisibleProgressScopeTree();

			// Print finalized root scopes cleanly without spinners.
			var finalizedItems = flattenedItems
				.Where(x => x.Depth == 0)
				.Where(x => x.Scope.GetScopeTree().All(a => a.Scope.Status == ProgressScopeStatus.Finalized))
				.ToArray();

			if (finalizedItems.Any())
			{
				mConsolePrinter.PrintFinalizedProgress(finalizedItems);

				// Add finalized scopes to an exclusion list to avoid printing duplicate information
				// when this method is called next.
				var finalizedScopes = finalizedItems.Select(x => x.Scope).ToArray();
				// From here on these roots are left out of every later redraw, even if their
				// scopes change again.
				ImmutableInterlocked.Update(
					ref mFinalizedScopes,
					currentFinalizedScopes => currentFinalizedScopes.AddRange(finalizedScopes));

				// Exclude printing these items again below by recalculating visible scopes.
				flattenedItems = GetVisibleProgressScopeTree();
			}

			if (flattenedItems.Any())
			{
				mConsolePrinter.PrintRunningProgress(flattenedItems, spinnersOnly);
			}
		}
		finally
		{
			Monitor.Exit(mPrintProgressLock);
		}
	}

	private IEnumerable<(int Depth, ProgressScope Scope)> GetVisibleProgressScopeTree() =>
		mProgressReporter.GetRootScopes().SelectMany(GetVisibleProgressScopeTree).ToArray();

	/// <summary>
	/// Returns self and its visible descendants, with depths relative to self. When self is hidden,
	/// its children's entries keep their own depths and so move up one level in the output.
	/// </summary>
	private IReadOnlyList<(int Depth, ProgressScope Scope)> GetVisibleProgressScopeTree(ProgressScope self)
	{
		var childScopes = self.GetChildScopes();

		// Children are resolved first because both the grouping test and the depths returned
		// depend on their visible trees.
		var flattenedChildren = childScopes.SelectMany(GetVisibleProgressScopeTree).ToArray();

		// A scope with no unit, no item total and only ungrouped visible children is hidden. An
		// unfinished scope whose visible children have all finished is not treated this way and
		// stays shown. A hidden scope is shown again when a name repeats among the top visible
		// entries under its own children and its siblings' children, so that the duplicates can be
		// told apart. A scope without a parent gets no such check.
		bool showSelf;
		if (mFinalizedScopes.Contains(self))
		{
			// Don't show a scope that has already been printed as finalized.
			showSelf = false;
		}
		else
		{
			// A scope without unit and item count that only holds visible ungrouped children.
			var isGroupingScope =
				string.IsNullOrEmpty(self.Unit) &&
				self.Progress.NumberItemsTotal <= 0 &&
				flattenedChildren.Length > 0 &&
				!childScopes.Any(x => x.IsInGroup) &&
				(self.Status == ProgressScopeStatus.Finalized ||
					!flattenedChildren.All(x => x.Scope.Status == ProgressScopeStatus.Finalized));

			// Such a scope is shown only if visible scopes below its siblings share a name.
			showSelf =
				!isGroupingScope ||
				self.Parent?.GetChildScopes()
					.SelectMany(x => x.GetChildScopes())
					.SelectMany(GetVisibleProgressScopeTree)
					.Where(x => x.Depth == 0)
					.CountBy(x => x.Scope.Name)
					.Any(x => x.Value > 1) is true;
		}

		var visibleScopes = ImmutableList.CreateBuilder<(int Depth, ProgressScope Scope)>();

		if (showSelf)
		{
			visibleScopes.Add((0, self));
			visibleScopes.AddRange(flattenedChildren.Select(x => (Depth: x.Depth + 1, x.Scope)));
		}
		else
		{
			visibleScopes.AddRange(flattenedChildren);
		}

		return visibleScopes.ToImmutable();
	}

	private void UpdateActivity()
	{
		// Exchange stores the new count and returns the old one, so each crossing between zero and
		// nonzero active roots is acted on by the call that sees it.
		var activeRootScopesCount = mProgressReporter.GetRootScopes().Count(scope => scope.Status != ProgressScopeStatus.Finalized);
		var previousActiveRootScopesCount = Interlocked.Exchange(ref mActiveRootScopesCount, activeRootScopesCount);

		if (activeRootScopesCount > 0 && previousActiveRootScopesCount == 0)
		{
			mLogger.LogDebug($"Progress activity started.");
			mActivityStoppedEvent.Reset();
			PrintProgress();
			// A due time of 0 draws the spinners at once, then every 100 ms after that.
			mSpinTimer.Change(dueTime: 0, period: 100);
		}
		else if (activeRootScopesCount == 0 && previousActiveRootScopesCount > 0)
		{
			mLogger.LogDebug($"Progress activity stopping.");
			// The timer is stopped before the last print so it cannot draw over the final frame,
			// and the event is set only after that frame is out.
			mSpinTimer.Change(dueTime: Timeout.Infinite, period: Timeout.Infinite);
			PrintProgress();
			mActivityStoppedEvent.Set();
		}
	}

	private readonly ILogger mLogger;
	private readonly IProgressReporter mProgressReporter;
	private readonly ConsolePrinter mConsolePrinter;
	private readonly AsyncManualResetEvent mActivityStoppedEvent;

	private readonly object mPrintProgressLock = new();

	private readonly System.Threading.Timer mSpinTimer;
	private readonly IDisposable mProgressUpdateSubscription;
	private readonly IDisposable mActivitySubscription;

	/// <summary>
	/// Holds the root scopes already printed as finalized. It is replaced as a whole through
	/// ImmutableInterlocked.
	/// </summary>
	private ImmutableList<ProgressScope> mFinalizedScopes = ImmutableList<ProgressScope>.Empty;
	private int mSpinUpdateCounter;
	private int mActiveRootScopesCount;

	private bool mIsDisposed;
}
