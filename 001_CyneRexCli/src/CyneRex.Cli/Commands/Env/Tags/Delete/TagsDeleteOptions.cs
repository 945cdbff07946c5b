/*
 * Holds the command-line options of the tag delete command: an optional target stack and two
 * required lists, environment names and tag names, each prompted for when unset with
 * comma-separated entries.
 */
using CyneRex.Cli.Arguments.Attributes;
using System.Collections.Generic;

namespace CyneRex.Cli.Commands.Env.Tags.Delete
{
    internal class TagsDeleteOptions
    {
        [ScalarArgument(Name = "stack",
                        Description = "Name of target stack",
                        ValueNotation = "<stackName>")]
        public string StackName { get; set; }


        /// <summary>
        /// Every listed environment must exist in the stack, or TagsDeleteCommand fails before
        /// printing anything.
        /// </summary>
        [ListArgument(new[] { "e", "-environment" },
                      Name = "environments",
                      Description = "Names of environments delete tags from",
                      ValueNotation = "<environmentName>",
                      IsRequired = true,
                      PromptWhenUnset = true,
                      PromptText = "Enter names of environments to delete tags from (separate multiple entries with comma):")]
        public IEnumerable<string> EnvironmentNames { get; set; }


        /// <summary>
        /// Names are matched against tag keys only; a tag's value plays no part in selecting it.
        /// </summary>
        [ListArgument(new[] { "t" },
                      Name = "tags",
                      Description = "Tag names to delete",
                      ValueNotation = "name",
                      IsRequired = true,
                      PromptWhenUnset = true,
                      PromptText = "Enter tag names to delete (separate multiple entries with comma):")]
        public IEnumerable<string> TagNames { get; set; }
    }
}
