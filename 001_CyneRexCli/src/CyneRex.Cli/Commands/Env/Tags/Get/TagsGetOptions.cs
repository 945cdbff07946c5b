/*
 * Holds the command-line options of the tag get command: an optional target stack, a required
 * environment list prompted for when unset, an optional tag list, and the ValueOnly switch.
 */
using CyneRex.Cli.Arguments.Attributes;
using System.Collections.Generic;

namespace CyneRex.Cli.Commands.Env.Tags.Get
{
    internal class TagsGetOptions
    {
        [ScalarArgument(Name = "stack",
                        Description = "Name of target stack",
                        ValueNotation = "<stackName>")]
        public string StackName { get; set; }


        [ListArgument(new[] { "e", "-environment" },
                      Name = "environments",
                      Description = "Names of environments get tags from",
                      ValueNotation = "<environmentName>",
                      IsRequired = true,
                      PromptWhenUnset = true,
                      PromptText = "Enter names of environments to get tags from (separate multiple entries with comma):")]
        public IEnumerable<string> EnvironmentNames { get; set; }


        /// <summary>
        /// Not required and never prompted for; leaving it out selects every tag, and in the
        /// listing mode names are matched without regard to case.
        /// </summary>
        [ListArgument(new[] { "t" },
                      Name = "tags",
                      Description = "Tags to get (omit to get all tags)",
                      ValueNotation = "name")]
        public IEnumerable<string> TagNames { get; set; }

        /// <summary>
        /// Needs exactly one environment and exactly one tag, as checked by
        /// TagsGetOptionsValidator.
        /// </summary>
        [SwitchArgument(Description = "Output the tag value only")]
        public bool ValueOnly { get; set; }
    }
}
