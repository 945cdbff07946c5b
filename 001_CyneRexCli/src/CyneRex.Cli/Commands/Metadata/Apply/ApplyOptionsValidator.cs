/*
 * Checks apply options in order and returns the first failure: both directories must exist, the
 * filtering options must validate, and ApplyAll must not be combined with include file paths or
 * include specs.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Metadata.Apply;

class ApplyOptionsValidator : OrgCommandOptionsValidatorBase<ApplyOptions>
{

	protected override ValidateOptionsResult Validate(ApplyOptions options)
	{
		// Directory.Exists is false for both a missing path and a path that is a file, hence the
		// combined message.
		if (!Directory.Exists(options.SourceDirectoryPath))
			return ValidateOptionsResult.Fail($"The path '{options.SourceDirectoryPath}' does not exist or is not a directory.");

		if (!Directory.Exists(options.TargetDirectoryPath))
			return ValidateOptionsResult.Fail($"The path '{options.TargetDirectoryPath}' does not exist or is not a directory.");

		// With Filtering null the result is null, and the property pattern does not match null, so
		// the check is skipped.
		var osFilteringOptionsValidationResult = options.Filtering?.Validate();
		if (osFilteringOptionsValidationResult is { Failed: true })
			return osFilteringOptionsValidationResult;

		// The "== true" comparison treats a null Filtering or a null list as no conflict.
		if (options.ApplyAll && options.Filtering?.IncludeFilePaths?.Any() == true)
			return ValidateOptionsResult.Fail(
				$"{GetPropertyReferenceText(nameof(ApplyOptions.ApplyAll))} and {GetPropertyReferenceText(typeof(FilteringOptions), nameof(FilteringOptions.IncludeFilePaths))} cannot both be specified.");

		if (options.ApplyAll && options.Filtering?.IncludeSpecs?.Any() == true)
			return ValidateOptionsResult.Fail(
				$"{GetPropertyReferenceText(nameof(ApplyOptions.ApplyAll))} and {GetPropertyReferenceText(typeof(FilteringOptions), nameof(FilteringOptions.IncludeSpecs))} cannot both be specified.");

		return ValidateOptionsResult.Success;
	}
}
