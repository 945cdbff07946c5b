/*
 * Carries a MergeProcessOutput inside a failure exception, so a caller that catches it can still
 * read the inbound and outbound flow results. The message names the source and target environments
 * from the output's result and marks check-only runs as validation-only.
 */
using CyneRex.Core;
using CyneRex.Processes.Stack.Merge.Models;
using System;

namespace CyneRex.Processes.Stack.Merge;

public class FlowMergeException : ControlledFailureException
{
    public FlowMergeException(MergeProcessOutput output)
        : base(GetExceptionMessage(output, innerException: null))
    {
        Output = output;
    }

    public FlowMergeException(MergeProcessOutput output, Exception innerException)
        : base(GetExceptionMessage(output, innerException))
    {
        Output = output;
    }

    public MergeProcessOutput Output { get; }

    private static string GetExceptionMessage(MergeProcessOutput output, Exception? innerException)
    {
        var checkOnlyIndicator = output.Result.IsCheckOnly ? "validation-only " : string.Empty;

        // Without an inner exception the message ends at 'failed.'; with one, that exception's
        // Message follows on a new line after 'Reason:'.
        if (innerException is null)
            return $"Marge {checkOnlyIndicator}flow from '{output.Result.FromEnvironmentName}' into '{output.Result.IntoEnvironmentName}' failed.";

        return $"Merge {checkOnlyIndicator}flow from '{output.Result.FromEnvironmentName}' into '{output.Result.IntoEnvironmentName}' failed. Reason:\n{innerException.Message}";
    }
}
