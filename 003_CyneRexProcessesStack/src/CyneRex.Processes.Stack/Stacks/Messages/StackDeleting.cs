using Models = CyneRex.Stacks.Data.Models;

namespace CyneRex.Processes.Stack.Stacks.Messages
{
    public class StackDeleting
    {
        public StackDeleting(Models.Stack deletedStack)
        {
            DeletedStack = deletedStack;
        }

        public Models.Stack DeletedStack { get; }
    }
}
