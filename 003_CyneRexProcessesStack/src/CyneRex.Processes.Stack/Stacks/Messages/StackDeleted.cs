/*
 * A message carrying the stack that was deleted, exposed read-only through DeletedStack.
 */
using Models = CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Stacks.Messages
{
    public class StackDeleted
    {
        public StackDeleted(Models.Stack deletedStack)
        {
            DeletedStack = deletedStack;
        }

        public Models.Stack DeletedStack { get; }
    }
}
