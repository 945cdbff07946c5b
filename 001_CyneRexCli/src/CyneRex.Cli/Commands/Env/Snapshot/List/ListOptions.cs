/*
 * Holds the command-line options of the snapshot list command: an optional target stack, a
 * required environment name that is prompted for when unset, a switch that widens the list to all
 * Git branches, and a key for stored credentials.
 */
using CyneRex.Cli.Arguments.Attributes;
using System;
using System.Collections.Generic;

namespace CyneRex.Cli.Commands.Env.Snapshot.List
{
    internal class ListOptions : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack",
                        Description = "Name of target stack",
                        ValueNotation = "<stackName>")]
        public string StackName { get; set; }


        [ScalarArgument(new[] { "e" },
                        Name = "environment",
                        Description = "Name of environment to list snapshots for",
                        ValueNotation = "<environmentName>",
                        IsRequired = true,
                        PromptWhenUnset = true,
                        PromptText = "Enter name of environment to list snapshots for:")]
        public string EnvironmentName { get; set; }


        /// <summary>
        /// When set, ListCommand uses the repository query that has no branch filter.
        /// </summary>
        [SwitchArgument(Description = "Include snapshots that do not target environment's current Git branch")]
        public bool ShowAllBranches { get; set; }


        [ScalarArgument(new[] { "k" },
                        Description = "Key used to encrypt/decrypt stored credentials",
                        ValueNotation = "<key>")]
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Returns no names, since this command targets a single environment through
        /// EnvironmentName.
        /// </summary>
        public IEnumerable<string> EnvironmentNames => Array.Empty<string>();
    }
}
