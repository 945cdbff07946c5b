/*
 * Merges one environment of a stack into another and returns a MergeProcessOutput.
 */
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Merge.Models;
using CyneRex.Processes.Stack.Out;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack.Merge;

public interface IMergeProcesses
{
    /// <summary>
    /// Separate flags turn off the source in, target in and target out parts, and each in part has
    /// its own retrieve mode. Diff, clobber, test, delta directory and lease timeout settings apply
    /// to the whole run.
    /// </summary>
    Task<MergeProcessOutput> MergeEnvironmentsAsync(
        string targetEnvironmentName,
        string sourceEnvironmentName,
        Boolean checkOnly,
        Boolean noSourceIn,
        Boolean noTargetIn,
        Boolean noTargetOut,
        RetrieveMode sourceInRetrieveMode,
        RetrieveMode targetInRetrieveMode,
        OutDiffMode diffMode,
        OutClobberStrategy clobberStrategy,
        Boolean allOrNothing,
        TestLevel? testLevel,
        IEnumerable<string> testClassesToRun,
        String? deltaDirectoryPath,
        TimeSpan environmentLeaseTimeout,
        CancellationToken cancellationToken = default);
}
