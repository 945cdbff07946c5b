/*
 * Declares the arguments for auth:git:save as attribute-annotated properties that the argument
 * parser fills in.
 */
using CyneRex.Cli.Arguments.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Commands.Auth.Git.Save
{
    internal class SaveOptions
        : IStackCommandOptions
    {
        [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
        public string StackName { get; set; }

        [ScalarArgument(ShortNames = new[] { "k" }, Description = "Key used to encrypt stored password", ValueNotation = "<key>")]
        public string EncryptionKey { get; set; }

        /// <summary>
        /// Required but may be empty; when it is not given on the command line the user is prompted
        /// with the text shown.
        /// </summary>
        [ScalarArgument(ShortNames = new[] { "u" }, Name = "username", IsRequired = true, AllowEmpty = true, Description = "Username used to connect to the remote Git repository", PromptWhenUnset = true, PromptText = "Enter the username to save:", ValueNotation = "<username>")]
        public string Username { get; set; }

        /// <summary>
        /// Same rules as the username, and the value is also flagged as secret.
        /// </summary>
        [ScalarArgument(ShortNames = new[] { "p" }, Name = "password", IsRequired = true, AllowEmpty = true, Description = "Password used to connect to the remote Git repository", PromptWhenUnset = true, PromptText = "Enter the password to save:", IsSecret = true, ValueNotation = "<password>")]
        public string Password { get; set; }

        /// <summary>
        /// Defaults to Local when not given; SaveCommand maps it to the Git auth storage location.
        /// </summary>
        [ScalarArgument(Description = "Physical location to store the specified credentials", Default = Location.Local)]
        public Location Location { get; set; }

        /// <summary>
        /// Always empty, so this command names no environments to the shared stack-command
        /// handling.
        /// </summary>
        public IEnumerable<string> EnvironmentNames
        {
            get { return Enumerable.Empty<string>(); }
        }
    }
}
