/*
 * Options of stack commands: an encryption key and the environment names.
 */
using System.Collections.Generic;

namespace CyneRex.Cli.Commands
{
    internal interface IStackCommandOptions
    {
        string EncryptionKey { get; }

        IEnumerable<string> EnvironmentNames { get; }
    }
}
