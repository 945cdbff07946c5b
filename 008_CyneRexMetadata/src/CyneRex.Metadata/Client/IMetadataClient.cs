using CyneRex.Metadata.Client.Models;
using CyneRex.Metadata.Describe;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Metadata.Client
{
	/// <summary>
	/// Exposes synchronous and asynchronous methods for calling the <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_intro.htm">Metadata API</a>.
	/// </summary>
	public interface IMetadataClient
	{
		/// <summary>
		/// Gets a synthetic API describing metadata available to the current user.
		/// </summary>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value provides metadata information representation based on the <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_describemetadata.htm">describeMetadata</a> response.</returns>
		Task<MetadataDescription> GetDescriptionAsync( CancellationToken cancellationToken = default );

		/// <summary>
		/// Lists folders containing folder-based metadata components.
		/// </summary>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value provides a collection where each item contains the properties of a folder from a listMetadata array returned by a <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_listmetadata.htm">listMetadata()</a> call.</returns>
		/// <remarks>Supports <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_calls_concepts.htm#meta_asynch_api">async</a> usage pattern.</remarks>
		Task<IEnumerable<MetadataFolderInfo>> ListFoldersAsync( IEnumerable<string> types, CancellationToken cancellationToken = default );

		/// <summary>
		/// Lists metadata components.
		/// </summary>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value provides a collection where each item contains the properties of an item from a listMetadata array returned by a <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_listmetadata.htm">listMetadata()</a> call.</returns>
		/// <remarks>Supports <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_calls_concepts.htm#meta_asynch_api">async</a> usage pattern.</remarks>
		Task<IEnumerable<MetadataItemInfo>> ListItemsAsync( IEnumerable<MetadataListQuery> queries, CancellationToken cancellationToken = default );

		/// <summary>
		/// Initiates a metadata retrieve operation.
		/// </summary>
		/// <param name="unpackagedItems">A collection of metadata component to include in the retrieval.</param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value contains unique string identifier that the client can use to check the status of the operation.</returns>
		/// <remarks>Supports <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_calls_concepts.htm#meta_asynch_api">async</a> usage pattern.</remarks>
		Task<string> StartRetrieveAsync( IEnumerable<MetadataItemIdentity> unpackagedItems, IEnumerable<string> packageNames, bool singlePackage, CancellationToken cancellationToken = default );

		/// <summary>
		/// Gets the result of a metadata retrieve operation.
		/// </summary>
		/// <param name="operationId">The unique string identifier of the operation.</param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value provides details of the result of a metadata retrieve operation in accordance with the contract of the AsyncResult returned by the <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_retrieve.htm">retrieve()</a> call.</returns>
		Task<RetrieveResult> GetRetrieveResultAsync( string operationId, CancellationToken cancellationToken = default );

		/// <summary>
		/// Initiates a metadata deploy operation.
		/// </summary>
		/// <param name="zipBuffer">The byte array representing zip file with metadata to deploy.</param>
		/// <param name="options">A collection of additional options to use when executing the deploy.</param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The Item1 contains the key and the Item2 contains the value of an HTTP header that can be used to check the status of the operation.</returns>
		/// <remarks>Supports <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_calls_concepts.htm#meta_asynch_api">async</a> usage pattern.</remarks>
		Task<(string, string)> StartDeployAsync( ReadOnlyMemory<byte> zipBuffer, bool isSinglePackage, DeployOptions options, CancellationToken cancellationToken = default );

		/// <summary>
		/// Gets the status of a metadata deploy operation.
		/// </summary>
		/// <param name="operationId">The unique string identifier of the operation.</param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value provides details of the result of a metadata deploy operation in accordance with the contract of the AsyncResult returned by the <a href="https://developer.salesforce.com/docs/atlas.en-us.api_meta.meta/api_meta/meta_deploy.htm">deploy()</a> call.</returns>
		Task<DeployResult> GetDeployResultAsync( string operationId, CancellationToken cancellationToken = default );

		/// <summary>
		/// Cancels a pending metadata deploy operation.
		/// </summary>
		/// <param name="operationId">The unique string identifier of the operation to cancel.</param>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
		/// <returns>The result of the asynchronous operation. The value contains <c>true</c> if the cancellation succeeded; otherwise <c>false</c>.</returns>
		Task<bool> CancelDeployAsync( string operationId, CancellationToken cancellationToken = default );
	}
}
