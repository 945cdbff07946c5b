/*
 * Holds stack:list arguments; the command takes none of its own.
 */
namespace CyneRex.Cli.Commands.Stack.List
{
    internal class ListOptions
    {
    }
}
