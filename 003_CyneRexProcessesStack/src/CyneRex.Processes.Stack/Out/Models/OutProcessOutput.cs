/*
 * Bundles the three outputs of the out process: the retrieve process output, the deploy outcome as
 * an OutResult, and the counts and timing in OutStats.
 */
using CyneRex.Processes.Org.Retrieve;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutProcessOutput
    {
        public OutProcessOutput(
            RetrieveProcessOutput retrieveProcessOutput,
            OutResult result,
            OutStats stats
        )
        {
            RetrieveProcessOutput = retrieveProcessOutput;
            Result = result;
            Stats = stats;
        }

        public RetrieveProcessOutput RetrieveProcessOutput { get; }
        public OutResult Result { get; }
        public OutStats Stats { get; }
    }
}
