/*
 * Kinds of problem a deploy message can report.
 */
namespace CyneRex.Metadata.Client.Models
{
	public enum DeployProblemType
	{
		Warning,
		Error,
		Info,
		TestFailure,
		TestCoverage
	}
}
