using Microsoft.Azure.Cosmos;

namespace CyneRex.Cosmos
{
    /// <summary>
    /// A Cosmos DB client whose serializer names the documents' properties in camel case.
    /// </summary>
    public class CamelCaseCosmosClient : CosmosClient
    {
        public CamelCaseCosmosClient(string accountEndpoint, string authKeyOrResourceToken)
            : base(accountEndpoint, authKeyOrResourceToken, new CosmosClientOptions
            {
                SerializerOptions = new CosmosSerializationOptions { PropertyNamingPolicy = CosmosPropertyNamingPolicy.CamelCase }
            })
        {
        }
    }
}
