/*
 * Wraps one stack model, set once by the constructor and exposed read-only through StackToDelete.
 */
using Models = CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Stacks.Messages
{
    public class StackDeleting
    {
        public StackDeleting(Models.Stack stackToDelete)
        {
            StackToDelete = stackToDelete;
        }

        public Models.Stack StackToDelete { get; }
    }
}
