/*
 * Command options that carry org options, read through the Org property.
 */
namespace CyneRex.Cli.Commands
{
    internal interface IOrgCommandOptions
    {
        OrgOptions Org { get; }
    }
}
