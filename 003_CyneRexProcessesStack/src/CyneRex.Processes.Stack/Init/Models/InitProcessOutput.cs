/*
 * Output of stack initialization: the stack document, what the run did, and its timing. The full
 * type name is needed because Stack here resolves to the enclosing namespace.
 */
namespace CyneRex.Processes.Stack.Init.Models
{
    public class InitProcessOutput
    {
        public InitProcessOutput(CyneRex.Stacks.Data.Models.Stack stackDocument, InitResult result, InitStats stats)
        {
            StackDocument = stackDocument;
            Result = result;
            Stats = stats;
        }

        public CyneRex.Stacks.Data.Models.Stack StackDocument { get; }
        public InitResult Result { get; }
        public InitStats Stats { get; }
    }
}
