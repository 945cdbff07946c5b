/*
 * Immutable record of one numbered deploy attempt, holding the diff output and the deploy output
 * produced for it.
 */
using CyneRex.Processes.Org.Deploy.Models;
using CyneRex.Processes.Org.Diff.Models;

namespace CyneRex.Processes.Stack.Out.Models
{
    public class OutDeployAttempt
    {
        public OutDeployAttempt(int index, DiffProcessOutput diffOutput, DeployProcessOutput deployOutput)
        {
            Index = index;
            DiffOutput = diffOutput;
            DeployOutput = deployOutput;
        }

        public int Index { get; }
        public DiffProcessOutput DiffOutput { get; }
        public DeployProcessOutput DeployOutput { get; }
        /// <summary>
        /// This is null rather than false when DeployOutput or its ApiResult is null, so an attempt
        /// with no API result stays distinct from one that failed.
        /// </summary>
        public bool? IsSuccessful => DeployOutput?.ApiResult?.IsSuccessful;
    }
}
