/*
 * Holds the command-line arguments for listing environments: the target stack, include and exclude
 * tag specs of the form name[:value], and switches for regex matching and names-only output.
 * ListCommand reads them to filter and format its listing.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Env.List;

internal class ListOptions
{
    [ScalarArgument(Name = "stack", Description = "Name of target stack", ValueNotation = "<stackName>")]
    public string? StackName { get; set; }

    [ListArgument(Name = "withTags", Description = "List only environments matching all of the specified tags (tags are case-insensitive; omitting value matches only tags with no value)", ValueNotation = "name[:value]")]
    public IEnumerable<string>? IncludeTagSpecs { get; set; }

    [ListArgument(Name = "withoutTags", Description = "List only environments matching none of the specified tags (tags are case-insensitive; omitting value matches only tags with no value)", ValueNotation = "name[:value]")]
    public IEnumerable<string>? ExcludeTagSpecs { get; set; }

    /// <summary>
    /// Switches ListCommand's tag-value test from case-insensitive equality to an unanchored
    /// case-insensitive regex search.
    /// </summary>
    [SwitchArgument(Description = "Use regular expressions in tag values")]
    public bool UseRegex { get; set; }

    [SwitchArgument(Description = "Output only environment names")]
    public bool NameOnly { get; set; }
}
