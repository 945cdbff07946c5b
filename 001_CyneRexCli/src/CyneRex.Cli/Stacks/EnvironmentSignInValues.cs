/*
 * Mutable holder for an environment's Sfdc sign-in URL, username and password, all optional.
 */
using System;

namespace CyneRex.Cli.Stacks
{
    internal class EnvironmentSignInValues
    {
        public Uri? SfdcSignInUrl { get; set; }
        public string? SfdcUsername { get; set; }
        public string? SfdcPassword { get; set; }
    }
}
