/*
 * Levels of test execution, from none to every test in the org.
 */
namespace CyneRex.Metadata.Client.Models
{
	public enum TestLevel
	{
		NoTestRun,
		RunSpecifiedTests,
		RunLocalTests,
		RunAllTestsInOrg
	}
}
