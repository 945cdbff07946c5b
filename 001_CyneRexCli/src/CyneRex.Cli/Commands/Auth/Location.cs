namespace CyneRex.Cli.Commands.Auth
{
    /// <summary>
    /// Where saved credentials are kept: on this device, or with the stack in the stacks service (any device).
    /// </summary>
    internal enum Location
    {
        /// <summary>
        /// Each member needs a matching arm in the save commands' switch expressions.
        /// </summary>
        Local,
        StateStore
    }
}
