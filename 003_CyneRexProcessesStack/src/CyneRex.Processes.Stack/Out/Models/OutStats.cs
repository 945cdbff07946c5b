/*
 * Summary numbers for an out run: the diff change counts, the components that succeeded, failed
 * and were attempted in total, the number of attempts, and the elapsed time.
 */
using CyneRex.Metadata.Archives.Diff;
using System;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutStats
    {
        /// <summary>
        /// Values are stored as given; nothing checks that succeeded plus failed equals total or
        /// that counts are non-negative.
        /// </summary>
        public OutStats(
            DiffCounts changes,
            int numberComponentsSucceeded,
            int numberComponentsFailed,
            int numberComponentsTotal,
            int numberAttempts,
            TimeSpan totalTime
        )
        {
            Changes = changes;
            NumberComponentsSucceeded = numberComponentsSucceeded;
            NumberComponentsFailed = numberComponentsFailed;
            NumberComponentsTotal = numberComponentsTotal;
            NumberAttempts = numberAttempts;
            TotalTime = totalTime;
        }

        /// <summary>
        /// This is expression-bodied, so each read builds a new all-zero instance from
        /// DiffCounts.Zero and TimeSpan.Zero instead of returning a shared one.
        /// </summary>
        public static OutStats Zero =>
            new OutStats(
                DiffCounts.Zero,
                0,
                0,
                0,
                0,
                TimeSpan.Zero
            );

        public DiffCounts Changes { get; }
        public int NumberComponentsSucceeded { get; }
        public int NumberComponentsFailed { get; }
        public int NumberComponentsTotal { get; }
        public int NumberAttempts { get; }
        public TimeSpan TotalTime { get; }
    }
}
