/*
 * Makes tool:test pick its tests one way only. runAllTests cannot be combined with classes or
 * suites, and classes cannot be combined with suites. Null lists count as empty.
 */
using System.Linq;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands.Tooling.Test
{
    internal class TestOptionsValidator : OrgCommandOptionsValidatorBase<TestOptions>
    {
        protected override ValidateOptionsResult Validate(TestOptions options)
        {
            var classNamesList = options.ClassNames ?? Enumerable.Empty<string>();
            var suiteNamesList = options.SuiteNames ?? Enumerable.Empty<string>();
            bool targetsTestClassesOrSuites = classNamesList.Any() || suiteNamesList.Any();
            // This check runs first, so giving classes, suites and runAllTests together reports
            // only the runAllTests conflict.
            if (options.RunAllTests && targetsTestClassesOrSuites)
            {
                return ValidateOptionsResult.Fail(
                    $"{GetPropertyReferenceText(nameof(TestOptions.RunAllTests))} cannot be used if {GetPropertyReferenceText(nameof(TestOptions.ClassNames))} or {GetPropertyReferenceText(nameof(TestOptions.SuiteNames))} have been specified.");
            }
            // Example: "-c A -s B" without -a fails here.
            if (classNamesList.Any() && suiteNamesList.Any())
            {
                return ValidateOptionsResult.Fail(
                    $"{GetPropertyReferenceText(nameof(TestOptions.ClassNames))} and {GetPropertyReferenceText(nameof(TestOptions.SuiteNames))} cannot be specified at the same time.");
            }
            return ValidateOptionsResult.Success;
        }
    }
}
