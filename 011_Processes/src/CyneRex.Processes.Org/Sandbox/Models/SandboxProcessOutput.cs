/*
 * Pairs a typed result with the SandboxStats, which hold the total time spent producing it.
 */
namespace CyneRex.Processes.Org.Sandbox.Models
{
    public class SandboxProcessOutput<TResult>
    {
        public SandboxProcessOutput(TResult result, SandboxStats stats)
        {
            Result = result;
            Stats = stats;
        }

        public TResult Result { get; }
        public SandboxStats Stats { get; }
    }
}
