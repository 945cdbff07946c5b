/*
 * Declares the env:branch:list arguments and a validator that accepts any combination of them.
 */
using CyneRex.Cli.Arguments.Attributes;
using System.Collections.Generic;

namespace CyneRex.Cli.Commands.Env.Branch.List
{
    internal class ListOptions
        : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
        public string StackName { get; set; }

        /// <summary>
        /// Required and prompted for when missing; ListCommand fails if the stack has no
        /// environment of that name.
        /// </summary>
        [ScalarArgument(ShortNames = new[] { "e" }, Name = "environment", Description = "Name of environment to list branches for", ValueNotation = "<environmentName>", IsRequired = true, PromptWhenUnset = true, PromptText = "Enter name of environment to list branches for:")]
        public string EnvironmentName { get; set; }

        [ScalarArgument(ShortNames = new[] { "k" }, Description = "Key used to encrypt/decrypt stored credentials", ValueNotation = "<key>")]
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Returns the single named environment, unlike the save options, which return none.
        /// </summary>
        public IEnumerable<string> EnvironmentNames
        {
            get { return new[] { EnvironmentName }; }
        }
    }

    /// <summary>
    /// Accepts every set of options, leaving only the argument attributes to constrain them.
    /// </summary>
    internal class ListOptionsValidator
        : StackCommandOptionsValidatorBase<ListOptions>
    {
        protected override Microsoft.Extensions.Options.ValidateOptionsResult Validate(ListOptions options)
        {
            return Microsoft.Extensions.Options.ValidateOptionsResult.Success;
        }
    }
}
