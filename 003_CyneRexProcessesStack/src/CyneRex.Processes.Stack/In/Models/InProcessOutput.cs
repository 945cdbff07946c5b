/*
 * Immutable pair of an inbound flow's result and its statistics.
 */
namespace CyneRex.Processes.Stack.In.Models
{
    public class InProcessOutput
    {
        public InProcessOutput(InResult result, InStats stats)
        {
            Result = result;
            Stats = stats;
        }

        public InResult Result { get; }
        public InStats Stats { get; }
    }
}
