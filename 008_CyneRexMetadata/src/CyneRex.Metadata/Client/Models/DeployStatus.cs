/*
 * Lifecycle states of a metadata deploy, including partial success and cancellation.
 */
namespace CyneRex.Metadata.Client.Models
{
	public enum DeployStatus
	{
		Pending,
		InProgress,
		Succeeded,
		SucceededPartial,
		Failed,
		Canceling,
		Canceled
	}
}
