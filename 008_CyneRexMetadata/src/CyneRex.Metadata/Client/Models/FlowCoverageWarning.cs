/*
 * Read-only pairing of a flow coverage warning message with the id, name and namespace of the flow
 * it concerns. Each value is stored exactly as passed.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class FlowCoverageWarning
    {
        public FlowCoverageWarning(
            string flowId,
            string flowName,
            string flowNamespace,
            string message)
        {
            FlowId = flowId;
            FlowName = flowName;
            FlowNamespace = flowNamespace;
            Message = message;
        }

        public string FlowId { get; }

        public string FlowName { get; }

        public string FlowNamespace { get; }

        public string Message { get; }
    }
}
