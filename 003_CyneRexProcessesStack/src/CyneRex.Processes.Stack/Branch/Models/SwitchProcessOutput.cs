/*
 * Output of a branch switch: its result and timing, plus the outputs of the inbound and outbound
 * flows, each of which may be null.
 */
using CyneRex.Processes.Stack.In.Models;
using CyneRex.Processes.Stack.Out.Models;

namespace CyneRex.Processes.Stack.Branch.Models
{
    public class SwitchProcessOutput
    {
        public SwitchProcessOutput(SwitchResult result, SwitchStats stats, InProcessOutput? inOutput, OutProcessOutput? outOutput)
        {
            Result = result;
            Stats = stats;
            InOutput = inOutput;
            OutOutput = outOutput;
        }

        public SwitchResult Result { get; }
        public SwitchStats Stats { get; }
        public InProcessOutput? InOutput { get; }
        public OutProcessOutput? OutOutput { get; }
    }
}
