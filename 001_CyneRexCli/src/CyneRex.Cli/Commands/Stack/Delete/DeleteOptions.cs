/*
 * Holds the stack:delete argument: the stack name, which is required and prompted for when left
 * unset.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Stack.Delete
{
    internal class DeleteOptions
    {
        [ScalarArgument(new string[] { "n" },
            Name = "name",
            ValueNotation = "<stackName>",
            Description = "Name of stack to delete",
            IsRequired = true,
            PromptWhenUnset = true,
            PromptText = "Enter name of stack to delete:")]
        public string StackName { get; set; } = null!;
    }
}
