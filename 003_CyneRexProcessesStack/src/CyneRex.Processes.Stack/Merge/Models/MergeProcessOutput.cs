/*
 * Bundles a merge's result and timing with the outputs of its individual flows. A flow's output is
 * null when that flow was skipped, and TargetOutOutput is filled even when the outbound flow
 * failed.
 */
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Processes.Stack.Merge.Models;

public class MergeProcessOutput
{
    public MergeProcessOutput(MergeResult result, MergeStats stats, InProcessOutput? targetInOutput, InProcessOutput? sourceInOutput, OutProcessOutput? targetOutOutput)
    {
        Result = result;
        Stats = stats;
        TargetInOutput = targetInOutput;
        SourceInOutput = sourceInOutput;
        TargetOutOutput = targetOutOutput;
    }

    public MergeResult Result { get; }
    public MergeStats Stats { get; }
    public InProcessOutput? TargetInOutput { get; }
    public InProcessOutput? SourceInOutput { get; }
    public OutProcessOutput? TargetOutOutput { get; }
}
