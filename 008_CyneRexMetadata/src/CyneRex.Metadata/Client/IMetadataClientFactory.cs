using CyneRex.Core.OrgAccess;
using System.Threading.Tasks;

namespace CyneRex.Metadata.Client
{
	/// <summary>
	/// Provides methods for working with metadata clients.
	/// </summary>
	public interface IMetadataClientFactory
	{
		/// <summary>
		/// Asynchronously creates new <see cref="IMetadataClient"/> to perform operations in the specified org in the context of the specified user identity. 
		/// </summary>
		/// <param name="identity">The user identity to be used to create the metadata client.</param>
		/// <returns>The result of the asynchronous operation. The value provides initialized instance of the newly created metadata client.</returns>
		Task<IMetadataClient> CreateClientAsync( SfdcUserIdentity identity );
	}
}
