/*
 * Checks tag get options in order and returns the first failure: at least one environment is
 * always needed, and ValueOnly also needs exactly one environment and exactly one tag.
 */
using Microsoft.Extensions.Options;
using System.Linq;

namespace CyneRex.Cli.Commands.Env.Tags.Get
{
    internal class TagsGetOptionsValidator : OptionsValidatorBase<TagsGetOptions>
    {
        public override ValidateOptionsResult Validate(string name, TagsGetOptions options)
        {
            return Validate(options);
        }


        protected override ValidateOptionsResult Validate(TagsGetOptions options)
        {
            if (options.EnvironmentNames == null || !options.EnvironmentNames.Any())
            {
                return ValidateOptionsResult.Fail($"At least one environment name must be specified in {GetPropertyReferenceText(nameof(TagsGetOptions.EnvironmentNames))}.");
            }

            // These two checks let TagsGetCommand call Single on both lists in ValueOnly mode; for
            // example, ValueOnly with environments prod and dev fails here.
            if (options.ValueOnly && options.EnvironmentNames.Count() != 1)
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(TagsGetOptions.ValueOnly))} can only be used if exactly one environment has been specified.");
            }

            // Under ValueOnly a missing tag list fails the same as a wrong count, while without
            // ValueOnly TagNames may be null.
            if (options.ValueOnly && (options.TagNames == null || options.TagNames.Count() != 1))
            {
                return ValidateOptionsResult.Fail($"{GetPropertyReferenceText(nameof(TagsGetOptions.ValueOnly))} can only be used if exactly one tag has been specified.");
            }

            return ValidateOptionsResult.Success;
        }
    }
}
