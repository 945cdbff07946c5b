namespace CyneRex.Cli.Commands
{
    internal enum OutputFormat
    {
        Pretty,
        Json,
        Flat,
        /// <summary>Plain text for a terminal: the same output as <see cref="Pretty"/>.</summary>
        Text = Pretty
    }
}
