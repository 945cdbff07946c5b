/*
 * Declares the arguments for auth:key:save: the target stack, an optional environment and the key
 * to store.
 */
using CyneRex.Cli.Arguments.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Commands.Auth.Key.Save
{
    internal class SaveOptions
        : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
        public string StackName { get; set; }

        [ScalarArgument(Name = "environment", Description = "Save key for a specific environment (omit to save as base key)", ValueNotation = "<environmentName>")]
        public string EnvironmentName { get; set; }

        /// <summary>
        /// Required but may be empty, and prompted for when missing; an empty value makes
        /// SaveCommand clear the saved key instead of saving one.
        /// </summary>
        [ScalarArgument(ShortNames = new[] { "k" }, Description = "Key to be saved", ValueNotation = "<key>", IsRequired = true, AllowEmpty = true, PromptWhenUnset = true, PromptText = "Enter the encryption key to save:")]
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Empty even when an environment is named; SaveCommand resolves the environment itself.
        /// </summary>
        public IEnumerable<string> EnvironmentNames
        {
            get { return Enumerable.Empty<string>(); }
        }
    }
}
