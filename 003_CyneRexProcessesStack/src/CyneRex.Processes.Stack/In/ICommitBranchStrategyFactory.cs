/*
 * Supplies the commit branch strategy used by inbound flows.
 */
namespace CyneRex.Processes.Stack.In;

internal interface ICommitBranchStrategyFactory
{
	CommitBranchStrategy GetCommitBranchStrategy();
}
