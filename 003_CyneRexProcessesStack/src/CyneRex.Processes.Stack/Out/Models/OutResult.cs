/*
 * Holds the final outcome of a deploy run: the attempts made, per-component successes and
 * failures, mode flags, the flags recording why the run stopped, an environment snapshot and
 * optional clobber lists. GetFailureReasons turns those stop flags, plus any test failures on the
 * last attempt, into readable messages. Every value is fixed at construction.
 */
using System.Collections.Generic;
using System.Linq;
using CyneRex.Metadata;
using CyneRex.Metadata.Services;
using CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutResult
    {
        public OutResult(
            IEnumerable<OutDeployAttempt> attempts,
            IEnumerable<OutComponentSuccess> successes,
            IEnumerable<OutComponentFailure> failures,
            bool isCheckOnly,
            bool isAllOrNothing,
            bool isSuccessful,
            bool reachedRepeatedState,
            bool reachedMaximumNumberAttempts,
            bool reachedOnlyFailures,
            bool allOrNothingAttemptFailed,
            bool lastAttemptFailed,
            EnvironmentSnapshot environmentSnapshot,
            IEnumerable<MetadataItemIdentity>? potentialClobber,
            IEnumerable<MetadataItemIdentity>? confirmedClobber
        )
        {
            // Null collection arguments become empty sequences, so Attempts, Successes and
            // Failures are never null and GetFailureReasons can call LastOrDefault without a null
            // check; non-null sequences are kept as passed, not copied.
            Attempts = attempts ?? Enumerable.Empty<OutDeployAttempt>();
            Successes = successes ?? Enumerable.Empty<OutComponentSuccess>();
            Failures = failures ?? Enumerable.Empty<OutComponentFailure>();
            IsCheckOnly = isCheckOnly;
            IsAllOrNothing = isAllOrNothing;
            IsSuccessful = isSuccessful;
            ReachedRepeatedState = reachedRepeatedState;
            ReachedMaximumNumberAttempts = reachedMaximumNumberAttempts;
            ReachedOnlyFailures = reachedOnlyFailures;
            AllOrNothingAttemptFailed = allOrNothingAttemptFailed;
            LastAttemptFailed = lastAttemptFailed;
            EnvironmentSnapshot = environmentSnapshot;
            // Unlike the three lists above, the clobber lists keep a null value, so a caller must
            // tell null apart from an empty list.
            PotentialClobber = potentialClobber;
            ConfirmedClobber = confirmedClobber;
        }

        public IEnumerable<OutDeployAttempt> Attempts { get; }
        public IEnumerable<OutComponentSuccess> Successes { get; }
        public IEnumerable<OutComponentFailure> Failures { get; }
        public bool IsCheckOnly { get; }
        public bool IsAllOrNothing { get; }
        public bool IsSuccessful { get; }
        public bool ReachedRepeatedState { get; }
        public bool ReachedMaximumNumberAttempts { get; }
        public bool ReachedOnlyFailures { get; }
        public bool AllOrNothingAttemptFailed { get; }
        public bool LastAttemptFailed { get; }
        public EnvironmentSnapshot EnvironmentSnapshot { get; }
        public IEnumerable<MetadataItemIdentity>? PotentialClobber { get; }
        public IEnumerable<MetadataItemIdentity>? ConfirmedClobber { get; }

        /// <summary>
        /// Adds one message for each true stop flag, in a fixed order, so several messages can
        /// appear together. For example, if ReachedMaximumNumberAttempts and LastAttemptFailed are
        /// both true, the result is the attempts message followed by the last-attempt message.
        /// IsSuccessful is not read here.
        /// </summary>
        public IEnumerable<string> GetFailureReasons()
        {
            var reasons = new List<string>();

            if (ReachedMaximumNumberAttempts)
            {
                reasons.Add(
                    "The maximum number of attempts was reached before a deployment was successful."
                );
            }
            if (ReachedOnlyFailures)
            {
                reasons.Add("No components could be deployed.");
            }
            if (ReachedRepeatedState)
            {
                reasons.Add(
                    "Consecutive deployment attempts resulted in the same undeployable components."
                );
            }
            if (AllOrNothingAttemptFailed)
            {
                reasons.Add(
                    "All-or-nothing deployment was requested but some components failed to deploy."
                );
            }
            if (LastAttemptFailed)
            {
                reasons.Add("The last deployment attempt failed.");
            }
            // With no attempts, LastOrDefault returns null and the null-conditional chain yields
            // null, which does not equal true, so no test message is added; the same holds when
            // DeployOutput or TestFailures is null.
            if (
                Attempts.LastOrDefault()?.DeployOutput?.TestFailures?.Any() == true
            )
            {
                reasons.Add("One or more tests failed.");
            }
            // Ensures the list is never empty: if no flag is set and no tests failed, the only
            // entry is the unknown-reason message.
            if (!reasons.Any())
            {
                reasons.Add("Unknown reason.");
            }

            return reasons;
        }
    }
}
