/*
 * Rejects tag delete options unless both lists hold at least one name; it checks environments
 * before tags and returns only the first failure.
 */
using Microsoft.Extensions.Options;
using System.Linq;

namespace CyneRex.Cli.Commands.Env.Tags.Delete
{
    internal class TagsDeleteOptionsValidator : OptionsValidatorBase<TagsDeleteOptions>
    {
        public override ValidateOptionsResult Validate(string name, TagsDeleteOptions options)
        {
            return Validate(options);
        }


        protected override ValidateOptionsResult Validate(TagsDeleteOptions options)
        {
            // A null list and an empty list fail alike, so the command can enumerate both lists
            // without null checks.
            if (options.EnvironmentNames == null || !options.EnvironmentNames.Any())
            {
                return ValidateOptionsResult.Fail($"At least one environment name must be specified in {GetPropertyReferenceText(nameof(TagsDeleteOptions.EnvironmentNames))}.");
            }

            if (options.TagNames == null || !options.TagNames.Any())
            {
                return ValidateOptionsResult.Fail($"At least one tag name must be specified in {GetPropertyReferenceText(nameof(TagsDeleteOptions.TagNames))}.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
