namespace CyneRex.Processes.Stack.Services
{
    /// <summary>
    /// The operation during which a merge met conflicts.
    /// </summary>
    public enum MergeContext
    {
        Standalone,
        InboundFlow,
        InboundFlowOfSource,
        InboundFlowOfTarget,
        SourceTargetMerge,
        Normalization,
        SourceIn,
        TargetIn,
        GitMerge
    }
}
