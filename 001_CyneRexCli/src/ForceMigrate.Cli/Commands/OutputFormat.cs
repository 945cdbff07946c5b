namespace CyneRex.Cli.Commands
{
    internal enum OutputFormat
    {
        Pretty,
        Json,
        Text,
        Flat
    }
}
