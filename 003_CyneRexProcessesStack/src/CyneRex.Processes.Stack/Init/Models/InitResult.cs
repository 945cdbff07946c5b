/*
 * What stack initialization did: the inbound flow output, and whether an existing stack was
 * reinitialized, a new branch was created and the Git attributes file changed. The In.Models name
 * resolves against the enclosing CyneRex.Processes.Stack namespace.
 */
namespace CyneRex.Processes.Stack.Init.Models
{
    public class InitResult
    {
        public InitResult(In.Models.InProcessOutput inOutput, bool existingStackWasReinitialized, bool newBranchWasCreated, bool gitAttributesFileWasChanged)
        {
            InOutput = inOutput;
            ExistingStackWasReinitialized = existingStackWasReinitialized;
            NewBranchWasCreated = newBranchWasCreated;
            GitAttributesFileWasChanged = gitAttributesFileWasChanged;
        }

        public In.Models.InProcessOutput InOutput { get; }
        public bool ExistingStackWasReinitialized { get; }
        public bool NewBranchWasCreated { get; }
        public bool GitAttributesFileWasChanged { get; }
    }
}
