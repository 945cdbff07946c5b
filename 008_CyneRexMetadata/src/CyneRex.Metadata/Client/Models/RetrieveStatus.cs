/*
 * Lifecycle states of a metadata retrieve operation.
 */
namespace CyneRex.Metadata.Client.Models
{
	public enum RetrieveStatus
	{
		Pending,
		InProgress,
		Succeeded,
		Failed
	}
}
