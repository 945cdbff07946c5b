namespace CyneRex.Processes.Stack.Services
{
    /// <summary>
    /// The operation during which a merge met conflicts.
    /// </summary>
    public enum MergeContext
    {
        InboundFlow,
        InboundFlowOfSource,
        InboundFlowOfTarget,
        SourceTargetMerge,
        Normalization
    }
}
