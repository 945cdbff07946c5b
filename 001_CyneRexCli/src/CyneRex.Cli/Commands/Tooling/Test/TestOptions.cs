/*
 * Arguments for tool:test. They include nested org connection options and test selection by
 * classes, suites or all tests. They also include a JUnit output path, a failure limit, a switch
 * to succeed despite failures, and a switch that disables code coverage.
 */
using System.Collections.Generic;
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Tooling.Test
{
    internal class TestOptions : IOrgCommandOptions
    {
        [Options]
        public OrgOptions Org { get; set; }

        [ListArgument("c", Name = "classes", Description = "Names of test classes to run", ValueNotation = "<testClass>")]
        public IEnumerable<string> ClassNames { get; set; }

        [ListArgument("s", Name = "suites", Description = "Names of test suites to run", ValueNotation = "<testSuite>")]
        public IEnumerable<string> SuiteNames { get; set; }

        [SwitchArgument("a", Name = "runAllTests", Description = "Include non-local tests")]
        public bool RunAllTests { get; set; }

        [ScalarArgument(Name = "jUnitTo", Description = "Write JUnit format test results to file", ValueNotation = "<filePath>")]
        public string JUnitTo { get; set; }

        [SwitchArgument(Name = "allowFailures", Description = "Return zero exit code even if tests fail")]
        public bool SucceedWithFailingTests { get; set; }

        /// <summary>
        /// Null when not given, and passed through unchanged to both test-run calls.
        /// </summary>
        [ScalarArgument(Name = "failureLimit", Description = "Abort once this many tests have failed", ValueNotation = "<number>")]
        public int? MaxFailedTests { get; set; }

        [SwitchArgument(Name = "noCodeCoverage", Description = "Disable code coverage collection in Salesforce")]
        public bool NoCodeCoverage { get; set; }
    }
}
