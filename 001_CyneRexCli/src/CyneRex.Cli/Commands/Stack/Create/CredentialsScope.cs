namespace CyneRex.Cli.Commands.Stack.Create
{
    /// <summary>
    /// Which environments the Salesforce credentials saved by stack creation are for: every environment of the stack, or
    /// the production environment only.
    /// </summary>
    internal enum CredentialsScope
    {
        /// <summary>
        /// This is the zero value, so default(CredentialsScope) is All.
        /// </summary>
        All,
        ProductionEnvironment
    }
}
