/*
 * Declares the arguments for auth:salesforce:save: target stack, optional environment, encryption
 * key, Salesforce username and password, and storage location.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Processes.Org.GitAuthProcesses;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Commands.Auth.Salesforce.Save
{
    internal class SaveOptions
        : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
        public string StackName { get; set; }

        /// <summary>
        /// Leaving this out sets base-level credentials; SaveCommand resolves a given name against
        /// the stack and fails on an unknown one.
        /// </summary>
        [ScalarArgument(Name = "environment", Description = "Set values for a specific environment (omit to set as base values)", ValueNotation = "<environmentName>")]
        public string EnvironmentName { get; set; }

        [ScalarArgument(ShortNames = new[] { "k" }, Description = "Key used to encrypt/decrypt stored credentials", ValueNotation = "<key>")]
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Required but may be empty, and prompted for when missing; empty together with an empty
        /// password clears the saved credentials.
        /// </summary>
        [ScalarArgument(ShortNames = new[] { "u" }, Name = "username", IsRequired = true, AllowEmpty = true, Description = "Username used to connect to Salesforce org", PromptWhenUnset = true, PromptText = "Enter the username to set:", ValueNotation = "<username>")]
        public string SfdcUsername { get; set; }

        /// <summary>
        /// Flagged as secret. It may be empty, which SaveCommand stores as a null password, but the
        /// validator rejects it while the username is empty.
        /// </summary>
        [ScalarArgument(ShortNames = new[] { "p" }, Name = "password", IsRequired = true, AllowEmpty = true, Description = "Password used to connect to Salesforce org", PromptWhenUnset = true, PromptText = "Enter the password to set:", IsSecret = true, ValueNotation = "<password>")]
        public string SfdcPassword { get; set; }

        /// <summary>
        /// Defaults to Local; SaveCommand maps it to the credentials store location.
        /// </summary>
        [ScalarArgument(Description = "Physical location to store the specified credentials", Default = Location.Local)]
        public Location Location { get; set; }

        public IEnumerable<string> EnvironmentNames
        {
            get { return Enumerable.Empty<string>(); }
        }
    }
}
