/*
 * Defines the arguments of env:tags:set and a validator that rejects missing or empty environment
 * and tag lists.
 */
using Microsoft.Extensions.Options;
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Env.Tags.Set;

class TagsSetOptions
{
	[ScalarArgument(Name = "stack", Description = "Name of target stack",
		ValueNotation = "<stackName>")]
	public string StackName { get; set; }

	/// <summary>
	/// Required and prompted when unset. Each name must exist in the stack, which the command
	/// checks at run time rather than here.
	/// </summary>
	[ListArgument(["e", "-environment"], Name = "environments", Description = "Names of environments set tags on",
		ValueNotation = "<environmentName>", IsRequired = true,
		PromptWhenUnset = true, PromptText = "Enter names of environments to set tags on (separate multiple entries with comma):")]
	public IEnumerable<string> EnvironmentNames { get; set; }

	/// <summary>
	/// Each entry is a tag spec in name[:value] form. Leaving out the value sets the tag with a
	/// null value.
	/// </summary>
	[ListArgument(["t"], Name = "tags", Description = "Tags to set (omit value to set a tag with no value)",
		ValueNotation = "name[:value]", IsRequired = true,
		PromptWhenUnset = true, PromptText = "Enter tags to set in name[:value] format (separate multiple entries with comma):")]
	public IEnumerable<string> TagSpecs { get; set; }
}

class TagsSetOptionsValidator :
	OptionsValidatorBase<TagsSetOptions>
{
	/// <summary>
	/// The options name is ignored, and the call delegates to the single-argument overload.
	/// </summary>
	public override ValidateOptionsResult Validate(string name,
		TagsSetOptions options) =>
		Validate(options);

	protected override ValidateOptionsResult Validate(TagsSetOptions options)
	{
		// A null list and an empty list fail alike, and environments are checked before tags, so
		// only the first failure is reported.
		if (options.EnvironmentNames == null || !options.EnvironmentNames.Any())
			return ValidateOptionsResult.Fail(
				$"At least one environment name must be specified in {GetPropertyReferenceText(nameof(options.EnvironmentNames))}.");

		if (options.TagSpecs == null || !options.TagSpecs.Any())
			return ValidateOptionsResult.Fail(
				$"At least one tag must be specified in {GetPropertyReferenceText(nameof(options.TagSpecs))}.");

		return ValidateOptionsResult.Success;
	}
}
