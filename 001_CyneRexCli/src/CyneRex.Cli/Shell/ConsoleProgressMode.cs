/*
 * Three settings for when console progress output is shown.
 */
namespace CyneRex.Cli.Shell;

internal enum ConsoleProgressMode
{
    Interactive,
    Always,
    Never
}
