/*
 * A single required stack name argument, -n/--name, prompted for when not supplied.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Stack.SetDefault
{
    internal class SetDefaultOptions
    {
        [ScalarArgument("n", Name="name", ValueNotation="<stackName>", Description="Name of stack to set as default", IsRequired=true, PromptWhenUnset = true, PromptText= "Enter name of stack to set as default:")]
        public string StackName { get; set; }
    }
}
