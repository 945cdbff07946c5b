/*
 * Rejects test selections that combine runAllTests with named classes or suites, or that name both
 * classes and suites.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Env.Test;

class TestOptionsValidator : StackCommandOptionsValidatorBase<TestOptions>
{
	protected override ValidateOptionsResult Validate(TestOptions options)
	{
		// Null lists are turned into empty ones so the Any checks below cannot throw.
		var classNames = options.ClassNames ?? Enumerable.Empty<string>();
		var suiteNames = options.SuiteNames ?? Enumerable.Empty<string>();
		var hasExplicitNames = classNames.Any() || suiteNames.Any();

		// The runAllTests conflict is checked first, so giving -a, -c and -s together reports only
		// that message.
		if (options.RunAllTests && hasExplicitNames)
			return ValidateOptionsResult.Fail(
				$"{GetPropertyReferenceText(nameof(TestOptions.RunAllTests))} cannot be used if {GetPropertyReferenceText(nameof(TestOptions.ClassNames))} or {GetPropertyReferenceText(nameof(TestOptions.SuiteNames))} have been specified.");
		
		if (classNames.Any() && suiteNames.Any())
			return ValidateOptionsResult.Fail(
				$"{GetPropertyReferenceText(nameof(TestOptions.ClassNames))} and {GetPropertyReferenceText(nameof(TestOptions.SuiteNames))} cannot be specified at the same time.");

		return ValidateOptionsResult.Success;
	}
}
