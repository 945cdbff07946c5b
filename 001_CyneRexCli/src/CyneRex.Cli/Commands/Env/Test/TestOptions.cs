/*
 * Defines the arguments of env:test: target stack and environment, test selection, JUnit output,
 * failure handling and coverage switch.
 */
using CyneRex.Cli.Arguments.Attributes;

namespace CyneRex.Cli.Commands.Env.Test;

class TestOptions : IStackCommandOptions
{
	[ScalarArgument(Name = "stack", Description = "Name of target stack",
		ValueNotation = "<stackName>")]
	public string StackName { get; set; }

	[ScalarArgument(["e"], Name = "environment", Description = "Name of environment to run tests in",
		ValueNotation = "<environmentName>", IsRequired = true,
		PromptWhenUnset = true, PromptText = "Enter name of environment to run tests in:")]
	public string EnvironmentName { get; set; }

	/// <summary>
	/// Declared with a short alias only, so no explicit long name is given here.
	/// </summary>
	[ScalarArgument(["k"], Description = "Key used to encrypt/decrypt stored credentials",
		ValueNotation = "<key>")]
	public string EncryptionKey { get; set; }

	/// <summary>
	/// Used together with SuiteNames only to choose the name-based run. Combining it with suites or
	/// with runAllTests is rejected by the validator.
	/// </summary>
	[ListArgument(["c"], Name = "classes", Description = "Names of test classes to run",
		ValueNotation = "<testClass>")]
	public IEnumerable<string> ClassNames { get; set; }

	[ListArgument(["s"], Name = "suites", Description = "Names of test suites to run",
		ValueNotation = "<testSuite>")]
	public IEnumerable<string> SuiteNames { get; set; }

	[SwitchArgument(["a"], Name = "runAllTests", Description = "Include non-local tests")]
	public bool RunAllTests { get; set; }

	[ScalarArgument(Name = "jUnitTo", Description = "Write JUnit format test results to file",
		ValueNotation = "<filePath>")]
	public string JUnitTo { get; set; }

	[SwitchArgument(Name = "allowFailures", Description = "Return zero exit code even if tests fail")]
	public bool SucceedWithFailingTests { get; set; }

	/// <summary>
	/// Nullable, so leaving it out passes null through to the test run instead of a number.
	/// </summary>
	[ScalarArgument(Name = "failureLimit", Description = "Abort once this many tests have failed",
		ValueNotation = "<number>")]
	public int? MaxFailedTests { get; set; }

	[SwitchArgument(Name = "noCodeCoverage", Description = "Disable code coverage collection in Salesforce")]
	public bool NoCodeCoverage { get; set; }

	/// <summary>
	/// Satisfies IStackCommandOptions by wrapping the single environment in a one-element sequence.
	/// If EnvironmentName is null, the sequence holds one null.
	/// </summary>
	public IEnumerable<string> EnvironmentNames => new[] { EnvironmentName };
}
